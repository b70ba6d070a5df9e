/*
 * Edits the advanced options and the list of renaming title formats in one dialog. Settings_Load
 * copies the stored string collection into the multiline text box, one format per line. Accept
 * first calls SetProperties on the advanced panel. It then rebuilds the collection from the text
 * box, saves the application settings and closes with OK.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace Presentation
{
    /// <summary>
    /// The settings Main opens: the advanced options panel and the renaming title formats, one per
    /// line. Nothing is stored until Accept.
    /// </summary>
    public class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            // The array is sized to the stored count so CopyTo fills it exactly, and an empty
            // collection gives an empty text box.
            string[] formats = new string[Logic.Properties.Settings.Default.RenamingTitleFormats.Count];
            Logic.Properties.Settings.Default.RenamingTitleFormats.CopyTo(formats, 0);
            textBoxRenamingTitleFormats.Lines = formats;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // This runs before the formats are replaced and Save is called.
            advancedSettings.SetProperties();
            // Blank lines are dropped, so each stored format gives one menu item.
            StringCollection formats = new StringCollection();
            // Each kept line is trimmed, so "  {Title} ({Year}) " is stored as "{Title} ({Year})",
            // and a line of only spaces is skipped.
            foreach (string format in textBoxRenamingTitleFormats.Lines)
                if (format.Trim() != "")
                    formats.Add(format.Trim());
            Logic.Properties.Settings.Default.RenamingTitleFormats = formats;
            Logic.Properties.Settings.Default.Save();
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;
        private AdvancedSettings advancedSettings;
        private Label labelRenamingTitleFormats;
        private TextBox textBoxRenamingTitleFormats;
        private Footer footer1;
        private Button buttonAccept;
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
            this.advancedSettings = new AdvancedSettings();
            this.labelRenamingTitleFormats = new Label();
            this.textBoxRenamingTitleFormats = new TextBox();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            this.footer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // advancedSettings
            // 
            this.advancedSettings.Location = new Point(12, 12);
            this.advancedSettings.Name = "advancedSettings";
            this.advancedSettings.Size = new Size(320, 230);
            this.advancedSettings.TabIndex = 0;
            // 
            // labelRenamingTitleFormats
            // 
            this.labelRenamingTitleFormats.AutoSize = true;
            this.labelRenamingTitleFormats.Location = new Point(13, 250);
            this.labelRenamingTitleFormats.Name = "labelRenamingTitleFormats";
            this.labelRenamingTitleFormats.Size = new Size(278, 15);
            this.labelRenamingTitleFormats.TabIndex = 1;
            this.labelRenamingTitleFormats.Text = "Renaming title formats ({Title}, {Year}, {Director}):";
            // 
            // textBoxRenamingTitleFormats
            // 
            this.textBoxRenamingTitleFormats.AcceptsReturn = true;
            this.textBoxRenamingTitleFormats.Location = new Point(16, 268);
            this.textBoxRenamingTitleFormats.Multiline = true;
            this.textBoxRenamingTitleFormats.Name = "textBoxRenamingTitleFormats";
            this.textBoxRenamingTitleFormats.ScrollBars = ScrollBars.Vertical;
            this.textBoxRenamingTitleFormats.Size = new Size(316, 80);
            this.textBoxRenamingTitleFormats.TabIndex = 2;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccept.Location = new Point(188, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(75, 23);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(269, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // footer1
            // 
            this.footer1.BackColor = Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 360);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(356, 46);
            this.footer1.TabIndex = 3;
            // 
            // Settings
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(356, 406);
            this.Controls.Add(this.textBoxRenamingTitleFormats);
            this.Controls.Add(this.labelRenamingTitleFormats);
            this.Controls.Add(this.advancedSettings);
            this.Controls.Add(this.footer1);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new EventHandler(this.Settings_Load);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
