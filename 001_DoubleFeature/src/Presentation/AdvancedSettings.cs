/*
 * Shows four application settings for editing and copies them back on request.
 * AdvancedSettings_Load fills the text box and check boxes from Logic.Properties.Settings.Default.
 * A caller later invokes SetProperties to write the edited values back into that same settings
 * object.
 */
namespace Presentation
{
    using Logic.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using VistaControls;

    public class AdvancedSettings : UserControl
    {
        private CheckBox checkBoxAddGenresAutomatically;
        private CheckBox checkBoxDeletePosters;
        private CheckBox checkBoxSeekOriginalMovieTitle;
        private IContainer components = null;
        private LabeledDivider labeledDivider1;
        private Label label1;
        private Label labelMainInstructions;
        private OpenFileDialog openFileDialogSelectPlayerPath;
        private PictureBox pictureBox1;
        private Button buttonSelectPlayer;
        private TextBox textBoxPlayerPath;

        public AdvancedSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs from the Load event wired in InitializeComponent, so the controls show the settings
        /// as they stand when the control first loads, not when it is constructed.
        /// </summary>
        private void AdvancedSettings_Load(object sender, EventArgs e)
        {
            this.textBoxPlayerPath.Text = Logic.Properties.Settings.Default.PlayerPath;
            this.checkBoxSeekOriginalMovieTitle.Checked = Logic.Properties.Settings.Default.SeekOriginalName;
            this.checkBoxAddGenresAutomatically.Checked = Logic.Properties.Settings.Default.AddGenresAutomatically;
            this.checkBoxDeletePosters.Checked = Logic.Properties.Settings.Default.DeletePostersAtClose;
        }

