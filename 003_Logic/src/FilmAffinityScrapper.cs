/*
 * Scrapes movie details from FilmAffinity pages into Movie entities. GetMovieInfo and
 * GetMoviesSuggestions send the escaped title to a Google custom search, pull FilmAffinity
 * "/es/film….html" links out of the result HTML, switch them to "/en/" and download those pages.
 * From each page the poster is the first large jpg match or a fixed default, and title, year,
 * director and genres come from fixed cell positions in the baseline-aligned table. Errors are
 * caught in every method: GetMovieInfoFromURL returns the Movie as filled so far, GetMovieInfo
 * returns null, and GetMoviesSuggestions returns the movies gathered so far.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Entities;
using HtmlAgilityPack;
using System.IO;
using System.Net;
using System.Drawing.Imaging;

namespace Logic
{
    public class FilmAffinityScrapper
    {
        /// <summary>
        /// Shared by every method of this instance for all search and page downloads.
        /// </summary>
        private WebClient Web = new WebClient();

        public FilmAffinityScrapper()
        {
        }

        /// <summary>
        /// Downloads one film page and parses it. If anything throws, parsing stops and the Movie
        /// comes back with only the fields set before the failure. GetMoviesSuggestions calls this
        /// once per search hit.
        /// </summary>
        public Movie GetMovieInfoFromURL(string url)
        {
            Movie newMovie = new Movie();

            try
            {
                // The whole response is read into one string before any regex or HTML parsing.
                StreamReader sr = new StreamReader(Web.OpenRead(url));

                string results = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                // Only the first match in document order is used; the name part may hold letters,
                // digits, underscores and hyphens.
                Regex rPoster = new Regex(@"http://pics\.filmaffinity\.com/[\w-]*-large\.jpg", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                if (rPoster.IsMatch(results))
                {
                    newMovie.Poster = rPoster.Matches(results)[0].Value;
                }
                else
                {
                    newMovie.Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
                }

                HtmlDocument htmldoc = new HtmlDocument();
                htmldoc.LoadHtml(results);

                // All cells of rows in tables with valign='baseline', in document order; the
                // fields below are read by fixed index, so a different page layout shifts every
                // field.
                HtmlNodeCollection hnc = htmldoc.DocumentNode.SelectNodes("//table[@valign='baseline']/tr/td");

                newMovie.Title = hnc[1].InnerText.Trim();
                // Newlines and spaces are removed before the first four characters are taken, e.g.
                // "1994 (USA)" gives "1994(USA)", then "1994", then 1994; a cell shorter than four
                // characters throws and ends parsing.
                newMovie.Year = Convert.ToInt32(hnc[3].InnerText.Replace(Environment.NewLine, "").Replace(" ", "").Trim().Substring(0, 4));
                newMovie.Director = hnc[9].InnerText.Trim();

                // Genres sit in the third cell from the end, e.g. "Drama / Thriller" yields
                // "Drama" and "Thriller"; empty pieces are dropped.
                string[] generos = hnc[hnc.Count - 3].InnerText.Trim().Split(new string[] { " / " }, StringSplitOptions.RemoveEmptyEntries);

                for (int j = 0; j < generos.Length; j++)
                {
                    Genre genero = new Genre();

                    genero.Name = generos[j];
                    // Relies on Movie already holding a Genres list; each Genre gets only its
                    // Name.
                    newMovie.Genres.Add(genero);
                }
            }
            catch (Exception)
            {
            }

            return newMovie;
        }

        /// <summary>
        /// This method gets the movie info from FilmAffinity.com, It extracts the movie info like Title, Year, Director, Genre and Poster
        /// </summary>
        /// <param name="title">The complete movie title</param>
        /// <returns>The Movie entity with all the movie info</returns>
        public Movie GetMovieInfo(string title)
        {
            // Declared outside the try so the catch can set it to null.
            Movie newMovie;

            try
            {
                newMovie = new Movie();

                // The title is escaped, so an ampersand, hash or plus sign reaches the search as
                // part of it.
                string busqueda = "http://www.google.com/cse?cx=YOUR_SEARCH_ENGINE_ID&cof=FORID:9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(title);

                StreamReader sr = new StreamReader(Web.OpenRead(busqueda));
                
                string results = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                Regex rFindMovie = new Regex(@"http://www\.filmaffinity\.com/es/film\w*\.html", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

                if (rFindMovie.IsMatch(results))
                {
                    // Only the first hit is opened, in its English form.
                    string movie = rFindMovie.Matches(results)[0].Value.Trim().Replace("/es/", "/en/");

                    sr = new StreamReader(Web.OpenRead(movie));

                    //Extraigo todo el codigo html de la pagina de esa peli

                    string contenido = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();

                    Regex rPoster = new Regex(@"http://pics\.filmaffinity\.com/[\w-]*-large\.jpg", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                    if (rPoster.IsMatch(contenido))
                    {
                        newMovie.Poster = rPoster.Matches(contenido)[0].Value;
                    }
                    else
                    {
                        newMovie.Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
                    }

                    HtmlDocument htmldoc = new HtmlDocument();
                    htmldoc.LoadHtml(contenido);

                    HtmlNodeCollection hnc = htmldoc.DocumentNode.SelectNodes("//table[@valign='baseline']/tr/td");

                    // When the cell list is empty the field reads are skipped and the Movie keeps
                    // just its poster; with no search hit at all an unfilled Movie is returned,
                    // not null.
                    if (hnc.Count > 0)
                    {
                        newMovie.Title = hnc[1].InnerText.Trim();
                        newMovie.Year = Convert.ToInt32(hnc[3].InnerText.Replace(Environment.NewLine, "").Replace(" ", "").Trim().Substring(0, 4));
                        newMovie.Director = hnc[9].InnerText.Trim();

                        string[] generos = hnc[hnc.Count - 3].InnerText.Trim().Split(new string[] { " / " }, StringSplitOptions.RemoveEmptyEntries);

                        for (int i = 0; i < generos.Length; i++)
                        {
                            Genre genero = new Genre();

                            genero.Name = generos[i];
                            newMovie.Genres.Add(genero);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the search, a download or the parsing yields null rather than a
                // partly filled Movie.
                newMovie = null;
            }

            return newMovie;
        }

        /// <summary>
        /// Builds one Movie per search hit, in hit order, each parsed by GetMovieInfoFromURL.
        /// </summary>
        public List<Movie> GetMoviesSuggestions(string title)
        {
            List<Movie> movies = new List<Movie>();

            try
            {
                string busqueda = "http://www.google.com/cse?cx=YOUR_SEARCH_ENGINE_ID&cof=FORID:9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(title);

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
                        Movie movie = GetMovieInfoFromURL(mc[i].Value.Trim().Replace("/es/", "/en/"));

                        // Hits whose page gave an empty title are left out.
                        if (movie.Title.Trim() != "")
                        {
                            movies.Add(movie);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // After an exception, the movies gathered before it are still returned.
            return movies;
        }
    }
}
