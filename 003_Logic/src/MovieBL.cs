using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Entities;
using DataAccess;
using Logic.Properties;

namespace Logic
{
    /// <summary>
    /// The movie rules: building a movie from its file and the web, storing its poster locally,
    /// and passing the rest through to the data layer. Each call makes new data access objects,
    /// so no state is kept between calls.
    /// </summary>
    public class MovieBL
    {
        private const string DefaultPoster = "http://posters.example/DoubleFeature/img/poster_default.jpg";

        /// <summary>
        /// The title comes from the file name. With getData the first database match fills in the
        /// title, year, director, genres, summary and poster; with getPoster too, a movie still on
        /// the default poster gets the review site's poster. A movie the web does not know keeps
        /// the cleaned title and the default poster.
        /// </summary>
        public Movie Create(Video videoInfo, bool getData, bool getPoster)
        {
            Movie movie = new Movie();
            movie.VideoInfo = videoInfo;
            movie.Poster = DefaultPoster;
            movie.Title = ClearTitle(videoInfo.FileName);

            if (getData)
            {
                GetData(movie);

                if (getPoster && movie.Poster == DefaultPoster)
                    GetPoster(movie);
            }

            return movie;
        }

        /// <summary>
        /// Rebuilds a movie still on the default poster from its title, as it stands (the user may
        /// have typed it); what the web does not give keeps the movie's own values.
        /// </summary>
        public Movie Create(Movie entity)
        {
            GetData(entity);

            if (entity.Poster == DefaultPoster)
                GetPoster(entity);

            return entity;
        }

        /// <summary>
        /// The poster is stored locally first, then the row is written and its new id read back.
        /// Each genre is linked by name; a genre not in the catalogue is saved first only when
        /// AddGenresAutomatically is on, otherwise it is left out.
        /// </summary>
        public bool Save(Movie entity)
        {
            MovieDAL dal = new MovieDAL();

            entity.Poster = StorePoster(entity.Poster);

            if (!dal.Save(entity))
                return false;

            entity.Id = dal.GetLastSaved();

            foreach (Genre genre in entity.Genres)
            {
                Genre stored = CatalogueGenre(genre);

                if (stored != null)
                    dal.AddGenre(entity, stored);
            }

            return entity.Id > 0;
        }

        /// <summary>
        /// The catalogue's genre of the same name. A genre the catalogue lacks is saved first
        /// when AddGenresAutomatically is on; otherwise the result is null.
        /// </summary>
        public Genre CatalogueGenre(Genre genre)
        {
            GenreDAL genreDAL = new GenreDAL();
            Genre stored = genreDAL.GetByName(genre.Name);

            if (stored == null && Settings.Default.AddGenresAutomatically && genreDAL.Save(genre))
                stored = genreDAL.GetByName(genre.Name);

            return stored;
        }

        public bool Update(Movie entity)
        {
            MovieDAL dal = new MovieDAL();
            return dal.Update(entity);
        }

        public bool UpdateTags(Movie entity)
        {
            MovieDAL dal = new MovieDAL();
            return dal.UpdateTags(entity);
        }

        public bool UpdateGenres(Movie entity)
        {
            MovieDAL dal = new MovieDAL();
            return dal.UpdateGenres(entity);
        }

        public bool UpdateRating(Movie entity)
        {
            MovieDAL dal = new MovieDAL();
            return dal.UpdateRating(entity);
        }

        /// <summary>
        /// Once the movie is deleted its poster is queued in PostersToDelete, which is deleted at
        /// close when DeletePostersAtClose is on.
        /// </summary>
        public bool Delete(Movie entity)
        {
            MovieDAL dal = new MovieDAL();

            if (!dal.Delete(entity))
                return false;

            Settings.Default.PostersToDelete.Add(entity.Poster);
            Settings.Default.Save();

            return true;
        }