        private void buttonSelectPlayer_Click(object sender, EventArgs e)
        {
            // The name must be non-empty and contain ".exe" anywhere, not only at the end. On
            // Cancel or a failed check, the text box keeps its previous text.
            if ((this.openFileDialogSelectPlayerPath.ShowDialog() == DialogResult.OK) && ((this.openFileDialogSelectPlayerPath.FileName != "") && this.openFileDialogSelectPlayerPath.FileName.Contains(".exe")))
            {
                this.textBoxPlayerPath.Text = this.openFileDialogSelectPlayerPath.FileName.Trim();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.labelMainInstructions = new Label();
            this.textBoxPlayerPath = new TextBox();
            this.buttonSelectPlayer = new Button();
            this.pictureBox1 = new PictureBox();
            this.openFileDialogSelectPlayerPath = new OpenFileDialog();
            this.checkBoxDeletePosters = new CheckBox();
            this.checkBoxSeekOriginalMovieTitle = new CheckBox();
            this.labeledDivider1 = new LabeledDivider();
            this.checkBoxAddGenresAutomatically = new CheckBox();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 0x33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x45, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Player path:";
            this.labelMainInstructions.AutoSize = true;
            this.labelMainInstructions.Font = new System.Drawing.Font("Segoe UI", 12f);
            this.labelMainInstructions.ForeColor = System.Drawing.Color.FromArgb(0, 0x33, 0x99);
            this.labelMainInstructions.Location = new System.Drawing.Point(3, 11);
            this.labelMainInstructions.Name = "labelMainInstructions";
            this.labelMainInstructions.Size = new System.Drawing.Size(0x4e, 0x15);
            this.labelMainInstructions.TabIndex = 6;
            this.labelMainInstructions.Text = "Advanced";
            this.textBoxPlayerPath.Location = new System.Drawing.Point(7, 0x45);
            this.textBoxPlayerPath.Name = "textBoxPlayerPath";
            this.textBoxPlayerPath.Size = new System.Drawing.Size(0x114, 0x17);
            this.textBoxPlayerPath.TabIndex = 1;
            this.buttonSelectPlayer.Location = new System.Drawing.Point(0x121, 0x44);
            this.buttonSelectPlayer.Name = "buttonSelectPlayer";
            this.buttonSelectPlayer.Size = new System.Drawing.Size(0x1b, 0x17);
            this.buttonSelectPlayer.TabIndex = 2;
            this.buttonSelectPlayer.Text = "...";
            this.buttonSelectPlayer.UseVisualStyleBackColor = true;
            this.buttonSelectPlayer.Click += new EventHandler(this.buttonSelectPlayer_Click);
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Properties.Resources.Advanced;
            this.pictureBox1.Location = new System.Drawing.Point(0x117, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(0x25, 0x25);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.openFileDialogSelectPlayerPath.Filter = "Applications (*.exe)|*.exe";
            this.checkBoxDeletePosters.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.checkBoxDeletePosters.AutoSize = true;
            this.checkBoxDeletePosters.Location = new System.Drawing.Point(7, 0xd0);
            this.checkBoxDeletePosters.Name = "checkBoxDeletePosters";
            this.checkBoxDeletePosters.Size = new System.Drawing.Size(0xf1, 0x13);
            this.checkBoxDeletePosters.TabIndex = 5;
            this.checkBoxDeletePosters.Text = "Remove deleted movies posters at close?";
            this.checkBoxDeletePosters.UseVisualStyleBackColor = true;
            this.checkBoxSeekOriginalMovieTitle.AutoSize = true;
            this.checkBoxSeekOriginalMovieTitle.Location = new System.Drawing.Point(7, 0x7f);
            this.checkBoxSeekOriginalMovieTitle.Name = "checkBoxSeekOriginalMovieTitle";
            this.checkBoxSeekOriginalMovieTitle.Size = new System.Drawing.Size(0xd0, 0x13);
            this.checkBoxSeekOriginalMovieTitle.TabIndex = 3;
            this.checkBoxSeekOriginalMovieTitle.Text = "Seek the movie's original title first?";
            this.checkBoxSeekOriginalMovieTitle.UseVisualStyleBackColor = true;
            this.labeledDivider1.DividerColor = System.Drawing.Color.FromArgb(0xb0, 0xbf, 0xde);
            this.labeledDivider1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labeledDivider1.ForeColor = System.Drawing.Color.FromArgb(0, 0x33, 0x99);
            this.labeledDivider1.Location = new System.Drawing.Point(3, 0x62);
            this.labeledDivider1.Name = "labeledDivider1";
            this.labeledDivider1.Size = new System.Drawing.Size(0x139, 0x17);
            this.labeledDivider1.TabIndex = 13;
            this.labeledDivider1.Text = "Getting info";
            this.checkBoxAddGenresAutomatically.AutoSize = true;
            this.checkBoxAddGenresAutomatically.Location = new System.Drawing.Point(7, 0x98);
            this.checkBoxAddGenresAutomatically.Name = "checkBoxAddGenresAutomatically";
            this.checkBoxAddGenresAutomatically.Size = new System.Drawing.Size(0xa6, 0x13);
            this.checkBoxAddGenresAutomatically.TabIndex = 4;
            this.checkBoxAddGenresAutomatically.Text = "Add genres automatically?";
            this.checkBoxAddGenresAutomatically.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.checkBoxAddGenresAutomatically);
            base.Controls.Add(this.labeledDivider1);
            base.Controls.Add(this.checkBoxSeekOriginalMovieTitle);
            base.Controls.Add(this.checkBoxDeletePosters);
            base.Controls.Add(this.buttonSelectPlayer);
            base.Controls.Add(this.textBoxPlayerPath);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.labelMainInstructions);
            this.Font = new System.Drawing.Font("Segoe UI", 9f);
            base.Name = "AdvancedSettings";
            base.Size = new System.Drawing.Size(320, 230);
            base.Load += new EventHandler(this.AdvancedSettings_Load);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only assigns the settings in memory and does not call Save. The path is trimmed here
        /// too, so a path typed by hand with surrounding spaces is stored without them.
        /// </summary>
        public void SetProperties()
        {
            Logic.Properties.Settings.Default.PlayerPath = this.textBoxPlayerPath.Text.Trim();
            Logic.Properties.Settings.Default.SeekOriginalName = this.checkBoxSeekOriginalMovieTitle.Checked;
            Logic.Properties.Settings.Default.AddGenresAutomatically = this.checkBoxAddGenresAutomatically.Checked;
            Logic.Properties.Settings.Default.DeletePostersAtClose = this.checkBoxDeletePosters.Checked;
        }
    }
}
