/*
 * A checked list of every stored tag, with the movie's own tags checked, and a box that adds a new
 * tag by name. FillData rebuilds the list from TagBL. GetTags returns whatever is checked at the
 * moment it is called. Adding a tag saves it through TagBL and reads it back by name to get its
 * Id, then checks it in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using Logic;

namespace Presentation
{
    /// <summary>
    /// Every tag is listed and the movie's are checked. A new tag is stored at once, but the
    /// movie's links are written by MovieInfo on Accept, from GetTags.
    /// </summary>
    public class InfoTags : UserControl
    {
        public InfoTags()
        {
            InitializeComponent();
        }

        public void Initialize(Movie entity)
        {
            FillData(entity);
        }

        public void FillData(Movie entity)
        {
            TagBL bl = new TagBL();
            checkedListBoxTags.Items.Clear();
            foreach (Tag tag in bl.List())
            {
                // Tags are matched by Id, because the movie's tag objects are not the ones TagBL
                // lists. The second argument sets the item's check.
                checkedListBoxTags.Items.Add(tag, entity.Tags.Exists(t => t.Id == tag.Id));
            }
        }

        public List<Tag> GetTags()
        {
            List<Tag> tags = new List<Tag>();
            // These are the list's own Tag objects in list order. The list is empty when nothing
            // is checked.
            foreach (Tag tag in checkedListBoxTags.CheckedItems)
                tags.Add(tag);
            return tags;
        }

        /// <summary>
        /// TagBL.Save writes nothing for a name already stored, so the tag is read back by name
        /// either way; one already listed is checked rather than listed twice.
        /// </summary>
        private void buttonAddTag_Click(object sender, EventArgs e)
        {
            // A blank or all-space name is ignored, and "  Drama " is saved as "Drama".
            if (textBoxTag.Text.Trim() != "")
            {
                TagBL bl = new TagBL();
                Tag tag = new Tag();
                tag.Name = textBoxTag.Text.Trim();
                // If Save returns false, the list stays as it is and the typed text is kept.
                if (bl.Save(tag))
                {
                    tag = bl.GetByName(tag.Name);
                    for (int i = 0; i < checkedListBoxTags.Items.Count; i++)
                    {
                        if (((Tag)checkedListBoxTags.Items[i]).Id == tag.Id)
                        {
                            checkedListBoxTags.SetItemChecked(i, true);
                            textBoxTag.Text = "";
                            return;
                        }
                    }
                    // No listed tag has this Id, so the tag is added at the end, already checked.
                    checkedListBoxTags.Items.Add(tag, true);
                    textBoxTag.Text = "";
                }
            }
        }

        private IContainer components = null;
        private Label label1;
        private CheckedListBox checkedListBoxTags;
        private TextBox textBoxTag;
        private Button buttonAddTag;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.checkedListBoxTags = new CheckedListBox();
            this.textBoxTag = new TextBox();
            this.buttonAddTag = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tags:";
            // 
            // checkedListBoxTags
            // 
            this.checkedListBoxTags.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.checkedListBoxTags.CheckOnClick = true;
            this.checkedListBoxTags.FormattingEnabled = true;
            this.checkedListBoxTags.Location = new Point(6, 18);
            this.checkedListBoxTags.Name = "checkedListBoxTags";
            this.checkedListBoxTags.Size = new Size(341, 256);
            this.checkedListBoxTags.TabIndex = 1;
            // 
            // textBoxTag
            // 
            this.textBoxTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxTag.Location = new Point(6, 282);
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.Size = new Size(260, 23);
            this.textBoxTag.TabIndex = 2;
            // 
            // buttonAddTag
            // 
            this.buttonAddTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAddTag.Location = new Point(272, 281);
            this.buttonAddTag.Name = "buttonAddTag";
            this.buttonAddTag.Size = new Size(75, 23);
            this.buttonAddTag.TabIndex = 3;
            this.buttonAddTag.Text = "Add tag";
            this.buttonAddTag.UseVisualStyleBackColor = true;
            this.buttonAddTag.Click += new EventHandler(this.buttonAddTag_Click);
            // 
            // InfoTags
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.buttonAddTag);
            this.Controls.Add(this.textBoxTag);
            this.Controls.Add(this.checkedListBoxTags);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InfoTags";
            this.Size = new Size(350, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
