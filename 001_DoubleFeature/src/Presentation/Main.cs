/*
 * Main window of a movie library. The section tree on the left picks genres, lists, smartlists or
 * tags. FillTreeView loads the matching items into the navigator tree, and the node selected there
 * decides which movies FillListView puts into the ObjectListView. The shared field section drives
 * both methods, so handlers set it before calling them. movieCollection holds the movies on
 * screen; the counter label reads it and edit dialogs write their results back into it. Every
 * action goes through a business-logic object created for that one call, and directory scans run
 * on a BackgroundWorker that reports progress to the status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Entities;
using Logic;
using BrightIdeasSoftware;

namespace Presentation
{
    public partial class Main : Form
    {
        #region Properties
        
        /// <summary>
        /// Current navigator content. FillTreeView and FillListView both branch on it. Search is
        /// set only for the duration of one FillListView call in the search box handler.
        /// </summary>
        private Section section;

        /// <summary>
        /// Plain access to the field: setting it refills neither tree nor list, so callers must
        /// call FillTreeView or FillListView themselves.
        /// </summary>
        public Section Section
        {
            get { return section; }
            set { section = value; }
        }

        /// <summary>
        /// Node under the last mouse click in the navigator, set by NodeMouseClick. Rename, edit
        /// and delete act on this node rather than on SelectedNode. Until the first click it is a
        /// detached node whose Tag is null.
        /// </summary>
        private TreeNode nodeSelected = new TreeNode();
        /// <summary>
        /// Each of these four lists is replaced by FillTreeView only while its own section is
        /// shown. It keeps its last loaded contents after the user switches to another section.
        /// </summary>
        private List<Genre> genreCollection = new List<Genre>();
        private List<MovieList> listCollection = new List<MovieList>();
        private List<Smartlist> smartlistCollection = new List<Smartlist>();
        private List<Tag> tagCollection = new List<Tag>();
        /// <summary>
        /// List handed to SetObjects. FillListView replaces it as a whole, and the info dialogs
        /// overwrite single slots in it. Its Count feeds the movie counter.
        /// </summary>
        private List<Movie> movieCollection = new List<Movie>();
        #endregion

        /// <summary>
        /// Builds the controls only; data is loaded in Main_Load.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

        #region Private methods

        /// <summary>
        /// Toggles the quick info panel and swaps the status bar button's image, text and tooltip
        /// so they always offer the opposite action. Its hiding branch leaves the same state as
        /// CloseQuickView.
        /// </summary>
        private void ShowHideQuickInfo()
        {
            if (quickInfoMovie.Visible)
            {
                quickInfoMovie.Visible = false;
                toolStripButtonShowQuickInfo.Image = Properties.Resources.OpenQuickInfo24;
                toolStripButtonShowQuickInfo.Text = "Show Quick Info";
                toolStripButtonShowQuickInfo.ToolTipText = "Show Quick Info";
            }
            else
            {
                quickInfoMovie.Visible = true;
                toolStripButtonShowQuickInfo.Image = Properties.Resources.CloseQuickInfo24;
                toolStripButtonShowQuickInfo.Text = "Hide Quick Info";
                toolStripButtonShowQuickInfo.ToolTipText = "Hide Quick Info";
            }
        }

        /// <summary>
        /// Called on every selection change and after the navigator reloads the list. The Play, Get
        /// info, Delete and Social buttons are enabled exactly when one or more rows are selected.
        /// The counter is rewritten in both cases, e.g. 12 movies with 3 selected gives "12 movies,
        /// 3 selected".
        /// </summary>
        private void CheckSelectedMovies()
        {
            if (objectListViewMovies.SelectedItems.Count > 0)
            {
                toolStripButtonPlay.Enabled = true;
                toolStripButtonGetInfo.Enabled = true;
                toolStripButtonDelete.Enabled = true;
                toolStripButtonSocial.Enabled = true;

                // The panel is filled even while hidden, so it already shows the first selected
                // movie when opened. With no selection FillData is not called, and the panel keeps
                // the last movie it showed.
                quickInfoMovie.FillData((Movie)objectListViewMovies.SelectedObjects[0]);
            }
            else
            {
                toolStripButtonPlay.Enabled = false;
                toolStripButtonGetInfo.Enabled = false;
                toolStripButtonDelete.Enabled = false;
                toolStripButtonSocial.Enabled = false;
            }

            SetCounterLabel(movieCollection.Count, objectListViewMovies.SelectedItems.Count);
        }

        /// <summary>
        /// Unconditional form of the hiding branch of ShowHideQuickInfo. It is internal so other
        /// classes in the assembly can close the panel; calling it while the panel is hidden leaves
        /// the same state.
        /// </summary>
        internal void CloseQuickView()
        {
            quickInfoMovie.Visible = false;
            toolStripButtonShowQuickInfo.Image = Properties.Resources.OpenQuickInfo24;
            toolStripButtonShowQuickInfo.Text = "Show Quick Info";
            toolStripButtonShowQuickInfo.ToolTipText = "Show Quick Info";
        }

        /// <summary>
        /// Writes the edited movie back into movieCollection in the slot of the movie given, which
        /// sorting or grouping the rows does not move. The rows are refreshed whether or not the
        /// dialog was accepted.
        /// </summary>
        public void GetInfo(Movie entity)
        {
            // The dialog gets the movie, and its Movie property is read back only when it closes
            // with OK.
            MovieInfo frm = new MovieInfo(entity);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Requires the movie to be in movieCollection. IndexOf returns -1 otherwise, and
                // the indexer then throws.
                movieCollection[movieCollection.IndexOf(entity)] = frm.Movie;
                objectListViewMovies.SelectedObjects[0] = frm.Movie;
                quickInfoMovie.FillData(frm.Movie);
            }
            // Disposed only after frm.Movie has been read, since that property belongs to the
            // dialog.
            frm.Dispose();
            objectListViewMovies.RefreshSelectedObjects();
        }

        /// <summary>
        /// Asks once for the whole selection, then passes each selected movie to MovieBL.Delete.
        /// Only movies whose Delete returned true leave movieCollection and the view.
        /// </summary>
        private void DeleteMovies()
        {
            int counter = 0;
            var deleted = new List<Movie>();
            string message = "";
            // One selected movie gets the singular wording. Any other count, including zero, gets
            // the plural one.
            if (objectListViewMovies.SelectedObjects.Count == 1)
                message = "Are you sure you want delete this movie?";
            else
                message = "Are you sure you want delete these movies?";

            MovieBL bl = new MovieBL();
            if (MessageBox.Show(message, "Deleting movies", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Rows are removed only after this loop, so SelectedObjects does not change while
                // it is being indexed. movieCollection.Remove does not touch the view.
                for (int i = 0; i < objectListViewMovies.SelectedObjects.Count; i++)
                {
                    Movie movie = (Movie)objectListViewMovies.SelectedObjects[i];
                    if (bl.Delete(movie))
                    {
                        movieCollection.Remove(movie);
                        deleted.Add(movie);
                        counter++;
                    }
                }
            }
            // The rows of the deleted movies leave the view, as they left movieCollection; a
            // movie the data layer did not delete keeps its row. Answering No leaves counter at
            // 0, so nothing is removed.
            if (counter > 0)
            {
                objectListViewMovies.RemoveObjects(deleted);
            }
            // Runs even when the user answered No, so the label always loses its "selected" part
            // here.
            SetCounterLabel(movieCollection.Count, 0);
        }

        /// <summary>
        /// Rebuilds the Rename movie submenu from the RenamingTitleFormats setting, one item per
        /// format string. The old items are cleared first, so calling it again after the Settings
        /// dialog does not duplicate them. The item text is later passed as the format to
        /// RenameTitle.
        /// </summary>
        private void FillRenamingTitleFormats()
        {
            toolStripMenuItemRenameMovie.DropDownItems.Clear();
            for (int i = 0; i < Logic.Properties.Settings.Default.RenamingTitleFormats.Count; i++)
            {
                var item = new ToolStripMenuItem(Logic.Properties.Settings.Default.RenamingTitleFormats[i]);
                item.Click += RenamingTitleFormatItem_Click;
                toolStripMenuItemRenameMovie.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Maps a rating to an index in imageListOLVResources as keyed in the designer. Ratings 0
        /// and 5 map to themselves ("0stars16", "5stars16"), and ratings 1 to 4 get 5 added to
        /// reach the "right" images at 6 to 9. For example, rating 3 gives 8, which is
        /// "3stars16right.png".
        /// </summary>
        private object MovieRatingImageGetter(object row)
        {
            var movie = (Movie)row;
            if (movie.Rating == 0 || movie.Rating == 5)
                return movie.Rating;
            else
                return 5 + movie.Rating;
        }

        /// <summary>
        /// Placeholder {2} is added only when something is selected; string.Format ignores the
        /// unused argument otherwise. Traces: (1, 0) gives "1 movie", (0, 0) gives "0 movies", (5,
        /// 2) gives "5 movies, 2 selected".
        /// </summary>
        private void SetCounterLabel(int movieCounter, int selectedCounter)
        {
            var text = "{0} {1}";
            var movieText = "movies";
            if (movieCounter == 1)
                movieText = "movie";

            if (selectedCounter > 0)
                text = text + ", {2} selected";

            toolStripLabelMovieCounter.Text = string.Format(text, movieCounter, movieText, selectedCounter);
        }

        /// <summary>
        /// Installs the image and grouping delegates on the columns. It runs from
        /// InitializeObjectListViewSettings and again on every FillListView, each time replacing
        /// the previous delegates.
        /// </summary>
        private void InitializeObjectListViewColumns()
        {
            // The title column shows a poster in LargeIcon and Tile views and the rating image in
            // the other views. The view is checked on every call, so switching views changes the
            // images the next time rows are drawn.
            olvColumnTitle.ImageGetter = delegate(object row)
            {
                if (objectListViewMovies.View == System.Windows.Forms.View.LargeIcon || objectListViewMovies.View == System.Windows.Forms.View.Tile)
                {
                    // The poster path serves both as the file to read and as the image key in
                    // LargeImageList.
                    string poster = ((Movie)row).Poster;
                    // FileShare.Delete lets the poster file be deleted while this handle is open.
                    // The list gets a copy, since an image read from a stream needs the stream
                    // open, and the stream is closed even when the file is no image.
                    using (Stream posterstream = System.IO.File.Open(((Movie)row).Poster, FileMode.Open, FileAccess.Read, FileShare.Delete))
                    using (Image poster_image = Image.FromStream(posterstream))
                        objectListViewMovies.LargeImageList.Images.Add(poster, new Bitmap(poster_image));
                    // Returning a string makes the list look the image up by that key in
                    // LargeImageList, where it was just added.
                    return poster;
                }
                else
                    return MovieRatingImageGetter(row);

            };
            // Groups the duration column by length. Duration's text is split on ":" into hours,
            // minutes and seconds, so it needs at least three parts. For example "01:35:20" gives
            // 3600 + 2100 + 20 = 5720 seconds, which is at most 7200, so the key is 0. Integer
            // keys keep the three groups in order -1, 0, 1.
            olvColumnDuration.GroupKeyGetter = delegate(object row)
            {
                var movie = (Movie)row;

                string[] duration = movie.VideoInfo.Duration.ToString().Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                var durationInSeconds = Convert.ToInt32(duration[0]) * 3600 + Convert.ToInt32(duration[1]) * 60 + Convert.ToInt32(duration[2]);

                if (durationInSeconds <= 3600)
                    return -1;
                else if (durationInSeconds <= 7200)
                    return 0;
                else
                    return 1;
            };
            // Titles for the three duration keys. Any other key gives an empty title.
            olvColumnDuration.GroupKeyToTitleConverter = delegate(object o)
            {
                var groupType = Convert.ToInt32(o);
                var groupName = "";
                switch (groupType)
                {
                    case -1:
                        groupName = "Less than 1 hour";
                        break;
                    case 0:
                        groupName = "Less than 2 hours";
                        break;
                    case 1:
                        groupName = "More than 2 hours";
                        break;
                }
                return groupName;
            };

            // Same rating-to-image mapping as the title column uses outside the poster views.
            olvColumnRating.ImageGetter = MovieRatingImageGetter;
            // Singular only for exactly 1, so a group key of 0 reads "0 stars" and 4 reads "4
            // stars".
            olvColumnRating.GroupKeyToTitleConverter = delegate(object o)
            {
                var stars = Convert.ToInt32(o);
                if (stars == 1)
                    return stars + " star";
                else
                    return stars + " stars";
            };
        }

        /// <summary>
        /// Starts in LargeIcon with groups off. This matches the designer state, where the Big
        /// Icons menu item is hidden and the group button disabled, even though the designer sets
        /// View to Details.
        /// </summary>
        private void InitializeObjectListViewSettings()
        {
            InitializeObjectListViewColumns();
            objectListViewMovies.ShowGroups = false;
            objectListViewMovies.View = System.Windows.Forms.View.LargeIcon;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Called with freshly added movies. In the Genres section with the All node selected, the
        /// given list is shown as it is instead of being reloaded. With any other node, or in any
        /// other section, the list is reloaded from the current selection. Nodes[0] always exists
        /// in the Genres section, because FillTreeView adds the All node first.
        /// </summary>
        public void UpdateListViewItems(List<Movie> newmovieCollection)
        {
            if (section == Section.Genre)
            {
                if (treeViewNavigator.SelectedNode == treeViewNavigator.Nodes[0])
                {
                    movieCollection = newmovieCollection;
                    // Header shows the count of the list received, e.g. 3 movies give "Last 3
                    // movies added".
                    labelListViewHeader.Text = "Last " + movieCollection.Count + " movies added";
                    objectListViewMovies.SetObjects(movieCollection);
                    SetCounterLabel(movieCollection.Count, 0);
                }
                else
                    FillListView();

                if (Logic.Properties.Settings.Default.AddGenresAutomatically == true)
                {
                    // Passing false keeps FillTreeView from selecting All, which would raise
                    // AfterSelect and reload the list over the movies just shown. This lets genres
                    // created while adding movies appear in the tree.
                    FillTreeView(false);
                }
            }
            else
                FillListView();
        }

        /// <summary>
        /// Default form selects the first node in the Genres section, which raises AfterSelect and
        /// so loads that node's movies.
        /// </summary>
        private void FillTreeView()
        {
            FillTreeView(true);
        }

        /// <summary>
        /// Clears the navigator and reloads it from the business layer for the current section.
        /// Each node's Tag carries the entity, which the list, drag-drop, edit and delete handlers
        /// cast back. Any section without its own case, Search included, falls through to the genre
        /// branch.
        /// </summary>
        private void FillTreeView(bool selectNode)
        {
            treeViewNavigator.Nodes.Clear();

            switch (section)
            {
                case Section.Library:
                case Section.Genre:
                default:
                    GenreBL gbl = new GenreBL();
                    genreCollection = gbl.List();
                    // This node's Tag is the string "All", not a Genre. FillListView tells it
                    // apart by Tag.ToString(), and the edit, drop and context menu code treat it
                    // specially.
                    var allNode = new TreeNode();
                    allNode.Text = "All";
                    allNode.Tag = "All";
                    treeViewNavigator.Nodes.Add(allNode);

                    foreach (Genre genre in genreCollection)
                    {
                        var node = new TreeNode();
                        node.Text = genre.Name;
                        node.Tag = genre;
                        treeViewNavigator.Nodes.Add(node);
                    }
                    // The All node makes this count at least 1 here. Whether it is selected
                    // depends only on selectNode.
                    if (treeViewNavigator.Nodes.Count > 0)
                    {
                        if (selectNode)
                            treeViewNavigator.SelectedNode = treeViewNavigator.Nodes[0];
                    }
                    // Label editing lets nodes be renamed through AfterLabelEdit. AllowDrop lets
                    // movies be dragged onto genres, lists and tags, and smartlists turn it off.
                    treeViewNavigator.LabelEdit = true;
                    treeViewNavigator.CheckBoxes = false;
                    treeViewNavigator.AllowDrop = true;
                    break;
                // No node is selected automatically in this branch or the ones below, so the movie
                // list keeps its previous contents until the user clicks a node.
                case Section.List:
                    ListBL lbl = new ListBL();
                    listCollection = lbl.List();
                    foreach (MovieList list in listCollection)
                    {
                        var node = new TreeNode();
                        node.Text = list.Name;
                        node.Tag = list;
                        treeViewNavigator.Nodes.Add(node);
                    }
                    treeViewNavigator.LabelEdit = true;
                    treeViewNavigator.CheckBoxes = false;
                    treeViewNavigator.AllowDrop = true;
                    break;
                case Section.Smartlist:
                    SmartlistBL sbl = new SmartlistBL();
                    smartlistCollection = sbl.List();
                    foreach (Smartlist smartlist in smartlistCollection)
                    {
                        var node = new TreeNode();
                        node.Text = smartlist.Name;
                        node.Tag = smartlist;
                        treeViewNavigator.Nodes.Add(node);
                    }
                    treeViewNavigator.LabelEdit = true;
                    treeViewNavigator.CheckBoxes = false;
                    treeViewNavigator.AllowDrop = false;
                    break;
                case Section.Tag:
                    TagBL tbl = new TagBL();
                    tagCollection = tbl.List();
                    foreach (Tag tag in tagCollection)
                    {
                        var node = new TreeNode();
                        node.Text = tag.Name;
                        node.Tag = tag;
                        treeViewNavigator.Nodes.Add(node);
                    }
                    treeViewNavigator.LabelEdit = true;
                    treeViewNavigator.AllowDrop = true;
                    break;
            }
        }

        /// <summary>
        /// Loads movieCollection for the current section and navigator node, sets the header, and
        /// pushes the movies into the view with a reset counter. When no node is selected in a
        /// node-based section, movieCollection keeps its previous contents and is shown again.
        /// </summary>
        private void FillListView()
        {
            switch (section)
            {
                case Section.Library:
                case Section.Genre:
                    if (treeViewNavigator.SelectedNode != null)
                    {
                        // The All node shows the most recently added movies, up to the
                        // NumberOfLastMoviesAdded setting. A setting of 0 gets the header "All
                        // movies". Otherwise the header uses the count actually returned, e.g. a
                        // setting of 20 with 15 movies in the library gives "Last 15 movies
                        // added".
                        if (treeViewNavigator.SelectedNode.Tag.ToString() == "All")
                        {
                            MovieBL mbl = new MovieBL();
                            movieCollection = mbl.GetLastMovies(Logic.Properties.Settings.Default.NumberOfLastMoviesAdded);
                            if (Logic.Properties.Settings.Default.NumberOfLastMoviesAdded == 0)
                                labelListViewHeader.Text = "All movies";
                            else
                                labelListViewHeader.Text = "Last " + movieCollection.Count + " movies added";
                        }
                        else
                        {
                            // Any other node in this section carries a Genre in its Tag.
                            var genre = (Genre)treeViewNavigator.SelectedNode.Tag;
                            var gbl = new GenreBL();
                            movieCollection = gbl.GetMovies(genre);
                            labelListViewHeader.Text = genre.Name + " movies";
                        }
                    }
                    break;
                case Section.List:
                    if (treeViewNavigator.SelectedNode != null)
                    {
                        var list = (MovieList)treeViewNavigator.SelectedNode.Tag;
                        var lbl = new ListBL();
                        movieCollection = lbl.GetMovies(list);
                        labelListViewHeader.Text = "Movies in the List '" + list.Name + "'";
                    }
                    break;
                case Section.Smartlist:
                    if (treeViewNavigator.SelectedNode != null)
                    {
                        var smartlist = (Smartlist)treeViewNavigator.SelectedNode.Tag;
                        var sbl = new SmartlistBL();
                        movieCollection = sbl.GetMovies(smartlist);
                        labelListViewHeader.Text = "Movies in the Smartlist '" + smartlist.Name + "'";
                    }
                    break;
                case Section.Tag:
                    if (treeViewNavigator.SelectedNode != null)
                    {
                        var tag = (Tag)treeViewNavigator.SelectedNode.Tag;
                        var tbl = new TagBL();
                        movieCollection = tbl.GetMovies(tag);
                        labelListViewHeader.Text = "Movies with the tag '" + tag.Name + "'";
                    }
                    break;
                // Search needs no node. It uses the trimmed search box text both for the query and
                // for the header.
                case Section.Search:
                    var bl = new MovieBL();
                    movieCollection = bl.Search(toolStripTextBoxSearchBox.Text.Trim());
                    labelListViewHeader.Text = "Results for '" + toolStripTextBoxSearchBox.Text.Trim() + "'";
                    break;
                // Reached only by a section value with no case above; it shows the last 10 movies.
                default:
                    var mbl2 = new MovieBL();
                    movieCollection = mbl2.GetLastMovies(10);
                    labelListViewHeader.Text = "Last 10 movies added";
                    break;
            }

            // The column delegates are installed again before every SetObjects.
            InitializeObjectListViewColumns();
            objectListViewMovies.SetObjects(movieCollection);
            SetCounterLabel(movieCollection.Count, 0);
        }
        #endregion

        #region Mainform
        /// <summary>
        /// Runs once before the window is shown: size adjustment, database upgrade check,
        /// renderers, then the first load of tree, menu and list.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            //Setting the minimum size of form according to the current screen resolution
            var screenResolution = SystemInformation.PrimaryMonitorSize;

            // Screens of 800x600 or smaller start at the form's minimum size of 580x490.
            if (screenResolution.Width <= 800 && SystemInformation.PrimaryMonitorSize.Height <= 600)
                this.Size = this.MinimumSize;

            // Until the UpgradedDatabase setting is true, the upgrade dialog runs first. Cancel
            // closes the application and returns before any data is loaded.
            if (!Logic.Properties.Settings.Default.UpgradedDatabase)
            {
                TaskDialogUpgradeDatabase frmDatabase = new TaskDialogUpgradeDatabase();
                if (frmDatabase.ShowDialog() == DialogResult.Cancel)
                {
                    Close();
                    Application.Exit();
                    return;
                }
                frmDatabase.Dispose();
            }

            // The two top strips draw a bottom border and the status bar a top border.
            toolStripMain.Renderer = new CustomToolStripSystemRenderer(ToolStripBorderType.Bottom);
            toolStripMovies.Renderer = new CustomToolStripSystemRenderer(ToolStripBorderType.Bottom);
            toolStripStatusBar.Renderer = new CustomToolStripSystemRenderer(ToolStripBorderType.Top);

            // FillTreeView must run before FillListView, because FillListView reads the
            // navigator's selected node, which FillTreeView sets to All.
            section = Section.Genre;
            FillTreeView();
            FillRenamingTitleFormats();

            InitializeObjectListViewSettings();
            FillListView();

            // Focuses the list so the keyboard shortcuts in KeyDown work at once.
            objectListViewMovies.Select();
            // Selects the first item
            if (objectListViewMovies.Items.Count > 0)
                objectListViewMovies.Items[0].Selected = true;
        }
        #endregion

        #region Main ToolStrip

        /// <summary>
        /// Adds chosen files through up to three dialogs. Step 1 decides whether step 2 runs, and
        /// step 3 finishes the add. On OK the newest movies are fetched back from the business
        /// layer and shown. All three dialogs are created up front and disposed on every path.
        /// </summary>
        private void toolStripSplitButtonAdd_ButtonClick(object sender, EventArgs e)
        {
            objectListViewMovies.SuspendLayout();

            // The file dialog is shared with Replace file(s), which sets another title, so the
            // title is reset on every use.
            openFileDialogAddMovies.Title = "Select movies to add...";
            if (openFileDialogAddMovies.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialogAddMovies.FileNames.Length > 0)
                {
                    var movies = new List<Movie>();
                    var bl = new MovieBL();
                    int x;
                    Movie movie;
                    for (x = 0; x < openFileDialogAddMovies.FileNames.Length; x++)
                    {
                        // One Movie is built for each chosen file before any dialog is shown.
                        movie = bl.Create(new Video(openFileDialogAddMovies.FileNames[x]), false, false);
                        movies.Add(movie);
                    }

                    // For example, 3 files give "3 movies were selected to add" and 1 file gives
                    // "1 movie was selected to add".
                    String text = "{0} {1} {2} to add";
                    if (openFileDialogAddMovies.FileNames.Length == 1)
                        text = string.Format(text, openFileDialogAddMovies.FileNames.Length, "movie", "was selected");
                    else
                        text = string.Format(text, openFileDialogAddMovies.FileNames.Length, "movies", "were selected");

                    TaskDialogAddMovieStep1 frmStep1 = new TaskDialogAddMovieStep1(text);
                    TaskDialogAddMovieStep2 frmStep2 = new TaskDialogAddMovieStep2(movies);
                    TaskDialogAddMovieStep3 frmStep3 = new TaskDialogAddMovieStep3();
                    
                    if (frmStep1.ShowDialog() == DialogResult.OK)
                    {
                        // Option 1 goes through step 2, whose returned list replaces movies. Any
                        // other option goes straight to step 3 with the movies as created.
                        if (frmStep1.SelectedOption == 1)
                        {
                            if (frmStep2.ShowDialog() == DialogResult.OK)
                            {
                                movies = frmStep2.Movies;
                                frmStep3.Movies = movies;

                                if (frmStep3.ShowDialog() == DialogResult.OK)
                                {
                                    // Fetches as many of the newest movies as were passed to step
                                    // 3. This assumes the ones just added are the most recent in
                                    // the library.
                                    var newMovies = bl.GetLastMovies(movies.Count);
                                    UpdateListViewItems(newMovies);
                                }
                            }
                        }
                        else
                        {
                            frmStep3.Movies = movies;

                            if (frmStep3.ShowDialog() == DialogResult.OK)
                            {
                                var newMovies = bl.GetLastMovies(movies.Count);
                                UpdateListViewItems(newMovies);
                            }
                        }
                    }
                    frmStep1.Dispose();
                    frmStep2.Dispose();
                    frmStep3.Dispose();
                }
            }

            objectListViewMovies.ResumeLayout();
        }

        /// <summary>
        /// Adds every movie file found directly in a chosen folder and skips the step 1 and 2
        /// dialogs. Layout is suspended and resumed inside the same branch.
        /// </summary>
        private void toolStripMenuItemAddDirectory_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogAddFolder.ShowDialog() == DialogResult.OK)
            {
                if (folderBrowserDialogAddFolder.SelectedPath != "")
                {
                    objectListViewMovies.SuspendLayout();

                    var movies = new List<Movie>();
                    var bl = new MovieBL();

                    // Directory.GetFiles with no search option lists only the folder's top level,
                    // not its subfolders.
                    String[] moviesInPath = Directory.GetFiles(folderBrowserDialogAddFolder.SelectedPath);
                    for (int i = 0; i < moviesInPath.Length; i++)
                    {
                        // Same extensions as the file dialog filter, in any case, matched against the
                        // file's own extension only.
                        string extension = Path.GetExtension(moviesInPath[i]).ToLower();
                        if (extension == ".avi" || extension == ".divx"
                        || extension == ".mpg" || extension == ".mpeg"
                        || extension == ".wmv" || extension == ".mkv"
                        || extension == ".rmvb")
                        {
                            var movie = bl.Create(new Video(moviesInPath[i]), false, false);
                            movies.Add(movie);
                        }
                    }

                    // A folder with no matching files shows no dialog and no message.
                    if (movies.Count > 0)
                    {
                        TaskDialogAddMovieStep3 frmStep3 = new TaskDialogAddMovieStep3(movies);
                        if (frmStep3.ShowDialog() == DialogResult.OK)
                        {
                            var newMovies = bl.GetLastMovies(movies.Count);
                            UpdateListViewItems(newMovies);
                        }
                        frmStep3.Dispose();
                    }

                    objectListViewMovies.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// The tree is refilled only when the Lists section is shown. In any other section it holds
        /// another kind of item.
        /// </summary>
        private void toolStripSplitButtonAddList_ButtonClick(object sender, EventArgs e)
        {
            TaskDialogAddList frm = new TaskDialogAddList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (section == Section.List)
                    FillTreeView();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Same rule as for lists: the tree is refilled only while the Smartlists section is shown.
        /// </summary>
        private void toolStripMenuItemAddSmartlist_Click(object sender, EventArgs e)
        {
            TaskDialogAddSmartlist frm = new TaskDialogAddSmartlist();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (section == Section.Smartlist)
                    FillTreeView();
            }
            frm.Dispose();
        }

        /// <summary>
        /// OK rebuilds the renaming submenu, since the title formats may have changed in Settings.
        /// </summary>
        private void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            var frm = new Settings();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillRenamingTitleFormats();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Clears the grey italic placeholder when the box gets focus. The text compared must match
        /// the designer's initial text and the one restored on Leave.
        /// </summary>
        private void toolStripTextBoxSearchBox_Enter(object sender, EventArgs e)
        {
            if (((ToolStripTextBox)sender).Text == "Search for a movie")
            {
                ((ToolStripTextBox)sender).Font = new Font(((ToolStripTextBox)sender).Font, FontStyle.Regular);
                ((ToolStripTextBox)sender).ForeColor = SystemColors.WindowText;
                ((ToolStripTextBox)sender).Text = "";
            }
        }

        /// <summary>
        /// Restores the placeholder only when the box is exactly empty; text of spaces stays as
        /// typed.
        /// </summary>
        private void toolStripTextBoxSearchBox_Leave(object sender, EventArgs e)
        {
            if (((ToolStripTextBox)sender).Text == "")
            {
                ((ToolStripTextBox)sender).Font = new Font(((ToolStripTextBox)sender).Font, FontStyle.Italic);
                ((ToolStripTextBox)sender).ForeColor = Color.LightGray;
                ((ToolStripTextBox)sender).Text = "Search for a movie";
            }
        }

        /// <summary>
        /// Enter runs the search; Handled stops the key from being processed further as a
        /// character. Blank or space-only input is ignored.
        /// </summary>
        private void toolStripTextBoxSearchBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                if (toolStripTextBoxSearchBox.Text.Trim() != "")
                {
                    // Search is set only for this one FillListView call and then restored. Later
                    // tree actions, such as a drop, label edit or delete, still see the real
                    // section.
                    var saveSection = section;
                    section = Section.Search;
                    FillListView();
                    section = saveSection;
                }
            }
        }
        #endregion

        #region Navigation group box

        /// <summary>
        /// The node index maps to a section. The add link is hidden for Tags because
        /// linkLabelAdd_LinkClicked has no Tag case. The navigator is then refilled for the new
        /// section.
        /// </summary>
        private void treeViewSections_AfterSelect(object sender, TreeViewEventArgs e)
        {
            switch (treeViewSections.SelectedNode.Index)
            {
                case 0://Library
                    section = Section.Genre;
                    linkLabelAdd.Visible = true;
                    linkLabelAdd.Text = "Add genre";
                    break;
                case 1://Lists
                    section = Section.List;
                    linkLabelAdd.Visible = true;
                    linkLabelAdd.Text = "Add list";
                    break;
                case 2://Smartlists
                    section = Section.Smartlist;
                    linkLabelAdd.Visible = true;
                    linkLabelAdd.Text = "Add smartlist";
                    break;
                case 3://Tags
                    section = Section.Tag;
                    linkLabelAdd.Visible = false;
                    break;
            }
            FillTreeView();
        }

        /// <summary>
        /// Opens the add dialog for the current section and refills the tree on OK. In the Genres
        /// section that also reselects All.
        /// </summary>
        private void linkLabelAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            switch (section)
            {
                case Section.Genre:
                    TaskDialogAddGenre frmGenre = new TaskDialogAddGenre();
                    if (frmGenre.ShowDialog() == DialogResult.OK)
                        FillTreeView();
                    frmGenre.Dispose();
                    break;
                case Section.List:
                    TaskDialogAddList frmList = new TaskDialogAddList();
                    if (frmList.ShowDialog() == DialogResult.OK)
                        FillTreeView();
                    frmList.Dispose();
                    break;
                case Section.Smartlist:
                    TaskDialogAddSmartlist frmSmartlist = new TaskDialogAddSmartlist();
                    if (frmSmartlist.ShowDialog() == DialogResult.OK)
                        FillTreeView();
                    frmSmartlist.Dispose();
                    break;
            }
        }

        #endregion

        #region Navigator treeview
        /// <summary>
        /// Any change of navigator node reloads the list. The button states and counter are then
        /// updated for the new rows, where nothing is selected yet.
        /// </summary>
        private void treeViewNavigator_AfterSelect(object sender, TreeViewEventArgs e)
        {
            FillListView();
            // Check if the button for getting movie info should be enable
            CheckSelectedMovies();
        }

        /// <summary>
        /// Starts a drag with the selected items as data. The drop handler does not read the data
        /// and takes the movies from SelectedObjects instead.
        /// </summary>
        private void objectListViewMovies_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.objectListViewMovies.DoDragDrop(objectListViewMovies.SelectedItems, DragDropEffects.All);

        }

        /// <summary>
        /// Accepts any dragged data. Drops reach the tree only while FillTreeView has set
        /// AllowDrop.
        /// </summary>
        private void treeViewNavigator_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Adds every selected movie to the node under the drop point. Genres and tags are also
        /// added to the movie objects in memory when the business call returns true, and the list
        /// call's result is not checked. The success message counts all selected movies, whatever
        /// each call returned.
        /// </summary>
        private void treeViewNavigator_DragDrop(object sender, DragEventArgs e)
        {
            // Drag coordinates are in screen space and must be converted to the tree's client
            // space before hit-testing.
            Point position = treeViewNavigator.PointToClient(new Point(e.X, e.Y));
            if (treeViewNavigator.GetNodeAt(position) != null)
            {
                var nodeDrop = treeViewNavigator.GetNodeAt(position);
                string message = "{0} {1} {2} added to '{3}'";

                try
                {
                    for (int i = 0; i < objectListViewMovies.SelectedObjects.Count; i++)
                    {
                        switch (section)
                        {
                            case Section.Genre:
                                // In the Genre section the All node carries a string Tag, so this
                                // cast throws there. The catch below then ends the drop with an
                                // error message.
                                Genre genre = (Genre)nodeDrop.Tag;
                                var mbl = new MovieBL();
                                if (mbl.AddGenre((Movie)objectListViewMovies.SelectedObjects[i], genre))
                                    ((Movie)objectListViewMovies.SelectedObjects[i]).Genres.Add(genre);
                                break;
                            case Section.List:
                                MovieList list = (MovieList)nodeDrop.Tag;
                                var lbl = new ListBL();
                                lbl.AddMovie(list, (Movie)objectListViewMovies.SelectedObjects[i]);
                                break;
                            case Section.Tag:
                                Tag tag = (Tag)nodeDrop.Tag;
                                var tbl = new TagBL();
                                if (tbl.AddMovie(tag, (Movie)objectListViewMovies.SelectedObjects[i]))
                                    ((Movie)objectListViewMovies.SelectedObjects[i]).Tags.Add(tag);
                                break;
                        }

                    }
                    if (objectListViewMovies.SelectedObjects.Count == 1)
                        message = string.Format(message, "1", "movie", "was", nodeDrop.Text);
                    else
                        message = string.Format(message, objectListViewMovies.SelectedObjects.Count, "movies", "were", nodeDrop.Text);
                    
                    MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Redraws the dropped rows so changed genre or tag data shows.
                    objectListViewMovies.RefreshSelectedObjects();
                }
                catch (Exception)
                {
                    // Catches any failure, including a bad cast of the node's Tag. Movies handled
                    // before the failure keep their additions.
                    MessageBox.Show("The movies could not be added to '" + nodeDrop.Text + "'", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fires for any mouse button, so a right click records the node before the context menu
        /// opens and its handlers use nodeSelected.
        /// </summary>
        private void treeViewNavigator_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            nodeSelected = treeViewNavigator.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// e.Label is null when an edit ends without a change, and blank labels are skipped.
        /// Otherwise the entity in nodeSelected's Tag is renamed in place and saved through its
        /// business object; smartlists use UpdateName.
        /// </summary>
        private void treeViewNavigator_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null && e.Label.Trim() != "")
            {
                switch (section)
                {
                    case Section.Genre:
                        // The All node carries no genre, so it keeps its name.
                        if (!(nodeSelected.Tag is Genre))
                        {
                            e.CancelEdit = true;
                            break;
                        }
                        Genre genre = (Genre)nodeSelected.Tag;
                        genre.Name = e.Label;
                        GenreBL gbl = new GenreBL();
                        gbl.Update(genre);
                        break;
                    case Section.List:
                        MovieList list = (MovieList)nodeSelected.Tag;
                        list.Name = e.Label;
                        ListBL lbl = new ListBL();
                        lbl.Update(list);
                        break;
                    case Section.Smartlist:
                        Smartlist smartlist = (Smartlist)nodeSelected.Tag;
                        smartlist.Name = e.Label;
                        SmartlistBL sbl = new SmartlistBL();
                        sbl.UpdateName(smartlist);
                        break;
                    case Section.Tag:
                        Tag tag = (Tag)nodeSelected.Tag;
                        tag.Name = e.Label;
                        TagBL tbl = new TagBL();
                        tbl.Update(tag);
                        break;
                }
            }
        }
        #endregion

        #region Movies ListView
        /// <summary>
        /// The button is enabled only while something is selected, so index 0 exists; only the
        /// first selected movie plays.
        /// </summary>
        private void toolStripButtonPlay_Click(object sender, EventArgs e)
        {
            MovieBL mbl = new MovieBL();
            mbl.Play((Movie)objectListViewMovies.SelectedObjects[0]);
        }

        /// <summary>
        /// Opens the info dialog for the first selected movie through GetInfo.
        /// </summary>
        private void toolStripButtonGetInfo_Click(object sender, EventArgs e)
        {
            GetInfo((Movie)objectListViewMovies.SelectedObjects[0]);
        }

        /// <summary>
        /// Same path as the context menu and the Delete key.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            DeleteMovies();
        }

        private void objectListViewMovies_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSelectedMovies();
        }

        /// <summary>
        /// A double left click plays the selected movie. Other buttons and single clicks do nothing
        /// here.
        /// </summary>
        private void objectListViewMovies_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (e.Clicks == 2)
                    {
                        if (objectListViewMovies.SelectedObject != null)
                        {
                            MovieBL mbl = new MovieBL();
                            mbl.Play((Movie)objectListViewMovies.SelectedObject);
                        }
                    }
                    break;
            }
        }

        private void objectListViewMovies_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return || char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void objectListViewMovies_KeyDown(object sender, KeyEventArgs e)
        {
            if (objectListViewMovies.SelectedObjects.Count > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        MovieBL mbl = new MovieBL();
                        mbl.Play((Movie)objectListViewMovies.SelectedObjects[0]);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (e.Shift)
                                ShowHideQuickInfo();
                            else
                            {
                                // Dialog result is written back with the same slot rule as
                                // GetInfo.
                                MovieInfo frm = new MovieInfo((Movie)objectListViewMovies.SelectedObjects[0]);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // Same slot rule as GetInfo: the slot in movieCollection
                                    // is the selected movie's own.
                                    movieCollection[movieCollection.IndexOf((Movie)objectListViewMovies.SelectedObjects[0])] = frm.Movie;
                                    objectListViewMovies.SelectedObjects[0] = frm.Movie;
                                }
                                frm.Dispose();
                                objectListViewMovies.RefreshSelectedObjects();
                            }
                        }
                        break;
                    case Keys.Delete:
                        DeleteMovies();
                        break;
                    case Keys.F5:
                        FillListView();
                        break;
                }
            }
        }
        #endregion

        #region Bottom toolstrip

        /// <summary>
        /// Gets the paths to import from MovieBL.Scan on the UI thread, then hands the import to
        /// the worker. The bar's maximum is the path count, so ProgressChanged can step it once per
        /// movie. The button stays disabled until RunWorkerCompleted.
        /// </summary>
        private void toolStripButtonScanDirectories_Click(object sender, EventArgs e)
        {
            var bl = new MovieBL();

            List<string> allMoviePaths = bl.Scan();
            toolStripLabelScanning.Visible = true;
            toolStripLabelScanning.Text = "Scanning...";

            toolStripProgressBarScanningProgress.Visible = true;
            toolStripProgressBarScanningProgress.Maximum = allMoviePaths.Count;
            toolStripButtonScanDirectories.Enabled = false;

            backgroundWorkerScan.CancelAsync();
            backgroundWorkerScan.RunWorkerAsync(allMoviePaths);
        }

        private void toolStripButtonShowQuickInfo_Click(object sender, EventArgs e)
        {
            ShowHideQuickInfo();
        }

        /// <summary>
        /// Grouping follows the button. The button is enabled only in the Details and Tile views.
        /// </summary>
        private void toolStripButtonShowGroups_CheckStateChanged(object sender, EventArgs e)
        {
            objectListViewMovies.ShowGroups = toolStripButtonShowGroups.Checked;
        }

        /// <summary>
        /// Each view handler hides its own menu item, shows the other two, and sets the drop-down
        /// image to the active view. LargeIcon turns groups off and disables the group button.
        /// </summary>
        private void toolStripMenuItemLargeView_Click(object sender, EventArgs e)
        {
            toolStripMenuItemLargeView.Visible = false;
            toolStripMenuItemDetailsView.Visible = true;
            toolStripMenuItemTileView.Visible = true;

            objectListViewMovies.ShowGroups = false;
            toolStripButtonShowGroups.Enabled = false;

            objectListViewMovies.SelectColumnsOnRightClick = false;

            objectListViewMovies.View = System.Windows.Forms.View.LargeIcon;
            toolStripDropDownButtonView.Image = toolStripMenuItemLargeView.Image;
        }

        /// <summary>
        /// Details restores groups from the button's checked state. Only this view allows choosing
        /// columns by right click on the header.
        /// </summary>
        private void toolStripMenuItemDetailsView_Click(object sender, EventArgs e)
        {
            toolStripMenuItemLargeView.Visible = true;
            toolStripMenuItemDetailsView.Visible = false;
            toolStripMenuItemTileView.Visible = true;

            objectListViewMovies.ShowGroups = toolStripButtonShowGroups.Checked;
            toolStripButtonShowGroups.Enabled = true;

            objectListViewMovies.SelectColumnsOnRightClick = true;

            objectListViewMovies.View = System.Windows.Forms.View.Details;
            toolStripDropDownButtonView.Image = toolStripMenuItemDetailsView.Image;
        }

        /// <summary>
        /// Tile restores groups like Details but keeps column selection off.
        /// </summary>
        private void toolStripMenuItemTileView_Click(object sender, EventArgs e)
        {
            toolStripMenuItemLargeView.Visible = true;
            toolStripMenuItemDetailsView.Visible = true;
            toolStripMenuItemTileView.Visible = false;

            objectListViewMovies.ShowGroups = toolStripButtonShowGroups.Checked;
            toolStripButtonShowGroups.Enabled = true;

            objectListViewMovies.SelectColumnsOnRightClick = false;

            objectListViewMovies.View = System.Windows.Forms.View.Tile;
            toolStripDropDownButtonView.Image = toolStripMenuItemTileView.Image;
        }

        #endregion

        #region MoviesListView Contextmenu
        /// <summary>
        /// The context menu opens only with a selection (see contextMenuStripMovies_Opening), so
        /// index 0 exists.
        /// </summary>
        private void toolStripMenuItemPlay_Click(object sender, EventArgs e)
        {
            MovieBL mbl = new MovieBL();
            mbl.Play((Movie)objectListViewMovies.SelectedObjects[0]);
        }

        /// <summary>
        /// Same write-back rule as GetInfo: the edited movie replaces the selected one in its
        /// movieCollection slot.
        /// </summary>
        private void toolStripMenuItemGetInformation_Click(object sender, EventArgs e)
        {
            MovieInfo frm = new MovieInfo((Movie)objectListViewMovies.SelectedObjects[0]);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                movieCollection[movieCollection.IndexOf((Movie)objectListViewMovies.SelectedObjects[0])] = frm.Movie;
                objectListViewMovies.SelectedObjects[0] = frm.Movie;
            }
            frm.Dispose();
            objectListViewMovies.RefreshSelectedObjects();
        }

        /// <summary>
        /// Fetched data comes back as the dialog's Movie and replaces the selected movie's slot on
        /// OK.
        /// </summary>
        private void toolStripMenuItemFetchInfo_Click(object sender, EventArgs e)
        {
            var frm = new TaskDialogFetchInfo((Movie)objectListViewMovies.SelectedObjects[0]);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                movieCollection[movieCollection.IndexOf((Movie)objectListViewMovies.SelectedObjects[0])] = frm.Movie;
                objectListViewMovies.SelectedObjects[0] = frm.Movie;
            }
            frm.Dispose();
            objectListViewMovies.RefreshSelectedObjects();
        }

        /// <summary>
        /// On OK the navigator is refilled for the current section without selecting a node. Genres
        /// fetched for the movie therefore appear when the Genres section is shown, and the list is
        /// not reloaded.
        /// </summary>
        private void toolStripMenuItemFetchGenres_Click(object sender, EventArgs e)
        {
            var frm = new TaskDialogFetchGenres((Movie)objectListViewMovies.SelectedObjects[0]);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                movieCollection[movieCollection.IndexOf((Movie)objectListViewMovies.SelectedObjects[0])] = frm.Movie;
                objectListViewMovies.SelectedObjects[0] = frm.Movie;
                FillTreeView(false);
            }
            frm.Dispose();
            objectListViewMovies.RefreshSelectedObjects();
        }

        /// <summary>
        /// Reuses the add-directory folder dialog. Only the first selected movie is moved, and the
        /// view is not refreshed.
        /// </summary>
        private void toolStripMenuItemMoveTo_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogAddFolder.ShowDialog() == DialogResult.OK)
            {
                if (folderBrowserDialogAddFolder.SelectedPath != "")
                {
                    MovieBL mbl = new MovieBL();
                    mbl.MoveTo((Movie)objectListViewMovies.SelectedObjects[0], folderBrowserDialogAddFolder.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Opens the first selected movie's location through the business layer.
        /// </summary>
        private void toolStripMenuItemShowInExplorer_Click(object sender, EventArgs e)
        {
            var mbl = new MovieBL();
            mbl.ShowInExplorer((Movie)objectListViewMovies.SelectedObjects[0]);
        }

        /// <summary>
        /// Same path as the toolbar button and the Delete key.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteMovies();
        }

        /// <summary>
        /// Cancelling with no selection keeps every handler below from indexing SelectedObjects[0]
        /// on an empty list.
        /// </summary>
        private void contextMenuStripMovies_Opening(object sender, CancelEventArgs e)
        {
            if (objectListViewMovies.SelectedItems.Count == 0)
                e.Cancel = true;
        }

        /// <summary>
        /// The clicked item's text is the title format from settings, put there by
        /// FillRenamingTitleFormats. The first selected movie is renamed with it and its row
        /// redrawn.
        /// </summary>
        private void RenamingTitleFormatItem_Click(object sender, EventArgs e)
        {
            Logic.MovieBL bl = new MovieBL();
            bl.RenameTitle((Movie)objectListViewMovies.SelectedObjects[0], ((ToolStripItem)sender).Text);
            objectListViewMovies.RefreshSelectedObjects();
        }

        /// <summary>
        /// The row is redrawn only when the rename dialog returns OK.
        /// </summary>
        private void toolStripMenuItemRenameFile_Click(object sender, EventArgs e)
        {
            TaskDialogRenameFile frm = new TaskDialogRenameFile((Movie)objectListViewMovies.SelectedObjects[0]);
            if (frm.ShowDialog() == DialogResult.OK)
                objectListViewMovies.RefreshSelectedObjects();
            frm.Dispose();
        }

        /// <summary>
        /// Each star item sets the rating on the movie object in place and saves it. The row is not
        /// refreshed here, so the rating image updates on the next redraw.
        /// </summary>
        private void toolStripMenuItemSet1Star_Click(object sender, EventArgs e)
        {
            var movie = (Movie)objectListViewMovies.SelectedObjects[0];
            movie.Rating = 1;
            var bl = new MovieBL();
            bl.UpdateRating(movie);
        }

        /// <summary>
        /// Rating 2, same steps as the 1-star handler.
        /// </summary>
        private void toolStripMenuItemSet2Stars_Click(object sender, EventArgs e)
        {
            var movie = (Movie)objectListViewMovies.SelectedObjects[0];
            movie.Rating = 2;
            var bl = new MovieBL();
            bl.UpdateRating(movie);
        }

        /// <summary>
        /// Rating 3, same steps as the 1-star handler.
        /// </summary>
        private void toolStripMenuItemSet3Stars_Click(object sender, EventArgs e)
        {
            var movie = (Movie)objectListViewMovies.SelectedObjects[0];
            movie.Rating = 3;
            var bl = new MovieBL();
            bl.UpdateRating(movie);
        }

        /// <summary>
        /// Rating 4, same steps as the 1-star handler.
        /// </summary>
        private void toolStripMenuItemSet4Stars_Click(object sender, EventArgs e)
        {
            var movie = (Movie)objectListViewMovies.SelectedObjects[0];
            movie.Rating = 4;
            var bl = new MovieBL();
            bl.UpdateRating(movie);
        }

        /// <summary>
        /// Rating 5, same steps as the 1-star handler.
        /// </summary>
        private void toolStripMenuItemSet5Stars_Click(object sender, EventArgs e)
        {
            var movie = (Movie)objectListViewMovies.SelectedObjects[0];
            movie.Rating = 5;
            var bl = new MovieBL();
            bl.UpdateRating(movie);
        }

        /// <summary>
        /// Borrows the add-movies dialog with another title, which the Add handler resets.
        /// Multiselect lets several files be passed as the first selected movie's new location.
        /// Only a true result is reported.
        /// </summary>
        private void toolStripMenuItemReplaceFiles_Click(object sender, EventArgs e)
        {
            openFileDialogAddMovies.Title = "Select the new location of this movie";
            if (openFileDialogAddMovies.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialogAddMovies.FileNames.Length > 0)
                {
                    MovieBL mbl = new MovieBL();
                    if (mbl.ChangeLocation((Movie)objectListViewMovies.SelectedObjects[0], openFileDialogAddMovies.FileNames))
                    {
                        MessageBox.Show("Location changed successfully", "Location changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion

        #region Genre treeview contextmenu


        /// <summary>
        /// The menu is cancelled with no selected node, and in the Genres section when the last
        /// clicked node is All. Nodes[0] is read only in the Genres section, where All always
        /// exists.
        /// </summary>
        private void contextMenuStripNavigator_Opening(object sender, CancelEventArgs e)
        {
            if (treeViewNavigator.SelectedNode == null || (section == Section.Genre && nodeSelected == treeViewNavigator.Nodes[0]))
                e.Cancel = true;
        }


        /// <summary>
        /// Starts an in-place rename of the clicked node. LabelEdit was enabled by FillTreeView,
        /// and AfterLabelEdit saves the new name.
        /// </summary>
        private void toolStripMenuItemEditItem_Click(object sender, EventArgs e)
        {
            nodeSelected.BeginEdit();
        }

        /// <summary>
        /// Asks before deleting the clicked node's entity in each section; only a successful delete
        /// shows a message. The tree is refilled on every path, which in the Genres section also
        /// reselects All and reloads the list.
        /// </summary>
        private void toolStripMenuItemDeleteItem_Click(object sender, EventArgs e)
        {
            switch (section)
            {
                case Section.Genre:
                    if (MessageBox.Show("Do you really want to delete '" + nodeSelected.Text + "'?",
                        "Deleting genre", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Logic.GenreBL bl = new Logic.GenreBL();
                        if (bl.Delete((Genre)nodeSelected.Tag))
                            MessageBox.Show("Genre deleted successfully", "Genre deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case Section.List:
                    if (MessageBox.Show("Do you really want to delete '" + nodeSelected.Text + "'?",
                        "Deleting list", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Logic.ListBL bl = new ListBL();
                        if (bl.Delete((MovieList)nodeSelected.Tag))
                            MessageBox.Show("List deleted successfully", "List deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case Section.Smartlist:
                    if (MessageBox.Show("Do you really want to delete '" + nodeSelected.Text + "'?",
                        "Deleting smartlist", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Logic.SmartlistBL bl = new Logic.SmartlistBL();
                        if (bl.Delete((Smartlist)nodeSelected.Tag))
                            MessageBox.Show("Smartlist deleted successfully", "Smartlist deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case Section.Tag:
                    if (MessageBox.Show("Do you really want to delete '" + nodeSelected.Text + "'?",
                        "Deleting tag", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Logic.TagBL bl = new Logic.TagBL();
                        if (bl.Delete((Tag)nodeSelected.Tag))
                            MessageBox.Show("Tag deleted successfully", "Tag deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
            }

            FillTreeView();
        }
        #endregion

        #region Closing form
        /// <summary>
        /// When DeletePostersAtClose is set, deletes each poster file listed in PostersToDelete
        /// that still exists and then saves the settings. Any exception ends the loop, skips Save,
        /// and is swallowed, so closing is never blocked.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Logic.Properties.Settings.Default.DeletePostersAtClose)
            {
                try
                {
                    foreach (string posterpath in Logic.Properties.Settings.Default.PostersToDelete)
                    {
                        if (File.Exists(posterpath))
                            File.Delete(posterpath);
                    }

                    Logic.Properties.Settings.Default.Save();
                }
                catch (Exception)
                { }
            }
        }

        #endregion

        #region backgroundWorkerScan
        /// <summary>
        /// Incremented by DoWork on the worker thread and read and reset by RunWorkerCompleted on
        /// the UI thread. The completed event follows the end of DoWork, so it sees the final
        /// count.
        /// </summary>
        int moviesAdded = 0;

        /// <summary>
        /// Runs on the worker thread with the path list as argument and touches no controls.
        /// Cancellation is checked before each path. Each movie is built, saved, counted if Save
        /// returns true, and then reported with its loop index. The 100 ms pause per path makes 50
        /// paths take at least 5 seconds.
        /// </summary>
        private void backgroundWorkerScan_DoWork(object sender, DoWorkEventArgs e)
        {
            var bl = new MovieBL();
            var allMoviePaths = (List<string>)e.Argument;
            for (int i = 0; i < allMoviePaths.Count; i++)
            {
                if (backgroundWorkerScan.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                var movie = bl.Create(new Video(allMoviePaths[i]), true, true);
                if (bl.Save(movie))
                    moviesAdded++;

                // The loop index is passed where a percentage is expected. ProgressChanged treats
                // it as a count against the bar's maximum.
                backgroundWorkerScan.ReportProgress(i, movie);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs on the UI thread. Index i shows as i + 1, so with 4 paths the bar reads 1, 2, 3, 4
        /// and ends at its maximum. The tooltip names the movie just processed.
        /// </summary>
        private void backgroundWorkerScan_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            toolStripProgressBarScanningProgress.Value = e.ProgressPercentage + 1;
            toolStripProgressBarScanningProgress.ToolTipText = "Adding: " + ((Movie)e.UserState).Title;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, cancelled or not. It reports the result,
        /// optionally shows the new movies, and always resets the scan controls and the counter for
        /// the next scan.
        /// </summary>
        private void backgroundWorkerScan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            toolStripLabelScanning.Text = "Done!";

            if (moviesAdded > 0)
            {
                string confirmationMessage = "";

                if (moviesAdded == 1)
                    confirmationMessage = "1 movie has been added." +
                        Environment.NewLine + "Do you want to see it?";
                else
                    confirmationMessage = moviesAdded + " movies have been added." +
                        Environment.NewLine + "Do you want to see them?";

                if (MessageBox.Show(confirmationMessage, "Scanning complete", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The section is set before the node is selected because selecting raises
                    // AfterSelect, which reloads the list according to the section. The Genres
                    // section is selected first, as the tree shown may be another section's.
                    section = Section.Genre;
                    // Index 0 of the section tree is the Genres node. Selecting it refills the
                    // navigator, whose node 0 is then All.
                    treeViewSections.SelectedNode = treeViewSections.Nodes[0];
                    treeViewNavigator.SelectedNode = treeViewNavigator.Nodes[0];
                    var mbl = new MovieBL();
                    // UpdateListViewItems writes its own header, which the next line replaces.
                    UpdateListViewItems(mbl.GetLastMovies(moviesAdded));
                    labelListViewHeader.Text = "Results of scanning";
                }
            }
            else
            {
                MessageBox.Show("No movies were found", "Scanning complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            toolStripLabelScanning.Visible = false;
            toolStripProgressBarScanningProgress.Value = 0;
            toolStripProgressBarScanningProgress.Visible = false;
            toolStripButtonScanDirectories.Enabled = true;

            // Reset last, after the message and list have used the count.
            moviesAdded = 0;
        }
        #endregion


    }
}
