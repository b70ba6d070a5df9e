/*
 * Edits the movie for one video file: Initialize lists the genres and loads suggestions for the
 * given movie, and FillData shows the selected suggestion, or a movie built from the video when
 * there are none. The movie on show is kept in Tag; GetMovie, the genre, part and reload handlers
 * all read or change that object, so FillData must run before any of them. Choosing a suggestion
 * swaps in a new movie and reports it to the parent dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Entities;
using Logic;
using Image = System.Drawing.Image;

namespace Presentation {
    public partial class MovieDataEditor : UserControl {
        /// <summary>
        /// Video of the movie passed to Initialize, attached to each suggestion chosen later so the
        /// file details stay with the edited movie.
        /// </summary>
        private Video videoinfo;
        public MovieDataEditor() {
            InitializeComponent();
        }

        public void Initialize(Movie entity) {
            this.videoinfo = entity.VideoInfo;
            // Genres are loaded only once, so calling Initialize again for another movie keeps the
            // list, including genres added here.
            if (this.checkedListBoxGenres.Items.Count == 0) {
                GenreBL genreBL = new GenreBL();
                this.checkedListBoxGenres.Items.AddRange(genreBL.List().ToArray());
            }
            this.FillSuggestions(entity);
            this.FillData();
        }

        private void FillSuggestions(Movie entity) {
            MovieBL movieBL = new MovieBL();
            if(entity.Suggestions.Count == 0) {
                entity.Suggestions = movieBL.GetSuggestions(entity);
            }
            // The combo box is bound to the result of a new GetSuggestions call, not to
            // entity.Suggestions.
            this.comboBoxMovieSuggestions.DataSource = movieBL.GetSuggestions(entity);
        }

        private void FillData() {
            // With suggestions, the selected one is shown; otherwise a movie is built from the
            // stored video so Tag is never left unset.
            if (this.comboBoxMovieSuggestions.Items.Count > 0)
                this.FillData((Movie)this.comboBoxMovieSuggestions.SelectedValue);
            else {
                MovieBL movieBL = new MovieBL();
                this.FillData(movieBL.Create(this.videoinfo, false, false));
            }
        }

        public void FillData(Movie entity) {
            // Tag becomes the movie being edited; later edits are written straight into this
            // object.
            this.Tag = entity;
            this.textBoxTitle.Text = entity.Title;
            this.textBoxYear.Text = entity.Year.ToString();
            this.textBoxDirector.Text = entity.Director;
            this.textBoxTagline.Text = entity.TagLine;
            // Each genre is first unchecked, then checked if any genre of the movie has a name
            // equal to the item's text, so checks from a previous movie never carry over.
            for (var i = 0; i < this.checkedListBoxGenres.Items.Count; i++) {
                this.checkedListBoxGenres.SetItemChecked(i, false);
                for (var e = 0; e < entity.Genres.Count; e++)
                    if (this.checkedListBoxGenres.Items[i].ToString() == entity.Genres[e].Name)
                        this.checkedListBoxGenres.SetItemChecked(i, true);
            }
            this.ratingControlRating.SetRating(entity.Rating);
            if (entity.Poster == "")
                entity.Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
            try {
                // The response is closed, or each poster would hold one of the two connections
                // allowed per host and the third download would wait. The copy outlives the stream.
                using (var response = WebRequest.Create(entity.Poster).GetResponse())
                    pictureBoxPoster.Image = new System.Drawing.Bitmap(Image.FromStream(response.GetResponseStream()));
            } catch (Exception) {
                // On any failure the warning is shown and the picture box keeps whatever image it
                // had before.
                MessageBox.Show("Unable to get poster.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.labelLocation.Text = "Location: " + entity.VideoInfo.FileName;
            this.pictureBoxPoster.Tag = entity.Poster;
        }

        public Movie GetMovie() {
            // The edited values are written back to the movie in Tag; its poster and video are
            // already kept there. A year that is not a number leaves the movie's year as it was.
            var entity = (Movie)this.Tag;
            entity.Title = this.textBoxTitle.Text.Trim();
            int year;
            if (int.TryParse(this.textBoxYear.Text.Trim(), out year))
                entity.Year = year;
            entity.Director = this.textBoxDirector.Text.Trim();
            entity.TagLine = this.textBoxTagline.Text.Trim();
            // Called directly because the Leave event may not have fired, so the movie's genres
            // match the checked items.
            this.checkedListBoxGenres_Leave(this, EventArgs.Empty);
            entity.Rating = this.ratingControlRating.RatingValue;
            return entity;
        }

        private void comboBoxMovieSuggestions_SelectedIndexChanged(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            if (this.comboBoxMovieSuggestions.SelectedValue != null) {
                var entity = (Movie)this.comboBoxMovieSuggestions.SelectedValue;
                // The suggestion gets the stored video so its file name appears in the location
                // label and travels with it.
                entity.VideoInfo = this.videoinfo;
                this.FillData(entity);
                ((TaskDialogAddMovieStep2)this.Parent).UpdateSelectedMovie((Movie)this.Tag);
            }
            this.Cursor = Cursors.Default;
        }

        private void checkedListBoxGenres_Leave(object sender, EventArgs e) {
            var entity = (Movie)this.Tag;
            // Genres are replaced, not merged; the casts hold because the list only contains Genre
            // objects.
            entity.Genres.Clear();
            for (var i = 0; i < this.checkedListBoxGenres.CheckedItems.Count; i++)
                entity.Genres.Add((Genre)this.checkedListBoxGenres.CheckedItems[i]);
        }

        #region Script
        private void buttonAddGenre_Click(object sender, EventArgs e) {
            // Blank or whitespace-only names are ignored.
            if (this.textBoxAddGenre.Text.Trim() != "") {
                var genreBL = new GenreBL();
                var newGenreName = new Genre();
                newGenreName.Name = this.textBoxAddGenre.Text.Trim();
                if (genreBL.Save(newGenreName)) {
                    // The stored genre is fetched back after saving and added checked; the movie
                    // gets it only when its genres are next synced from the list.
                    newGenreName = genreBL.GetLastAdded();
                    this.checkedListBoxGenres.Items.Add(newGenreName, true);
                }
            }
        }

        private void pictureBoxPoster_Click(object sender, EventArgs e) {
            MessageBox.Show("Changing Poster");
        }

        private void buttonAddAPart_Click(object sender, EventArgs e) {
            // Add a movie part
            if(this.openFileDialogAddAPart.ShowDialog() == DialogResult.OK && this.openFileDialogAddAPart.FileNames.Length > 0) {
                var entity = (Movie)this.Tag;
                var partsFilenames = new List<String>();
                partsFilenames.Add(entity.VideoInfo.FileName);
                partsFilenames.AddRange(this.openFileDialogAddAPart.FileNames);
                // Parts are joined with "|": a movie at "a.avi" with "b.avi" added becomes
                // "a.avi|b.avi", and each further click appends more.
                entity.VideoInfo.FileName = string.Join("|", partsFilenames.ToArray());
                this.labelLocation.Text = "Location: " + entity.VideoInfo.FileName;
            }
        }

        private void linkReloadSuggestions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var entity = (Movie)this.Tag;
            // The edited title is copied into the movie before suggestions are fetched again for
            // it; the fields shown are not refilled here.
            entity.Title = this.textBoxTitle.Text.Trim();
            this.FillSuggestions(entity);
        }
        #endregion
    }
}
