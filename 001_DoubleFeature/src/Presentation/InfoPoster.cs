using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Entities;

namespace Presentation
{
    /// <summary>
    /// Shows the poster and takes a new image file, from the button or dropped on the panel
    /// (MovieInfo sets AllowDrop). Nothing is saved here: MovieInfo compares GetPoster with the
    /// movie's poster on Accept.
    /// </summary>
    public class InfoPoster : UserControl
    {
        private string poster = "";

        public InfoPoster()
        {
            InitializeComponent();
        }

        public void Initialize(Movie entity)
        {
            poster = entity.Poster;
            pictureBoxPoster.Image = null;
            ShowImage(entity.Poster);
        }

        /// <summary>
        /// Images are read through streams: a web poster through its response, a local file through
        /// File.Open, which also takes the backslash paths the posters are stored with. A file that
        /// cannot be read as an image leaves the picture as it was and gives false.
        /// </summary>
        private bool ShowImage(string path)
        {
            try
            {
                Stream stream;
                if (path.StartsWith("http://"))
                    stream = WebRequest.Create(path).GetResponse().GetResponseStream();
                else
                    stream = File.Open(path, FileMode.Open, FileAccess.Read);
                using (stream)
                {
                    // The image is copied, so the stream can be closed.
                    using (Image image = Image.FromStream(stream))
                    {
                        pictureBoxPoster.Image = new Bitmap(image);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A new poster is taken only when it can be shown.
        /// </summary>
        private void ChangePoster(string path)
        {
            if (ShowImage(path))
                poster = path;
        }

        public string GetPoster()
        {
            return poster;
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            if (openFileDialogPoster.ShowDialog() == DialogResult.OK)
                ChangePoster(openFileDialogPoster.FileName);
        }

        private void InfoPoster_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Of several dropped files only the first is taken.
        /// </summary>
        private void InfoPoster_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files != null && files.Length > 0)
                ChangePoster(files[0]);
        }

        private IContainer components = null;
        private Label label1;
        private PictureBox pictureBoxPoster;
        private Button buttonChange;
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
            this.label1 = new Label();
            this.pictureBoxPoster = new PictureBox();
            this.buttonChange = new Button();
            this.openFileDialogPoster = new OpenFileDialog();
            ((ISupportInitialize)(this.pictureBoxPoster)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Poster (drop an image here to change it):";
            // 
            // pictureBoxPoster
            // 
            this.pictureBoxPoster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxPoster.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxPoster.Location = new Point(6, 18);
            this.pictureBoxPoster.Name = "pictureBoxPoster";
            this.pictureBoxPoster.Size = new Size(341, 257);
            this.pictureBoxPoster.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxPoster.TabIndex = 1;
            this.pictureBoxPoster.TabStop = false;
            // 
            // buttonChange
            // 
            this.buttonChange.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonChange.Location = new Point(247, 281);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new Size(100, 23);
            this.buttonChange.TabIndex = 2;
            this.buttonChange.Text = "Change...";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new EventHandler(this.buttonChange_Click);
            // 
            // openFileDialogPoster
            // 
            this.openFileDialogPoster.Filter = "Images (*.jpg, *.jpeg, *.png, *.gif, *.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
            this.openFileDialogPoster.Title = "Select a poster for this movie";
            // 
            // InfoPoster
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.pictureBoxPoster);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InfoPoster";
            this.Size = new Size(350, 310);
            this.DragDrop += new DragEventHandler(this.InfoPoster_DragDrop);
            this.DragEnter += new DragEventHandler(this.InfoPoster_DragEnter);
            ((ISupportInitialize)(this.pictureBoxPoster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
