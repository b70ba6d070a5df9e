/*
 * Exercises the older Double_Feature add form, edit panel and Movie saving, over a formMain
 * created for each test and disposed before the base. WithAddForm shows formAddMovie modally over
 * that window and waits on a timer until no message box is open. It then runs the test's action
 * and closes the form, answering message boxes OK and returning their texts. An exception inside
 * the action is kept and rethrown after the dialog ends. Offline points the default web proxy at a
 * local address for the length of an action. PostersToDelete reaches a settings collection by
 * reflection, and the poster test puts its content back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Double_Feature;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The older add and edit panels and Movie's poster work, over the web stand-in.
    /// </summary>
    public class OlderMovieTests : Catalogue, IDisposable
    {
        /// <summary>
        /// Owner of the add form, so that the form opens as it does from the add button.
        /// </summary>
        private readonly formMain main;

        public OlderMovieTests()
        {
            main = new formMain();
        }

        /// <summary>
        /// Disposes the window first, then runs the base disposal.
        /// </summary>
        public new void Dispose()
        {
            main.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Opens the add form for these files over the older main window, as its add button does,
        /// and runs act on it while it is open, answering message boxes OK. Returns their texts.
        /// </summary>
        private List<string> WithAddForm(Action<formAddMovie> act, params string[] names)
        {
            // Names are made relative to Home, so alien.avi becomes a path under Home; this helper
            // does not create the files.
            var form = new formAddMovie(names.Select(name => Path.Combine(Home, name)).ToArray());
            var messages = new List<string>();
            Exception failure = null;
            // Message boxes are recorded and closed with OK; only the add form itself starts the
            // timer.
            Ui.WhileModal(delegate(Form modal)
            {
                if (Ui.IsMessageBox(modal))
                {
                    messages.Add(Ui.Message(modal));
                    modal.DialogResult = DialogResult.OK;
                }
                else if (modal == form)
                {
                    // Once no message box of the tabs' loading is open.
                    var timer = new Timer();
                    // Checked every 20 ms until the loading's message boxes are gone.
                    timer.Interval = 20;
                    timer.Tick += delegate
                    {
                        // Any open message box puts act off to a later tick.
                        foreach (Form open in Application.OpenForms)
                            if (Ui.IsMessageBox(open))
                                return;
                        // Stopped before act runs, so act runs once.
                        timer.Stop();
                        timer.Dispose();
                        try
                        {
                            act(form);
                        }
                        catch (Exception e)
                        {
                            // Kept rather than thrown, since an exception here would rise out of a
                            // timer tick instead of reaching the test.
                            failure = e;
                        }
                        // Closed here unless act already ended the form.
                        if (form.Visible)
                            form.Close();
                    };
                    timer.Start();
                }
            }, delegate { form.ShowDialog(main); });
            form.Dispose();
            // Rethrown with the action's exception inside, so the test fails with its cause.
            if (failure != null)
                throw new Exception("While the add form was open", failure);
            return messages;
        }

        /// <summary>
        /// Runs action with every web request failing, as with no network.
        /// </summary>
        private static void Offline(Action action)
        {
            // DefaultWebProxy is process-wide, so the previous proxy is kept and restored even if
            // action throws.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                action();
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        private static StringCollection PostersToDelete
        {
            get
            {
                // The settings class is reached by name through the assembly that defines Movie.
                object settings = typeof(Movie).Assembly.GetType("Double_Feature.Properties.Settings").GetProperty("Default").GetValue(null, null);
                return (StringCollection)settings.GetType().GetProperty("posterstodelete").GetValue(settings, null);
            }
        }

        [Fact]
        public void AddTabIsFilledFromTheFileWhenThePosterCannotBeDownloaded()
        {
            // With requests failing, the title falls back to the file name without extension and
            // the year to 0, and exactly one message box appears.
            Offline(delegate
            {
                var messages = WithAddForm(delegate(formAddMovie form)
                {
                    Assert.Equal("alien", form.panelMovie[0].textBoxTitle.Text);
                    Assert.Equal("0", form.panelMovie[0].textBoxYear.Text);
                }, "alien.avi");
                Assert.Equal(1, messages.Count);
            });
        }

        [Fact]
        public void ChoosingASuggestionWhosePosterCannotBeDownloadedStillChecksItsGenres()
        {
            // Only these three genres exist, so the checked genres are the suggestion's genres
            // that match them.
            var db = new DB();
            foreach (string genre in new[] { "Action", "Crime", "Drama" })
                db.AddGenre(genre);
            WithAddForm(delegate(formAddMovie form)
            {
                MovieDataPanel panel = form.panelMovie[0];
                Assert.Equal(new[] { "The Matrix", "The Godfather", "Back to the Future" }, panel.comboBoxMovieSuggestions.Items.Cast<string>());
                panel.comboBoxMovieSuggestions.SelectedIndex = 0;
                Assert.Equal(new[] { "Action" }, panel.checkedListBoxGenres.CheckedItems.Cast<string>());

                // Only the second choice is made offline, so its poster download fails while its
                // title and genres still apply.
                Offline(delegate { panel.comboBoxMovieSuggestions.SelectedIndex = 1; });

                Assert.Equal("The Godfather", panel.textBoxTitle.Text);
                Assert.Equal(new[] { "Crime", "Drama" }, panel.checkedListBoxGenres.CheckedItems.Cast<string>());
            }, "the.avi");
        }

        [Fact]
        public void AddAllSaysWhichMovieWasNotAddedForAYearThatIsNotANumber()
        {
            var messages = WithAddForm(delegate(formAddMovie form)
            {
                // An empty year is not a number, so Add all must refuse this movie and name it.
                form.panelMovie[0].textBoxYear.Text = "";
                Ui.Find<Button>(form, "btnAgregarTodos").PerformClick();
            }, "alien.avi");

            Assert.Equal(1, messages.Count);
            // The message starts with the movie's title and a colon.
            Assert.StartsWith("alien: ", messages[0]);
            Assert.Empty(new DB().Movies("SELECT * FROM movies"));
        }

        [Fact]
        public void SavingMoviesStoresEachWebPosterLocally()
        {
            // Three, as each poster response left open held one of the two connections allowed
            // and the third download timed out.
            var movies = new[] { 241271, 731505, 160882 }.Select(id => new Movie(0, "Film " + id, "", new string[0], "", 2000, 0, "", "http://images.themoviedb.org/posters/" + id + "/mid.jpg", new Entities.Video(Path.Combine(Home, id + ".avi")))).ToArray();

            // Message boxes during the saves are answered OK; none is expected.
            var messages = Ui.Answer(DialogResult.OK, delegate
            {
                foreach (Movie movie in movies)
                    Assert.True(movie.SaveToDB());
            });

            Assert.Empty(messages);
            // Each saved poster path is a local file that exists, not a web address.
            Assert.All(new DB().Movies("SELECT * FROM movies"), m => Assert.True(File.Exists(m.Poster)));
        }

        [Fact]
        public void ChangingThePosterToAFileThatIsNoImageKeepsTheOldPosterAndSaysSo()
        {
            var movie = new Movie(0, "Alien", "Ridley Scott", new[] { "Horror" }, "", 1979, 0, "", "http://images.themoviedb.org/posters/241271/mid.jpg", new Entities.Video(Path.Combine(Home, "alien.avi")));
            Assert.True(movie.SaveToDB());
            string old = movie.Poster;
            Assert.True(File.Exists(old));
            string notimage = Path.Combine(Home, "notes.jpg");
            File.WriteAllText(notimage, "not an image");
            // The queue of posters to delete is a shared setting, so its content is saved here to
            // be restored in finally.
            string[] queued = PostersToDelete.Cast<string>().ToArray();
            // The panel is put in a shown host form so that clicking its poster can open dialogs.
            var panel = new MovieDataPanel(movie, true);
            var host = new Form();
            host.Controls.Add(panel);
            host.Show();
            var messages = new List<string>();
            try
            {
                Ui.WhileModal(delegate(Form form)
                {
                    if (Ui.IsMessageBox(form))
                    {
                        messages.Add(Ui.Message(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (form is formChangePoster)
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            Ui.Find<TextBox>(form, "textBoxPosterPath").Text = notimage;
                            form.AcceptButton.PerformClick();
                        });
                }, delegate { Ui.Raise(panel, "pictureBoxPoster_Click", EventArgs.Empty); });

                // The last message is checked, since other message boxes may come before it.
                Assert.Equal("The poster could not be changed.", messages.Last());
                Assert.Equal(old, movie.Poster);
                Assert.Equal(old, new DB().Movies("SELECT * FROM movies")[0].Poster);
                // The old poster is still in use, so it must not be queued for deletion.
                Assert.DoesNotContain(old, PostersToDelete.Cast<string>());
            }
            finally
            {
                host.Dispose();
                // The queue is restored to its content from before the test.
                PostersToDelete.Clear();
                PostersToDelete.AddRange(queued);
            }
        }
    }
}
