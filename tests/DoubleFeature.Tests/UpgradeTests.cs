/*
 * Tests the upgrade of a catalogue in the older format. The constructor replaces the test database
 * with a SQLite file that holds the old tables and one movie, Heat, whose genres are stored as the
 * text "Crime,Drama". One test calls Helper directly. The other two accept the upgrade dialog
 * through Ui.WhileModal, then check the messages it showed, the UpgradedDatabase setting and where
 * Heat's genres ended up. Those two differ only in whether Drama is added to genres first.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAccess;
using Entities;
using Logic;
using Presentation;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The schema upgrade of a catalogue made in the older format, whose movies table has no
    /// movie_comments, movie_views or movie_summary.
    /// </summary>
    public class UpgradeTests : Catalogue
    {
        public UpgradeTests()
        {
            // Deleting the file at DatabasePath makes the connection below create a new one that
            // holds only the old schema.
            File.Delete(DatabasePath);
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + DatabasePath))
            {
                conn.Open();
                // Only Crime is put in genres; Drama appears only in Heat's movie_genre text,
                // which is what the two dialog tests turn on.
                new SQLiteCommand("CREATE TABLE movies (movie_id INTEGER PRIMARY KEY AUTOINCREMENT, movie_title TEXT, movie_director TEXT, movie_year INTEGER, movie_tagline TEXT, movie_genre TEXT, movie_rating INTEGER, movie_poster_path TEXT, movie_path TEXT, movie_type TEXT, movie_duration TEXT, movie_dimension TEXT);"
                    + "CREATE TABLE genres (genre_id INTEGER PRIMARY KEY AUTOINCREMENT, genre_name TEXT);"
                    + "CREATE TABLE tags (tag_id INTEGER PRIMARY KEY AUTOINCREMENT, tag_name TEXT);"
                    + "CREATE TABLE relationships (relationship_id INTEGER PRIMARY KEY AUTOINCREMENT, movie_id INTEGER, relationship_element INTEGER, relationship_type TEXT);"
                    + "INSERT INTO movies (movie_title, movie_year, movie_genre, movie_rating, movie_dimension) VALUES ('Heat', 1995, 'Crime,Drama', 4, '640x480');"
                    + "INSERT INTO genres (genre_name) VALUES ('Crime');", conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void Upgrade_adds_the_newer_columns_and_keeps_the_movies()
        {
            Helper helper = new Helper();
            Assert.False(helper.IsDatabaseUpgraded());

            // Running UpgradeSchema a second time on an upgraded catalogue must neither fail nor
            // change the movie.
            helper.UpgradeSchema();
            helper.UpgradeSchema();

            Assert.True(helper.IsDatabaseUpgraded());
            Movie heat = new MovieDAL().List("SELECT * FROM movies").Single();
            // The title, year, rating, dimension split into width and height, then comments joined
            // to summary; the trailing bar shows both must be empty.
            Assert.Equal("Heat|1995|4|640x480|", string.Join("|", heat.Title, heat.Year, heat.Rating, heat.VideoInfo.Width + "x" + heat.VideoInfo.Height, heat.Comments + heat.Summary));
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + DatabasePath))
            {
                conn.Open();
                // The existing row must read back 0 views after the new column is added.
                Assert.Equal("0", new SQLiteCommand("SELECT movie_views FROM movies", conn).ExecuteScalar().ToString());
            }
        }

        /// <summary>
        /// Accepts the upgrade dialog as the first start shows it, answering its message box.
        /// </summary>
        private static DialogResult Upgrade(List<string> messages)
        {
            // The setting is cleared so the dialog runs as on a first start, and the finally block
            // puts back the saved value for later tests.
            bool upgraded = Logic.Properties.Settings.Default.UpgradedDatabase;
            Logic.Properties.Settings.Default.UpgradedDatabase = false;
            try
            {
                using (TaskDialogUpgradeDatabase dialog = new TaskDialogUpgradeDatabase())
                {
                    DialogResult result = DialogResult.None;
                    // Message boxes are recorded and answered OK. Any other modal form, the
                    // upgrade dialog itself, gets its accept button clicked through BeginInvoke,
                    // so the click runs from the dialog's own message loop after this tick
                    // returns.
                    Ui.WhileModal(delegate(Form form)
                    {
                        if (Ui.IsMessageBox(form))
                        {
                            messages.Add(Ui.Message(form));
                            form.DialogResult = DialogResult.OK;
                        }
                        else
                            form.BeginInvoke((MethodInvoker)delegate { Ui.Find<Button>(form, "buttonAccept").PerformClick(); });
                    }, delegate { result = dialog.ShowDialog(); });
                    // The setting is read after the dialog closes, to show whether the upgrade
                    // marked the catalogue as done.
                    messages.Add(Logic.Properties.Settings.Default.UpgradedDatabase.ToString());
                    return result;
                }
            }
            finally
            {
                Logic.Properties.Settings.Default.UpgradedDatabase = upgraded;
            }
        }

        [Fact]
        public void Upgrade_dialog_links_the_old_genres_clears_them_and_adds_the_columns()
        {
            // With Drama added, both of Heat's old genre names can be found.
            new GenreBL().Save(new Genre { Name = "Drama" });
            var messages = new List<string>();

            Assert.Equal(DialogResult.OK, Upgrade(messages));

            Assert.Equal(new[] { "Database upgraded successfully", "True" }, messages);
            // GetLastMovies sees the genres through the new links, while ListMoviesOldWay shows
            // that movie_genre was emptied.
            Movie heat = new MovieBL().GetLastMovies(0).Single();
            Assert.Equal(new[] { "Crime", "Drama" }, heat.Genres.Select(g => g.Name));
            Assert.Empty(new MovieBL().ListMoviesOldWay().Single().Genres);
            Assert.True(new Helper().IsDatabaseUpgraded());
        }

        [Fact]
        public void Upgrade_dialog_keeps_the_old_genres_when_one_is_not_found()
        {
            var messages = new List<string>();

            // Without Drama, the dialog reports an error and closes with Cancel, leaving
            // movie_genre and the setting unchanged.
            Assert.Equal(DialogResult.Cancel, Upgrade(messages));

            Assert.Equal(new[] { "There was an error upgrading the database.", "False" }, messages);
            Assert.Equal(new[] { "Crime", "Drama" }, new MovieBL().ListMoviesOldWay().Single().Genres.Select(g => g.Name));
            Assert.False(new Helper().IsDatabaseUpgraded());
        }
    }
}
