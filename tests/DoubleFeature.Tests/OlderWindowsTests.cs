using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Double_Feature;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The older main windows, formMain and frmPrincipal: the lists' right-click menu, renaming a
    /// list and dropping movies on the tree.
    /// </summary>
    public class OlderWindowsTests : Catalogue, IDisposable
    {
        private readonly DB db;
        private Form window;

        public OlderWindowsTests()
        {
            db = new DB();
        }

        public new void Dispose()
        {
            if (window != null)
                window.Dispose();
            base.Dispose();
        }

        private Movie AddMovie(string title, string poster = "")
        {
            string file = Path.Combine(Home, title + ".avi");
            File.WriteAllText(file, "");
            Movie movie = new Movie(0, title, "", new string[0], "", 1990, 3, "", poster, new Entities.Video(file));
            movie.Id = db.AddMovie(movie);
            return movie;
        }

        private Form Open(Type type)
        {
            window = (Form)Activator.CreateInstance(type);
            window.Show();
            return window;
        }

        private TreeView Tree()
        {
            return Ui.Field<TreeView>(window, "treeLateral");
        }

        private TreeNode ListNode(string name)
        {
            return Tree().Nodes[2].Nodes.Cast<TreeNode>().Single(n => n.Text == name);
        }

        /// <summary>
        /// Raises one of the control's events as Windows would, through its On method.
        /// </summary>
        private static void On(Control control, string method, EventArgs e)
        {
            MethodInfo on = null;
            for (Type type = control.GetType(); on == null; type = type.BaseType)
                on = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, new[] { e.GetType() }, null);
            on.Invoke(control, new object[] { e });
        }

        private void RightClick(TreeNode node)
        {
            Rectangle bounds = node.Bounds;
            On(Tree(), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, bounds.X + 2, bounds.Y + bounds.Height / 2, 0));
        }

        private void Select(TreeNode node)
        {
            Tree().SelectedNode = node;
            On(Tree(), "OnAfterSelect", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
        }

        [Theory]
        [InlineData(typeof(formMain))]
        [InlineData(typeof(frmPrincipal))]
        public void TheListMenuActsOnTheListRightClicked(Type type)
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(formMain).Assembly.GetType("Double_Feature.Properties.Settings").GetProperty("Default").GetValue(null, null);
            string player = (string)settings["player_path"];
            string log = Path.Combine(Home, "player.log");
            Environment.SetEnvironmentVariable("PLAYER_LOG", log);
            settings["player_path"] = MovieBLTests.StubProgram("player");
            try
            {
                db.AddList("Crime");
                db.AddList("Space");
                Open(type);

                // The library has no list menu, even right after a list was right-clicked.
                RightClick(ListNode("Crime"));
                Assert.NotNull(Tree().ContextMenuStrip);
                RightClick(Tree().Nodes[0]);
                Assert.Null(Tree().ContextMenuStrip);

                // Deleting a list that is not the one shown shows the library, where deleting
                // movies deletes them.
                Select(ListNode("Crime"));
                RightClick(ListNode("Space"));
                Tree().ContextMenuStrip.Items[1].PerformClick();
                Assert.Equal(new[] { "Crime" }, db.Lists().Select(l => l[1]));
                Assert.Equal(ListType.Library, Ui.Field<ListType>(window, "ListType"));

                // Play on a list plays that list's movies, not the library shown.
                AddMovie("Heat");
                Movie alien = AddMovie("Alien");
                db.AddMoviesToList(Convert.ToInt32(ListNode("Crime").Name.Replace("list-", "")), new[] { alien.Id });
                RightClick(ListNode("Crime"));
                Tree().ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal(new[] { alien.VideoInfo.FileName }, MovieBLTests.WaitForLog(log));
            }
            finally
            {
                settings["player_path"] = player;
                Environment.SetEnvironmentVariable("PLAYER_LOG", null);
            }
        }

        [Theory]
        [InlineData(typeof(formMain))]
        [InlineData(typeof(frmPrincipal))]
        public void ACancelledRenameKeepsTheListName(Type type)
        {
            db.AddList("Crime");
            Open(type);

            // A cancelled label edit ends with no label.
            Assert.Empty(Ui.Answer(DialogResult.OK, delegate { On(Tree(), "OnAfterLabelEdit", new NodeLabelEditEventArgs(ListNode("Crime"))); }));

            Assert.Equal(new[] { "Crime" }, db.Lists().Select(l => l[1]));
        }

        /// <summary>
        /// A row shown again (as after the edit form) does not load its poster a second time, and
        /// the poster of the movie shown before is released when another is shown.
        /// </summary>
        [Theory]
        [InlineData(typeof(formMain))]
        [InlineData(typeof(frmPrincipal))]
        public void PostersAreLoadedOnceAndReleasedWhenAnotherMovieIsShown(Type type)
        {
            foreach (string title in new[] { "Alien", "Heat" })
            {
                using (var bitmap = new Bitmap(4, 6))
                    bitmap.Save(Path.Combine(Home, title + ".png"));
                AddMovie(title, Path.Combine(Home, title + ".png"));
            }
            Open(type);
            var list = Ui.Field<BrightIdeasSoftware.ObjectListView>(window, "listViewMovies");
            var poster = Ui.Field<PictureBox>(window, "pctMoviePoster");
            list.Items[0].Selected = true;
            Image shown = poster.Image;
            int loaded = list.LargeImageList.Images.Count;

            type.GetMethod("UpdateList").Invoke(window, new object[] { new[] { (Movie)list.SelectedObjects[0] } });
            Assert.Equal(loaded, list.LargeImageList.Images.Count);

            list.Items[0].Selected = false;
            list.Items[1].Selected = true;
            Assert.NotSame(shown, poster.Image);
            Assert.Throws<ArgumentException>(() => shown.Width);
        }

        [Fact]
        public void MoviesDroppedBelowTheLastNodeGoNowhere()
        {
            Open(typeof(frmPrincipal));

            Point below = new Point(5, Tree().ClientSize.Height - 5);
            Assert.Null(Tree().GetNodeAt(below));
            Point screen = Tree().PointToScreen(below);
            // There is no node there, so nothing happens (and nothing fails).
            On(Tree(), "OnDragDrop", new DragEventArgs(null, 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy));
        }
    }
}
