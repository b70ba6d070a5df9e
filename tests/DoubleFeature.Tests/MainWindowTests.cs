/*
 * Drives the main window through its own handlers over the fresh per-test catalogue from the base
 * class. Helpers seed rows straight through the data and logic classes, Open builds and shows a
 * Main kept in a field, and Rows and Nodes read back the movie list's item texts and the
 * navigator's top-level node texts for the asserts. The upgraded-database setting is forced on in
 * the constructor and restored in Dispose along with the window. Tests that change other shared
 * settings or environment variables put them back in finally blocks, because Settings.Default
 * outlives each test. One test instead starts the real program as a separate mono process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using DataAccess;
using Entities;
using Logic;
using Presentation;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The main window's own jobs: the start, the navigator's sections, the search, the views and
    /// the quick info, the settings, and the posters deleted at close.
    /// </summary>
    public class MainWindowTests : Catalogue, IDisposable
    {
        private readonly Logic.Properties.Settings settings = Logic.Properties.Settings.Default;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the value from before
        /// the constructor overwrites it, and Dispose can restore it.
        /// </summary>
        private readonly bool upgraded = Logic.Properties.Settings.Default.UpgradedDatabase;
        private Main main;

        public MainWindowTests()
        {
            // Every window in these tests opens as on an already upgraded catalogue.
            settings.UpgradedDatabase = true;
        }

        /// <summary>
        /// The class lists IDisposable again, so the interface maps to this hiding method rather
        /// than the base one. This method therefore has to call base.Dispose itself to delete the
        /// folder.
        /// </summary>
        public new void Dispose()
        {
            // The window is disposed before the folder is deleted, so the folder goes only after
            // the window is done.
            if (main != null)
                main.Dispose();
            settings.UpgradedDatabase = upgraded;
            base.Dispose();
        }

        /// <summary>
        /// A movie as MovieBL.Save leaves it: a row, a local poster and its genre links.
        /// </summary>
        private Movie AddMovie(string title, string duration, params Genre[] genres)
        {
            // Builds the row without MovieBL, so no file-name parsing and no web lookup shape the
            // title.
            MovieDAL dal = new MovieDAL();
            Movie movie = new Movie();
            movie.Title = title;
            // The video path is only stored; no file is created there.
            movie.VideoInfo.FileName = Path.Combine(Home, title + ".avi");
            movie.VideoInfo.Duration = duration;
            // A blank PNG under Home named after the title. The poster-view test expects each
            // item's ImageKey to be exactly this path.
            movie.Poster = Path.Combine(Home, title + ".png");
            using (Bitmap poster = new Bitmap(35, 50))
                poster.Save(movie.Poster, ImageFormat.Png);
            dal.Save(movie);
            // The database assigns the id on save. It must be read back before AddGenre can link
            // genres to this movie.
            movie.Id = dal.GetLastSaved();
            foreach (Genre genre in genres)
                dal.AddGenre(movie, genre);
            return movie;
        }

        private Genre AddGenre(string name)
        {
            // Save takes a Genre without an id, so the genre is read back by name to get the
            // stored one with its id.
            new GenreBL().Save(new Genre { Name = name });
            return new GenreBL().GetByName(name);
        }

        private Main Open()
        {
            // Kept in the field so Dispose can close it even when an assert fails. Show raises the
            // form's Load, so the window fills its lists before the test reads them.
            main = new Main();
            main.Show();
            return main;
        }

        private string[] Rows()
        {
            // Item texts in display order, so the asserts also check the sort order.
            return Ui.Field<ObjectListView>(main, "objectListViewMovies").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private TreeView Navigator()
        {
            return Ui.Field<TreeView>(main, "treeViewNavigator");
        }

        private string[] Nodes()
        {
            return Navigator().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void FirstStartCopiesTheBundledCatalogueAndAsksToUpgradeIt()
        {
            // Without the per-user copy, the program starts as on a first run and has to copy the
            // bundled catalogue itself.
            File.Delete(DatabasePath);
            ProcessStartInfo start = new ProcessStartInfo("mono", "DoubleFeature.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            using (Process program = Process.Start(start))
            {
                // Polls up to 300 × 100 ms, about 30 s, for the copy to appear.
                for (int i = 0; i < 300 && !File.Exists(DatabasePath); i++)
                    Thread.Sleep(100);
                // The upgrade dialog of the first start keeps the program waiting for the user.
                Thread.Sleep(3000);
                // Read before Kill, so the assert reports whether the program was still waiting on
                // its own. Killing before asserting leaves no process behind when an assert fails.
                bool running = !program.HasExited;
                if (running)
                    program.Kill();

                Assert.True(File.Exists(DatabasePath));
                Assert.True(running);
            }
        }

        [Fact]
        public void TheWindowOpensOnTheGenreTreeAndTheLastMoviesAdded()
        {
            Genre drama = AddGenre("Drama");
            AddGenre("Crime");
            // Films 1 to 12, with the six even-numbered ones linked to Drama.
            for (int i = 1; i <= 12; i++)
                AddMovie("Film " + i, "01:30:00", i % 2 == 0 ? new[] { drama } : new Genre[0]);

            Open();

            // Crime is added after Drama but listed before it, after the All node.
            Assert.Equal(new[] { "All", "Crime", "Drama" }, Nodes());
            // Range(3, 10) is 3 to 12, reversed to 12 down to 3: the ten newest films, newest
            // first, so Film 1 and Film 2 are left out.
            Assert.Equal(Enumerable.Range(3, 10).Reverse().Select(i => "Film " + i), Rows());
            Assert.Equal("Last 10 movies added", Ui.Field<ToolStripLabel>(main, "labelListViewHeader").Text);

            // Node 2 is Drama, which holds Films 2, 4, 6, 8, 10 and 12, hence six rows.
            Navigator().SelectedNode = Navigator().Nodes[2];
            Assert.Equal(6, Rows().Length);
            Assert.Equal("Drama movies", Ui.Field<ToolStripLabel>(main, "labelListViewHeader").Text);
        }

        [Fact]
        public void EachSectionListsItsItemsAndANodeShowsItsMovies()
        {
            // A genre after the selected All node: leaving the Genre section removes both.
            Movie heat = AddMovie("Heat", "02:50:00", AddGenre("Crime"));
            AddMovie("Alien", "01:57:00");
            // The list, the tag and the smartlist each end up holding Heat alone. The smartlist's
            // criteria match titles like "Hea", which Alien does not.
            new ListBL().Save(new MovieList { Name = "Favourites" });
            new ListBL().AddMovie(new ListBL().List()[0], heat);
            new TagBL().Save(new Tag { Name = "classic" });
            new TagBL().AddMovie(new TagBL().GetByName("classic"), heat);
            new SmartlistBL().Save(new Smartlist { Name = "Long titles", StringCriteria = "movie_title|LIKE|Hea|AND" });
            Open();
            TreeView sections = Ui.Field<TreeView>(main, "treeViewSections");

            // Each pair gives a section node index and the one item that section's navigator
            // should show. Selecting that item must list only Heat.
            foreach (string[] section in new[] { new[] { "1", "Favourites" }, new[] { "2", "Long titles" }, new[] { "3", "classic" } })
            {
                sections.SelectedNode = sections.Nodes[int.Parse(section[0])];
                Assert.Equal(new[] { section[1] }, Nodes());
                Navigator().SelectedNode = Navigator().Nodes[0];
                Assert.Equal(new[] { "Heat" }, Rows());
            }
        }

        [Fact]
        public void RenamingAGenreNodeSavesTheNameAndTheAllNodeKeepsItsOwn()
        {
            AddGenre("Drama");
            Open();

            // Taken as a copy, so the loop does not walk the live node collection while labels are
            // being edited.
            foreach (TreeNode node in Navigator().Nodes.Cast<TreeNode>().ToArray())
            {
                // A click on the node, then its label edited to a new name in the edit box (Mono's
                // edit_text_box).
                Ui.Raise(main, "treeViewNavigator_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 1, node.Bounds.Y + 1));
                // BeginEdit opens the label editor whose text box the next line fills.
                node.BeginEdit();
                ((TextBox)typeof(TreeView).GetField("edit_text_box", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Navigator())).Text = node.Text + " films";
                // EndEdit(false) commits the typed label instead of cancelling it.
                node.EndEdit(false);
            }

            // The All node keeps its label despite the edit, while Drama is renamed both in the
            // tree and in the database.
            Assert.Equal(new[] { "All", "Drama films" }, Nodes());
            Assert.Equal(new[] { "Drama films" }, new GenreBL().List().Select(g => g.Name));
        }

        [Fact]
        public void SearchByTitleShowsTheMatchesAndKeepsTheSection()
        {
            AddMovie("Heat", "02:50:00");
            AddMovie("The Heat", "01:57:00");
            AddMovie("Alien", "01:57:00");
            Open();

            // Padded and lower case: the header shows the trimmed text, and the match ignores
            // case. "heat" matches Heat and The Heat but not Alien.
            Ui.Field<ToolStripTextBox>(main, "toolStripTextBoxSearchBox").Text = " heat ";
            // Enter is the key that starts the search.
            Ui.Raise(main, "toolStripTextBoxSearchBox_KeyPress", new KeyPressEventArgs((char)Keys.Enter));

            Assert.Equal(new[] { "Heat", "The Heat" }, Rows());
            Assert.Equal("Results for 'heat'", Ui.Field<ToolStripLabel>(main, "labelListViewHeader").Text);
            Assert.Equal(Section.Genre, main.Section);
        }

        [Fact]
        public void ViewsGroupsAndQuickInfoShowTheMovies()
        {
            AddMovie("Heat", "02:50:00");
            AddMovie("Alien", "01:57:00");
            AddMovie("Short", "00:40:00");
            Open();
            ObjectListView list = Ui.Field<ObjectListView>(main, "objectListViewMovies");

            // The poster view shows each movie's poster.
            Assert.Equal(View.LargeIcon, list.View);
            // Each item's image key is the poster path AddMovie wrote, so the posters come from
            // the movies' own files.
            Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.Equal(Path.Combine(Home, item.Text + ".png"), item.ImageKey));

            Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemDetailsView").PerformClick();
            Ui.Field<ToolStripButton>(main, "toolStripButtonShowGroups").Checked = true;
            Assert.Equal(View.Details, list.View);
            Assert.True(list.ShowGroups);

            Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemTileView").PerformClick();
            Assert.Equal(View.Tile, list.View);

            // Quick info is switched on before the selection, so the selection change is what
            // fills it.
            Ui.Raise(main, "toolStripButtonShowQuickInfo_Click", EventArgs.Empty);
            // Rows run newest first (Short, Alien, Heat), so index 1 is Alien.
            list.Items[1].Selected = true;
            Control quickInfo = Ui.Field<QuickInfo>(main, "quickInfoMovie");
            Assert.True(quickInfo.Visible);
            Assert.Equal("Alien", Ui.Find<Label>(quickInfo, "labelTitle").Text);
            // The counter shows both the total and the selection: three movies, one selected.
            Assert.Equal("3 movies, 1 selected", Ui.Field<ToolStripLabel>(main, "toolStripLabelMovieCounter").Text);
        }

        [Fact]
        public void DurationGroupsSplitAtOneAndTwoHours()
        {
            AddMovie("Heat", "02:50:00");
            AddMovie("Alien", "01:57:00");
            // The three durations are meant to span the boundaries at one and two hours named in
            // the test.
            AddMovie("Short", "01:00:00");
            Open();
            ObjectListView list = Ui.Field<ObjectListView>(main, "objectListViewMovies");
            Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemDetailsView").PerformClick();
            Ui.Field<ToolStripButton>(main, "toolStripButtonShowGroups").Checked = true;

            // Grouped by the column whose header was clicked last.
            int duration = list.Columns.Cast<ColumnHeader>().Single(c => c.Text == "Duration").Index;
            // OnColumnClick is protected, so it is invoked by reflection to stand for a click on
            // the Duration header, which regroups the list by that column.
            typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(duration) });
            // Only the first four words of each group header are compared, so any text after them
            // in the header is ignored.
            Assert.Equal(new[] { "Less than 1 hour", "Less than 2 hours", "More than 2 hours" }, list.Groups.Cast<ListViewGroup>().Select(g => g.Header.Split(' ').Take(4).Aggregate((a, b) => a + " " + b)).ToArray());
        }

        [Fact]
        public void DoubleClickAndEnterPlayTheSelectedMovie()
        {
            string player = settings.PlayerPath;
            string log = Path.Combine(Home, "player.log");
            // The environment variable names the log file that the test reads back for the
            // player's launches.
            Environment.SetEnvironmentVariable("PLAYER_LOG", log);
            // PlayerPath is pointed at the program named player found on PATH, and the original
            // path is restored in finally.
            settings.PlayerPath = MovieBLTests.StubProgram("player");
            try
            {
                Movie heat = AddMovie("Heat", "02:50:00");
                Open();
                ObjectListView list = Ui.Field<ObjectListView>(main, "objectListViewMovies");
                list.Items[0].Selected = true;

                // OnMouseDoubleClick is protected, so the double click is raised by reflection on
                // the list with the first row selected.
                typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                // Waits for the first launch to be logged before pressing Enter, so the two
                // launches are checked one after the other.
                MovieBLTests.WaitForLog(log);
                Ui.Raise(main, "objectListViewMovies_KeyDown", new KeyEventArgs(Keys.Return));

                // Polls up to 100 × 100 ms, about 10 s, for the second line.
                for (int i = 0; i < 100 && File.ReadAllLines(log).Length < 2; i++)
                    Thread.Sleep(100);
                // Both the double click and Enter must start the player on the same video file.
                Assert.Equal(new[] { heat.VideoInfo.FileName, heat.VideoInfo.FileName }, File.ReadAllLines(log));
            }
            finally
            {
                settings.PlayerPath = player;
                Environment.SetEnvironmentVariable("PLAYER_LOG", null);
            }
        }

        [Fact]
        public void TheMovieMenuSetsTheRatingAndDeletesOneMovieThenTwo()
        {
            AddMovie("Heat", "02:50:00");
            AddMovie("Alien", "01:57:00");
            AddMovie("Casablanca", "01:42:00");
            Open();
            ObjectListView list = Ui.Field<ObjectListView>(main, "objectListViewMovies");

            // The window opens with the first movie selected.
            list.Items[0].Selected = false;
            // Rows run Casablanca, Alien, Heat, so index 2 is Heat, the movie whose rating is
            // checked.
            list.Items[2].Selected = true;
            Ui.Raise(main, "toolStripMenuItemSet3Stars_Click", EventArgs.Empty);
            Assert.Equal(3, new MovieBL().Search("Heat").Single().Rating);

            // With one row selected, the prompt is the singular one. Answering Yes deletes Heat.
            Assert.Equal(new[] { "Are you sure you want delete this movie?" }, Ui.Answer(DialogResult.Yes, delegate { Ui.Raise(main, "toolStripMenuItemDelete_Click", EventArgs.Empty); }));
            list.Items[0].Selected = true;
            list.Items[1].Selected = true;
            // Selecting the two rows left gives the plural prompt.
            Assert.Equal(new[] { "Are you sure you want delete these movies?" }, Ui.Answer(DialogResult.Yes, delegate { Ui.Raise(main, "toolStripMenuItemDelete_Click", EventArgs.Empty); }));

            Assert.Empty(Rows());
            // A count of 0 returns every movie, so an empty result means the catalogue is empty.
            Assert.Empty(new MovieBL().GetLastMovies(0));
            Assert.Equal("0 movies", Ui.Field<ToolStripLabel>(main, "toolStripLabelMovieCounter").Text);
        }

        [Fact]
        public void SettingsAreSavedAndReadAgain()
        {
            string player = settings.PlayerPath;
            // Copied before the dialog changes the settings, so finally can restore them.
            string[] formats = settings.RenamingTitleFormats.Cast<string>().ToArray();
            try
            {
                Open();
                Ui.WhileModal(delegate(Form form)
                {
                    // BeginInvoke queues the edits onto the dialog's own message loop, so they run
                    // while the dialog is shown modally.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        // Padded with spaces, so the assert below can check that the saved path is
                        // trimmed.
                        Ui.Find<TextBox>(form, "textBoxPlayerPath").Text = " /usr/bin/vlc.exe ";
                        // The empty middle line must be dropped from the saved formats.
                        Ui.Find<TextBox>(form, "textBoxRenamingTitleFormats").Lines = new[] { "{Title}", "", "{Director}: {Title}" };
                        Ui.Find<Button>(form, "buttonAccept").PerformClick();
                    });
                }, delegate { Ui.Raise(main, "toolStripButtonSettings_Click", EventArgs.Empty); });

                // Reload rereads the stored values. This shows that Accept saved them, not only
                // changed them in memory.
                settings.Reload();
                Assert.Equal("/usr/bin/vlc.exe", settings.PlayerPath);
                Assert.Equal(new[] { "{Title}", "{Director}: {Title}" }, settings.RenamingTitleFormats.Cast<string>());
                // The rename menu is rebuilt from the new formats while the window stays open.
                Assert.Equal(new[] { "{Title}", "{Director}: {Title}" }, Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemRenameMovie").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // A new Settings form must show the saved path.
                using (Presentation.Settings again = new Presentation.Settings())
                {
                    again.Show();
                    Assert.Equal("/usr/bin/vlc.exe", Ui.Find<TextBox>(again, "textBoxPlayerPath").Text);
                }
            }
            finally
            {
                settings.PlayerPath = player;
                settings.RenamingTitleFormats.Clear();
                settings.RenamingTitleFormats.AddRange(formats);
                // Save writes the restored values back, since Accept had already stored the test's
                // values.
                settings.Save();
            }
        }

        [Fact]
        public void QueuedPostersAreDeletedAtCloseOnlyWhenTheSettingIsOn()
        {
            bool deletePosters = settings.DeletePostersAtClose;
            try
            {
                // Runs once with the setting off and once with it on. The titles become HeatFalse
                // and HeatTrue, so the two posters are distinct files.
                foreach (bool on in new[] { false, true })
                {
                    Movie heat = AddMovie("Heat" + on, "02:50:00");
                    settings.DeletePostersAtClose = on;
                    // Each pass opens a new window in the field. The previous one was closed at
                    // the end of the last pass.
                    Open();
                    // Deleting the movie queues its poster for deletion at close.
                    Assert.True(new MovieBL().Delete(heat));
                    main.Close();

                    // The poster survives the close only when the setting is off.
                    Assert.Equal(!on, File.Exists(heat.Poster));
                }
            }
            finally
            {
                settings.DeletePostersAtClose = deletePosters;
                // The queue is a stored setting, so it is cleared and saved so that no later test
                // finds leftover paths in it.
                settings.PostersToDelete.Clear();
                settings.Save();
            }
        }
    }
}
