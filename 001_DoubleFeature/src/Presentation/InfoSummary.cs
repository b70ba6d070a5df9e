/*
 * Shows a movie's summary in a multiline text box and returns the edited text. Initialize and
 * FillData copy Movie.Summary in; GetSummary reads it back out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using Logic;

namespace Presentation
{
    public class InfoSummary : UserControl
    {
        public InfoSummary()
        {
            InitializeComponent();
        }

        public void Initialize(Movie entity)
        {
            FillData(entity);
        }

        public void FillData(Movie entity)
        {
            textBoxSummary.Text = entity.Summary;
        }

        public string GetSummary()
        {
            // Leading and trailing whitespace, including blank lines at either end, is dropped
            // from the returned summary.
            return textBoxSummary.Text.Trim();
        }

        private IContainer components = null;
        private Label label1;
        private TextBox textBoxSummary;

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
            this.textBoxSummary = new TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Summary:";
            // 
            // textBoxSummary
            // 
            this.textBoxSummary.AcceptsReturn = true;
            this.textBoxSummary.AcceptsTab = true;
            this.textBoxSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxSummary.Location = new Point(6, 18);
            this.textBoxSummary.Multiline = true;
            this.textBoxSummary.Name = "textBoxSummary";
            this.textBoxSummary.ScrollBars = ScrollBars.Horizontal;
            this.textBoxSummary.Size = new Size(341, 289);
            this.textBoxSummary.TabIndex = 1;
            // 
            // InfoSummary
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.textBoxSummary);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InfoSummary";
            this.Size = new Size(350, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
