/*
 * Movie holds the metadata of one video file and fills it in from the file name, a movie search
 * service and web poster lookups. The lookup constructor first derives a search title from
 * VideoInfo.FileName with ClearTitle, then getData copies the first search hit, and getPoster
 * falls back to a web search and then a TMDB XML query while Poster still equals the default URL.
 * SaveToDB and ChangePoster scale the poster to 350 pixels wide, write it as a JPEG under My
 * Pictures, point Poster at that local file and then store the movie through DB. Poster therefore
 * holds either a web URL or a local path, and the default URL string works as a "no poster yet"
 * marker compared by value. Most failures are caught and shown in a MessageBox, and the lookup
 * constructors catch and ignore anything that escapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Double_Feature.Properties;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using Entities;

namespace Double_Feature
{
    /// <summary>
    /// One movie record, built either from web lookups or directly from stored field values.
    /// </summary>
    public class Movie
    {
        /// <summary>
        /// Filled from db.AddMovie; SaveToDB counts any value above zero as a successful insert.
        /// </summary>
        public int Id;
        public string Title;
        public int Year;
        public string Director;
        /// <summary>
        /// Starts as an empty array, so it is not null unless a constructor or getData assigns
        /// null.
        /// </summary>
        public string[] Genre = new string[0];
        /// <summary>
        /// The default URL doubles as a marker: the lookup constructor and getPoster compare Poster
        /// against this exact string to decide whether a poster search is still needed.
        /// </summary>
        public string Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
        public string TagLine;
        public int Rating;
        public Video VideoInfo;

        /// <summary>
        /// Each Movie creates its own DB instance for its inserts and updates.
        /// </summary>
        private DB db = new DB();

        public Movie() { }

        /// <summary>
        /// The title is always cleaned from the file name; the network lookups run only when
        /// _getData is true, and the poster search runs only if getData left the default poster in
        /// place.
        /// </summary>
        public Movie(Video _videoinfo, bool _getData, bool _getPoster)
        {
            this.VideoInfo = _videoinfo;

            this.ClearTitle();

            try
            {
                if (_getData)
                {
                    getData();

                    // getData may already have set Poster from the search hit, in which case the
                    // slower web lookups are skipped.
                    if (_getPoster && Poster == "http://posters.example/DoubleFeature/img/poster_default.jpg")
                        getPoster();
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Uses _name as the search title exactly as given, without ClearTitle; getPoster checks
        /// for the default poster itself, so no check is needed here.
        /// </summary>
        public Movie(string _name, Video _videoinfo)
        {
            this.Title = _name;
            this.VideoInfo = _videoinfo;

            try
            {
                getData();
                getPoster();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Assigns fields only, with no network or database work; _tags is accepted but not stored
        /// anywhere.
        /// </summary>
        public Movie(int _id, string _name, string _director, string[] _genre, string _tagline, int _year, int _rating, string _tags, string _poster_path, Video _videoinfo)
        {
            this.Id = _id;
            this.Title = _name;
            this.Director = _director;
            this.Genre = _genre;
            this.TagLine = _tagline;
            this.Year = _year;
            this.Rating = _rating;
            this.Poster = _poster_path;
            this.VideoInfo = _videoinfo;
        }

        /// <summary>
        /// Turns a release file name into a search title. Example:
        /// "The.Matrix.1999.720p.BluRay.x264-axxo.mkv" loses ".mkv", is lowercased, ".720p."
        /// becomes a space, "x264" a space, "bluray" and "-axxo" vanish, dots become spaces, and
        /// Trim leaves "the matrix 1999"; the year stays in the title.
        /// </summary>
        private void ClearTitle()
        {
            try
            {
                FileInfo file = new FileInfo(VideoInfo.FileName);

                // First of all we take the Title from the Name Of the FileName Without the Extension.
                Title = file.Name.Replace(file.Extension, "");

                // The uppercase markers are removed before lowercasing because every Replace here
                // is case-sensitive.
                Title = Title.Replace(".TS.", "");
                Title = Title.Replace(".DUBBED.", "");
                // From here on all tokens are matched in lowercase only.
                Title = Title.ToLower();
                Title = Title.Replace(".ts.", " ");
                Title = Title.Replace(".720p.", " ");
                Title = Title.Replace(".1080p.", " ");
                Title = Title.Replace("x264", " ");
                Title = Title.Replace("dvdscr", "");
                Title = Title.Replace("bluray", "");
                Title = Title.Replace("xvid", "");
                Title = Title.Replace("bdrip", "");
                Title = Title.Replace("dvdrip", "");
                Title = Title.Replace("-vh", "");
                Title = Title.Replace("arw-", "");
                Title = Title.Replace("-fxg", "");
                Title = Title.Replace("-aen", "");
                Title = Title.Replace("-prod", "");
                Title = Title.Replace("-lchd", "");
                Title = Title.Replace("-imbt", "");
                Title = Title.Replace("-axxo", "");
                Title = Title.Replace("-lumix", "");
                Title = Title.Replace("-metis", "");
                Title = Title.Replace("-arrow", "");
                Title = Title.Replace("-prism", "");
                Title = Title.Replace("-vomit", "");
                Title = Title.Replace("-f!ash", "");
                Title = Title.Replace("-nedivx", "");
                Title = Title.Replace("-devise", "");
                Title = Title.Replace("-befree", "");
                Title = Title.Replace("-domino", "");
                Title = Title.Replace("-foxnews", "");
                Title = Title.Replace("-refined", "");
                Title = Title.Replace("-larceny", "");
                Title = Title.Replace("-saphire", "");
                Title = Title.Replace("-nodlabs", "");
                Title = Title.Replace("-thugline", "");
                Title = Title.Replace("-delethis", "");
                Title = Title.Replace("-dimension", "");
                Title = Title.Replace("-stealthmaster", "");
                // Separators become spaces only after the dash-prefixed tags are removed,
                // otherwise tags such as "-axxo" could no longer match.
                Title = Title.Replace("-", " ");
                Title = Title.Replace("_", " ");
                Title = Title.Replace(".", " ");

                // Drops bracketed four-digit groups and bracketed 3 to 10 word-character tags,
                // e.g. "[2010]" or "[eng]".
                Title = System.Text.RegularExpressions.Regex.Replace(Title, @"\[\d{4}\]", "");
                Title = System.Text.RegularExpressions.Regex.Replace(Title, @"\[\w{3,10}\]", "");
                Title = System.Text.RegularExpressions.Regex.Replace(Title, @"-[\w+\s?]*", "");

                // Trimming removes the spaces left where tokens were replaced at the start or end.
                Title = Title.Trim();
            }
            catch (Exception e)
            {
                // On failure Title keeps whatever value it had reached, which may be partly
                // cleaned or still null.
                MessageBox.Show("Error at ClearTitle: " + e.Message);
            }
        }

        /// <summary>
        /// Queries the TMDB 2.1 XML search and takes the "mid" size image of the first movie
        /// element. With no movie element the indexer yields null, the call on it throws, and the
        /// catch restores the default poster.
        /// </summary>
        private void getPosterFromTheMovieDB()
        {
            try
            {   
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the response are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load("http://api.themoviedb.org/2.1/Movie.search/en/xml/YOUR_TMDB_API_KEY/" + Uri.EscapeDataString(Title));

                XmlNodeList moviesnodes = doc.GetElementsByTagName("movie");
                XmlNodeList imagenodes = ((XmlElement)moviesnodes[0]).GetElementsByTagName("image");

                // Every non-"mid" image before the first "mid" one resets Poster to the default,
                // and the loop stops at the first "mid" match; with no image elements Poster is
                // left unchanged.
                for (int i = 0; i < imagenodes.Count; i++)
                {
                    if (imagenodes.Item(i).Attributes["size"].Value == "mid")
                    {
                        // mid image
                        Poster = imagenodes.Item(i).Attributes["url"].Value;
                        break;
                    }
                    else
                        Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error at getPosterFromTheMovieDB: " + e.Message);
                Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
            }
        }

        private void getPoster()
        {
            try
            {
                if (Poster == "http://posters.example/DoubleFeature/img/poster_default.jpg")
                {
                    string buscadorimpa = "http://www.google.com/cse?cx=YOUR_CSE_ID&cof=FORID%3A9&ie=ISO-8859-1&q=" + Uri.EscapeDataString(this.Title);

                    StreamReader reader2 = new StreamReader(new WebClient().OpenRead(buscadorimpa));
                    string connection2 = reader2.ReadToEnd();
                    reader2.Close();

                    Regex regHTML2 = new Regex(@"http://www\.impawards.com/\d{4,4}/\w*\.html", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

                    if (regHTML2.Matches(connection2).Count > 0)
                    {
                        string[] parts = regHTML2.Matches(connection2)[0].Value.Replace("http://", "").Replace(".html", ".jpg").Split('/');
                        string posterurl = "http://" + parts[0] + "/" + parts[1] + "/posters/" + parts[2];

                        // A URL containing "std.jpg" is not used; TMDB is queried instead.
                        if (posterurl.Contains("std.jpg"))
                            getPosterFromTheMovieDB();
                        else
                            Poster = posterurl;
                    }
                    else
                    {
                        getPosterFromTheMovieDB();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error at getPoster: " + e.Message);
                Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
            }
        }

        /// <summary>
        /// Loads the poster from the web or from disk, scales it, saves it as a JPEG at quality 80
        /// and replaces Poster with the new local path. Portrait 500x750 at width 350 gives
        /// 350x525; landscape 1000x500 gives 700 wide and (350*500/1000)*2 = 350 high, with integer
        /// division truncating before the doubling.
        /// </summary>
        private void SetPoster(int _width)
        {
            try
            {
                Image original;
                int originalW;
                int originalH;
                int newW;
                int newH;

                // An empty Poster is treated as the default URL and downloaded like any other web
                // poster.
                if (Poster == "")
                {
                    Poster = "http://posters.example/DoubleFeature/img/poster_default.jpg";
                }

                // The web image is copied, so its response can be closed.
                if (Poster.Contains("http://"))
                    using (WebResponse response = WebRequest.Create(Poster).GetResponse())
                    using (Image image = Image.FromStream(response.GetResponseStream()))
                        original = new Bitmap(image);
                else original = Image.FromFile(Poster);

                originalW = original.Width;
                originalH = original.Height;

                newW = 0;
                newH = 0;

                if (originalW > originalH)
                {
                    // This is a landscape aspect image.
                    newW = _width * 2;
                    newH = ((_width * originalH) / originalW) * 2;
                }
                else
                {
                    newW = _width;
                    newH = (_width * originalH) / originalW;
                }

                // Resize cover image.
                Image resizedimage = new Bitmap(newW, newH);
                Graphics graphic = Graphics.FromImage(resizedimage);
                graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphic.SmoothingMode = SmoothingMode.HighQuality;
                graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphic.DrawImage(original, 0, 0, newW, newH);

                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);
                myEncoderParameters.Param[0] = myEncoderParameter;
                ImageCodecInfo[] imgCodecs = ImageCodecInfo.GetImageEncoders();

                // Path.Combine, so the image library gets a real path (it does not see
                // backslashes mapped).
                this.Poster = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "Movies Posters"), DateTime.Now.Ticks.ToString() + "_" + DateTime.Now.Millisecond.ToString() + ".jpg");

                resizedimage.Save(this.Poster, imgCodecs[1], myEncoderParameters);
                graphic.Dispose();
                resizedimage.Dispose();
                original.Dispose();
            }
            catch (Exception e)
            {
                // On failure Poster keeps its previous value, URL or path, and callers carry on
                // with it.
                MessageBox.Show("Error at ResizeCover method: " + e.Message);
            }
        }

        /// <summary>
        /// Same scaling and saving as the overload above, but reads a local file, or the embedded
        /// default poster when the path is empty, and reports success so ChangePoster can stop
        /// before touching settings or the database.
        /// </summary>
        private bool SetPoster(string posterpath, int _width)
        {
            try
            {
                Image original;

                if (posterpath == "")
                    original = Resources.poster_default;

                else original = Image.FromFile(posterpath);

                int originalW = original.Width;
                int originalH = original.Height;
                int newW = 0;
                int newH = 0;

                if (originalW > originalH)
                {
                    // This is a landscape aspect image.
                    newW = _width * 2;
                    newH = ((_width * originalH) / originalW) * 2;
                }
                else
                {
                    newW = _width;
                    newH = (_width * originalH) / originalW;
                }

                // Resize cover image.
                Image resizedimage = new Bitmap(newW, newH);
                Graphics graphic = Graphics.FromImage(resizedimage);
                graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphic.SmoothingMode = SmoothingMode.HighQuality;
                graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphic.DrawImage(original, 0, 0, newW, newH);

                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);
                myEncoderParameters.Param[0] = myEncoderParameter;
                ImageCodecInfo[] imgCodecs = ImageCodecInfo.GetImageEncoders();

                // Path.Combine, so the image library gets a real path (it does not see
                // backslashes mapped).
                this.Poster = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "Movies Posters"), DateTime.Now.Ticks.ToString() + "_" + DateTime.Now.Millisecond.ToString() + ".jpg");

                resizedimage.Save(this.Poster, imgCodecs[1], myEncoderParameters);
                graphic.Dispose();
                resizedimage.Dispose();
                original.Dispose();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error at ResizeCover method: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies title, year, director, genre and poster from the first search result; tagline and
        /// rating are not copied. With no results every field keeps its value, so Title stays the
        /// cleaned file name and Poster stays the default.
        /// </summary>
        private void getData()
        {
            try
            {
                TMDBAPI tmdb = new TMDBAPI("YOUR_TMDB_API_KEY");

                // The SeekOriginalName setting is passed through to the search unchanged.
                List<Movie> _movies = tmdb.SearchMovies(this.Title, Settings.Default.SeekOriginalName);

                if (_movies.Count > 0)
                {
                    this.Title = _movies[0].Title;
                    this.Year = _movies[0].Year;
                    this.Director = _movies [0].Director;
                    this.Genre = _movies[0].Genre;
                    this.Poster = _movies[0].Poster;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error at getData: " + ex.Message);
            }
        }

        /// <summary>
        /// The order matters: the old path is captured first, the new poster is written, then the
        /// old path is queued in the posterstodelete setting, settings are saved, and finally the
        /// database row is updated. A failed SetPoster leaves everything as it was and returns
        /// false.
        /// </summary>
        public bool ChangePoster(string _newposterpath)
        {
            try
            {
                // The old poster is queued for deletion only once the new one is stored.
                string oldposter = Poster;
                if (!this.SetPoster(_newposterpath, 350))
                    return false;
                Double_Feature.Properties.Settings.Default.posterstodelete.Add(oldposter);
                Double_Feature.Properties.Settings.Default.Save();

                db.EditMoviePosterpath(this);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// The result of SetPoster is ignored, so the record is inserted even if scaling failed and
        /// Poster is still a URL.
        /// </summary>
        public bool SaveToDB()
        {
            this.SetPoster(350);
            this.Id = db.AddMovie(this);
            if (this.Id > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Starts the configured player with the video file; the path is quoted so names with
        /// spaces reach the player as one argument.
        /// </summary>
        public void Play()
        {
            Process playfile = new Process();
            playfile.StartInfo.FileName = Settings.Default.player_path;
            playfile.StartInfo.Arguments = " \"" + VideoInfo.FileName + "\"";

            // The fullscreen flag is picked by a case-sensitive substring of the player path, so a
            // path spelled "VLC.EXE" gets no flag.
            if (Settings.Default.player_path.Contains("vlc.exe"))
            {
                playfile.StartInfo.Arguments += " --fullscreen";
            }
            else if (Settings.Default.player_path.Contains("mplayer.exe"))
            {
                playfile.StartInfo.Arguments += " -fs";
            }

            playfile.Start();
        }
    }
}
