/*
 * Walks through a list of movies one at a time in a single MovieDataEditor and keeps, for each
 * position, the movie the editor produced. The field current marks the shown position. Back, Next
 * and Add first store the editor's movie at that position and then move or close the dialog. The
 * editor can also store a chosen suggestion through UpdateSelectedMovie. The caller passes the
 * movies to the constructor and reads the results from Movies after the dialog returns OK.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Presentation
{
    /// <summary>
    /// Second step of adding movies: one editor shows each movie in turn, with the suggestions
    /// found on the web. The editor must stay a direct child of this form, since it reaches
    /// UpdateSelectedMovie through its Parent.
    /// </summary>
    public class TaskDialogAddMovieStep2 : Form
    {
        /// <summary>
        /// Index into both lists; Load starts it at 0.
        /// </summary>
        private int current = 0;
        /// <summary>
        /// The movies as given, one per file; each is passed to the editor's Initialize.
        /// </summary>
        private List<Movie> movies;
        /// <summary>
        /// Parallel to movies: the chosen suggestion with the edited values, or null for a movie
        /// not shown yet.
        /// </summary>
        private List<Movie> selectedMovies;

        /// <summary>
        /// This returns the edited results, not the input list. Add is enabled only on the last
        /// movie, and each Next stores the movie it leaves, so after OK every position has been
        /// filled from GetMovie.
        /// </summary>
        public List<Movie> Movies
        {
            get { return selectedMovies; }
            set { selectedMovies = value; }
        }

        public TaskDialogAddMovieStep2(List<Movie> movies)
        {
            this.movies = movies;
            // A list of nulls of the same length keeps the indexes of both lists aligned.
            this.selectedMovies = new List<Movie>(new Movie[movies.Count]);
            InitializeComponent();
        }

        /// <summary>
        /// Called by the editor when a suggestion is chosen: it becomes the current movie.
        /// </summary>
        public void UpdateSelectedMovie(Movie movie)
        {
            selectedMovies[current] = movie;
        }

        private void ShowMovie(int index)
        {
            // A movie shown before keeps what it had when it was left; Initialize alone would
            // choose the first suggestion again.
            Movie edited = selectedMovies[index];
            // This is set before Initialize, so a suggestion the editor picks while initialising
            // is written to this movie's slot through UpdateSelectedMovie.
            current = index;
            movieDataEditor.Initialize(movies[index]);
            if (edited != null)
            {
                movieDataEditor.FillData(edited);
                // The saved movie is written back, since the editor's callbacks during Initialize
                // or FillData may have replaced this slot.
                selectedMovies[index] = edited;
            }
            // For index 0 of 3 this shows "Movie 1 of 3", disables Back and Add, and enables Next.
            // At index 2, Next is disabled and Add is enabled. With a single movie, Back and Next
            // are both off and Add is on.
            labelStatus.Text = string.Format("Movie {0} of {1}", index + 1, movies.Count);
            buttonBack.Enabled = index > 0;
            buttonNext.Enabled = index < movies.Count - 1;
            // Adding is offered once every movie has been shown.
            buttonAdd.Enabled = index == movies.Count - 1;
        }

        private void TaskDialogAddMovieStep2_Load(object sender, EventArgs e)
        {
            ShowMovie(0);
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // The current edits are stored before moving, or they would be lost when the editor is
            // reinitialised.
            selectedMovies[current] = movieDataEditor.GetMovie();
            ShowMovie(current - 1);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            selectedMovies[current] = movieDataEditor.GetMovie();
            ShowMovie(current + 1);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The last movie is stored from the editor before closing, since no Next click saved
            // it.
            selectedMovies[current] = movieDataEditor.GetMovie();
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Label labelStatus;
        private MovieDataEditor movieDataEditor;
        private Footer footer1;
        private Button buttonBack;
        private Button buttonNext;
        private Button buttonAdd;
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
            this.labelMainInstructions = new Label();
            this.labelStatus = new Label();
            this.movieDataEditor = new MovieDataEditor();
            this.buttonBack = new Button();
            this.buttonNext = new Button();
            this.buttonAdd = new Button();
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
            this.labelMainInstructions.Size = new Size(183, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Review the movies to add";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(13, 42);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(83, 15);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "Movie {0} of {1}";
            // 
            // movieDataEditor
            // 
            this.movieDataEditor.Location = new Point(12, 64);
            this.movieDataEditor.Name = "movieDataEditor";
            this.movieDataEditor.Size = new Size(500, 360);
            this.movieDataEditor.TabIndex = 5;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonBack.Location = new Point(230, 12);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(66, 23);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonNext.Location = new Point(302, 12);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new Size(66, 23);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAdd.Location = new Point(374, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(66, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(446, 12);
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
            this.footer1.Controls.Add(this.buttonBack);
            this.footer1.Controls.Add(this.buttonNext);
            this.footer1.Controls.Add(this.buttonAdd);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 432);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(524, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogAddMovieStep2
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(524, 478);
            this.Controls.Add(this.movieDataEditor);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogAddMovieStep2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add movies";
            this.Load += new EventHandler(this.TaskDialogAddMovieStep2_Load);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
