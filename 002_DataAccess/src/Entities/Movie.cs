using System.Collections.Generic;

namespace Entities
{
    /// <summary>
    /// A catalogued movie. The constructor creates VideoInfo, Genres, Tags and Suggestions, so the
    /// data layer and the web readers fill them in place.
    /// </summary>
    public class Movie
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Director { get; set; }
        public string TagLine { get; set; }
        public string Poster { get; set; }
        public string Summary { get; set; }
        public string Comments { get; set; }
        public int Year { get; set; }
        public int Rating { get; set; }
        public int Views { get; set; }
        public Video VideoInfo { get; set; }
        public List<Genre> Genres { get; set; }
        public List<Tag> Tags { get; set; }
        public List<Movie> Suggestions { get; set; }

        public Movie()
        {
            Title = "";
            Director = "";
            TagLine = "";
            Poster = "";
            Summary = "";
            Comments = "";
            VideoInfo = new Video("");
            Genres = new List<Genre>();
            Tags = new List<Tag>();
            Suggestions = new List<Movie>();
        }
    }
}
