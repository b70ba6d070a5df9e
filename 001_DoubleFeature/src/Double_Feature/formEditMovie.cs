/*
 * Shows one MovieDataPanel per movie, each in its own tab, and fills every panel's genre list from
 * the one set of names read from DB at load. panelMovie holds each panel at its movie's index in
 * Movies, and each add-genre button carries that index in its Tag. Accept copies each panel's
 * fields back into its Movie and writes it with DB.EditMovie, passing over any movie whose fields
 * throw. It then gives the whole array to the owner's UpdateList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Presentation;

namespace Double_Feature
{
    /// <summary>
    /// Edits the selected movies, one tab each. A new poster is stored at once from the panel;
    /// the rest is saved by Accept, and the owner's list then shows the edited movies.
    /// </summary>
    public class formEditMovie : Form
    {
        private DB db = new DB();
        /// <summary>
        /// The caller's array; Accept changes these Movie objects in place.
        /// </summary>
        private Movie[] Movies;
        private MovieDataPanel[] panelMovie;

        public formEditMovie(Movie[] movies)
        {
            Movies = movies;
            InitializeComponent();
        }

        private void formEditMovie_Load(object sender, EventArgs e)
        {
            // Read once and shared, so every tab starts with the same genres.
            string[] genres = db.Genres();
            panelMovie = new MovieDataPanel[Movies.Length];
            for (int i = 0; i < Movies.Length; i++)
            {
                panelMovie[i] = new MovieDataPanel(Movies[i], true);
                panelMovie[i].checkedListBoxGenres.Items.AddRange(genres);
                // The click handler reads this index back to find the panel's text box.
                panelMovie[i].buttonAddGenre.Tag = i;
                panelMovie[i].buttonAddGenre.Click += new EventHandler(buttonAddGenre_Click);
                TabPage tabPage = new TabPage(Movies[i].Title);
                tabPage.Controls.Add(panelMovie[i]);
                tabMovies.TabPages.Add(tabPage);
            }
        }

        /// <summary>
        /// The new genre joins every tab's list, checked in the tab whose button was pressed.
        /// </summary>
        private void buttonAddGenre_Click(object sender, EventArgs e)
        {
            // The Tag holds the boxed int set at load.
            int index = Convert.ToInt32(((Button)sender).Tag);
            string genre = panelMovie[index].textBoxAddGenre.Text.Trim();
            if (genre != "")
            {
                try
                {
                    // AddGenre throws when the genre is not stored; the catch then leaves the text
                    // box and every list as they were.
                    db.AddGenre(genre);
                    panelMovie[index].textBoxAddGenre.Text = "";
                    for (int i = 0; i < panelMovie.Length; i++)
                        panelMovie[i].checkedListBoxGenres.Items.Add(genre, i == index);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Movies.Length; i++)
            {
                try
                {
                    // A tab that was never shown has not loaded its fields: its blank year throws
                    // here, before anything else is read, and that movie stays as it was.
                    Movies[i].Year = Convert.ToInt32(panelMovie[i].textBoxYear.Text.Trim());
                    Movies[i].Title = panelMovie[i].textBoxTitle.Text.Trim();
                    Movies[i].TagLine = panelMovie[i].textBoxTagline.Text.Trim();
                    Movies[i].Director = panelMovie[i].textBoxDirector.Text.Trim();
                    // With "Drama" and "War" checked, the array is {"Drama", "War"}, in list
                    // order.
                    Movies[i].Genre = new string[panelMovie[i].checkedListBoxGenres.CheckedItems.Count];
                    for (int j = 0; j < Movies[i].Genre.Length; j++)
                        Movies[i].Genre[j] = panelMovie[i].checkedListBoxGenres.CheckedItems[j].ToString();
                    Movies[i].Rating = panelMovie[i].ratingControlRating.Value;
                    db.EditMovie(Movies[i]);
                }
                catch (Exception)
                {
                    // The failing movie is left unsaved, and the loop goes on with the next one.
                    continue;
                }
            }

            // The owner gets every movie, including any that were skipped above.
            if (Owner is formMain)
                ((formMain)Owner).UpdateList(Movies);
            else if (Owner is frmPrincipal)
                ((frmPrincipal)Owner).UpdateList(Movies);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private TabControl tabMovies;
        private Footer footer1;
        private Button buttonAccept;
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
            this.tabMovies = new TabControl();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            this.footer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMovies
            // 
            this.tabMovies.Dock = DockStyle.Fill;
            this.tabMovies.Location = new Point(0, 0);
            this.tabMovies.Name = "tabMovies";
            this.tabMovies.SelectedIndex = 0;
            this.tabMovies.Size = new Size(613, 370);
            this.tabMovies.TabIndex = 0;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccept.Location = new Point(463, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(66, 23);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(535, 12);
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
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 370);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(613, 46);
            this.footer1.TabIndex = 1;
            // 
            // formEditMovie
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(613, 416);
            this.Controls.Add(this.tabMovies);
            this.Controls.Add(this.footer1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formEditMovie";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit";
            this.Load += new EventHandler(this.formEditMovie_Load);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
