/*
 * Drives Main's ways of adding movies through its private handlers and dialogs, then checks what
 * MovieBL saved and what Main's movieCollection holds. Each test builds a new Main over the
 * Catalogue base's catalogue, writes small files into a "films" folder under Home, and runs an
 * action while Ui.WhileModal or Ui.Answer deals with each modal window it opens. Answer records
 * message box texts, passes steps 1 and 2 of adding to the test's delegate, and accepts Main's
 * file and folder dialogs. The constructor sets UpgradedDatabase before Main is built; Dispose
 * restores it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Entities;
using Logic;
using Presentation;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// Adding movies as Main does it: files through the three add steps, a directory, and the
    /// scan of the catalogue's folders, over the web stand-in.
    /// </summary>
    public class AddingMoviesTests : Catalogue, IDisposable
    {
        private readonly MovieBL bl = new MovieBL();
        /// <summary>
        /// The setting as it was before the test, so Dispose can put it back after the constructor
        /// forces it to true.
        /// </summary>
        private readonly bool upgraded = Logic.Properties.Settings.Default.UpgradedDatabase;
        private readonly Main main;
        private readonly string films;

        public AddingMoviesTests()
        {
            // No upgrade dialog: the fresh catalogue has the current schema.
            Logic.Properties.Settings.Default.UpgradedDatabase = true;
            // Shown so that Main and the dialogs opened over it have window handles, which
            // BeginInvoke needs.
            main = new Main();
            main.Show();
            films = Directory.CreateDirectory(Path.Combine(Home, "films")).FullName;
        }

        /// <summary>
        /// Hides the base Dispose: Main goes first, then the setting, and only then does the base
        /// tear down the catalogue.
        /// </summary>
        public new void Dispose()
        {
            main.Dispose();
            Logic.Properties.Settings.Default.UpgradedDatabase = upgraded;
            base.Dispose();
        }

        private string NewFile(string name)
        {
            // The file's content is just its name and an existing file is overwritten, so a test
            // can call NewFile twice for one name.
            string path = Path.Combine(films, name);
            File.WriteAllText(path, name);
            return path;
        }

        private static void Press(Form form, string name)
        {
            Ui.Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Runs action, answering message boxes OK (their texts are returned), pressing the accept
        /// button of Main's file and folder dialogs and handing step 1 and step 2 to step. Step 3
        /// runs by itself.
        /// </summary>
        private static List<string> Answer(Action<Form> step, Action action)
        {
            var messages = new List<string>();
            // Each modal form opened while action runs comes here; a message box is closed with OK
            // at once, so action can go on.
            Ui.WhileModal(delegate(Form form)
            {
                if (Ui.IsMessageBox(form))
                {
                    messages.Add(Ui.Message(form));
                    form.DialogResult = DialogResult.OK;
                }
                else if (!(form is TaskDialogAddMovieStep3))
                    // After this tick, so that the windows this opens get ticks too.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        // A null step, as the directory tests pass, throws here, so those tests
                        // also check that step 1 and step 2 never open.
                        if (form is TaskDialogAddMovieStep1 || form is TaskDialogAddMovieStep2)
                            step(form);
                        else
                            form.AcceptButton.PerformClick();
                    });
            }, action);
            return messages;
        }

        /// <summary>
        /// Main's add button with the given files chosen in its file dialog.
        /// </summary>
        private List<string> AddFiles(Action<Form> step, params string[] names)
        {
            // NewFile creates each file first; FileName then lists their bare names, each in
            // double quotes and joined by spaces, so names a.avi and b.mkv give "a.avi" "b.mkv"
            // under InitialDirectory.
            var files = Ui.Field<OpenFileDialog>(main, "openFileDialogAddMovies");
            files.InitialDirectory = films;
            files.FileName = string.Join(" ", names.Select(name => "\"" + Path.GetFileName(NewFile(name)) + "\""));
            // Raises the add button's click handler by name, as a click on the button would.
            return Answer(step, delegate { Ui.Raise(main, "toolStripSplitButtonAdd_ButtonClick", EventArgs.Empty); });
        }

        [Fact]
        public void TwoFilesGoThroughTheThreeStepsAndAreSavedWithTheirEditedDataAndLocalPosters()
        {
            // The genre must exist before adding so that step 2 can check it for the first movie.
            new GenreBL().Save(new Genre { Name = "Horror" });
            // Its name holds the web's genre, which step 2 must not check for that.
            new GenreBL().Save(new Genre { Name = "Horror comedy" });

            // Step 1 is accepted; in step 2 the edits go to the first file's movie only, Next
            // moves to the second, and Add adds both.
            var messages = AddFiles(delegate(Form form)
            {
                if (form is TaskDialogAddMovieStep1)
                    Press(form, "buttonOK");
                else
                {
                    Ui.Find<TextBox>(form, "textBoxTagline").Text = "In space no one can hear you scream";
                    Ui.Find<RatingControl>(form, "ratingControlRating").RatingValue = 4;
                    Press(form, "buttonNext");
                    Press(form, "buttonAdd");
                }
            }, "alien.avi", "casablanca.mkv");

            // One message box for both movies, in the plural.
            Assert.Equal(new[] { "Your movies were added" }, messages);
            var saved = bl.GetLastMovies(0);
            // GetLastMovies(0) returns the second file's movie before the first, so every expected
            // array lists it first.
            Assert.Equal(new[] { "Casablanca", "Alien" }, saved.Select(m => m.Title));
            Assert.Equal(new[] { 1942, 1979 }, saved.Select(m => m.Year));
            Assert.Equal(new[] { "Michael Curtiz", "Ridley Scott" }, saved.Select(m => m.Director));
            Assert.Equal(new[] { "", "In space no one can hear you scream" }, saved.Select(m => m.TagLine));
            Assert.Equal(new[] { 0, 4 }, saved.Select(m => m.Rating));
            Assert.Equal(new[] { "", "Horror" }, saved.Select(m => string.Join(",", m.Genres.Select(g => g.Name))));
            Assert.Equal(new[] { Path.Combine(films, "casablanca.mkv"), Path.Combine(films, "alien.avi") }, saved.Select(m => m.VideoInfo.FileName));
            // Posters are kept in "Movies Posters" under Home, and each file must exist there.
            Assert.All(saved, m => Assert.Equal(Path.Combine(Home, "Movies Posters"), Path.GetDirectoryName(m.Poster)));
            Assert.All(saved, m => Assert.True(File.Exists(m.Poster)));
            // Main's list shows exactly the saved movies, in the same order.
            Assert.Equal(saved.Select(m => m.Id), Ui.Field<List<Movie>>(main, "movieCollection").Select(m => m.Id));
        }

        [Fact]
        public void StepOneCancelledAddsNothingAndTheSecondOptionAddsWithTheWebDataWithoutStepTwo()
        {
            var shown = new List<Form>();
            // Cancelling step 1 must save nothing and show no message.
            AddFiles(delegate(Form form)
            {
                shown.Add(form);
                Press(form, "buttonCancel");
            }, "alien.avi");
            Assert.Empty(bl.GetLastMovies(0));

            var messages = AddFiles(delegate(Form form)
            {
                shown.Add(form);
                // The add-now option with OK saves the web data at once; the check on shown proves
                // step 2 never opened.
                Ui.Find<RadioButton>(form, "radioButtonAddNow").Checked = true;
                Press(form, "buttonOK");
            }, "alien.avi");

            Assert.Equal(new[] { "Your movie was added" }, messages);
            Assert.All(shown, form => Assert.IsType<TaskDialogAddMovieStep1>(form));
            var saved = Assert.Single(bl.GetLastMovies(0));
            Assert.Equal(new object[] { "Alien", 1979, "Ridley Scott" }, new object[] { saved.Title, saved.Year, saved.Director });
            Assert.True(File.Exists(saved.Poster));
        }

        [Fact]
        public void StepTwoKeepsWhatWasTypedForAMovieWhenGoingBackToIt()
        {
            string typed = null;
            AddFiles(delegate(Form form)
            {
                if (form is TaskDialogAddMovieStep1)
                    Press(form, "buttonOK");
                else
                {
                    Ui.Find<TextBox>(form, "textBoxTitle").Text = "Alien (director's cut)";
                    // Next then Back returns to the first movie, whose typed title must still be
                    // there and must be the one saved.
                    Press(form, "buttonNext");
                    Press(form, "buttonBack");
                    typed = Ui.Find<TextBox>(form, "textBoxTitle").Text;
                    Press(form, "buttonNext");
                    Press(form, "buttonAdd");
                }
            }, "alien.avi", "casablanca.mkv");

            Assert.Equal("Alien (director's cut)", typed);
            Assert.Equal(new[] { "Casablanca", "Alien (director's cut)" }, bl.GetLastMovies(0).Select(m => m.Title));
        }

        [Fact]
        public void AddingADirectoryAddsOnlyItsVideoFilesAndAFolderWithoutAnyAddsNothing()
        {
            var messages = new List<string>();
            var folders = Ui.Field<FolderBrowserDialog>(main, "folderBrowserDialogAddFolder");
            // Only the three video files count: a .txt and a name ending in .srt are skipped,
            // while an upper-case .AVI is taken and its dotted name and year still give a title.
            NewFile("alien.avi");
            NewFile("casablanca.mkv");
            NewFile("casablanca.txt");
            NewFile("alien.avi.srt");
            NewFile("THE.GODFATHER.1972.AVI");
            // A folder with no video file, tried first, must add nothing and show no message, so
            // the one message comes from the films folder.
            string notes = Directory.CreateDirectory(Path.Combine(Home, "notes")).FullName;
            File.WriteAllText(Path.Combine(notes, "alien.txt"), "notes");

            foreach (string folder in new[] { notes, films })
            {
                folders.SelectedPath = folder;
                messages.AddRange(Answer(null, delegate { Ui.Raise(main, "toolStripMenuItemAddDirectory_Click", EventArgs.Empty); }));
                if (folder == notes)
                    Assert.Empty(bl.GetLastMovies(0));
            }

            Assert.Equal(new[] { "Your movies were added" }, messages);
            var saved = bl.GetLastMovies(0);
            Assert.Equal(new[] { "Alien", "Casablanca", "The Godfather" }, saved.Select(m => m.Title).OrderBy(t => t));
            Assert.All(saved, m => Assert.True(File.Exists(m.Poster)));
            Assert.Equal(saved.Select(m => m.Id), Ui.Field<List<Movie>>(main, "movieCollection").Select(m => m.Id));
        }

        [Fact]
        public void ClosingTheAddingDialogStopsTheAddingAndReportsNoSuccess()
        {
            NewFile("alien.avi");
            NewFile("casablanca.mkv");
            NewFile("the.godfather.1972.avi");
            Ui.Field<FolderBrowserDialog>(main, "folderBrowserDialogAddFolder").SelectedPath = films;
            BackgroundWorker worker = null;
            var messages = new List<string>();

            // Step 3 is closed by a later BeginInvoke, so it is already adding when it closes;
            // other dialogs are accepted.
            Ui.WhileModal(delegate(Form form)
            {
                if (Ui.IsMessageBox(form))
                {
                    messages.Add(Ui.Message(form));
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is TaskDialogAddMovieStep3)
                {
                    worker = Ui.Field<BackgroundWorker>(form, "backgroundWorkerAddIssues");
                    // As the close box does, while the first movie is being added.
                    form.BeginInvoke((MethodInvoker)form.Close);
                }
                else
                    form.BeginInvoke((MethodInvoker)delegate { form.AcceptButton.PerformClick(); });
            }, delegate
            {
                Ui.Raise(main, "toolStripMenuItemAddDirectory_Click", EventArgs.Empty);
                // worker is null, and this throws, unless step 3 opened while the handler ran; the
                // loop keeps messages flowing until the worker stops.
                while (worker.IsBusy)
                    Application.DoEvents();
            });

            // No success message may follow a stopped add.
            Assert.Empty(messages);
            // The first movie may or may not finish before the close stops the worker, so zero or
            // one saved movie passes.
            Assert.InRange(bl.GetLastMovies(0).Count, 0, 1);
        }

        [Fact]
        public void ScanAddsTheNewVideoFilesOfTheCataloguesFoldersAndShowsThem()
        {
            // Saved before the scan, so only the two other video files are new to it.
            Assert.True(bl.Save(bl.Create(new Video(NewFile("alien.avi")), false, false)));
            NewFile("casablanca.mkv");
            NewFile("the.godfather.1972.avi");
            NewFile("casablanca.txt");
            var scan = Ui.Field<ToolStripButton>(main, "toolStripButtonScanDirectories");
            // The results are shown from another section, whose tree holds no genre.
            TreeView sections = Ui.Field<TreeView>(main, "treeViewSections");
            // The second section is selected, so the check below shows that the scan switches to
            // the genre section with its first node.
            sections.SelectedNode = sections.Nodes[1];

            // Ui.Answer answers each message box Yes, which asks Main to show the added movies,
            // and returns the texts.
            var messages = Ui.Answer(DialogResult.Yes, delegate
            {
                Ui.Raise(main, "toolStripButtonScanDirectories_Click", EventArgs.Empty);
                // Bounded: an error in the completed handler leaves the button disabled.
                for (DateTime end = DateTime.Now.AddSeconds(60); !scan.Enabled && DateTime.Now < end; )
                    Application.DoEvents();
            });

            Assert.Equal(new[] { "2 movies have been added." + Environment.NewLine + "Do you want to see them?" }, messages);
            // The two newest movies are the ones the scan added; the total of three shows that the
            // scan did not add the file saved before it again.
            var added = bl.GetLastMovies(2);
            Assert.Equal(new[] { "Casablanca", "The Godfather" }, added.Select(m => m.Title).OrderBy(t => t));
            Assert.All(added, m => Assert.True(File.Exists(m.Poster)));
            Assert.Equal(3, bl.GetLastMovies(0).Count);
            Assert.Equal("Results of scanning", Ui.Field<ToolStripLabel>(main, "labelListViewHeader").Text);
            // After the scan Main is in the genre section, the first section node is selected, and
            // the navigator shows "All".
            Assert.Equal(new object[] { Section.Genre, 0, "All" }, new object[] { main.Section, sections.SelectedNode.Index, Ui.Field<TreeView>(main, "treeViewNavigator").SelectedNode.Text });
            Assert.Equal(added.Select(m => m.Id), Ui.Field<List<Movie>>(main, "movieCollection").Select(m => m.Id));
        }
    }
}
