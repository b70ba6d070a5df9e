/*
 * Checks the navigator's rules for genres, lists, tags and smartlists by calling the Logic classes
 * directly on the Catalogue base's database. Movies are inserted through MovieDAL by AddMovie.
 * Each test saves elements, reads them back through List to get their ids, then renames, links or
 * deletes them and compares names and linked titles. The delete theory depends on the first genre,
 * list and tag sharing one id; it asserts this first, so a change in id numbering fails at that
 * check instead of letting the test pass by chance.
 */
using System.Linq;
using DataAccess;
using Entities;
using Logic;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The genre, list, tag and smartlist rules of the navigator, through Logic on a fresh catalogue.
    /// </summary>
    public class NavigatorRulesTests : Catalogue
    {
        /// <summary>
        /// Inserts a movie the way the program does and gives it back with its new id. The id is read
        /// through List, which reads to the end: a reader left on its one row (GetLastSaved,
        /// GetByName, GetLastAdded) keeps the file locked here until it is collected.
        /// </summary>
        internal static Movie AddMovie(string title, int year = 0)
        {
            MovieDAL dal = new MovieDAL();
            Movie movie = new Movie();
            movie.Title = title;
            movie.Year = year;
            Assert.True(dal.Save(movie));
            // The row with the highest movie_id is taken as the one just saved; this holds only
            // while nothing else inserts between Save and List.
            movie.Id = dal.List("SELECT * FROM movies ORDER BY movie_id").Last().Id;
            return movie;
        }

        [Fact]
        public void Genre_is_saved_renamed_and_shows_its_movies()
        {
            GenreBL bl = new GenreBL();
            Movie movie = AddMovie("Alien");
            // A second, unlinked movie shows that GetMovies filters rather than returning every
            // movie.
            AddMovie("Heat");
            Assert.True(bl.Save(new Genre { Name = "Horror" }));
            Genre genre = bl.List().Single();

            genre.Name = "Sci-Fi";
            Assert.True(bl.Update(genre));
            Assert.True(new MovieDAL().AddGenre(movie, genre));

            Assert.Equal(new[] { "Sci-Fi" }, bl.List().Select(g => g.Name));
            Assert.Equal(new[] { "Alien" }, bl.GetMovies(genre).Select(m => m.Title));
        }

        [Fact]
        public void List_is_saved_renamed_and_shows_its_movies()
        {
            ListBL bl = new ListBL();
            Movie movie = AddMovie("Alien");
            AddMovie("Heat");
            Assert.True(bl.Save(new MovieList { Name = "Watch" }));
            MovieList list = bl.List().Single();

            list.Name = "Seen";
            Assert.True(bl.Update(list));
            Assert.True(bl.AddMovie(list, movie));

            Assert.Equal(new[] { "Seen" }, bl.List().Select(l => l.Name));
            Assert.Equal(new[] { "Alien" }, bl.GetMovies(list).Select(m => m.Title));
        }

        [Fact]
        public void Tag_is_saved_renamed_and_shows_its_movies()
        {
            TagBL bl = new TagBL();
            Movie movie = AddMovie("Alien");
            AddMovie("Heat");
            Assert.True(bl.Save(new Tag { Name = "space" }));
            Tag tag = bl.List().Single();

            tag.Name = "ship";
            Assert.True(bl.Update(tag));
            Assert.True(bl.AddMovie(tag, movie));

            Assert.Equal(new[] { "ship" }, bl.List().Select(t => t.Name));
            Assert.Equal(new[] { "Alien" }, bl.GetMovies(tag).Select(m => m.Title));
        }

        [Fact]
        public void Tag_save_does_not_duplicate_a_name()
        {
            TagBL bl = new TagBL();
            Assert.True(bl.Save(new Tag { Name = "space" }));
            // Saving the same name again still reports success while leaving one tag.
            Assert.True(bl.Save(new Tag { Name = "space" }));

            Assert.Single(bl.List());
        }

        /// <summary>
        /// A genre, a list and a tag all get id 1 on the empty catalogue, so each delete must keep
        /// the other kinds' links that share that number.
        /// </summary>
        [Theory]
        [InlineData("genre", "genres 0/0, lists 1/1, tags 1/1")]
        [InlineData("list", "genres 1/1, lists 0/0, tags 1/1")]
        [InlineData("tag", "genres 1/1, lists 1/1, tags 0/0")]
        public void Delete_removes_the_element_and_only_its_own_links(string kind, string expected)
        {
            Movie movie = AddMovie("Alien");
            GenreBL genres = new GenreBL();
            ListBL lists = new ListBL();
            TagBL tags = new TagBL();
            genres.Save(new Genre { Name = "Horror" });
            lists.Save(new MovieList { Name = "Watch" });
            tags.Save(new Tag { Name = "space" });
            Genre genre = genres.List().Single();
            MovieList list = lists.List().Single();
            Tag tag = tags.List().Single();
            // This check guards the theory's premise: with different ids, the test could not show
            // that a delete leaves other kinds' links on the same number.
            Assert.True(genre.Id == list.Id && list.Id == tag.Id);
            new MovieDAL().AddGenre(movie, genre);
            lists.AddMovie(list, movie);
            tags.AddMovie(tag, movie);

            // kind picks the one element to delete. For example, list deletes the list and expects
            // genres 1/1, lists 0/0, tags 1/1.
            Assert.True(kind == "genre" ? genres.Delete(genre) : kind == "list" ? lists.Delete(list) : tags.Delete(tag));

            // Each pair is the number of elements, then the number of movies linked to that
            // element's id. A deleted element still gives 0 linked movies through its old object.
            Assert.Equal(expected, string.Format("genres {0}/{1}, lists {2}/{3}, tags {4}/{5}",
                genres.List().Count, genres.GetMovies(genre).Count,
                lists.List().Count, lists.GetMovies(list).Count,
                tags.List().Count, tags.GetMovies(tag).Count));
        }

        [Fact]
        public void Smartlist_is_saved_renamed_updated_and_deleted()
        {
            SmartlistBL bl = new SmartlistBL();
            // Criteria are stored as one pipe-separated string, here one criterion on movie_year
            // ending in AND.
            Assert.True(bl.Save(new Smartlist { Name = "Old", StringCriteria = "movie_year|<|1990|AND" }));
            Smartlist smartlist = bl.List().Single();

            smartlist.Name = "Classics";
            // UpdateName must store only the name; this criteria text is not stored, as the next
            // assertions show.
            smartlist.StringCriteria = "ignored by UpdateName";
            Assert.True(bl.UpdateName(smartlist));
            Smartlist renamed = bl.List().Single();
            Assert.Equal("Classics", renamed.Name);
            Assert.Equal("movie_year|<|1990|AND", renamed.StringCriteria);

            renamed.StringCriteria = "movie_year|<|1970|AND";
            // Unlike UpdateName, Update stores the criteria.
            Assert.True(bl.Update(renamed));
            Assert.Equal("movie_year|<|1970|AND", bl.List().Single().StringCriteria);

            Assert.True(bl.Delete(renamed));
            Assert.Empty(bl.List());
        }
    }
}
