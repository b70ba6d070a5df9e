/*
 * Shows one movie's poster and details in a panel that works in one of two modes. The
 * single-argument constructor runs the search mode: on Load it searches TMDBAPI by the movie's
 * title, lists the matches in a combo box, and downloads posters by address. Picking a match
 * copies its fields, poster and genres into the controls. The edit-mode constructor loads the
 * poster from a local file, hides the suggestion and ignore controls, and lets a click on the
 * poster open formChangePoster. Both modes end Load by writing the Movie fields into the text
 * boxes and ticking the matching genres.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Collections.Generic;

namespace Double_Feature
{
    public partial class MovieDataPanel : UserControl
    {
        /// <summary>
        /// Only the two-argument constructor sets this, so the single-argument one always gives
        /// search mode.
        /// </summary>
        private bool editmode = false;
        private string movieName;
        public Movie Movie;
        /// <summary>
        /// Kept in the same order as the combo items, so the combo's SelectedIndex indexes this
        /// list directly.
        /// </summary>
        List<Movie> MoviesSuggestions = new List<Movie>();
        private TMDBAPI TMDBAPI;

        public MovieDataPanel(Movie movie)
        {
            movieName = movie.Title;
            Movie = movie;
            TMDBAPI = new TMDBAPI("YOUR_TMDB_API_KEY");
            InitializeComponent();
        }

        /// <summary>
        /// Leaves TMDBAPI and movieName unset; the edit branch of Load never reads them.
        /// </summary>
        public MovieDataPanel(Movie movie, bool edit)
        {
            editmode = edit;
            Movie = movie;
            InitializeComponent();
        }

        private void MovieDataPanel_Load(object sender, EventArgs e)
        {
            // Any other exception ends loading at that step; the remaining fields keep their
            // designer values.
            try
            {
                if (editmode)
                {
                    pictureBoxPoster.Cursor = Cursors.Hand;
                    if (System.IO.File.Exists(Movie.Poster))
                        pictureBoxPoster.Image = Image.FromFile(Movie.Poster);
                    else
                        pictureBoxPoster.Image = Properties.Resources.poster_default;
                    comboBoxMovieSuggestions.Visible = false;
                    checkBoxIgnoreMovie.Visible = false;
                    ratingControlRating.SetRating(Movie.Rating);
                }
                else
                {
                    pictureBoxPoster.Cursor = Cursors.Default;
                    // Clearing removes the designer's empty item, so combo positions line up with
                    // MoviesSuggestions.
                    comboBoxMovieSuggestions.Items.Clear();

                    // The SeekOriginalName setting is handed to the search unchanged.
                    MoviesSuggestions = TMDBAPI.SearchMovies(movieName, Properties.Settings.Default.SeekOriginalName);
                    if (MoviesSuggestions.Count == 1)
                    {
                        comboBoxMovieSuggestions.Items.Add(MoviesSuggestions[0].Title);
                        comboBoxMovieSuggestions.Visible = true;
                        // Setting SelectedIndex raises SelectedIndexChanged, which fills the
                        // controls from this match. The steps after this branch then set the text
                        // boxes, poster and Tag from Movie again, and add Movie's genre ticks to
                        // those the handler set.
                        comboBoxMovieSuggestions.SelectedIndex = 0;
                    }
                    else if (MoviesSuggestions.Count > 0)
                    {
                        for (int i = 0; i < MoviesSuggestions.Count; i++)
                            comboBoxMovieSuggestions.Items.Add(MoviesSuggestions[i].Title);
                        comboBoxMovieSuggestions.Visible = true;
                        comboBoxMovieSuggestions.Text = Movie.Title;
                    }
                    else
                    {
                        comboBoxMovieSuggestions.Visible = false;
                    }
                    checkBoxIgnoreMovie.Visible = true;

                    // Replaces an empty poster path with a fixed default address, which changes
                    // the shared Movie object.
                    if (Movie.Poster == "")
                        Movie.Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
                    // A poster that cannot be downloaded is reported and leaves the picture as it
                    // was; the fields below are still filled. The copy outlives the closed response.
                    try
                    {
                        using (WebResponse response = WebRequest.Create(Movie.Poster).GetResponse())
                        using (Image poster = Image.FromStream(response.GetResponseStream()))
                            pictureBoxPoster.Image = new Bitmap(poster);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Tag keeps the poster address even when the download failed.
                    pictureBoxPoster.Tag = Movie.Poster;
                }

                textBoxTitle.Text = Movie.Title;
                textBoxYear.Text = Movie.Year.ToString();
                textBoxDirector.Text = Movie.Director;
                textBoxTagline.Text = Movie.TagLine;
                // Contains makes this a substring match with no Trim. A genre "Action" ticks both
                // an "Action" item and an "Action & Adventure" item.
                for (int i = 0; i < checkedListBoxGenres.Items.Count; i++)
                {
                    for (int j = 0; j < Movie.Genre.Length; j++)
                    {
                        if (checkedListBoxGenres.Items[i].ToString().Contains(Movie.Genre[j]))
                            checkedListBoxGenres.SetItemChecked(i, true);
                    }
                }
            } 
            catch (Exception)
            {
                
            }
        }

        private void comboBoxMovieSuggestions_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem throws here, and the outer catch ends the handler.
                if (comboBoxMovieSuggestions.SelectedItem.ToString() != "")
                {
                    textBoxTitle.Text = MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Title;
                    textBoxYear.Text = MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Year.ToString();
                    textBoxDirector.Text = MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Director;
                    textBoxTagline.Text = MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].TagLine;
                    // As in Load, a poster that cannot be downloaded still lets the genres follow.
                    try
                    {
                        using (WebResponse response = WebRequest.Create(MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Poster).GetResponse())
                        using (Image poster = Image.FromStream(response.GetResponseStream()))
                            pictureBoxPoster.Image = new Bitmap(poster);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    pictureBoxPoster.Tag = MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Poster;
                    // Every tick is cleared first so that genres from an earlier pick don't stay
                    // ticked.
                    for (int i = 0; i < checkedListBoxGenres.Items.Count; i++)
                        checkedListBoxGenres.SetItemChecked(i, false);
                    for (int i = 0; i < checkedListBoxGenres.Items.Count; i++)
                    {
                        for (int j = 0; j < MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Genre.Length; j++)
                        {
                            // Trim lets a genre stored as " Drama" still match the item "Drama".
                            if (checkedListBoxGenres.Items[i].ToString().Contains(MoviesSuggestions[comboBoxMovieSuggestions.SelectedIndex].Genre[j].Trim()))
                                checkedListBoxGenres.SetItemChecked(i, true);
                        }
                    }
                }
            } 
            catch (Exception)
            {

            }
        }

        private void pictureBoxPoster_Click(object sender, EventArgs e)
        {
            if (editmode)
            {
                formChangePoster fCP = new formChangePoster(Movie);
                fCP.ShowDialog(this);
                fCP.Dispose();
                // Reloads from Movie.Poster after the dialog closes, so whatever path it holds by
                // then is shown.
                pictureBoxPoster.Image = Image.FromFile(Movie.Poster);
            }
        }
    }
}
