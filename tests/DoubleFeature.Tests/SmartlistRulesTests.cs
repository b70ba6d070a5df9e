using System.Linq;
using DataAccess;
using Entities;
using Logic;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// How a smartlist's criteria are stored, turned into SQL and run on the catalogue.
    /// </summary>
    public class SmartlistRulesTests : Catalogue
    {
        private const string GenreSelect = "SELECT movies.* FROM movies INNER JOIN relationships ON (movies.movie_id=relationships.movie_id) WHERE relationships.relationship_type='genre' AND (";

        [Fact]
        public void SetStringCriteria_stores_each_rule_as_field_condition_value_operator()
        {
            Smartlist smartlist = new Smartlist();
            smartlist.Criteria.Add(new Criterion { Field = "Title", Condition = "contains", Value = "war", Operator = "AND" });
            smartlist.Criteria.Add(new Criterion { Field = "Genre", Condition = "is not", Value = "3", Operator = "OR" });
            smartlist.Criteria.Add(new Criterion { Field = "Year", Condition = "greater or equal", Value = "2000", Operator = "AND" });

            new SmartlistBL().SetStringCriteria(smartlist);

            Assert.Equal("movie_title|LIKE|war|AND;movie_genre|!=|3|OR;movie_year|>=|2000|AND", smartlist.StringCriteria);
        }

        [Fact]
        public void Parse_joins_plain_rules_with_their_operators_and_doubles_quotes()
        {
            Smartlist smartlist = new Smartlist { StringCriteria = "movie_title|LIKE|Say \"Hi\"|OR;movie_year|>=|2000|AND" };

            Assert.Equal("SELECT * FROM movies WHERE movie_title LIKE \"%Say \"\"Hi\"\"%\" OR  movie_year >= \"2000\"",
                new SmartlistBL().ParseSmartListCriteria(smartlist));
        }

        /// <summary>
        /// "=" and "LIKE" on a genre both go to IN, "NOT LIKE" to the NOT IN subquery; the rule
        /// ending in OR takes one off the HAVING count of the two IN genres.
        /// </summary>
        [Fact]
        public void Parse_gathers_genre_rules_into_IN_and_NOT_IN_filters()
        {
            Smartlist smartlist = new Smartlist { StringCriteria = "movie_genre|=|1|AND;movie_genre|LIKE|O'Neil|OR;movie_genre|NOT LIKE|3|AND" };

            Assert.Equal(GenreSelect + "  relationships.relationship_element IN ('1','O''Neil') AND relationships.movie_id NOT IN (SELECT relationships.movie_id FROM relationships INNER JOIN movies ON (relationships.movie_id=movies.movie_id)  WHERE relationships.relationship_type='genre' AND relationships.relationship_element IN ('3'))) GROUP BY movies.movie_id HAVING COUNT(DISTINCT relationships.relationship_element)>=1",
                new SmartlistBL().ParseSmartListCriteria(smartlist));
        }

        /// <summary>
        /// Genres {0} Drama, {1} Comedy, {2} War; a genre rule's value is the genre id, which is what
        /// relationship_element holds. D is also in a list, whose relationships row holds the
        /// list's id, the same number as Drama's. No rules at all select every movie.
        /// </summary>
        [Theory]
        [InlineData("movie_genre|=|{0}|AND;movie_genre|=|{1}|AND", "A")]
        [InlineData("movie_genre|=|{1}|OR;movie_genre|=|{2}|AND", "A C D")]
        [InlineData("movie_genre|=|{0}|OR;movie_genre|=|{1}|AND", "A B C D")]
        [InlineData("movie_genre|=|{0}|AND;movie_genre|!=|{2}|AND", "A B")]
        [InlineData("movie_genre|!=|{2}|AND", "A B D")]
        [InlineData("movie_genre|=|{0}|AND;movie_title|!=|B|AND", "A C")]
        [InlineData("movie_title|=|B|OR;movie_genre|=|{0}|AND", "A B C")]
        [InlineData("", "A B C D")]
        public void GetMovies_runs_genre_rules_on_the_catalogue(string criteria, string expected)
        {
            GenreBL genres = new GenreBL();
            MovieDAL movies = new MovieDAL();
            foreach (string name in new[] { "Drama", "Comedy", "War" })
                genres.Save(new Genre { Name = name });
            // List sorts by name: Comedy, Drama, War.
            Genre comedy = genres.List()[0], drama = genres.List()[1], war = genres.List()[2];
            Movie a = NavigatorRulesTests.AddMovie("A"), b = NavigatorRulesTests.AddMovie("B");
            Movie c = NavigatorRulesTests.AddMovie("C"), d = NavigatorRulesTests.AddMovie("D");
            movies.AddGenre(a, drama); movies.AddGenre(a, comedy);
            movies.AddGenre(b, drama);
            movies.AddGenre(c, drama); movies.AddGenre(c, war);
            movies.AddGenre(d, comedy);
            ListBL lists = new ListBL();
            lists.Save(new MovieList { Name = "Seen" });
            Assert.Equal(drama.Id, lists.List()[0].Id);
            lists.AddMovie(lists.List()[0], d);

            Smartlist smartlist = new Smartlist { StringCriteria = string.Format(criteria, drama.Id, comedy.Id, war.Id) };

            Assert.Equal(expected, string.Join(" ", new SmartlistBL().GetMovies(smartlist).Select(m => m.Title).OrderBy(t => t)));
        }

        [Fact]
        public void GetMovies_runs_plain_rules_on_the_catalogue()
        {
            NavigatorRulesTests.AddMovie("Say \"Hi\"", 1990);
            NavigatorRulesTests.AddMovie("Heat", 1995);
            NavigatorRulesTests.AddMovie("Tenet", 2020);

            Smartlist smartlist = new Smartlist { StringCriteria = "movie_title|LIKE|Say \"Hi\"|OR;movie_year|>=|2000|AND" };

            Assert.Equal(new[] { "Say \"Hi\"", "Tenet" }, new SmartlistBL().GetMovies(smartlist).Select(m => m.Title).OrderBy(t => t));
        }
    }
}
