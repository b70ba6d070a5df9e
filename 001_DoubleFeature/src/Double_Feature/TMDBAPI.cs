/*
 * Looks up movies through TMDB's version 2.1 XML API and builds Movie objects from the results.
 * SearchMovies queries the search endpoint, then calls GetMovieById once for each movie element
 * returned, so one search costs one request plus one per hit. When partial names are requested,
 * the title is first replaced by a fuller one scraped from a custom web search: the first film
 * page link found is opened in its English form and its page title is cleaned up. Network and
 * parse failures are swallowed, so callers get default values or a shorter list instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace Double_Feature
{
    public class TMDBAPI
    {
        /// <summary>
        /// Inserted into every API URL path just before the movie id or search term.
        /// </summary>
        private string API_KEY;
        /// <summary>
        /// One client that both name-lookup methods use for all of their page downloads.
        /// </summary>
        private WebClient Web = new WebClient();

        public TMDBAPI(string apikey)
        {
            API_KEY = apikey;
        }

        /// <summary>
        /// Busca el correspondiente nombre completo aproximado para la pelicula conociendo su nombre incompleto.
        /// </summary>
        /// <param name="movieName">Nombre de la pelicula incompleto</param>
        /// <returns></returns>
        private string GetPartialMovieName(string movieName)
        {
            // With no page title found, the search keeps the given name.
            string res = movieName;
            // Declared outside the try so the finally block can close whichever reader was opened
            // last.
            StreamReader reader = null;

            try
            {
                string url = "http://www.google.com/cse?cx=YOUR_CSE_ID&cof=FORID:9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(movieName);

                reader = new StreamReader(this.Web.OpenRead(url));
                string htmlDocument = reader.ReadToEnd();

                reader.Close();
                reader.Dispose();

                // Matches only Spanish-path film page links; the first match is then fetched with
                // /es/ swapped for /en/ so that the English title is read.
                Regex findUrls = new Regex("http://www\\.filmaffinity\\.com/es/film\\w*\\.html", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                MatchCollection matches = findUrls.Matches(htmlDocument);

                if (matches.Count > 0)
                {
                    reader = new StreamReader(this.Web.OpenRead(matches[0].Value.Trim().Replace("/es/", "/en/")));
                    string htmlDoc = reader.ReadToEnd();
                    reader.Close();
                    reader.Dispose();

                    Regex findTitle = new Regex("<title>.*</title>", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                    MatchCollection matchesTitle = findTitle.Matches(htmlDoc);

                    if (matchesTitle.Count > 0)
                    {
                        // Example: "<title>Alien (1979) - FilmAffinity</title>" becomes "Alien
                        // (1979)", and the end-anchored year pattern below then leaves "Alien"
                        // after trimming; a trailing space after the year would stop that pattern
                        // from matching.
                        res = matchesTitle[0].Value.Replace("<title>", "").Replace("</title>", "").Replace(" - FilmAffinity", "").Replace("(TV)", "");

                        //Si el resultado tiene el patron (YYYY)hay que eliminarlo
                        res = Regex.Replace(res, @"\(\d{4}\)$", "").Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return res;
        }


        /// <summary>
        /// Runs the same search as GetPartialMovieName but fetches every matching film page and
        /// collects one cleaned title per page that has a title tag; an error partway through
        /// returns the titles gathered so far.
        /// </summary>
        private List<string> GetPartialMoviesName(string movieName)
        {
            List<string> list = new List<string>();
            StreamReader reader = null;

            try
            {
                string url = "http://www.google.com/cse?cx=YOUR_CSE_ID&cof=FORID:9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(movieName);

                reader = new StreamReader(this.Web.OpenRead(url));
                string htmlDocument = reader.ReadToEnd();

                reader.Close();
                reader.Dispose();

                Regex findUrls = new Regex("http://www\\.filmaffinity\\.com/es/film\\w*\\.html", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                MatchCollection matches = findUrls.Matches(htmlDocument);

                if (matches.Count > 0)
                {
                    for (int x = 0; x < matches.Count; x++)
                    {
                        reader = new StreamReader(this.Web.OpenRead(matches[x].Value.Trim().Replace("/es/", "/en/")));
                        string htmlDoc = reader.ReadToEnd();
                        reader.Close();
                        reader.Dispose();

                        Regex findTitle = new Regex("<title>.*</title>", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                        MatchCollection matchesTitle = findTitle.Matches(htmlDoc);

                        if (matchesTitle.Count > 0)
                        {
                            string title = matchesTitle[0].Value.Replace("<title>", "").Replace("</title>", "").Replace(" - FilmAffinity", "");

                            //Si el resultado tiene el patron (YYYY)hay que eliminarlo
                            title = Regex.Replace(title, @"\s\(\d{4}\)", "");

                            list.Add(title);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return list;
        }

        public Movie GetMovieById(string id)
        {
            Movie movie = new Movie();
            // This default poster stays when the API lists no mid-size poster or the request
            // fails.
            movie.Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";

            try
            {
                XmlDocument XML = new XmlDocument();
                XML.XmlResolver = null;
                XML.Load("http://api.themoviedb.org/2.1/Movie.getInfo/en/xml/" + API_KEY + "/" + id);

                movie.Title = XML.SelectSingleNode("//movies/movie/name").InnerText;
                // Takes the first four characters of the release date, so "1979-05-25" gives 1979;
                // an empty or shorter date throws and stops filling the remaining fields.
                movie.Year = Convert.ToInt32(XML.SelectSingleNode("//movies/movie/released").InnerText.Substring(0, 4));

                XmlNodeList nodeGenres = XML.SelectNodes("//movies/movie/categories/category[@type='genre']");

                // Sized to the matched nodes, so a movie with no genres gets an empty array rather
                // than null.
                movie.Genre = new string[nodeGenres.Count];

                for (int n = 0; n < nodeGenres.Count; n++)
                    movie.Genre[n] = nodeGenres[n].Attributes["name"].Value;

                XmlNodeList nodeDirectors = XML.SelectNodes("//movies/movie/cast/person[@job='Director']");

                // Only the first listed director is kept.
                if (nodeDirectors.Count > 0)
                    movie.Director = nodeDirectors[0].Attributes["name"].Value;

                XmlNodeList nodePoster = XML.SelectNodes("//movies/movie/images/image[@type='poster' and @size='mid']");

                if (nodePoster.Count > 0)
                    movie.Poster = nodePoster[0].Attributes["url"].Value;
            }
            catch (Exception) { }

            // Any failure leaves the fields set so far; a Movie is returned even when nothing
            // could be loaded.
            return movie;
        }

        public List<Movie> SearchMovies(string movieTitle, bool searchPartialNames)
        {
            List<Movie> movies = new List<Movie>();
            string partialMovieName = "";

            try
            {
                // The name lookup falls back to the given title when no page title is found.
                if (searchPartialNames)
                    partialMovieName = GetPartialMovieName(movieTitle);
                else
                    partialMovieName = movieTitle;

                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load("http://api.themoviedb.org/2.1/Movie.search/en/xml/" + API_KEY + "/" + Uri.EscapeDataString(partialMovieName));
                XmlNodeList list = xml.GetElementsByTagName("movie");

                //Recorremos todos los elementos XML de la busqueda (search)
                for (int x = 0; x < list.Count; x++)
                {
                    // GetMovieById catches its own errors, so a failed detail fetch still adds a
                    // mostly empty Movie, but a movie element without an id throws here and
                    // returns the movies added so far.
                    movies.Add(GetMovieById(((XmlElement)list[x]).GetElementsByTagName("id")[0].InnerText));
                }
            }
            catch (Exception) { }
            
            return movies;
        }

        public List<Movie> SearchMovies(string movieTitle)
        {
            // Searches with the title exactly as given, skipping the name lookup.
            return SearchMovies(movieTitle, false);
        }
    }
}
