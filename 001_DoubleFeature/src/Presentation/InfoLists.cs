/*
 * Shows the movie lists that hold the movie and the ones that do not, and moves a list between the
 * two boxes with the Add and Remove buttons. FillData gets both sets from ListBL. Each button
 * calls ListBL first and moves the item on screen only when that call returns true. Every move is
 * written for the movie kept by Initialize, so Initialize must run before either button is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using Logic;

namespace Presentation
{
    /// <summary>
    /// MovieInfo reads nothing back from this panel, so each move between the two lists is saved
    /// at once, whether the dialog is accepted or not.
    /// </summary>
    public class InfoLists : UserControl
    {
        /// <summary>
        /// This is the movie that both button handlers pass to ListBL.
        /// </summary>
        private Movie movie;

        public InfoLists()
        {
            InitializeComponent();
        }

        public void Initialize(Movie entity)
        {
            movie = entity;
            FillData(entity);
        }

        public void FillData(Movie entity)
        {
            ListBL bl = new ListBL();
            listBoxIn.Items.Clear();
            // true gives the lists that contain the movie and false gives the rest. Each box is
            // cleared first, so a repeat call does not list anything twice.
            listBoxIn.Items.AddRange(bl.GetListsByMovie(entity, true).ToArray());
            listBoxOthers.Items.Clear();
            listBoxOthers.Items.AddRange(bl.GetListsByMovie(entity, false).ToArray());
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing.
            if (listBoxOthers.SelectedItem != null)
            {
                MovieList list = (MovieList)listBoxOthers.SelectedItem;
                ListBL bl = new ListBL();
                // When the call returns false, the list stays in its box, so the boxes keep
                // matching what ListBL reported.
                if (bl.AddMovie(list, movie))
                {
                    listBoxOthers.Items.Remove(list);
                    listBoxIn.Items.Add(list);
                }
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listBoxIn.SelectedItem != null)
            {
                MovieList list = (MovieList)listBoxIn.SelectedItem;
                ListBL bl = new ListBL();
                if (bl.DeleteMovie(list, movie))
                {
                    listBoxIn.Items.Remove(list);
                    listBoxOthers.Items.Add(list);
                }
            }
        }

        private IContainer components = null;
        private Label labelIn;
        private Label labelOthers;
        private ListBox listBoxIn;
        private ListBox listBoxOthers;
        private Button buttonAdd;
        private Button buttonRemove;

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
            this.labelIn = new Label();
            this.labelOthers = new Label();
            this.listBoxIn = new ListBox();
            this.listBoxOthers = new ListBox();
            this.buttonAdd = new Button();
            this.buttonRemove = new Button();
            this.SuspendLayout();
            // 
            // labelIn
            // 
            this.labelIn.AutoSize = true;
            this.labelIn.Location = new Point(3, 0);
            this.labelIn.Name = "labelIn";
            this.labelIn.Size = new Size(120, 15);
            this.labelIn.TabIndex = 0;
            this.labelIn.Text = "In these lists:";
            // 
            // listBoxIn
            // 
            this.listBoxIn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxIn.DisplayMember = "Name";
            this.listBoxIn.FormattingEnabled = true;
            this.listBoxIn.ItemHeight = 15;
            this.listBoxIn.Location = new Point(6, 18);
            this.listBoxIn.Name = "listBoxIn";
            this.listBoxIn.Size = new Size(341, 109);
            this.listBoxIn.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonAdd.Location = new Point(141, 138);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(100, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add to list";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonRemove.Location = new Point(247, 138);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(100, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "Remove from list";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            // 
            // labelOthers
            // 
            this.labelOthers.AutoSize = true;
            this.labelOthers.Location = new Point(3, 166);
            this.labelOthers.Name = "labelOthers";
            this.labelOthers.Size = new Size(70, 15);
            this.labelOthers.TabIndex = 4;
            this.labelOthers.Text = "Other lists:";
            // 
            // listBoxOthers
            // 
            this.listBoxOthers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxOthers.DisplayMember = "Name";
            this.listBoxOthers.FormattingEnabled = true;
            this.listBoxOthers.ItemHeight = 15;
            this.listBoxOthers.Location = new Point(6, 184);
            this.listBoxOthers.Name = "listBoxOthers";
            this.listBoxOthers.Size = new Size(341, 124);
            this.listBoxOthers.TabIndex = 5;
            // 
            // InfoLists
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.listBoxOthers);
            this.Controls.Add(this.labelOthers);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.listBoxIn);
            this.Controls.Add(this.labelIn);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InfoLists";
            this.Size = new Size(350, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
