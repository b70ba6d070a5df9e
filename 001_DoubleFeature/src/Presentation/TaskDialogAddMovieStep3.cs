/*
 * Adds a list of movies on a background thread while a modal dialog shows progress. The caller
 * must supply the list through the constructor or Movies before the form loads. Load sizes the
 * progress bar and starts the worker, and DoWork builds and saves each movie in turn, reporting
 * its index. ProgressChanged turns that index into the bar value and status text, and
 * RunWorkerCompleted reports the outcome and closes the dialog. Cancel and closing the form both
 * request cancellation, which the loop honours only between movies.
 */
namespace Presentation
{
    using Entities;
    using Logic;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class TaskDialogAddMovieStep3 : Form
    {
        private BackgroundWorker backgroundWorkerAddIssues;
        private Button buttonCancel;
        private IContainer components = null;
        private Footer footer1;
        private Label labelMainInstructions;
        private Label labelStatus;
        /// <summary>
        /// Holds the same list object the caller passed in, and DoWork replaces entries in it, so
        /// the caller sees the rebuilt movies after the dialog closes.
        /// </summary>
        private List<Movie> movies = new List<Movie>();
        private MovieBL mbl = new MovieBL();
        private ProgressBar progressBarAdding;
        /// <summary>
        /// Format string shared by Load and ProgressChanged, where {0} is the number of movies done
        /// and {1} is the total.
        /// </summary>
        private string status = "Adding movie {0} of {1}";

        private void backgroundWorkerAddIssues_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < this.movies.Count; i++)
            {
                // Cancellation is checked only before each movie, so a movie already being created
                // or saved finishes before the loop stops.
                if (this.backgroundWorkerAddIssues.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Only a movie whose Poster still equals this fixed string is rebuilt through
                // MovieBL.Create; any other movie is saved as given.
                if (this.movies[i].Poster == "http://posters.example/DoubleFeature/img/poster_default.jpg")
                {
                    this.movies[i] = this.mbl.Create(this.movies[i]);
                }
                // A save the data layer reports as failed ends the work as an error.
                if (!this.mbl.Save(this.movies[i]))
                    throw new Exception("'" + this.movies[i].Title + "' could not be saved.");
                this.backgroundWorkerAddIssues.ReportProgress(i, this.movies[i]);
                // Pauses the worker thread for half a second after each movie, including the last
                // one.
                Thread.Sleep(500);
            }
        }

        private void backgroundWorkerAddIssues_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker reports a zero-based index, so one is added. With 3 movies, after the
            // second is saved i is 1, the bar shows 2 and the label reads "Adding movie 2 of 3".
            this.progressBarAdding.Value = e.ProgressPercentage + 1;
            this.labelStatus.Text = string.Format(this.status, this.progressBarAdding.Value, this.movies.Count);
        }

        private void backgroundWorkerAddIssues_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run shows no message and does not call Close. DialogResult was already
            // set to Cancel by the button handler, or the dialog was closed.
            if (e.Cancelled)
            {
                return;
            }
            // A movie that failed to be built or saved ends the work; the dialog reports it and
            // does not return OK.
            if (e.Error != null)
            {
                MessageBox.Show("The movies could not all be added: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                base.DialogResult = DialogResult.Cancel;
                base.Close();
                return;
            }
            // An empty list skips the loop entirely and still reaches here, showing the plural
            // message and returning OK.
            if (this.movies.Count == 1)
            {
                MessageBox.Show("Your movie was added", "Operation completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Your movies were added", "Operation completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.backgroundWorkerAddIssues.CancelAsync();
            // Setting DialogResult on a modal form closes it, which raises FormClosing and
            // requests cancellation a second time.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Closing the dialog, by its close box too, requests the same stop as Cancel.
        /// </summary>
        private void TaskDialogAddMovieStep3_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.backgroundWorkerAddIssues.CancelAsync();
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
            this.labelMainInstructions = new Label();
            this.progressBarAdding = new ProgressBar();
            this.labelStatus = new Label();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            this.backgroundWorkerAddIssues = new BackgroundWorker();
            this.footer1.SuspendLayout();
            base.SuspendLayout();
            this.labelMainInstructions.AutoSize = true;
            this.labelMainInstructions.Font = new System.Drawing.Font("Segoe UI", 12f);
            this.labelMainInstructions.ForeColor = Color.FromArgb(0, 0x33, 0x99);
            this.labelMainInstructions.Location = new Point(12, 9);
            this.labelMainInstructions.Name = "labelMainInstructions";
            this.labelMainInstructions.Size = new System.Drawing.Size(0xf2, 0x15);
            this.labelMainInstructions.TabIndex = 1;
            this.labelMainInstructions.Text = "Adding movies to Double Feature";
            this.progressBarAdding.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBarAdding.Location = new Point(12, 0x38);
            this.progressBarAdding.MarqueeAnimationSpeed = 400;
            this.progressBarAdding.Name = "progressBarAdding";
            this.progressBarAdding.Size = new System.Drawing.Size(430, 0x11);
            this.progressBarAdding.TabIndex = 2;
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(13, 0x4c);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(130, 15);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "Adding movie {0} of {1}";
            this.buttonCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(0x178, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(0x42, 0x17);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.footer1.BackColor = Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 0x74);
            this.footer1.Name = "footer1";
            this.footer1.Size = new System.Drawing.Size(0x1c6, 0x2e);
            this.footer1.TabIndex = 0;
            this.backgroundWorkerAddIssues.WorkerReportsProgress = true;
            this.backgroundWorkerAddIssues.WorkerSupportsCancellation = true;
            this.backgroundWorkerAddIssues.DoWork += new DoWorkEventHandler(this.backgroundWorkerAddIssues_DoWork);
            this.backgroundWorkerAddIssues.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerAddIssues_RunWorkerCompleted);
            this.backgroundWorkerAddIssues.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerAddIssues_ProgressChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            base.ClientSize = new System.Drawing.Size(0x1c6, 0xa2);
            base.Controls.Add(this.labelStatus);
            base.Controls.Add(this.progressBarAdding);
            base.Controls.Add(this.labelMainInstructions);
            base.Controls.Add(this.footer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9f);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TaskDialogAddMovieStep3";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adding movies to Double Feature";
            base.Load += new EventHandler(this.TaskDialogAddMovieStep3_Load);
            base.FormClosing += new FormClosingEventHandler(this.TaskDialogAddMovieStep3_FormClosing);
            this.footer1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public List<Movie> Movies
        {
            get
            {
                return this.movies;
            }
            set
            {
                this.movies = value;
            }
        }

        public TaskDialogAddMovieStep3()
        {
            this.InitializeComponent();
        }

        public TaskDialogAddMovieStep3(List<Movie> movies)
        {
            this.movies = movies;
            this.InitializeComponent();
        }

        private void TaskDialogAddMovieStep3_Load(object sender, EventArgs e)
        {
            // Maximum must be set to the count before the worker starts, so the values 1 to Count
            // assigned in ProgressChanged stay within range.
            this.progressBarAdding.Maximum = this.movies.Count;
            this.labelStatus.Text = string.Format(this.status, 0, this.movies.Count);
            this.backgroundWorkerAddIssues.RunWorkerAsync(this.movies);
        }
    }
}