        public bool AddGenre(Movie entity, Genre genre)
        {
            MovieDAL dal = new MovieDAL();
            return dal.AddGenre(entity, genre);
        }

        /// <summary>
        /// Newest first; 0 gives every movie.
        /// </summary>
        public List<Movie> GetLastMovies(int number)
        {
            MovieDAL dal = new MovieDAL();
            List<Movie> movies = dal.List("SELECT * FROM movies ORDER BY movie_id DESC");

            if (number > 0 && movies.Count > number)
                movies.RemoveRange(number, movies.Count - number);

            return movies;
        }

        public List<Movie> Search(string title)
        {
            MovieDAL dal = new MovieDAL();
            return dal.Search(title);
        }

        /// <summary>
        /// Each suggestion gets the movie's video, so the one chosen keeps the movie's file.
        /// </summary>
        public List<Movie> GetSuggestions(Movie entity)
        {
            FilmAffinityScrapper scrapper = new FilmAffinityScrapper();
            List<Movie> suggestions = scrapper.GetMoviesSuggestions(entity.Title);

            foreach (Movie suggestion in suggestions)
                suggestion.VideoInfo = entity.VideoInfo;

            return suggestions;
        }

        public List<Movie> ListMoviesOldWay()
        {
            MovieDAL dal = new MovieDAL();
            return dal.ListMoviesOldWay();
        }

        /// <summary>
        /// Video files in the folders that hold the catalogue's movies (not their subfolders) that
        /// are not catalogued yet.
        /// </summary>
        public List<string> Scan()
        {
            List<string> catalogued = new List<string>();
            List<string> folders = new List<string>();
            List<string> found = new List<string>();
            string[] extensions = { ".avi", ".divx", ".mpg", ".mpeg", ".wmv", ".mkv", ".rmvb" };

            foreach (Movie movie in GetLastMovies(0))
            {
                foreach (string part in movie.VideoInfo.FileName.Split('|'))
                {
                    catalogued.Add(Path.GetFullPath(part));

                    string folder = Path.GetDirectoryName(Path.GetFullPath(part));
                    if (!folders.Contains(folder))
                        folders.Add(folder);
                }
            }

            foreach (string folder in folders)
            {
                if (!Directory.Exists(folder))
                    continue;

                foreach (string file in Directory.GetFiles(folder))
                {
                    if (Array.IndexOf(extensions, Path.GetExtension(file).ToLower()) >= 0
                        && !catalogued.Contains(Path.GetFullPath(file)) && !found.Contains(file))
                        found.Add(file);
                }
            }

            return found;
        }

        /// <summary>
        /// Starts the player set in PlayerPath with every part of the movie, fullscreen for the
        /// players that take a switch for it, and counts the view.
        /// </summary>
        public void Play(Movie entity)
        {
            Process playfile = new Process();
            playfile.StartInfo.FileName = Settings.Default.PlayerPath;

            foreach (string part in entity.VideoInfo.FileName.Split('|'))
                playfile.StartInfo.Arguments += " \"" + part + "\"";

            if (Settings.Default.PlayerPath.Contains("vlc.exe"))
            {
                playfile.StartInfo.Arguments += " --fullscreen";
            }
            else if (Settings.Default.PlayerPath.Contains("mplayer.exe"))
            {
                playfile.StartInfo.Arguments += " -fs";
            }

            playfile.Start();

            entity.Views = entity.Views + 1;
            MovieDAL dal = new MovieDAL();
            dal.UpdateViews(entity);
        }

        /// <summary>
        /// Every part goes to the folder under its own name, and the new path is written.
        /// </summary>
        public void MoveTo(Movie entity, string folder)
        {
            List<string> parts = new List<string>();

            foreach (string part in entity.VideoInfo.FileName.Split('|'))
            {
                string destination = Path.Combine(folder, Path.GetFileName(part));
                File.Move(part, destination);
                parts.Add(destination);
            }

            entity.VideoInfo.FileName = string.Join("|", parts.ToArray());
            MovieDAL dal = new MovieDAL();
            dal.UpdatePath(entity);
        }

