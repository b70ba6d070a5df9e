namespace Double_Feature
{
    partial class MovieDataPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovieDataPanel));
            this.pictureBoxPoster = new System.Windows.Forms.PictureBox();
            this.groupBoxMovieData = new System.Windows.Forms.GroupBox();
            this.buttonAddGenre = new System.Windows.Forms.Button();
            this.textBoxAddGenre = new System.Windows.Forms.TextBox();
            this.comboBoxMovieSuggestions = new System.Windows.Forms.ComboBox();
            this.checkedListBoxGenres = new System.Windows.Forms.CheckedListBox();
            this.ratingControlRating = new Presentation.RatingControl();
            this.textBoxTagline = new System.Windows.Forms.TextBox();
            this.textBoxDirector = new System.Windows.Forms.TextBox();
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelRating = new System.Windows.Forms.Label();
            this.labelGenres = new System.Windows.Forms.Label();
            this.labelTagline = new System.Windows.Forms.Label();
            this.labelDirector = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.checkBoxIgnoreMovie = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoster)).BeginInit();
            this.groupBoxMovieData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxPoster
            // 
            this.pictureBoxPoster.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPoster.BackgroundImage = global::Double_Feature.Properties.Resources.PosterBoxBackground;
            this.pictureBoxPoster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxPoster.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxPoster.InitialImage = global::Double_Feature.Properties.Resources.poster_default;
            this.pictureBoxPoster.Location = new System.Drawing.Point(8, 8);
            this.pictureBoxPoster.Name = "pictureBoxPoster";
            this.pictureBoxPoster.Padding = new System.Windows.Forms.Padding(3, 3, 7, 7);
            this.pictureBoxPoster.Size = new System.Drawing.Size(200, 300);
            this.pictureBoxPoster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPoster.TabIndex = 0;
            this.pictureBoxPoster.TabStop = false;
            this.pictureBoxPoster.Click += new System.EventHandler(this.pictureBoxPoster_Click);
            // 
            // groupBoxMovieData
            // 
            this.groupBoxMovieData.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMovieData.Controls.Add(this.buttonAddGenre);
            this.groupBoxMovieData.Controls.Add(this.textBoxAddGenre);
            this.groupBoxMovieData.Controls.Add(this.comboBoxMovieSuggestions);
            this.groupBoxMovieData.Controls.Add(this.checkedListBoxGenres);
            this.groupBoxMovieData.Controls.Add(this.ratingControlRating);
            this.groupBoxMovieData.Controls.Add(this.textBoxTagline);
            this.groupBoxMovieData.Controls.Add(this.textBoxDirector);
            this.groupBoxMovieData.Controls.Add(this.textBoxYear);
            this.groupBoxMovieData.Controls.Add(this.textBoxTitle);
            this.groupBoxMovieData.Controls.Add(this.labelRating);
            this.groupBoxMovieData.Controls.Add(this.labelGenres);
            this.groupBoxMovieData.Controls.Add(this.labelTagline);
            this.groupBoxMovieData.Controls.Add(this.labelDirector);
            this.groupBoxMovieData.Controls.Add(this.labelYear);
            this.groupBoxMovieData.Controls.Add(this.labelTitle);
            this.groupBoxMovieData.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxMovieData.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxMovieData.Location = new System.Drawing.Point(218, 8);
            this.groupBoxMovieData.Name = "groupBoxMovieData";
            this.groupBoxMovieData.Size = new System.Drawing.Size(374, 325);
            this.groupBoxMovieData.TabIndex = 7;
            this.groupBoxMovieData.TabStop = false;
            this.groupBoxMovieData.Text = "Info";
            // 
            // buttonAddGenre
            // 
            this.buttonAddGenre.AutoSize = true;
            this.buttonAddGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonAddGenre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAddGenre.Location = new System.Drawing.Point(276, 261);
            this.buttonAddGenre.Name = "buttonAddGenre";
            this.buttonAddGenre.Size = new System.Drawing.Size(90, 23);
            this.buttonAddGenre.TabIndex = 7;
            this.buttonAddGenre.Text = "Add genre";
            this.buttonAddGenre.UseVisualStyleBackColor = true;
            // 
            // textBoxAddGenre
            // 
            this.textBoxAddGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxAddGenre.Location = new System.Drawing.Point(116, 264);
            this.textBoxAddGenre.Name = "textBoxAddGenre";
            this.textBoxAddGenre.Size = new System.Drawing.Size(154, 20);
            this.textBoxAddGenre.TabIndex = 6;
            // 
            // comboBoxMovieSuggestions
            // 
            this.comboBoxMovieSuggestions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMovieSuggestions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboBoxMovieSuggestions.FormattingEnabled = true;
            this.comboBoxMovieSuggestions.Items.AddRange(new object[] {
            ""});
            this.comboBoxMovieSuggestions.Location = new System.Drawing.Point(116, 0);
            this.comboBoxMovieSuggestions.Name = "comboBoxMovieSuggestions";
            this.comboBoxMovieSuggestions.Size = new System.Drawing.Size(250, 21);
            this.comboBoxMovieSuggestions.TabIndex = 8;
            this.comboBoxMovieSuggestions.SelectedIndexChanged += new System.EventHandler(this.comboBoxMovieSuggestions_SelectedIndexChanged);
            // 
            // checkedListBoxGenres
            // 
            this.checkedListBoxGenres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxGenres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBoxGenres.CheckOnClick = true;
            this.checkedListBoxGenres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkedListBoxGenres.FormattingEnabled = true;
            this.checkedListBoxGenres.Location = new System.Drawing.Point(116, 136);
            this.checkedListBoxGenres.Name = "checkedListBoxGenres";
            this.checkedListBoxGenres.Size = new System.Drawing.Size(252, 122);
            this.checkedListBoxGenres.TabIndex = 5;
            // 
            // ratingControlRating
            // 
            this.ratingControlRating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ratingControlRating.BackColor = System.Drawing.Color.Transparent;
            this.ratingControlRating.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ratingControlRating.BackgroundImage")));
            this.ratingControlRating.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ratingControlRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ratingControlRating.Location = new System.Drawing.Point(268, 295);
            this.ratingControlRating.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.ratingControlRating.Name = "ratingControlRating";
            this.ratingControlRating.Padding = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.ratingControlRating.RatingValue = 0;
            this.ratingControlRating.Size = new System.Drawing.Size(98, 20);
            this.ratingControlRating.TabIndex = 17;
            // 
            // textBoxTagline
            // 
            this.textBoxTagline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTagline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxTagline.Location = new System.Drawing.Point(116, 110);
            this.textBoxTagline.Name = "textBoxTagline";
            this.textBoxTagline.Size = new System.Drawing.Size(252, 20);
            this.textBoxTagline.TabIndex = 4;
            // 
            // textBoxDirector
            // 
            this.textBoxDirector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDirector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxDirector.Location = new System.Drawing.Point(116, 84);
            this.textBoxDirector.Name = "textBoxDirector";
            this.textBoxDirector.Size = new System.Drawing.Size(252, 20);
            this.textBoxDirector.TabIndex = 3;
            // 
            // textBoxYear
            // 
            this.textBoxYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxYear.Location = new System.Drawing.Point(272, 58);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(96, 20);
            this.textBoxYear.TabIndex = 2;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxTitle.Location = new System.Drawing.Point(116, 34);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(252, 20);
            this.textBoxTitle.TabIndex = 1;
            // 
            // labelRating
            // 
            this.labelRating.AutoSize = true;
            this.labelRating.BackColor = System.Drawing.Color.Transparent;
            this.labelRating.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelRating.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelRating.Location = new System.Drawing.Point(6, 296);
            this.labelRating.Name = "labelRating";
            this.labelRating.Size = new System.Drawing.Size(51, 19);
            this.labelRating.TabIndex = 18;
            this.labelRating.Text = "Rating:";
            // 
            // labelGenres
            // 
            this.labelGenres.AutoSize = true;
            this.labelGenres.BackColor = System.Drawing.Color.Transparent;
            this.labelGenres.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelGenres.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelGenres.Location = new System.Drawing.Point(6, 136);
            this.labelGenres.Name = "labelGenres";
            this.labelGenres.Size = new System.Drawing.Size(55, 19);
            this.labelGenres.TabIndex = 16;
            this.labelGenres.Text = "Genres:";
            // 
            // labelTagline
            // 
            this.labelTagline.AutoSize = true;
            this.labelTagline.BackColor = System.Drawing.Color.Transparent;
            this.labelTagline.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelTagline.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTagline.Location = new System.Drawing.Point(6, 111);
            this.labelTagline.Name = "labelTagline";
            this.labelTagline.Size = new System.Drawing.Size(55, 19);
            this.labelTagline.TabIndex = 13;
            this.labelTagline.Text = "Tagline:";
            // 
            // labelDirector
            // 
            this.labelDirector.AutoSize = true;
            this.labelDirector.BackColor = System.Drawing.Color.Transparent;
            this.labelDirector.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelDirector.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDirector.Location = new System.Drawing.Point(6, 85);
            this.labelDirector.Name = "labelDirector";
            this.labelDirector.Size = new System.Drawing.Size(61, 19);
            this.labelDirector.TabIndex = 11;
            this.labelDirector.Text = "Director:";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.BackColor = System.Drawing.Color.Transparent;
            this.labelYear.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelYear.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelYear.Location = new System.Drawing.Point(6, 59);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(39, 19);
            this.labelYear.TabIndex = 10;
            this.labelYear.Text = "Year:";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTitle.Location = new System.Drawing.Point(6, 35);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(37, 19);
            this.labelTitle.TabIndex = 7;
            this.labelTitle.Text = "Title:";
            // 
            // checkBoxIgnoreMovie
            // 
            this.checkBoxIgnoreMovie.AutoSize = true;
            this.checkBoxIgnoreMovie.Location = new System.Drawing.Point(8, 316);
            this.checkBoxIgnoreMovie.Name = "checkBoxIgnoreMovie";
            this.checkBoxIgnoreMovie.Size = new System.Drawing.Size(62, 17);
            this.checkBoxIgnoreMovie.TabIndex = 8;
            this.checkBoxIgnoreMovie.Text = "Ignore?";
            this.checkBoxIgnoreMovie.UseVisualStyleBackColor = true;
            // 
            // MovieDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.checkBoxIgnoreMovie);
            this.Controls.Add(this.groupBoxMovieData);
            this.Controls.Add(this.pictureBoxPoster);
            this.Name = "MovieDataPanel";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(600, 341);
            this.Load += new System.EventHandler(this.MovieDataPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoster)).EndInit();
            this.groupBoxMovieData.ResumeLayout(false);
            this.groupBoxMovieData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBoxPoster;
        private System.Windows.Forms.GroupBox groupBoxMovieData;
        public System.Windows.Forms.CheckedListBox checkedListBoxGenres;
        public Presentation.RatingControl ratingControlRating;
        public System.Windows.Forms.TextBox textBoxTagline;
        public System.Windows.Forms.TextBox textBoxDirector;
        public System.Windows.Forms.TextBox textBoxYear;
        public System.Windows.Forms.TextBox textBoxTitle;
        public System.Windows.Forms.Label labelRating;
        public System.Windows.Forms.Label labelGenres;
        public System.Windows.Forms.Label labelTagline;
        public System.Windows.Forms.Label labelDirector;
        public System.Windows.Forms.Label labelYear;
        public System.Windows.Forms.Label labelTitle;
        public System.Windows.Forms.ComboBox comboBoxMovieSuggestions;
        public System.Windows.Forms.Button buttonAddGenre;
        public System.Windows.Forms.TextBox textBoxAddGenre;
        public System.Windows.Forms.CheckBox checkBoxIgnoreMovie;
    }
}
