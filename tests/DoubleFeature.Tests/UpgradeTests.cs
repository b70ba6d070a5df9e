using System.Data.SQLite;
using System.IO;
using System.Linq;
using DataAccess;
using Entities;
using Logic;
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
            File.Delete(DatabasePath);
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + DatabasePath))
            {
                conn.Open();
                new SQLiteCommand("CREATE TABLE movies (movie_id INTEGER PRIMARY KEY AUTOINCREMENT, movie_title TEXT, movie_director TEXT, movie_year INTEGER, movie_tagline TEXT, movie_genre TEXT, movie_rating INTEGER, movie_poster_path TEXT, movie_path TEXT, movie_type TEXT, movie_duration TEXT, movie_dimension TEXT);"
                    + "CREATE TABLE genres (genre_id INTEGER PRIMARY KEY AUTOINCREMENT, genre_name TEXT);"
                    + "CREATE TABLE tags (tag_id INTEGER PRIMARY KEY AUTOINCREMENT, tag_name TEXT);"
                    + "CREATE TABLE relationships (relationship_id INTEGER PRIMARY KEY AUTOINCREMENT, movie_id INTEGER, relationship_element INTEGER, relationship_type TEXT);"
                    + "INSERT INTO movies (movie_title, movie_year, movie_genre, movie_rating, movie_dimension) VALUES ('Heat', 1995, 'Crime,Drama', 4, '640x480');", conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void Upgrade_adds_the_newer_columns_and_keeps_the_movies()
        {
            Helper helper = new Helper();
            Assert.False(helper.IsDatabaseUpgraded());

            helper.UpgradeSchema();
            helper.UpgradeSchema();

            Assert.True(helper.IsDatabaseUpgraded());
            Movie heat = new MovieDAL().List("SELECT * FROM movies").Single();
            Assert.Equal("Heat|1995|4|640x480|", string.Join("|", heat.Title, heat.Year, heat.Rating, heat.VideoInfo.Width + "x" + heat.VideoInfo.Height, heat.Comments + heat.Summary));
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + DatabasePath))
            {
                conn.Open();
                Assert.Equal("0", new SQLiteCommand("SELECT movie_views FROM movies", conn).ExecuteScalar().ToString());
            }
        }
    }
}
