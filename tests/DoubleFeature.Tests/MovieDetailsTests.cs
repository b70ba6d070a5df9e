/*
 * Drives the movie details dialogs on the Catalogue base's database, then reads the movies back to
 * check what was stored. AddMovie saves a movie through MovieDAL, and Reload fetches a fresh copy
 * by id, so the assertions check stored values rather than the edited object. Show runs a dialog
 * modally and hands it to an answer delegate, which fills controls and presses buttons as a user
 * would. NewFile writes small files under Home to serve as video files, parts and posters.
 * Controls, private fields and handlers are looked up by name, so renaming them in the forms
 * breaks these tests.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using Entities;
using Logic;
using Presentation;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The movie information dialog and the fetch info, fetch genres and rename file dialogs of
    /// Main's movie menu, each shown modally and answered through its own controls.
    /// </summary>
    public class MovieDetailsTests : Catalogue
    {
        /// <summary>
        /// Saves a movie with only a title and a file name. It then takes the row with the highest
        /// movie_id as the new one and reloads it, so the returned copy carries its id. This holds
        /// only while nothing else inserts between Save and List.
        /// </summary>
        private static Movie AddMovie(string title, string file)
        {
            MovieDAL dal = new MovieDAL();
            Movie movie = new Movie();
            movie.Title = title;
            movie.VideoInfo.FileName = file;
            Assert.True(dal.Save(movie));
            return Reload(dal.List("SELECT * FROM movies ORDER BY movie_id").Last());
        }

        private static Movie Reload(Movie movie)
        {
            // Single throws if the id is missing or appears twice, so a deleted or doubled row
            // fails the test here.
            return new MovieDAL().List("SELECT * FROM movies").Single(m => m.Id == movie.Id);
        }

        /// <summary>
        /// Shows the dialog modally and lets answer work on it once it is up. The dialog is disposed
        /// after, which lets go of the message boxes it owned: Mono's finalizer of an owned form
        /// lays out its owner again and fails once the owner's fonts are gone.
        /// </summary>
        private static DialogResult Show(Form dialog, Action answer)
        {
            DialogResult result = DialogResult.None;
            // The callback only calls answer when handed this dialog, not when handed the other
            // forms the dialog opens.
            Ui.WhileModal(delegate(Form form)
            {
                if (form == dialog)
                    answer();
            }, delegate { result = dialog.ShowDialog(); });
            dialog.Dispose();
            return result;
        }

        /// <summary>
        /// Writes the file's own name as its content so the file exists and is not empty, and
        /// returns the full path under Home.
        /// </summary>
        private string NewFile(string name)
        {
            string path = Path.Combine(Home, name);
            File.WriteAllText(path, name);
            return path;
        }

        [Fact]
        public void MovieInfo_Accept_keeps_each_panels_change_and_an_added_part()
        {
            // One genre and one list exist, so index 0 of checkedListBoxGenres and of
            // listBoxOthers selects them.
            new GenreBL().Save(new Genre { Name = "Drama" });
            new ListBL().Save(new MovieList { Name = "Favourites" });
            // A real 20 by 30 PNG on disk gives the poster drop an image file to take.
            string poster = Path.Combine(Home, "poster.png");
            using (Bitmap bitmap = new Bitmap(20, 30))
            using (FileStream stream = File.Create(poster))
                bitmap.Save(stream, ImageFormat.Png);

            // The same edits run on two movies, so the second pass must reuse the genre, list and
            // tag the first pass left behind; the closing single-tag check depends on that.
            foreach (Movie movie in new[] { AddMovie("alien", NewFile("alien.avi")), AddMovie("heat", NewFile("heat.avi")) })
            {
                // These values are kept before the dialog runs, so the assertions compare against
                // what the movie held before the edits.
                string title = movie.Title, file = movie.VideoInfo.FileName, oldPoster = movie.Poster;
                // A second file, for example alien2.avi, to be added as a further part of the
                // movie.
                string part = NewFile(title + "2.avi");
                MovieInfo dialog = new MovieInfo(movie);
                DialogResult result = Show(dialog, delegate
                {
                    Ui.Find<TextBox>(dialog, "textBoxTitle").Text = title.ToUpper();
                    Ui.Find<TextBox>(dialog, "textBoxYear").Text = "1979";
                    Ui.Find<TextBox>(dialog, "textBoxDirector").Text = "Ridley Scott";
                    Ui.Find<TextBox>(dialog, "textBoxTagline").Text = "In space";
                    Ui.Find<CheckedListBox>(dialog, "checkedListBoxGenres").SetItemChecked(0, true);
                    Ui.Find<RatingControl>(dialog, "ratingControlRating").RatingValue = 4;
                    // The trailing space here and the leading space in the comments are expected
                    // to be trimmed on save, as the Summary and Comments assertions check.
                    Ui.Find<TextBox>(dialog, "textBoxSummary").Text = "A crew meets a creature. ";
                    Ui.Find<TextBox>(dialog, "textBoxComments").Text = " Seen twice";
                    Ui.Find<TextBox>(dialog, "textBoxTag").Text = "classic";
                    Ui.Find<Button>(dialog, "buttonAddTag").PerformClick();
                    // Selects Favourites in listBoxOthers, and buttonAdd puts the movie into it;
                    // ListBL.GetMovies checks this later.
                    Ui.Find<ListBox>(dialog, "listBoxOthers").SelectedIndex = 0;
                    Ui.Find<Button>(dialog, "buttonAdd").PerformClick();
                    Control posterPanel = Ui.Find<InfoPoster>(dialog, "infoPoster");
                    // OnDragDrop is protected, so it is invoked through reflection with a FileDrop
                    // holding the poster path, as if the file were dropped on the panel.
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(posterPanel, new object[] {
                        new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { poster }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    // The part is chosen through the dialog's private OpenFileDialog: its FileName
                    // is preset, then the link handler is raised and the file dialog's accept
                    // button is clicked once it shows.
                    OpenFileDialog parts = Ui.Field<OpenFileDialog>(dialog, "openFileDialogAddAPart");
                    parts.FileName = part;
                    Ui.WhileModal(delegate(Form fileDialog) { fileDialog.AcceptButton.PerformClick(); }, delegate { Ui.Raise(dialog, "linkLabelAdd_LinkClicked", null); });
                    // Accept comes last, after every panel holds its change.
                    Ui.Find<Button>(dialog, "buttonAccept").PerformClick();
                });

                Movie saved = Reload(movie);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(title.ToUpper(), saved.Title);
                Assert.Equal(1979, saved.Year);
                Assert.Equal("Ridley Scott", saved.Director);
                Assert.Equal("In space", saved.TagLine);
                Assert.Equal(new[] { "Drama" }, saved.Genres.Select(g => g.Name));
                Assert.Equal(4, saved.Rating);
                Assert.Equal("A crew meets a creature.", saved.Summary);
                Assert.Equal("Seen twice", saved.Comments);
                Assert.Equal(new[] { "classic" }, saved.Tags.Select(t => t.Name));
                // The movie must be in the single saved list; the other loop pass adds its movie
                // to the same list.
                Assert.Contains(movie.Id, new ListBL().GetMovies(new ListBL().List().Single()).Select(m => m.Id));
                // The dropped poster gives a new path that exists on disk.
                Assert.NotEqual(oldPoster, saved.Poster);
                Assert.True(File.Exists(saved.Poster));
                // Added parts are joined to the first file with a pipe, for example the full paths
                // of alien.avi and alien2.avi as path|path.
                Assert.Equal(file + "|" + part, saved.VideoInfo.FileName);
            }
            // Both passes added classic, yet only one tag exists.
            Assert.Single(new TagBL().List());
        }

        [Fact]
        public void FetchInfo_saves_the_film_found_with_its_poster_and_known_genres()
        {
            new GenreBL().Save(new Genre { Name = "Horror" });

            // Each row holds the title as saved, then the title, year, director and genres
            // expected after the fetch. The empty genre string expects no genre, since Horror is
            // the only genre saved.
            foreach (string[] film in new[] { new[] { "alien", "Alien", "1979", "Ridley Scott", "Horror" }, new[] { "the godfather", "The Godfather", "1972", "Francis Ford Coppola", "" } })
            {
                Movie movie = AddMovie(film[0], NewFile(film[0] + ".avi"));
                TaskDialogFetchInfo dialog = new TaskDialogFetchInfo(movie);
                DialogResult result = Show(dialog, delegate { Ui.Find<Button>(dialog, "buttonAccept").PerformClick(); });

                Movie saved = Reload(movie);
                Assert.Equal(DialogResult.OK, result);
                // The fields are compared as one array so a failure shows all four together.
                // Genres are joined with commas: one genre reads Horror, none reads the empty
                // string.
                Assert.Equal(new object[] { film[1], int.Parse(film[2]), film[3], film[4] }, new object[] { saved.Title, saved.Year, saved.Director, String.Join(",", saved.Genres.Select(g => g.Name)) });
                // The file name is left untouched by the fetch.
                Assert.Equal(movie.VideoInfo.FileName, saved.VideoInfo.FileName);
                Assert.True(File.Exists(saved.Poster));
                // The updated title is also carried back on dialog.Movie, not only stored.
                Assert.Equal(saved.Title, dialog.Movie.Title);
            }
        }

        [Fact]
        public void FetchGenres_links_known_genres_and_creates_others_only_when_set()
        {
            GenreBL genres = new GenreBL();
            genres.Save(new Genre { Name = "Drama" });
            Movie casablanca = AddMovie("casablanca", NewFile("casablanca.avi"));
            Movie pulp = AddMovie("pulp fiction", NewFile("pulp.avi"));
            // pulp starts with Drama already linked, so a fetch that returned Drama again would
            // show it twice in the final check.
            pulp.Genres.Add(genres.GetByName("Drama"));
            new MovieBL().UpdateGenres(pulp);

            try
            {
                foreach (Movie movie in new[] { casablanca, pulp })
                {
                    // AddGenresAutomatically is on only for pulp. casablanca may only be linked to
                    // existing genres, while pulp may have new ones created.
                    Logic.Properties.Settings.Default.AddGenresAutomatically = movie == pulp;
                    TaskDialogFetchGenres dialog = new TaskDialogFetchGenres(movie);
                    Assert.Equal(DialogResult.OK, Show(dialog, delegate { Ui.Find<Button>(dialog, "buttonAccept").PerformClick(); }));
                }
            }
            finally
            {
                // The setting is shared beyond this test, so it is reset even when a dialog fails.
                Logic.Properties.Settings.Default.AddGenresAutomatically = false;
            }

            // casablanca gets only Drama, the one genre that existed; with the setting off, no
            // other genre is created for it.
            Assert.Equal(new[] { "Drama" }, Reload(casablanca).Genres.Select(g => g.Name));
            // Sorted because the order of the links is not part of the rule.
            Assert.Equal(new[] { "Crime", "Drama", "Thriller" }, Reload(pulp).Genres.Select(g => g.Name).OrderBy(n => n));
            // No Romance genre exists after both fetches.
            Assert.Null(genres.GetByName("Romance"));
        }

        [Fact]
        public void FetchInfo_and_FetchGenres_offer_nothing_to_accept_for_a_title_the_web_does_not_know()
        {
            Movie movie = AddMovie("my holiday videos", NewFile("holiday.avi"));
            Form[] dialogs = { new TaskDialogFetchInfo(movie), new TaskDialogFetchGenres(movie) };

            foreach (Form dialog in dialogs)
            {
                // Starts true so the assertion fails if answer never ran.
                bool enabled = true;
                DialogResult result = Show(dialog, delegate
                {
                    enabled = Ui.Find<Button>(dialog, "buttonAccept").Enabled;
                    Ui.Find<Button>(dialog, "buttonCancel").PerformClick();
                });

                Assert.False(enabled);
                Assert.Equal(DialogResult.Cancel, result);
            }
            // Neither dialog saved anything: the title is unchanged and no genre is linked.
            Movie saved = Reload(movie);
            Assert.Equal("my holiday videos", saved.Title);
            Assert.Empty(saved.Genres);
        }

        [Fact]
        public void RenameFile_renames_the_file_in_its_folder_and_stores_the_path()
        {
            // Only the last extension is kept, so alien.xvid.avi renamed to Alien (1979) becomes
            // Alien (1979).avi.
            Movie single = AddMovie("alien", NewFile("alien.xvid.avi"));
            // A two-part movie: its parts are expected as Heat 1.mkv and Heat 2.mkv, numbered in
            // their stored order.
            Movie parts = AddMovie("heat", NewFile("heat.cd1.mkv") + "|" + NewFile("heat.cd2.mkv"));
            string[] expected = { Path.Combine(Home, "Alien (1979).avi"), Path.Combine(Home, "Heat 1.mkv") + "|" + Path.Combine(Home, "Heat 2.mkv") };

            // i picks the movie and its expected paths, so one body covers a single file and two
            // parts.
            for (int i = 0; i < 2; i++)
            {
                Movie movie = i == 0 ? single : parts;
                string old = movie.VideoInfo.FileName;
                TaskDialogRenameFile dialog = new TaskDialogRenameFile(movie);
                DialogResult result = Show(dialog, delegate
                {
                    Ui.Find<TextBox>(dialog, "textBoxName").Text = i == 0 ? "Alien (1979)" : "Heat";
                    Ui.Find<Button>(dialog, "buttonRename").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(expected[i], Reload(movie).VideoInfo.FileName);
                Assert.Equal(expected[i], dialog.Movie.VideoInfo.FileName);
                // Every new file exists and every old one is gone, so the files are moved, not
                // copied.
                Assert.All(expected[i].Split('|'), f => Assert.True(File.Exists(f)));
                Assert.All(old.Split('|'), f => Assert.False(File.Exists(f)));
            }
        }

        [Fact]
        public void RenameFile_refuses_an_empty_name_and_stays_open()
        {
            Movie movie = AddMovie("alien", NewFile("alien.avi"));
            TaskDialogRenameFile dialog = new TaskDialogRenameFile(movie);
            // Stays null if answer never runs, so the message assertion then fails.
            System.Collections.Generic.List<string> messages = null;
            bool open = false;
            DialogResult result = Show(dialog, delegate
            {
                // A name of only spaces counts as empty.
                Ui.Find<TextBox>(dialog, "textBoxName").Text = "  ";
                messages = Ui.Answer(DialogResult.OK, delegate { Ui.Find<Button>(dialog, "buttonRename").PerformClick(); });
                // A dialog still visible with no DialogResult shows that the refused rename left
                // it open.
                open = dialog.Visible && dialog.DialogResult == DialogResult.None;
                Ui.Find<Button>(dialog, "buttonCancel").PerformClick();
            });

            Assert.Equal(new[] { "You need to put a name to the file" }, messages);
            Assert.True(open);
            Assert.Equal(DialogResult.Cancel, result);
            // The file was not moved, and the stored path is unchanged.
            Assert.True(File.Exists(movie.VideoInfo.FileName));
            Assert.Equal(movie.VideoInfo.FileName, Reload(movie).VideoInfo.FileName);
        }
    }
}
