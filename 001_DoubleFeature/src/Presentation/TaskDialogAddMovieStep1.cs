/*
 * Keeps in SelectedOption the way the chosen movies should be added, for the caller to read after
 * ShowDialog returns. The constructor puts the caller's text in the heading. OK maps the checked
 * radio button to a number and closes the dialog. Cancel closes without changing the option.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Presentation
{
    /// <summary>
    /// First step of adding movies: says how many files were chosen and asks how to add them.
    /// Option 1 reviews each movie in step 2 first; option 2 goes straight to step 3, which
    /// fills the movies with the data found on the web.
    /// </summary>
    public class TaskDialogAddMovieStep1 : Form
    {
        /// <summary>
        /// The default of 1 matches the review button, which is checked at start, and it stays 1 if
        /// the dialog is cancelled.
        /// </summary>
        private int selectedOption = 1;

        public int SelectedOption
        {
            get { return selectedOption; }
            set { selectedOption = value; }
        }

        /// <summary>
        /// The heading label exists only after InitializeComponent, so the caller's text must be
        /// set after that call, replacing "Add movies".
        /// </summary>
        public TaskDialogAddMovieStep1(string text)
        {
            InitializeComponent();
            labelMainInstructions.Text = text;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With only two radio buttons, anything other than review means add now, stored as 2.
            if (radioButtonReview.Checked)
                selectedOption = 1;
            else
                selectedOption = 2;
            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Label labelSecondaryInstructions;
        private RadioButton radioButtonReview;
        private RadioButton radioButtonAddNow;
        private Footer footer1;
        private Button buttonOK;
        private Button buttonCancel;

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
            this.labelMainInstructions = new Label();
            this.labelSecondaryInstructions = new Label();
            this.radioButtonReview = new RadioButton();
            this.radioButtonAddNow = new RadioButton();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            this.footer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMainInstructions
            // 
            this.labelMainInstructions.AutoSize = true;
            this.labelMainInstructions.Font = new Font("Segoe UI", 12F);
            this.labelMainInstructions.ForeColor = Color.FromArgb(0, 51, 153);
            this.labelMainInstructions.Location = new Point(12, 9);
            this.labelMainInstructions.Name = "labelMainInstructions";
            this.labelMainInstructions.Size = new Size(86, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Add movies";
            // 
            // labelSecondaryInstructions
            // 
            this.labelSecondaryInstructions.AutoSize = true;
            this.labelSecondaryInstructions.Location = new Point(13, 42);
            this.labelSecondaryInstructions.Name = "labelSecondaryInstructions";
            this.labelSecondaryInstructions.Size = new Size(176, 15);
            this.labelSecondaryInstructions.TabIndex = 4;
            this.labelSecondaryInstructions.Text = "How do you want to add them?";
            // 
            // radioButtonReview
            // 
            this.radioButtonReview.AutoSize = true;
            this.radioButtonReview.Checked = true;
            this.radioButtonReview.Location = new Point(16, 66);
            this.radioButtonReview.Name = "radioButtonReview";
            this.radioButtonReview.Size = new Size(222, 19);
            this.radioButtonReview.TabIndex = 5;
            this.radioButtonReview.TabStop = true;
            this.radioButtonReview.Text = "Review each movie before adding it";
            this.radioButtonReview.UseVisualStyleBackColor = true;
            // 
            // radioButtonAddNow
            // 
            this.radioButtonAddNow.AutoSize = true;
            this.radioButtonAddNow.Location = new Point(16, 91);
            this.radioButtonAddNow.Name = "radioButtonAddNow";
            this.radioButtonAddNow.Size = new Size(274, 19);
            this.radioButtonAddNow.TabIndex = 6;
            this.radioButtonAddNow.Text = "Add them now with the data found on the web";
            this.radioButtonAddNow.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(244, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(66, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(316, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(66, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // footer1
            // 
            this.footer1.BackColor = Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.buttonOK);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 126);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(394, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogAddMovieStep1
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(394, 172);
            this.Controls.Add(this.radioButtonAddNow);
            this.Controls.Add(this.radioButtonReview);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogAddMovieStep1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add movies";
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
