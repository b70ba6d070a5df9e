/*
 * Lets the user pick or type an image path and hands it to the movie's ChangePoster, showing an
 * error only when that call returns false. The dialog then closes either way, and Cancel closes it
 * without calling anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Presentation;

namespace Double_Feature
{
    /// <summary>
    /// Takes a new poster file for a movie. Movie.ChangePoster stores a resized copy as the
    /// movie's poster and queues the old one for deletion.
    /// </summary>
    public class formChangePoster : Form
    {
        private Movie movie;

        public formChangePoster(Movie _movie)
        {
            movie = _movie;
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // Only a confirmed choice fills the box; a path can also be typed by hand.
            if (openFileDialogPoster.ShowDialog() == DialogResult.OK)
                textBoxPosterPath.Text = openFileDialogPoster.FileName;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // With no file chosen the poster stays as it is.
            if (textBoxPosterPath.Text.Trim() != "" && !movie.ChangePoster(textBoxPosterPath.Text.Trim()))
                MessageBox.Show("The poster could not be changed.", "Change poster", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The dialog closes after the error message as well, so a failed change must be
            // retried from a new dialog.
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private TextBox textBoxPosterPath;
        private Button buttonBrowse;
        private Footer footer1;
        private Button buttonAccept;
        private Button buttonCancel;
        private OpenFileDialog openFileDialogPoster;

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
            this.textBoxPosterPath = new TextBox();
            this.buttonBrowse = new Button();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            this.openFileDialogPoster = new OpenFileDialog();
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
            this.labelMainInstructions.Size = new Size(180, 21);
            this.labelMainInstructions.TabIndex = 0;
            this.labelMainInstructions.Text = "Choose the new poster";
            // 
            // textBoxPosterPath
            // 
            this.textBoxPosterPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxPosterPath.Location = new Point(16, 45);
            this.textBoxPosterPath.Name = "textBoxPosterPath";
            this.textBoxPosterPath.Size = new Size(294, 23);
            this.textBoxPosterPath.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBrowse.Location = new Point(316, 44);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(66, 25);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccept.Location = new Point(244, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(66, 23);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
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
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 86);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(394, 46);
            this.footer1.TabIndex = 3;
            // 
            // openFileDialogPoster
            // 
            this.openFileDialogPoster.Filter = "Images (*.jpg, *.jpeg, *.png, *.gif, *.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
            // 
            // formChangePoster
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(394, 132);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxPosterPath);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formChangePoster";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change poster";
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
