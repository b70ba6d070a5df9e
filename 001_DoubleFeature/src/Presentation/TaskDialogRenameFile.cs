/*
 * A modal rename dialog built around one Movie. The constructor keeps the movie before building
 * the controls, Load fills the text box from it, and Rename moves each part on disk, then hands
 * the resulting paths to MovieBL.ChangeLocation. Only a complete rename sets OK. Cancel and the
 * form's Escape key set Cancel.
 */
using Entities;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Logic;

namespace Presentation
{
    /// <summary>
    /// Renames the movie's file on disk, keeping its folder and extension, and stores the new path
    /// on the movie given, so the caller only refreshes its row. A refused name or a failed rename
    /// leaves the dialog open.
    /// </summary>
    public class TaskDialogRenameFile : Form
    {
        private Movie movie;

        public Movie Movie
        {
            get { return movie; }
            set { movie = value; }
        }

        public TaskDialogRenameFile(Movie entity)
        {
            movie = entity;
            InitializeComponent();
        }

        private void TaskDialogRenameFile_Load(object sender, EventArgs e)
        {
            // The name shown is the first part's, without its folder and extension.
            textBoxName.Text = Path.GetFileNameWithoutExtension(movie.VideoInfo.FileName.Split('|')[0]);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each part is renamed in its own folder with its own extension; with several parts they
        /// are numbered, so "a.avi|b.avi" renamed to "Alien" gives "Alien 1.avi|Alien 2.avi". The
        /// path is stored for the parts renamed so far even when a later one fails.
        /// </summary>
        private void buttonRename_Click(object sender, EventArgs e)
        {
            // Trimmed, so a name of only spaces is refused like an empty one, and stray spaces
            // never reach the file name.
            string name = textBoxName.Text.Trim();

            if (name != "")
            {
                string[] files = movie.VideoInfo.FileName.Split('|');
                // Stays false if the first move throws, so nothing is written to the database when
                // no file changed.
                bool renamed = false;

                try
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        string newName = files.Length > 1 ? name + " " + (i + 1) : name;
                        // With one part "C:\M\a.avi" and the name "Alien", this gives
                        // "C:\M\Alien.avi"; each part keeps its own directory and extension.
                        string newFile = Path.Combine(Path.GetDirectoryName(files[i]), newName + Path.GetExtension(files[i]));
                        File.Move(files[i], newFile);
                        // Written back in place, so after a failure the array holds new paths for
                        // the moved parts and old paths for the rest.
                        files[i] = newFile;
                        renamed = true;
                    }
                    // Reached only when every part moved; setting DialogResult closes the modal
                    // dialog.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to rename the file: " + ex.Message, "Rename file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Runs after the catch as well, so a partial rename still updates the movie and
                // its stored path.
                if (renamed)
                {
                    MovieBL bl = new MovieBL();
                    bl.ChangeLocation(movie, files);
                }
            }
            else
            {
                MessageBox.Show("You need to put a name to the file", "Rename file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Footer footer1;
        private Button buttonCancel;
        private Button buttonRename;
        private Label labelSecondaryInstructions;
        private TextBox textBoxName;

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
            this.textBoxName = new TextBox();
            this.buttonRename = new Button();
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
            this.labelMainInstructions.Size = new Size(79, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Rename file";
            // 
            // labelSecondaryInstructions
            // 
            this.labelSecondaryInstructions.AutoSize = true;
            this.labelSecondaryInstructions.Location = new Point(13, 42);
            this.labelSecondaryInstructions.Name = "labelSecondaryInstructions";
            this.labelSecondaryInstructions.Size = new Size(263, 15);
            this.labelSecondaryInstructions.TabIndex = 4;
            this.labelSecondaryInstructions.Text = "New name (the folder and extension stay the same):";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxName.Location = new Point(16, 60);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(366, 23);
            this.textBoxName.TabIndex = 5;
            // 
            // buttonRename
            // 
            this.buttonRename.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRename.Location = new Point(244, 12);
            this.buttonRename.Name = "buttonRename";
            this.buttonRename.Size = new Size(66, 23);
            this.buttonRename.TabIndex = 2;
            this.buttonRename.Text = "Rename";
            this.buttonRename.UseVisualStyleBackColor = true;
            this.buttonRename.Click += new EventHandler(this.buttonRename_Click);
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
            this.footer1.Controls.Add(this.buttonRename);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 106);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(394, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogRenameFile
            // 
            this.AcceptButton = this.buttonRename;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(394, 152);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogRenameFile";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rename File";
            this.Load += new EventHandler(this.TaskDialogRenameFile_Load);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
