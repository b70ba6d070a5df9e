/*
 * A panel with one multi-line box for the movie's free-text comments. Initialize and FillData copy
 * Movie.Comments into the box, and GetComments hands the trimmed text back without changing the
 * movie.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using Logic;

namespace Presentation
{
    public class InfoComments : UserControl
    {
        public InfoComments()
        {
            InitializeComponent();
        }

        public void Initialize(Movie entity)
        {
            FillData(entity);
        }

        public void FillData(Movie entity)
        {
            textBoxComments.Text = entity.Comments;
        }

        /// <summary>
        /// Leading and trailing spaces and blank lines are dropped before the comments are saved.
        /// </summary>
        public string GetComments()
        {
            return textBoxComments.Text.Trim();
        }

        private IContainer components = null;
        private Label label1;
        private TextBox textBoxComments;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptsReturn and AcceptsTab, set below, make Enter and Tab type into the comments
        /// rather than press a dialog button or move the focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBoxComments = new TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comments:";
            // 
            // textBoxComments
            // 
            this.textBoxComments.AcceptsReturn = true;
            this.textBoxComments.AcceptsTab = true;
            this.textBoxComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxComments.Location = new Point(6, 18);
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = ScrollBars.Vertical;
            this.textBoxComments.Size = new Size(341, 289);
            this.textBoxComments.TabIndex = 1;
            // 
            // InfoComments
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.textBoxComments);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InfoComments";
            this.Size = new Size(350, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
