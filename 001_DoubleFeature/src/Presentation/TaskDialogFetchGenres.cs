/*
 * Shows the genres a web lookup returns for a movie's title and, on Accept, links them to that
 * movie and passes it on to be updated. Load runs the lookup once and keeps the result in the
 * genres field, which Accept then walks; the list box only displays it. The movie object given to
 * the constructor is the one changed, so the caller sees the new genres through it or through the
 * Movie property.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Logic;

namespace Presentation
{
    /// <summary>
    /// Looks the movie's genres up on the web and, on Accept, links them to the movie besides the
    /// ones it has. Main rebuilds the genre tree afterwards, since genres may have been created.
    /// </summary>
    public class TaskDialogFetchGenres : Form
    {
        private Movie movie;
        /// <summary>
        /// Starts empty and is replaced by the lookup's list in Load. Accept works on this list,
        /// not on the list box items.
        /// </summary>
        private List<Genre> genres = new List<Genre>();

        public Movie Movie
        {
            get { return movie; }
            set { movie = value; }
        }

        public TaskDialogFetchGenres(Movie entity)
        {
            movie = entity;
            InitializeComponent();
        }

        /// <summary>
        /// The genres of the first film the web finds for the title. With none, Accept stays
        /// disabled.
        /// </summary>
        private void TaskDialogFetchGenres_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            TMDBAPI api = new TMDBAPI("YOUR_TMDB_API_KEY");
            // The lookup runs on the UI thread, so the dialog does not respond until it returns;
            // the wait cursor covers that time.
            genres = api.FetchGenres(movie.Title);
            Cursor = Cursors.Default;

            labelSecondaryInstructions.Text = "Genres found for \"" + movie.Title + "\":";
            // Items are added before the count check, so an empty result shows an empty list
            // alongside the other message.
            listBoxGenres.Items.AddRange(genres.ToArray());
            if (genres.Count == 0)
            {
                labelSecondaryInstructions.Text = "No genres were found for \"" + movie.Title + "\".";
                buttonAccept.Enabled = false;
            }
        }

        /// <summary>
        /// A genre is found by name; one missing from the catalogue is created only when the
        /// AddGenresAutomatically setting is on, and left out otherwise. Genres the movie already
        /// has are not linked twice.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            MovieBL bl = new MovieBL();

            foreach (Genre genre in genres)
            {
                // A null result means the genre was not put in the catalogue, so it is skipped.
                Genre stored = bl.CatalogueGenre(genre);
                if (stored != null && !movie.Genres.Exists(g => g.Id == stored.Id))
                    movie.Genres.Add(stored);
            }

            // Runs once after the loop, passing the movie with its whole genre list, including the
            // genres it had before.
            bl.UpdateGenres(movie);

            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Label labelSecondaryInstructions;
        private ListBox listBoxGenres;
        private Label labelNote;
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
            this.listBoxGenres = new ListBox();
            this.labelNote = new Label();
            this.buttonAccept = new Button();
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
            this.labelMainInstructions.Size = new Size(96, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Fetch genres";
            // 
            // labelSecondaryInstructions
            // 
            this.labelSecondaryInstructions.AutoEllipsis = true;
            this.labelSecondaryInstructions.Location = new Point(13, 42);
            this.labelSecondaryInstructions.Name = "labelSecondaryInstructions";
            this.labelSecondaryInstructions.Size = new Size(369, 15);
            this.labelSecondaryInstructions.TabIndex = 4;
            this.labelSecondaryInstructions.Text = "Genres found:";
            // 
            // listBoxGenres
            // 
            this.listBoxGenres.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxGenres.FormattingEnabled = true;
            this.listBoxGenres.ItemHeight = 15;
            this.listBoxGenres.Location = new Point(16, 60);
            this.listBoxGenres.Name = "listBoxGenres";
            this.listBoxGenres.SelectionMode = SelectionMode.None;
            this.listBoxGenres.Size = new Size(366, 109);
            this.listBoxGenres.TabIndex = 5;
            // 
            // labelNote
            // 
            this.labelNote.Location = new Point(13, 174);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new Size(369, 32);
            this.labelNote.TabIndex = 6;
            this.labelNote.Text = "Genres not in your catalogue are added only when \"Add genres automatically\" is on in the settings.";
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
            this.footer1.Location = new Point(0, 214);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(394, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogFetchGenres
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(394, 260);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.listBoxGenres);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogFetchGenres";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fetch Genres";
            this.Load += new EventHandler(this.TaskDialogFetchGenres_Load);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
