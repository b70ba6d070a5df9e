/*
 * Lets the user pick one of the films a web lookup suggests for a movie and copy its details into
 * that movie. Load fetches the suggestions once and binds them to the combo box. Each change of
 * selection fills the year, director, genres and poster preview from the chosen film. Accept
 * copies the selected film's fields into the movie given to the constructor and links its genres.
 * It then saves in three steps: the movie, its genres, and its poster when that changed.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Logic;

namespace Presentation
{
    /// <summary>
    /// Looks the movie's title up on the web, shows the films found, and on Accept writes the
    /// chosen one's data into the movie and saves it. The movie keeps its Id, file, rating, tags
    /// and comments.
    /// </summary>
    public class TaskDialogFetchInfo : Form
    {
        private Movie movie;

        public Movie Movie
        {
            get { return movie; }
            set { movie = value; }
        }

        public TaskDialogFetchInfo(Movie entity)
        {
            movie = entity;
            InitializeComponent();
        }

        /// <summary>
        /// With nothing found, Accept stays disabled.
        /// </summary>
        private void TaskDialogFetchInfo_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            MovieBL bl = new MovieBL();
            // The web call blocks the dialog until it returns.
            List<Movie> found = bl.GetSuggestions(movie);
            Cursor = Cursors.Default;

            if (found.Count > 0)
            {
                labelSecondaryInstructions.Text = "Movies found for \"" + movie.Title + "\":";
                // Binding the list selects its first film, which raises SelectedIndexChanged and
                // fills the details. DisplayMember shows each film by its Title.
                comboBoxMovies.DataSource = found;
            }
            else
            {
                labelSecondaryInstructions.Text = "No information was found for \"" + movie.Title + "\".";
                // Both are turned off so Accept is not reached with no film selected.
                comboBoxMovies.Enabled = false;
                buttonAccept.Enabled = false;
            }
        }

        private void comboBoxMovies_SelectedIndexChanged(object sender, EventArgs e)
        {
            Movie found = (Movie)comboBoxMovies.SelectedItem;
            // With no film selected, the details are left as they are.
            if (found == null)
                return;

            List<string> genres = new List<string>();
            foreach (Genre genre in found.Genres)
                genres.Add(genre.Name);

            labelYearValue.Text = found.Year.ToString();
            labelDirectorValue.Text = found.Director;
            // For the genres Drama and Crime, the label reads "Drama, Crime".
            labelGenresValue.Text = String.Join(", ", genres.ToArray());

            // The poster is read through its response stream and copied, so the stream can close.
            // One that cannot be read leaves the picture empty.
            pictureBoxPoster.Image = null;
            try
            {
                // A null or malformed poster address makes WebRequest.Create throw, and the catch
                // below also turns that into an empty picture.
                using (Stream stream = WebRequest.Create(found.Poster).GetResponse().GetResponseStream())
                {
                    using (Image image = Image.FromStream(stream))
                    {
                        pictureBoxPoster.Image = new Bitmap(image);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The web's genres are found in the catalogue by name; one missing is created only when
        /// the AddGenresAutomatically setting is on. They are added to the movie's genres. A summary
        /// replaces the movie's only when the web gave one.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            Movie found = (Movie)comboBoxMovies.SelectedItem;
            MovieBL bl = new MovieBL();

            // Title, year and director are overwritten even when the web value is empty.
            movie.Title = found.Title;
            movie.Year = found.Year;
            movie.Director = found.Director;
            if (!String.IsNullOrEmpty(found.Summary))
                movie.Summary = found.Summary;

            foreach (Genre genre in found.Genres)
            {
                Genre stored = bl.CatalogueGenre(genre);
                if (stored != null && !movie.Genres.Exists(g => g.Id == stored.Id))
                    movie.Genres.Add(stored);
            }

            // The movie is passed to Update before UpdateGenres and ChangePoster.
            bl.Update(movie);
            bl.UpdateGenres(movie);
            // The poster addresses are compared as strings, and only a different one is handed to
            // ChangePoster; movie.Poster itself is not set in this method.
            if (found.Poster != movie.Poster)
                bl.ChangePoster(movie, found.Poster);

            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Label labelSecondaryInstructions;
        private ComboBox comboBoxMovies;
        private PictureBox pictureBoxPoster;
        private Label labelYear;
        private Label labelYearValue;
        private Label labelDirector;
        private Label labelDirectorValue;
        private Label labelGenres;
        private Label labelGenresValue;
        private Footer footer1;
        private Button buttonCancel;
        private Button buttonAccept;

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
            this.comboBoxMovies = new ComboBox();
            this.pictureBoxPoster = new PictureBox();
            this.labelYear = new Label();
            this.labelYearValue = new Label();
            this.labelDirector = new Label();
            this.labelDirectorValue = new Label();
            this.labelGenres = new Label();
            this.labelGenresValue = new Label();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoster)).BeginInit();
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
            this.labelMainInstructions.Size = new Size(72, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Fetch info";
            // 
            // labelSecondaryInstructions
            // 
            this.labelSecondaryInstructions.AutoEllipsis = true;
            this.labelSecondaryInstructions.Location = new Point(13, 42);
            this.labelSecondaryInstructions.Name = "labelSecondaryInstructions";
            this.labelSecondaryInstructions.Size = new Size(369, 15);
            this.labelSecondaryInstructions.TabIndex = 4;
            this.labelSecondaryInstructions.Text = "Movies found:";
            // 
            // comboBoxMovies
            // 
            this.comboBoxMovies.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxMovies.DisplayMember = "Title";
            this.comboBoxMovies.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMovies.FormattingEnabled = true;
            this.comboBoxMovies.Location = new Point(16, 60);
            this.comboBoxMovies.Name = "comboBoxMovies";
            this.comboBoxMovies.Size = new Size(366, 23);
            this.comboBoxMovies.TabIndex = 5;
            this.comboBoxMovies.SelectedIndexChanged += new EventHandler(this.comboBoxMovies_SelectedIndexChanged);
            // 
            // pictureBoxPoster
            // 
            this.pictureBoxPoster.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxPoster.Location = new Point(16, 92);
            this.pictureBoxPoster.Name = "pictureBoxPoster";
            this.pictureBoxPoster.Size = new Size(100, 150);
            this.pictureBoxPoster.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxPoster.TabIndex = 6;
            this.pictureBoxPoster.TabStop = false;
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new Point(125, 92);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new Size(32, 15);
            this.labelYear.TabIndex = 7;
            this.labelYear.Text = "Year:";
            // 
            // labelYearValue
            // 
            this.labelYearValue.AutoEllipsis = true;
            this.labelYearValue.Location = new Point(190, 92);
            this.labelYearValue.Name = "labelYearValue";
            this.labelYearValue.Size = new Size(192, 15);
            this.labelYearValue.TabIndex = 8;
            // 
            // labelDirector
            // 
            this.labelDirector.AutoSize = true;
            this.labelDirector.Location = new Point(125, 114);
            this.labelDirector.Name = "labelDirector";
            this.labelDirector.Size = new Size(52, 15);
            this.labelDirector.TabIndex = 9;
            this.labelDirector.Text = "Director:";
            // 
            // labelDirectorValue
            // 
            this.labelDirectorValue.AutoEllipsis = true;
            this.labelDirectorValue.Location = new Point(190, 114);
            this.labelDirectorValue.Name = "labelDirectorValue";
            this.labelDirectorValue.Size = new Size(192, 15);
            this.labelDirectorValue.TabIndex = 10;
            // 
            // labelGenres
            // 
            this.labelGenres.AutoSize = true;
            this.labelGenres.Location = new Point(125, 136);
            this.labelGenres.Name = "labelGenres";
            this.labelGenres.Size = new Size(46, 15);
            this.labelGenres.TabIndex = 11;
            this.labelGenres.Text = "Genres:";
            // 
            // labelGenresValue
            // 
            this.labelGenresValue.Location = new Point(190, 136);
            this.labelGenresValue.Name = "labelGenresValue";
            this.labelGenresValue.Size = new Size(192, 106);
            this.labelGenresValue.TabIndex = 12;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccept.Location = new Point(244, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(66, 23);
            this.buttonAccept.TabIndex = 2;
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
            // 
            // footer1
            // 
            this.footer1.BackColor = Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 254);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(394, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogFetchInfo
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(394, 300);
            this.Controls.Add(this.labelGenresValue);
            this.Controls.Add(this.labelGenres);
            this.Controls.Add(this.labelDirectorValue);
            this.Controls.Add(this.labelDirector);
            this.Controls.Add(this.labelYearValue);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.pictureBoxPoster);
            this.Controls.Add(this.comboBoxMovies);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogFetchInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fetch Info";
            this.Load += new EventHandler(this.TaskDialogFetchInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoster)).EndInit();
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
