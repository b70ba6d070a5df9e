/*
 * Looks up movies in the TMDb 2.1 XML API using the key given to the constructor. SearchMovies
 * sends a title to Movie.search and, for each movie element returned, calls GetMovieById, which
 * loads Movie.getInfo and maps name, release year, overview, genre categories, the first director
 * and the first mid-size poster. When partial names are requested, the title is first replaced by
 * the cleaned page title of the first FilmAffinity hit from a Google custom search. FetchGenres
 * takes the genres of the first search result. Exceptions are caught everywhere, giving empty
 * lists, an empty name or a partly filled Movie.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using Entities;

namespace Logic
{
    public class TMDBAPI
    {
        /// <summary>
        /// Inserted as a path segment into every API request.
        /// </summary>
        private string API_KEY;
        /// <summary>
        /// Shared by the search and page downloads of both name lookups.
        /// </summary>
        private WebClient Web = new WebClient();

        public TMDBAPI(string apikey)
        {
            API_KEY = apikey;
        }

        /// <summary>
        /// Returns the cleaned page title of the first FilmAffinity hit, or "" when the search has
        /// no hit, the page has no title, or any step throws.
        /// </summary>
        private string GetPartialMovieName(string movieName)
        {
            string finalMovieName = "";
            // Declared outside the try so the finally block can reach it.
            StreamReader sr = null;

            try
            {
                string busqueda = "http://www.google.com/cse?cx=YOUR_SEARCH_ENGINE_ID&cof=FORID:9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(movieName);

                sr = new StreamReader(Web.OpenRead(busqueda));
                
                string results = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                Regex rFindMovie = new Regex(@"http://www\.filmaffinity\.com/es/film\w*\.html", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                MatchCollection mc = rFindMovie.Matches(results);

                if (mc.Count > 0)
                {
                    string movie = mc[0].Value.Trim().Replace("/es/", "/en/");

                    sr = new StreamReader(Web.OpenRead(movie));

                    //Extraigo todo el codigo html de la pagina de esa peli
                    results = sr.ReadToEnd();

                    sr.Close();
                    sr.Dispose();

                    // Without Singleline the dot stops at line ends, so the title must sit on one
                    // line with both tags.
                    Regex rFindTitle = new Regex("<title>.*</title>", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                    mc = rFindTitle.Matches(results);

                    if (mc.Count > 0)
                    {
                        // Example: "<title>Alien (TV) (1979) - FilmAffinity</title>" becomes
                        // "Alien  (1979)" here, then "Alien" once the trailing year is removed.
                        finalMovieName = mc[0].Value.Replace("<title>", "").Replace("</title>", "").Replace(" - FilmAffinity", "").Replace("(TV)", "");
                        finalMovieName = Regex.Replace(finalMovieName, @"\(\d{4}\)$", "").Trim();
                        // Also drops a trailing parenthesised word of four or more word
                        // characters; it runs after the year removal and its Trim, so the text
                        // ends in ")" when one is present.
                        finalMovieName = Regex.Replace(finalMovieName, @"\(\w{4,}\)$", "").Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // A reader left open by a failed read is closed here.
                if (sr != null)
                    sr.Close();
            }

            return finalMovieName;
        }

        /// <summary>
        /// Like GetPartialMovieName but opens every hit, in order, and collects each title; "(TV)"
        /// is kept here and the space plus four-digit year is removed wherever it appears.
        /// </summary>
        List<string> GetPartialMoviesName(string movieName)
        {
            List<string> finalMovieNames = new List<string>();

            try
            {
                string busqueda = "http://www.google.com/cse?cx=YOUR_SEARCH_ENGINE_ID&cof=FORID:9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(movieName);

                StreamReader sr = new StreamReader(Web.OpenRead(busqueda));
                
                string results = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                Regex rFindMovie = new Regex(@"http://www\.filmaffinity\.com/es/film\w*\.html", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                MatchCollection mc = rFindMovie.Matches(results);

                if (mc.Count > 0)
                {
                    for (int i = 0; i < mc.Count; i++)
                    {
                        sr = new StreamReader(Web.OpenRead(mc[i].Value.Trim().Replace("/es/", "/en/")));

                        //Extraigo todo el codigo html de la pagina de esa peli

                        results = sr.ReadToEnd();

                        sr.Close();
                        sr.Dispose();

                        Regex rFindTitle = new Regex("<title>.*</title>", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                        MatchCollection titles = rFindTitle.Matches(results);

                        if (titles.Count > 0)
                        {
                            string temp = titles[0].Value.Replace("<title>", "").Replace("</title>", "").Replace(" - FilmAffinity", "");
                            temp = Regex.Replace(temp, @"\s\(\d{4}\)", "");
                            finalMovieNames.Add(temp);
                        }
                    }
                }

                // On an exception, the catch path returns the names collected before it.
                return finalMovieNames;
            }
            catch (Exception)
            {
            }

            return finalMovieNames;
        }

        public Movie GetMovieById(string id)
        {
            Movie movie = new Movie();
            // Set before the try so the default stays when the response has no mid-size poster or
            // the request fails.
            movie.Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";

            try
            {
                XmlDocument xmld = new XmlDocument();
                xmld.Load("http://api.themoviedb.org/2.1/Movie.getInfo/en/xml/" + API_KEY + "/" + id);

                movie.Title = xmld.SelectSingleNode("//movies/movie/name").InnerText;
                // The first four characters of the release date give the year, e.g. "1979-05-25"
                // gives 1979; an empty date throws, leaving the summary, genres, director and
                // poster unset.
                movie.Year = Convert.ToInt32(xmld.SelectSingleNode("//movies/movie/released").InnerText.Substring(0, 4));
                movie.Summary = xmld.SelectSingleNode("//movies/movie/overview").InnerText;

                // Each genre category becomes a Genre named by its name attribute.
                XmlNodeList genres = xmld.SelectNodes("//movies/movie/categories/category[@type='genre']");

                for (int j = 0; j < genres.Count; j++)
                {
                    Genre genre = new Genre();
                    genre.Name = genres[j].Attributes["name"].Value;
                    movie.Genres.Add(genre);
                }

                XmlNodeList directors = xmld.SelectNodes("//movies/movie/cast/person[@job='Director']");

                // Only the first director is kept; with none, Director is left untouched.
                if (directors.Count > 0)
                {
                    movie.Director = directors[0].Attributes["name"].Value;
                }

                XmlNodeList posters = xmld.SelectNodes("//movies/movie/images/image[@type='poster' and @size='mid']");

                if (posters.Count > 0)
                {
                    movie.Poster = posters[0].Attributes["url"].Value;
                }
            }
            catch (Exception)
            {
            }

            return movie;
        }

        /// <summary>
        /// Returns one Movie per search result in API order, each filled through its own getInfo
        /// request.
        /// </summary>
        public List<Movie> SearchMovies(string movieTitle, bool searchPartialNames)
        {
            List<Movie> movies = new List<Movie>();
            string finalMovieName = "";

            try
            {
                if (searchPartialNames)
                {
                    // The resolved name replaces the title even when it is empty.
                    finalMovieName = GetPartialMovieName(movieTitle);
                }
                else
                {
                    finalMovieName = movieTitle;
                }

                XmlDocument xmld = new XmlDocument();
                xmld.Load("http://api.themoviedb.org/2.1/Movie.search/en/xml/" + API_KEY + "/" + Uri.EscapeDataString(finalMovieName));

                XmlNodeList movieNodes = xmld.GetElementsByTagName("movie");

                for (int i = 0; i < movieNodes.Count; i++)
                {
                    // The id is the text of the first id element inside each movie element.
                    movies.Add(GetMovieById(((XmlElement)movieNodes[i]).GetElementsByTagName("id")[0].InnerText));
                }
            }
            catch (Exception)
            {
            }

            return movies;
        }

        /// <summary>
        /// Searches with the title as given, without FilmAffinity resolution.
        /// </summary>
        public List<Movie> SearchMovies(string movieTitle)
        {
            return SearchMovies(movieTitle, false);
        }

        /// <summary>
        /// Runs a full search, fetching every result by id, then keeps only the first result's
        /// genres; with no result the list is empty.
        /// </summary>
        public List<Genre> FetchGenres(string movieTitle)
        {
            List<Movie> movies = SearchMovies(movieTitle);

            if (movies.Count > 0)
            {
                Movie movie = movies[0];

                return movie.Genres;
            }

            return new List<Genre>();
        }
    }
}
