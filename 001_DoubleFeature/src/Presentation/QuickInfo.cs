/*
 * Shows one movie's title, year, director, genres, rating and poster in a panel. The owning form
 * calls FillData with each movie to show, and the Close link hands control back to that form
 * through its CloseQuickView method. The rating control is created disabled, so it only displays
 * the stored value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Entities;

namespace Presentation
{
    /// <summary>
    /// The panel docked at the right of the main window with the selected movie's poster and data.
    /// </summary>
    public class QuickInfo : UserControl
    {
        public QuickInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every field from the entity each time it is called, replacing what the previous
        /// movie left.
        /// </summary>
        public void FillData(Movie entity)
        {
            labelTitle.Text = entity.Title;
            labelYear.Text = entity.Year.ToString();
            labelDirector.Text = entity.Director;
            // The genre names are joined with ", ", so Drama and Comedy give "Drama, Comedy", and
            // a movie with no genres leaves the label empty.
            List<string> genres = new List<string>();
            foreach (Genre genre in entity.Genres)
                genres.Add(genre.Name);
            labelGenres.Text = string.Join(", ", genres.ToArray());
            // SetRating repaints the stars, and a rating of 3 colours the first three of five.
            ratingControlRating.SetRating(entity.Rating);
            // Read through a stream, as the poster view does, so the file is not held open.
            using (Stream posterstream = File.Open(entity.Poster, FileMode.Open, FileAccess.Read, FileShare.Delete))
                pictureBoxPoster.Image = Image.FromStream(posterstream);
        }

        /// <summary>
        /// The cast requires the panel to sit on a Main form; on any other form it throws
        /// InvalidCastException.
        /// </summary>
        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((Main)ParentForm).CloseQuickView();
        }

        private IContainer components = null;
        private LinkLabel linkLabelClose;
        private PictureBox pictureBoxPoster;
        private Label labelTitle;
        private Label labelYear;
        private Label labelDirector;
        private Label labelGenres;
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
            this.linkLabelClose = new LinkLabel();
            this.pictureBoxPoster = new PictureBox();
            this.labelTitle = new Label();
            this.labelYear = new Label();
            this.labelDirector = new Label();
            this.labelGenres = new Label();
            this.ratingControlRating = new RatingControl();
            ((ISupportInitialize)(this.pictureBoxPoster)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabelClose.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelClose.Location = new Point(120, 4);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new Size(45, 15);
            this.linkLabelClose.TabIndex = 0;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.TextAlign = ContentAlignment.MiddleRight;
            this.linkLabelClose.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // pictureBoxPoster
            // 
            this.pictureBoxPoster.Location = new Point(10, 24);
            this.pictureBoxPoster.Name = "pictureBoxPoster";
            this.pictureBoxPoster.Size = new Size(150, 220);
            this.pictureBoxPoster.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxPoster.TabIndex = 1;
            this.pictureBoxPoster.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.labelTitle.Location = new Point(8, 250);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(154, 40);
            this.labelTitle.TabIndex = 2;
            // 
            // labelYear
            // 
            this.labelYear.Location = new Point(8, 292);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new Size(154, 17);
            this.labelYear.TabIndex = 3;
            // 
            // labelDirector
            // 
            this.labelDirector.Location = new Point(8, 311);
            this.labelDirector.Name = "labelDirector";
            this.labelDirector.Size = new Size(154, 17);
            this.labelDirector.TabIndex = 4;
            // 
            // labelGenres
            // 
            this.labelGenres.Location = new Point(8, 330);
            this.labelGenres.Name = "labelGenres";
            this.labelGenres.Size = new Size(154, 34);
            this.labelGenres.TabIndex = 5;
            // 
            // ratingControlRating
            // 
            this.ratingControlRating.Enabled = false;
            this.ratingControlRating.Location = new Point(8, 366);
            this.ratingControlRating.Name = "ratingControlRating";
            this.ratingControlRating.Size = new Size(90, 18);
            this.ratingControlRating.TabIndex = 6;
            // 
            // QuickInfo
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ratingControlRating);
            this.Controls.Add(this.labelGenres);
            this.Controls.Add(this.labelDirector);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBoxPoster);
            this.Controls.Add(this.linkLabelClose);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "QuickInfo";
            this.Size = new Size(170, 400);
            ((ISupportInitialize)(this.pictureBoxPoster)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
