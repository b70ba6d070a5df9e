using System.Linq;
using DataAccess;
using Double_Feature;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The data access of the older screens, which keep a movie's genres as text in movie_genre.
    /// </summary>
    public class OlderDBTests : Catalogue
    {
        [Fact]
        public void MoviesSplitsTheGenresAddMovieJoined()
        {
            DB db = new DB();
            int id = db.AddMovie(new Movie(0, "Alien", "Ridley Scott", new[] { "Horror", "Science Fiction" }, "", 1979, 4, "", "", new Entities.Video("alien.avi")));
            // A movie the program adds has no movie_genre: no genre, not one empty genre (which
            // the edit panel would find in every genre name).
            Entities.Movie added = new Entities.Movie();
            added.Title = "Heat";
            new MovieDAL().Save(added);

            Movie[] movies = db.Movies("SELECT * FROM movies ORDER BY movie_id ASC");

            Assert.Equal(new[] { "Alien", "Heat" }, movies.Select(m => m.Title));
            Assert.Equal(id, movies[0].Id);
            Assert.Equal(new[] { "Horror", "Science Fiction" }, movies[0].Genre);
            Assert.Empty(movies[1].Genre);
        }
    }
}
