/*
 * Edits a movie's basic fields (title, year, director, tagline, genres and rating) and shows its
 * file name. Initialize fills the controls and keeps the movie object, and GetMovie writes the
 * edited values back into that same object, so Initialize must come first. The genre choices are
 * read from GenreBL once, on the first Initialize, and are then reused for each later movie.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using Logic;

namespace Presentation
{
    public class InfoBasic : UserControl
    {
        /// <summary>
        /// Initialize compares this by reference, so a different object holding the same movie
        /// still refills every field.
        /// </summary>
        private Movie movie;

        public InfoBasic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MovieInfo calls this again with the same movie after a part is added, only to show the
        /// new file string, so the fields then keep what was typed in them.
        /// </summary>
        public void Initialize(Movie entity)
        {
            if (entity != movie)
            {
                movie = entity;
                // Genres are loaded only while the list is empty, so later movies keep the same
                // items and FillData only resets their checks.
                if (checkedListBoxGenres.Items.Count == 0)
                {
                    GenreBL bl = new GenreBL();
                    checkedListBoxGenres.Items.AddRange(bl.List().ToArray());
                }
                FillData(entity);
            }
            // This is set on every call, including a repeat with the same movie.
            labelFileName.Text = entity.VideoInfo.FileName;
        }

        public void FillData(Movie entity)
        {
            textBoxTitle.Text = entity.Title;
            textBoxYear.Text = entity.Year.ToString();
            textBoxDirector.Text = entity.Director;
            textBoxTagline.Text = entity.TagLine;
            // Genres are matched by Id, since the movie's genres are other objects than the listed ones.
            for (int i = 0; i < checkedListBoxGenres.Items.Count; i++)
            {
                checkedListBoxGenres.SetItemChecked(i, entity.Genres.Exists(g => g.Id == ((Genre)checkedListBoxGenres.Items[i]).Id));
            }
            ratingControlRating.SetRating(entity.Rating);
        }

        /// <summary>
        /// Writes the fields into the movie given to Initialize and returns it, so its Id, poster
        /// and file stay. A year that is not a number leaves the year as it was.
        /// </summary>
        public Movie GetMovie()
        {
            int year;

            movie.Title = textBoxTitle.Text.Trim();
            // The text is trimmed first, so " 1999 " parses as 1999.
            if (int.TryParse(textBoxYear.Text.Trim(), out year))
                movie.Year = year;
            movie.Director = textBoxDirector.Text.Trim();
            movie.TagLine = textBoxTagline.Text.Trim();
            // The checked list items replace the movie's genres, so an unchecked genre is dropped,
            // and the movie then holds the objects from GenreBL rather than its earlier ones.
            movie.Genres.Clear();
            foreach (Genre genre in checkedListBoxGenres.CheckedItems)
                movie.Genres.Add(genre);
            movie.Rating = ratingControlRating.RatingValue;

            return movie;
        }

        private IContainer components = null;
        private Label labelTitle;
        private Label labelYear;
        private Label labelDirector;
        private Label labelTagline;
        private Label labelGenres;
        private Label labelRating;
        private Label labelFile;
        private Label labelFileName;
        private TextBox textBoxTitle;
        private TextBox textBoxYear;
        private TextBox textBoxDirector;
        private TextBox textBoxTagline;
        private CheckedListBox checkedListBoxGenres;
        private RatingControl ratingControlRating;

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
            this.labelTitle = new Label();
            this.labelYear = new Label();
            this.labelDirector = new Label();
            this.labelTagline = new Label();
            this.labelGenres = new Label();
            this.labelRating = new Label();
            this.labelFile = new Label();
            this.labelFileName = new Label();
            this.textBoxTitle = new TextBox();
            this.textBoxYear = new TextBox();
            this.textBoxDirector = new TextBox();
            this.textBoxTagline = new TextBox();
            this.checkedListBoxGenres = new CheckedListBox();
            this.ratingControlRating = new RatingControl();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new Point(3, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(33, 15);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Title:";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxTitle.Location = new Point(66, 3);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new Size(281, 23);
            this.textBoxTitle.TabIndex = 1;
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new Point(3, 35);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new Size(32, 15);
            this.labelYear.TabIndex = 2;
            this.labelYear.Text = "Year:";
            // 
            // textBoxYear
            // 
            this.textBoxYear.Location = new Point(66, 32);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new Size(60, 23);
            this.textBoxYear.TabIndex = 3;
            // 
            // labelDirector
            // 
            this.labelDirector.AutoSize = true;
            this.labelDirector.Location = new Point(3, 64);
            this.labelDirector.Name = "labelDirector";
            this.labelDirector.Size = new Size(52, 15);
            this.labelDirector.TabIndex = 4;
            this.labelDirector.Text = "Director:";
            // 
            // textBoxDirector
            // 
            this.textBoxDirector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxDirector.Location = new Point(66, 61);
            this.textBoxDirector.Name = "textBoxDirector";
            this.textBoxDirector.Size = new Size(281, 23);
            this.textBoxDirector.TabIndex = 5;
            // 
            // labelTagline
            // 
            this.labelTagline.AutoSize = true;
            this.labelTagline.Location = new Point(3, 93);
            this.labelTagline.Name = "labelTagline";
            this.labelTagline.Size = new Size(49, 15);
            this.labelTagline.TabIndex = 6;
            this.labelTagline.Text = "Tagline:";
            // 
            // textBoxTagline
            // 
            this.textBoxTagline.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxTagline.Location = new Point(66, 90);
            this.textBoxTagline.Name = "textBoxTagline";
            this.textBoxTagline.Size = new Size(281, 23);
            this.textBoxTagline.TabIndex = 7;
            // 
            // labelGenres
            // 
            this.labelGenres.AutoSize = true;
            this.labelGenres.Location = new Point(3, 119);
            this.labelGenres.Name = "labelGenres";
            this.labelGenres.Size = new Size(46, 15);
            this.labelGenres.TabIndex = 8;
            this.labelGenres.Text = "Genres:";
            // 
            // checkedListBoxGenres
            // 
            this.checkedListBoxGenres.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.checkedListBoxGenres.CheckOnClick = true;
            this.checkedListBoxGenres.FormattingEnabled = true;
            this.checkedListBoxGenres.Location = new Point(66, 119);
            this.checkedListBoxGenres.Name = "checkedListBoxGenres";
            this.checkedListBoxGenres.Size = new Size(281, 130);
            this.checkedListBoxGenres.TabIndex = 9;
            // 
            // labelRating
            // 
            this.labelRating.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelRating.AutoSize = true;
            this.labelRating.Location = new Point(3, 258);
            this.labelRating.Name = "labelRating";
            this.labelRating.Size = new Size(44, 15);
            this.labelRating.TabIndex = 10;
            this.labelRating.Text = "Rating:";
            // 
            // ratingControlRating
            // 
            this.ratingControlRating.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ratingControlRating.BackColor = Color.Transparent;
            this.ratingControlRating.Location = new Point(66, 256);
            this.ratingControlRating.MinimumSize = new Size(88, 18);
            this.ratingControlRating.Name = "ratingControlRating";
            this.ratingControlRating.RatingValue = 0;
            this.ratingControlRating.Size = new Size(88, 20);
            this.ratingControlRating.TabIndex = 11;
            // 
            // labelFile
            // 
            this.labelFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new Point(3, 285);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new Size(28, 15);
            this.labelFile.TabIndex = 12;
            this.labelFile.Text = "File:";
            // 
            // labelFileName
            // 
            this.labelFileName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.Location = new Point(63, 285);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(284, 22);
            this.labelFileName.TabIndex = 13;
            // 
            // InfoBasic
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.ratingControlRating);
            this.Controls.Add(this.labelRating);
            this.Controls.Add(this.checkedListBoxGenres);
            this.Controls.Add(this.labelGenres);
            this.Controls.Add(this.textBoxTagline);
            this.Controls.Add(this.labelTagline);
            this.Controls.Add(this.textBoxDirector);
            this.Controls.Add(this.labelDirector);
            this.Controls.Add(this.textBoxYear);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.labelTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InfoBasic";
            this.Size = new Size(350, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