        /// <summary>
        /// Opens the file explorer with the movie's (first) file selected.
        /// </summary>
        public void ShowInExplorer(Movie entity)
        {
            Process.Start("explorer.exe", "/select,\"" + entity.VideoInfo.FileName.Split('|')[0] + "\"");
        }

        /// <summary>
        /// The format is one of RenamingTitleFormats; {Title}, {Year} and {Director} are replaced
        /// by the movie's values, so "{Title} ({Year})" gives "Alien (1979)".
        /// </summary>
        public bool RenameTitle(Movie entity, string format)
        {
            entity.Title = format.Replace("{Title}", entity.Title).Replace("{Year}", entity.Year.ToString()).Replace("{Director}", entity.Director);

            MovieDAL dal = new MovieDAL();
            return dal.RenameTitle(entity);
        }

        /// <summary>
        /// The movie's file or files are replaced by the given ones, joined with "|".
        /// </summary>
        public bool ChangeLocation(Movie entity, string[] files)
        {
            entity.VideoInfo.FileName = string.Join("|", files);

            MovieDAL dal = new MovieDAL();
            return dal.UpdatePath(entity);
        }

        /// <summary>
        /// The old poster is queued in PostersToDelete, the new one (a file or a web address) is
        /// stored locally like a saved movie's, and its path is written.
        /// </summary>
        public bool ChangePoster(Movie entity, string poster)
        {
            Settings.Default.PostersToDelete.Add(entity.Poster);
            Settings.Default.Save();

            entity.Poster = StorePoster(poster);

            MovieDAL dal = new MovieDAL();
            return dal.UpdatePosterPath(entity);
        }

        #region Web
        /// <summary>
        /// The first match of the database search replaces the movie's data; no match leaves the
        /// movie as it is.
        /// </summary>
        private void GetData(Movie entity)
        {
            TMDBAPI tmdb = new TMDBAPI("YOUR_TMDB_API_KEY");

            List<Movie> movies = tmdb.SearchMovies(entity.Title, Settings.Default.SeekOriginalName);

            if (movies.Count > 0)
            {
                entity.Title = movies[0].Title;
                entity.Year = movies[0].Year;
                entity.Director = movies[0].Director;
                entity.Genres = movies[0].Genres;
                entity.Summary = movies[0].Summary;
                entity.Poster = movies[0].Poster;
            }
        }

        /// <summary>
        /// The review site's poster for the title, when the search finds the film and its page has
        /// one.
        /// </summary>
        private void GetPoster(Movie entity)
        {
            FilmAffinityScrapper scrapper = new FilmAffinityScrapper();
            Movie found = scrapper.GetMovieInfo(entity.Title);

            if (found != null && !string.IsNullOrEmpty(found.Poster))
                entity.Poster = found.Poster;
        }

