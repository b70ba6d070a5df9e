/*
 * Tests MovieBL the way the program calls it, over the per-test catalogue copy. Movies are created
 * from video file names, saved, and then read back through GetLastMovies and Search. Web lookups
 * go through the HTTP proxy that the summary comment mentions. Playing and showing a file start
 * programs found on PATH, and environment variables name the log files that WaitForLog polls. Each
 * test that changes Settings.Default restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Entities;
using Logic;
using Logic.Properties;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// MovieBL as the program calls it, over a fresh catalogue, the web stand-in (the HTTP proxy
    /// tests/run sets) and the host program stand-ins of stubs/bin (on PATH).
    /// </summary>
    public class MovieBLTests : Catalogue
    {
        /// <summary>
        /// The poster a movie keeps when no picture is found; two tests compare against it.
        /// </summary>
        private const string DefaultPoster = "http://posters.example/DoubleFeature/img/poster_default.jpg";

        private readonly MovieBL bl = new MovieBL();

        private string Folder(string name)
        {
            // CreateDirectory also returns an existing directory, and its full path is what tests
            // pass as a folder.
            return Directory.CreateDirectory(Path.Combine(Home, name)).FullName;
        }

        private string VideoFile(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            // The content is irrelevant; Scan and MoveTo need a real file on disk.
            File.WriteAllText(path, "video");
            return path;
        }

        /// <summary>
        /// Saves a movie made from the file name alone (default poster) and reads it back.
        /// </summary>
        private Movie Catalogued(string path)
        {
            // Save must succeed. GetLastMovies(1)[0] is then this movie as stored, with its id and
            // poster path.
            Assert.True(bl.Save(bl.Create(new Video(path), false, false)));
            return bl.GetLastMovies(1)[0];
        }

        internal static string StubProgram(string name)
        {
            // Splits PATH on ':' and returns the first directory's file with that name. First
            // throws when no directory has one.
            return Environment.GetEnvironmentVariable("PATH").Split(':').Select(dir => Path.Combine(dir, name)).First(File.Exists);
        }

        internal static string[] WaitForLog(string log)
        {
            // Polls up to 100 × 100 ms, about 10 s, until the log exists and has a line. It
            // returns whatever is there even after a timeout, so the caller's assert reports a
            // missing launch.
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllLines(log).Length > 0); i++)
                Thread.Sleep(100);
            return File.ReadAllLines(log);
        }

        private static int Width(string poster)
        {
            // Both the stream and the image are disposed before returning, so the poster file is
            // not left open when the folder is deleted.
            using (var stream = File.OpenRead(poster))
            using (var image = Image.FromStream(stream))
                return image.Width;
        }

        [Fact]
        public void CreatedFromFileNameGetsWebDataAndIsSavedWithLocalPosterAndGenreLinks()
        {
            // The setting is shared, so finally sets it back to false.
            Settings.Default.AddGenresAutomatically = true;
            try
            {
                // "The.Matrix.1999.DVDRip.XviD-AXXO.avi" yields the title "The Matrix" and the
                // year 1999.
                var movie = bl.Create(new Video(Path.Combine(Home, "The.Matrix.1999.DVDRip.XviD-AXXO.avi")), true, true);
                Assert.Equal("The Matrix", movie.Title);
                Assert.Equal(1999, movie.Year);
                Assert.Equal("Lana Wachowski", movie.Director);
                Assert.StartsWith("A computer hacker", movie.Summary);

                Assert.True(bl.Save(movie));

                var saved = bl.GetLastMovies(1)[0];
                Assert.Equal(movie.Id, saved.Id);
                // The poster is downloaded into the pictures folder, which the base class points
                // at Home.
                Assert.Equal(Path.Combine(Home, "Movies Posters"), Path.GetDirectoryName(saved.Poster));
                Assert.EndsWith(".jpg", saved.Poster);
                Assert.Equal(350, Width(saved.Poster));
                // Sorted before comparing, because the order of the genre links is not fixed.
                Assert.Equal(new[] { "Action", "Science Fiction" }, saved.Genres.Select(g => g.Name).OrderBy(n => n));
            }
            finally
            {
                Settings.Default.AddGenresAutomatically = false;
            }
        }

        [Fact]
        public void SaveLinksOnlyCataloguedGenresWhenGenresAreNotAddedAutomatically()
        {
            // Horror is the only genre in the catalogue beforehand.
            new GenreBL().Save(new Genre { Name = "Horror" });
            var movie = bl.Create(new Video(Path.Combine(Home, "alien.avi")), true, false);

            Assert.True(bl.Save(movie));

            Assert.Equal(new[] { "Horror" }, bl.GetLastMovies(1)[0].Genres.Select(g => g.Name));
            // Afterwards the catalogue still holds only Horror, so no genre from the lookup was
            // added to it.
            Assert.Equal(new[] { "Horror" }, new GenreBL().List().Select(g => g.Name));
        }

        [Fact]
        public void SuggestionsComeFromTheReviewSiteWithTheMoviesFile()
        {
            var movie = bl.Create(new Video("/films/back_to_the_future.mkv"), false, false);

            var suggestions = bl.GetSuggestions(movie);

            var suggestion = Assert.Single(suggestions);
            Assert.Equal("Back to the Future", suggestion.Title);
            Assert.Equal(1985, suggestion.Year);
            Assert.Equal("Robert Zemeckis", suggestion.Director);
            Assert.Equal(new[] { "Adventure", "Comedy", "Science Fiction" }, suggestion.Genres.Select(g => g.Name));
            // The suggestion carries the very same VideoInfo object, not a copy, so the movie's
            // file stays attached.
            Assert.Same(movie.VideoInfo, suggestion.VideoInfo);
        }

        /// <summary>
        /// An ampersand or a hash in the title reaches the search as part of the title.
        /// </summary>
        [Theory]
        [InlineData("Bogart & Bergman in Casablanca", "Casablanca")]
        [InlineData("#1 The Godfather", "The Godfather")]
        public void TitleWithAnAmpersandOrAHashFindsItsFilm(string title, string film)
        {
            // A bare title with no file, so the lookup uses the text as given.
            var movie = new Movie { Title = title };

            Assert.Equal(film, Assert.Single(bl.GetSuggestions(movie)).Title);
            // Checked again through the scrapper directly, so both ways of searching handle the
            // character.
            Assert.Equal(film, new FilmAffinityScrapper().GetMovieInfo(title).Title);
        }

        /// <summary>
        /// A film page whose picture link has a long name without the large suffix is read at once
        /// and keeps the default poster. The page is a file, which the scrapper's WebClient reads
        /// as it reads the site.
        /// </summary>
        [Fact]
        public void FilmPageWithALongPictureNameThatIsNotLargeIsReadAtOnce()
        {
            string page = Path.Combine(Home, "film.html");
            File.WriteAllText(page, "<html><body><img src=\"http://pics.filmaffinity.com/the_good_the_bad_and_the_ugly-il_buono_il_brutto_il_cattivo-148251-small.jpg\"></body></html>");

            // A file URL takes the place of a site address. Task.Run with a 10 s Wait makes a hang
            // fail the test instead of stalling the run.
            Task<Movie> read = Task.Run(() => new FilmAffinityScrapper().GetMovieInfoFromURL(new Uri(page).AbsoluteUri));

            Assert.True(read.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(DefaultPoster, read.Result.Poster);
        }

        [Fact]
        public void TitleTheWebDoesNotKnowGivesNoSuggestionsAndKeepsTheDefaultPoster()
        {
            var movie = bl.Create(new Video("/films/Our.Holiday.2009.720p.x264.mkv"), true, true);

            // Lower case, with dots turned into spaces and the tags after the year dropped. The
            // year stays in the title.
            Assert.Equal("our holiday 2009", movie.Title);
            Assert.Equal(DefaultPoster, movie.Poster);
            Assert.Empty(bl.GetSuggestions(movie));
        }

        [Fact]
        public void LastMoviesComeNewestFirstAndSearchMatchesPartOfTheTitle()
        {
            string folder = Folder("films");
            // The video files need not exist for a movie to be catalogued.
            Catalogued(Path.Combine(folder, "casablanca.avi"));
            Catalogued(Path.Combine(folder, "pulp_fiction.avi"));
            Catalogued(Path.Combine(folder, "the.godfather.avi"));

            // Newest first, and the file names' dots and underscores become spaces in the titles.
            Assert.Equal(new[] { "the godfather", "pulp fiction" }, bl.GetLastMovies(2).Select(m => m.Title));
            Assert.Equal(3, bl.GetLastMovies(0).Count);
            // "fict" matches inside "pulp fiction", so the search matches part of a title.
            Assert.Equal(new[] { "pulp fiction" }, bl.Search("fict").Select(m => m.Title));
        }

        [Fact]
        public void DeleteRemovesTheMovieAndQueuesItsPoster()
        {
            var movie = Catalogued(Path.Combine(Home, "casablanca.avi"));
            // Snapshot of the shared queue, restored in finally.
            var queued = Settings.Default.PostersToDelete.Cast<string>().ToArray();
            try
            {
                Assert.True(bl.Delete(movie));

                Assert.Empty(bl.GetLastMovies(0));
                // The deleted movie's poster is appended after whatever was already queued.
                Assert.Equal(queued.Concat(new[] { movie.Poster }), Settings.Default.PostersToDelete.Cast<string>());
            }
            finally
            {
                Settings.Default.PostersToDelete.Clear();
                Settings.Default.PostersToDelete.AddRange(queued);
            }
        }

        [Fact]
        public void ChangePosterQueuesTheOldOneAndStoresTheNewOneLocally()
        {
            var movie = Catalogued(Path.Combine(Home, "casablanca.avi"));
            string old = movie.Poster;
            var queued = Settings.Default.PostersToDelete.Cast<string>().ToArray();
            try
            {
                // ChangePoster must download the new picture and store it locally.
                Assert.True(bl.ChangePoster(movie, "http://pics.filmaffinity.com/casablanca-731505-large.jpg"));

                var saved = bl.GetLastMovies(1)[0];
                Assert.NotEqual(old, saved.Poster);
                Assert.Equal(350, Width(saved.Poster));
                // The old poster is queued for deletion rather than removed at once.
                Assert.Contains(old, Settings.Default.PostersToDelete.Cast<string>());
            }
            finally
            {
                Settings.Default.PostersToDelete.Clear();
                Settings.Default.PostersToDelete.AddRange(queued);
            }
        }

        [Fact]
        public void RenameTitleAppliesTheFormat()
        {
            var movie = bl.Create(new Video(Path.Combine(Home, "alien.avi")), true, false);
            bl.Save(movie);

            // Uses the second stored format. For Alien it gives "Title - Director", and the new
            // title is both returned on the object and saved.
            bl.RenameTitle(movie, Settings.Default.RenamingTitleFormats[1]);

            Assert.Equal("Alien - Ridley Scott", movie.Title);
            Assert.Equal("Alien - Ridley Scott", bl.GetLastMovies(1)[0].Title);
        }

        [Fact]
        public void ScanFindsOnlyUncataloguedVideosInTheCataloguesFolders()
        {
            string films = Folder("films");
            string other = Folder("other");
            // Casablanca is already catalogued, so Scan skips it, and its folder becomes a
            // catalogue folder.
            Catalogued(VideoFile(films, "casablanca.avi"));
            // The upper-case extension is still found as a video.
            string uncatalogued = VideoFile(films, "alien.MKV");
            VideoFile(films, "notes.txt");
            // Not in a folder holding a catalogued movie, so it is not scanned.
            VideoFile(other, "pulp_fiction.avi");

            Assert.Equal(new List<string> { uncatalogued }, bl.Scan());
        }

        [Fact]
        public void PlayStartsThePlayerWithEveryPartFullscreenAndCountsTheView()
        {
            string player = Path.Combine(Home, "vlc.exe");
            // PlayerPath is pointed at a copy under Home, and the original is restored in finally.
            File.Copy(StubProgram("player"), player);
            string log = Path.Combine(Home, "player.log");
            Environment.SetEnvironmentVariable("PLAYER_LOG", log);
            string path = Settings.Default.PlayerPath;
            Settings.Default.PlayerPath = player;
            try
            {
                var movie = Catalogued(Path.Combine(Home, "the godfather part 1.avi"));
                // Gives the movie two parts, both of which the player must receive.
                bl.ChangeLocation(movie, new[] { Path.Combine(Home, "godfather 1.avi"), Path.Combine(Home, "godfather 2.avi") });

                bl.Play(bl.GetLastMovies(1)[0]);
                // The movie is played twice, and each call reads the row afresh, so Views goes
                // from 0 to 2.
                bl.Play(bl.GetLastMovies(1)[0]);

                // The first launch gets every part, in order, followed by the fullscreen flag.
                Assert.Equal(Path.Combine(Home, "godfather 1.avi") + "\t" + Path.Combine(Home, "godfather 2.avi") + "\t--fullscreen", WaitForLog(log)[0]);
                Assert.Equal(2, bl.GetLastMovies(1)[0].Views);
            }
            finally
            {
                Settings.Default.PlayerPath = path;
                Environment.SetEnvironmentVariable("PLAYER_LOG", null);
            }
        }

        [Fact]
        public void ShowInExplorerOpensTheExplorerOnTheFile()
        {
            string log = Path.Combine(Home, "explorer.log");
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            try
            {
                bl.ShowInExplorer(Catalogued(Path.Combine(Home, "alien.avi")));

                // The first logged line must be the select switch joined to the file's path.
                Assert.Equal("/select," + Path.Combine(Home, "alien.avi"), WaitForLog(log)[0]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("EXPLORER_LOG", null);
            }
        }

        [Fact]
        public void MoveToMovesEveryPartAndWritesThePath()
        {
            string films = Folder("films");
            string archive = Folder("archive");
            var movie = Catalogued(VideoFile(films, "alien cd1.avi"));
            // Keeps the first part and adds a second file beside it.
            bl.ChangeLocation(movie, new[] { movie.VideoInfo.FileName, VideoFile(films, "alien cd2.avi") });

            bl.MoveTo(movie, archive);

            // The stored file name joins the moved parts with '|'.
            string moved = Path.Combine(archive, "alien cd1.avi") + "|" + Path.Combine(archive, "alien cd2.avi");
            Assert.Equal(moved, bl.GetLastMovies(1)[0].VideoInfo.FileName);
            Assert.True(File.Exists(Path.Combine(archive, "alien cd2.avi")));
            // Both files left the source folder.
            Assert.Empty(Directory.GetFiles(films));
        }
    }
}
