namespace Presentation {
    partial class MovieDataEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovieDataEditor));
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
            this.pictureBoxPoster = new System.Windows.Forms.PictureBox();
            this.labelLocation = new System.Windows.Forms.Label();
            this.buttonAddAPart = new System.Windows.Forms.Button();
            this.openFileDialogAddAPart = new System.Windows.Forms.OpenFileDialog();
            this.linkReloadSuggestions = new System.Windows.Forms.LinkLabel();
            this.groupBoxMovieData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoster)).BeginInit();
            this.SuspendLayout();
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
            this.groupBoxMovieData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.groupBoxMovieData.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMovieData.Name = "groupBoxMovieData";
            this.groupBoxMovieData.Size = new System.Drawing.Size(340, 320);
            this.groupBoxMovieData.TabIndex = 8;
            this.groupBoxMovieData.TabStop = false;
            this.groupBoxMovieData.Text = "Info";
            // 
            // buttonAddGenre
            // 
            this.buttonAddGenre.AutoSize = true;
            this.buttonAddGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.buttonAddGenre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonAddGenre.Location = new System.Drawing.Point(254, 268);
            this.buttonAddGenre.Name = "buttonAddGenre";
            this.buttonAddGenre.Size = new System.Drawing.Size(77, 23);
            this.buttonAddGenre.TabIndex = 7;
            this.buttonAddGenre.Text = "Add genre";
            this.buttonAddGenre.UseVisualStyleBackColor = true;
            this.buttonAddGenre.Click += new System.EventHandler(this.buttonAddGenre_Click);
            // 
            // textBoxAddGenre
            // 
            this.textBoxAddGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxAddGenre.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxAddGenre.Location = new System.Drawing.Point(88, 270);
            this.textBoxAddGenre.Name = "textBoxAddGenre";
            this.textBoxAddGenre.Size = new System.Drawing.Size(160, 20);
            this.textBoxAddGenre.TabIndex = 6;
            // 
            // comboBoxMovieSuggestions
            // 
            this.comboBoxMovieSuggestions.DisplayMember = "Title";
            this.comboBoxMovieSuggestions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMovieSuggestions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboBoxMovieSuggestions.FormattingEnabled = true;
            this.comboBoxMovieSuggestions.Items.AddRange(new object[] {
            ""});
            this.comboBoxMovieSuggestions.Location = new System.Drawing.Point(65, 0);
            this.comboBoxMovieSuggestions.Name = "comboBoxMovieSuggestions";
            this.comboBoxMovieSuggestions.Size = new System.Drawing.Size(268, 21);
            this.comboBoxMovieSuggestions.TabIndex = 8;
            this.comboBoxMovieSuggestions.SelectedIndexChanged += new System.EventHandler(this.comboBoxMovieSuggestions_SelectedIndexChanged);
            // 
            // checkedListBoxGenres
            // 
            this.checkedListBoxGenres.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkedListBoxGenres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBoxGenres.CheckOnClick = true;
            this.checkedListBoxGenres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkedListBoxGenres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkedListBoxGenres.FormattingEnabled = true;
            this.checkedListBoxGenres.Location = new System.Drawing.Point(68, 140);
            this.checkedListBoxGenres.Name = "checkedListBoxGenres";
            this.checkedListBoxGenres.Size = new System.Drawing.Size(266, 122);
            this.checkedListBoxGenres.TabIndex = 5;
            this.checkedListBoxGenres.Leave += new System.EventHandler(this.checkedListBoxGenres_Leave);
            // 
            // ratingControlRating
            // 
            this.ratingControlRating.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ratingControlRating.AutoSize = true;
            this.ratingControlRating.BackColor = System.Drawing.Color.Transparent;
            this.ratingControlRating.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ratingControlRating.BackgroundImage")));
            this.ratingControlRating.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ratingControlRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ratingControlRating.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ratingControlRating.Location = new System.Drawing.Point(246, 295);
            this.ratingControlRating.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.ratingControlRating.MinimumSize = new System.Drawing.Size(88, 18);
            this.ratingControlRating.Name = "ratingControlRating";
            this.ratingControlRating.Padding = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.ratingControlRating.RatingValue = 0;
            this.ratingControlRating.Size = new System.Drawing.Size(88, 20);
            this.ratingControlRating.TabIndex = 17;
            // 
            // textBoxTagline
            // 
            this.textBoxTagline.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxTagline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxTagline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTagline.Location = new System.Drawing.Point(66, 114);
            this.textBoxTagline.Name = "textBoxTagline";
            this.textBoxTagline.Size = new System.Drawing.Size(268, 20);
            this.textBoxTagline.TabIndex = 4;
            // 
            // textBoxDirector
            // 
            this.textBoxDirector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxDirector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxDirector.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDirector.Location = new System.Drawing.Point(66, 88);
            this.textBoxDirector.Name = "textBoxDirector";
            this.textBoxDirector.Size = new System.Drawing.Size(268, 20);
            this.textBoxDirector.TabIndex = 3;
            // 
            // textBoxYear
            // 
            this.textBoxYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxYear.Location = new System.Drawing.Point(205, 62);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(129, 20);
            this.textBoxYear.TabIndex = 2;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxTitle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTitle.Location = new System.Drawing.Point(66, 36);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(268, 20);
            this.textBoxTitle.TabIndex = 1;
            // 
            // labelRating
            // 
            this.labelRating.AutoSize = true;
            this.labelRating.BackColor = System.Drawing.Color.Transparent;
            this.labelRating.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelRating.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelRating.Location = new System.Drawing.Point(6, 297);
            this.labelRating.Name = "labelRating";
            this.labelRating.Size = new System.Drawing.Size(44, 15);
            this.labelRating.TabIndex = 18;
            this.labelRating.Text = "Rating:";
            // 
            // labelGenres
            // 
            this.labelGenres.AutoSize = true;
            this.labelGenres.BackColor = System.Drawing.Color.Transparent;
            this.labelGenres.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelGenres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelGenres.Location = new System.Drawing.Point(6, 140);
            this.labelGenres.Name = "labelGenres";
            this.labelGenres.Size = new System.Drawing.Size(46, 15);
            this.labelGenres.TabIndex = 16;
            this.labelGenres.Text = "Genres:";
            // 
            // labelTagline
            // 
            this.labelTagline.AutoSize = true;
            this.labelTagline.BackColor = System.Drawing.Color.Transparent;
            this.labelTagline.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelTagline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelTagline.Location = new System.Drawing.Point(6, 116);
            this.labelTagline.Name = "labelTagline";
            this.labelTagline.Size = new System.Drawing.Size(49, 15);
            this.labelTagline.TabIndex = 13;
            this.labelTagline.Text = "Tagline:";
            // 
            // labelDirector
            // 
            this.labelDirector.AutoSize = true;
            this.labelDirector.BackColor = System.Drawing.Color.Transparent;
            this.labelDirector.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelDirector.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelDirector.Location = new System.Drawing.Point(6, 90);
            this.labelDirector.Name = "labelDirector";
            this.labelDirector.Size = new System.Drawing.Size(52, 15);
            this.labelDirector.TabIndex = 11;
            this.labelDirector.Text = "Director:";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.BackColor = System.Drawing.Color.Transparent;
            this.labelYear.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelYear.Location = new System.Drawing.Point(6, 64);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(33, 15);
            this.labelYear.TabIndex = 10;
            this.labelYear.Text = "Year:";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelTitle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelTitle.Location = new System.Drawing.Point(6, 38);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(33, 15);
            this.labelTitle.TabIndex = 7;
            this.labelTitle.Text = "Title:";
            // 
            // pictureBoxPoster
            // 
            this.pictureBoxPoster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxPoster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPoster.Location = new System.Drawing.Point(349, 39);
            this.pictureBoxPoster.Name = "pictureBoxPoster";
            this.pictureBoxPoster.Size = new System.Drawing.Size(150, 240);
            this.pictureBoxPoster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPoster.TabIndex = 9;
            this.pictureBoxPoster.TabStop = false;
            this.pictureBoxPoster.Click += new System.EventHandler(this.pictureBoxPoster_Click);
            // 
            // labelLocation
            // 
            this.labelLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLocation.AutoEllipsis = true;
            this.labelLocation.Location = new System.Drawing.Point(3, 326);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(494, 34);
            this.labelLocation.TabIndex = 10;
            this.labelLocation.Text = "Location:";
            // 
            // buttonAddAPart
            // 
            this.buttonAddAPart.Location = new System.Drawing.Point(387, 285);
            this.buttonAddAPart.Name = "buttonAddAPart";
            this.buttonAddAPart.Size = new System.Drawing.Size(75, 23);
            this.buttonAddAPart.TabIndex = 11;
            this.buttonAddAPart.Text = "Add a part";
            this.buttonAddAPart.UseVisualStyleBackColor = true;
            this.buttonAddAPart.Click += new System.EventHandler(this.buttonAddAPart_Click);
            // 
            // openFileDialogAddAPart
            // 
            this.openFileDialogAddAPart.Filter = "Movies (*.avi, *.mpg, *.mpeg, *.rmvb, *.wmv, *.mkv)|*.avi;*.mpg;*.mpeg;*.rmvb;*.w" +
    "mv;*.mkv";
            this.openFileDialogAddAPart.Title = "Select a part for this movie";
            // 
            // linkReloadSuggestions
            // 
            this.linkReloadSuggestions.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(135)))), ((int)(((byte)(255)))));
            this.linkReloadSuggestions.DisabledLinkColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.linkReloadSuggestions.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.linkReloadSuggestions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkReloadSuggestions.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkReloadSuggestions.Location = new System.Drawing.Point(349, 3);
            this.linkReloadSuggestions.Name = "linkReloadSuggestions";
            this.linkReloadSuggestions.Size = new System.Drawing.Size(148, 19);
            this.linkReloadSuggestions.TabIndex = 12;
            this.linkReloadSuggestions.TabStop = true;
            this.linkReloadSuggestions.Text = "Reload suggestions";
            this.linkReloadSuggestions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkReloadSuggestions.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkReloadSuggestions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReloadSuggestions_LinkClicked);
            // 
            // MovieDataEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkReloadSuggestions);
            this.Controls.Add(this.buttonAddAPart);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.pictureBoxPoster);
            this.Controls.Add(this.groupBoxMovieData);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MovieDataEditor";
            this.Size = new System.Drawing.Size(500, 360);
            this.groupBoxMovieData.ResumeLayout(false);
            this.groupBoxMovieData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPoster)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMovieData;
        private System.Windows.Forms.PictureBox pictureBoxPoster;
        private System.Windows.Forms.Button buttonAddGenre;
        private System.Windows.Forms.TextBox textBoxAddGenre;
        private System.Windows.Forms.ComboBox comboBoxMovieSuggestions;
        private System.Windows.Forms.CheckedListBox checkedListBoxGenres;
        private RatingControl ratingControlRating;
        private System.Windows.Forms.TextBox textBoxTagline;
        private System.Windows.Forms.TextBox textBoxDirector;
        private System.Windows.Forms.TextBox textBoxYear;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label labelRating;
        private System.Windows.Forms.Label labelGenres;
        private System.Windows.Forms.Label labelTagline;
        private System.Windows.Forms.Label labelDirector;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.Button buttonAddAPart;
        private System.Windows.Forms.OpenFileDialog openFileDialogAddAPart;
        private System.Windows.Forms.LinkLabel linkReloadSuggestions;
    }
}