        /// <summary>
        /// Takes the title from the file name without its extension, lower case, with the release
        /// tags and group names removed and dots, dashes and underscores made spaces, so
        /// "The.Matrix.1999.DVDRip.XviD-AXXO.avi" gives "the matrix 1999".
        /// </summary>
        private string ClearTitle(string fileName)
        {
            FileInfo file = new FileInfo(fileName.Split('|')[0]);

            // First of all we take the Title from the Name Of the FileName Without the Extension.
            string title = file.Name.Replace(file.Extension, "");

            title = title.Replace(".TS.", "");
            title = title.Replace(".DUBBED.", "");
            title = title.ToLower();
            title = title.Replace(".ts.", " ");
            title = title.Replace(".720p.", " ");
            title = title.Replace(".1080p.", " ");
            title = title.Replace("x264", " ");
            title = title.Replace("dvdscr", "");
            title = title.Replace("bluray", "");
            title = title.Replace("xvid", "");
            title = title.Replace("bdrip", "");
            title = title.Replace("dvdrip", "");
            title = title.Replace("-vh", "");
            title = title.Replace("arw-", "");
            title = title.Replace("-fxg", "");
            title = title.Replace("-aen", "");
            title = title.Replace("-prod", "");
            title = title.Replace("-lchd", "");
            title = title.Replace("-imbt", "");
            title = title.Replace("-axxo", "");
            title = title.Replace("-lumix", "");
            title = title.Replace("-metis", "");
            title = title.Replace("-arrow", "");
            title = title.Replace("-prism", "");
            title = title.Replace("-vomit", "");
            title = title.Replace("-f!ash", "");
            title = title.Replace("-nedivx", "");
            title = title.Replace("-devise", "");
            title = title.Replace("-befree", "");
            title = title.Replace("-domino", "");
            title = title.Replace("-foxnews", "");
            title = title.Replace("-refined", "");
            title = title.Replace("-larceny", "");
            title = title.Replace("-saphire", "");
            title = title.Replace("-nodlabs", "");
            title = title.Replace("-thugline", "");
            title = title.Replace("-delethis", "");
            title = title.Replace("-dimension", "");
            title = title.Replace("-stealthmaster", "");
            title = title.Replace("-", " ");
            title = title.Replace("_", " ");
            title = title.Replace(".", " ");

            title = Regex.Replace(title, @"\[\d{4}\]", "");
            title = Regex.Replace(title, @"\[\w{3,10}\]", "");
            title = Regex.Replace(title, @"-[\w+\s?]*", "");

            return title.Trim();
        }
        #endregion

        #region Posters
        /// <summary>
        /// Stores the poster (a web address or a file; empty means the default poster) in the
        /// posters folder as a .jpg 350 px wide, and returns the stored file's path. A landscape
        /// image is made twice as large. If it cannot be read or written, the poster is returned
        /// as given.
        /// </summary>
        private string StorePoster(string poster)
        {
            int width = 350;

            if (poster == "")
                poster = DefaultPoster;

            try
            {
                MemoryStream data = new MemoryStream();

                if (poster.Contains("http://"))
                {
                    using (Stream stream = WebRequest.Create(poster).GetResponse().GetResponseStream())
                        stream.CopyTo(data);
                }
                else
                {
                    using (Stream stream = File.Open(poster, FileMode.Open, FileAccess.Read, FileShare.Read))
                        stream.CopyTo(data);
                }

                data.Position = 0;

                using (Image original = Image.FromStream(data))
                {
                    int originalW = original.Width;
                    int originalH = original.Height;
                    int newW;
                    int newH;

                    if (originalW > originalH)
                    {
                        // This is a landscape aspect image.
                        newW = width * 2;
                        newH = ((width * originalH) / originalW) * 2;
                    }
                    else
                    {
                        newW = width;
                        newH = (width * originalH) / originalW;
                    }

                    // Resize cover image.
                    using (Image resizedimage = new Bitmap(newW, newH))
                    {
                        using (Graphics graphic = Graphics.FromImage(resizedimage))
                        {
                            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphic.SmoothingMode = SmoothingMode.HighQuality;
                            graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            graphic.DrawImage(original, 0, 0, newW, newH);
                        }

                        EncoderParameters myEncoderParameters = new EncoderParameters(1);
                        myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);

                        // Path.Combine, so the image library gets a real path (it does not
                        // see backslashes mapped).
                        string stored = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "Movies Posters"), DateTime.Now.Ticks.ToString() + "_" + DateTime.Now.Millisecond.ToString() + ".jpg");

                        using (FileStream file = new FileStream(stored, FileMode.Create))
                            resizedimage.Save(file, JpegEncoder(), myEncoderParameters);

                        return stored;
                    }
                }
            }
            catch (Exception)
            {
                return poster;
            }
        }

        private ImageCodecInfo JpegEncoder()
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                    return codec;
            }

            return null;
        }
        #endregion
    }
}
