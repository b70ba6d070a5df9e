/*
 * Runs the main window of a movie library. Movies are read from the database into an
 * ObjectListView through the SQL string, and a side tree holds the library, genres, lists and
 * smart lists. The window also handles toolbar, keyboard, mouse and drag-and-drop input. Choosing
 * a tree node or searching rewrites SQL and calls FillList, which reloads the movies and rebuilds
 * the poster images. ListType records which kind of view is on screen and decides what deleting
 * does. Tree node names carry list ids ("list-" prefix) or indexes into Smartlists ("smartlist:"
 * prefix), which handlers parse back into numbers, and a right-click stores its node in
 * nodeSelected for the menu handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.IO;
using System.Diagnostics;

namespace Double_Feature
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Data access object that every handler in this form uses to read and change movies, lists
        /// and smart lists.
        /// </summary>
        private DB db = new DB();
        /// <summary>
        /// Query that FillList runs. Tree selection, search and list deletion replace it, so it
        /// always describes the view on screen.
        /// </summary>
        public String SQL = "SELECT * FROM movies ORDER BY movie_title ASC";

        /// <summary>
        /// Kind of view now on screen: Library, Genre, List or Smartlist. DeleteMovies reads it to
        /// choose between deleting movies and only taking them out of a list, and AddMovies only
        /// adds rows while it is Library.
        /// </summary>
        private ListType ListType;

        /// <summary>
        /// Culture for every rm.GetString call. It is read from the user_lang setting here and read
        /// again in ActualizarIdioma, so a changed setting shows only after that method runs.
        /// </summary>
        private CultureInfo culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
        /// <summary>
        /// Looks up translated UI strings by key from the "Double_Feature.Default" resources in
        /// this assembly.
        /// </summary>
        ResourceManager rm = new ResourceManager("Double_Feature.Default", typeof(formMain).Assembly);

        /// <summary>
        /// Movies returned by the last query FillList ran; the list view is bound to this array.
        /// </summary>
        private Movie[] Movies;
        /// <summary>
        /// Smart lists loaded with the tree. A smart list node is named "smartlist:" plus its
        /// position in this array, so the array and the tree must always be refreshed together for
        /// those positions to stay in step.
        /// </summary>
        private Smartlist[] Smartlists;
        public ContextMenu contextmovies = new ContextMenu();
        /// <summary>
        /// Node under the mouse at the last right-click. The context menu handlers read the list id
        /// or smart list index from its name. It can be null when the click was on empty space.
        /// </summary>
        private TreeNode nodeSelected;

        #region Constructor
        /// <summary>
        /// Only builds the designer layout; loading data and translating the labels are left to the
        /// Load handler.
        /// </summary>
        public formMain()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Play selected movies
        /// </summary>
        /// <param name="MovieFilenames">Movies</param>
        private void PlayMovies(string[] MovieFilenames)
        {
            // Starts the configured player with the given arguments joined by single spaces, so
            // each file name must already be quoted by the caller. For example, "\"a.avi\"" and
            // "\"b.avi\"" become "\"a.avi\" \"b.avi\"".
            Process process = new Process();
            process.StartInfo.FileName = Properties.Settings.Default.player_path;
            process.StartInfo.Arguments = String.Join(" ", MovieFilenames);
            // The player is recognised only by a substring of its path: a path containing vlc.exe
            // gets " --fullscreen" and one containing mplayer.exe gets " -fs". Any other player
            // gets the file names alone.
            if (Properties.Settings.Default.player_path.Contains("vlc.exe"))
            {
                process.StartInfo.Arguments += " --fullscreen";
            }
            else if (Properties.Settings.Default.player_path.Contains("mplayer.exe"))
            {
                process.StartInfo.Arguments += " -fs";
            }
            process.Start();
        }

        /// <summary>
        /// Play selected movies
        /// </summary>
        private void PlayMovies()
        {
            // Plays the movies selected in the list. With one movie selected, a missing file shows
            // a message and nothing is played. With several, missing files are skipped, and the
            // message appears only if none of them exist. With nothing selected, MovieFilesExist
            // stays false and nothing happens.
            List<string> MovieFilenames = new List<string>();
            bool MovieFilesExist = false;

            if (this.listViewMovies.SelectedObjects.Count == 1)
            {
                if (File.Exists(((Movie)this.listViewMovies.SelectedObjects[0]).VideoInfo.FileName))
                {
                    // Each path is wrapped in double quotes so a path with spaces stays one
                    // argument once the names are joined.
                    MovieFilenames.Add("\"" + ((Movie)this.listViewMovies.SelectedObjects[0]).VideoInfo.FileName + "\"");

                    MovieFilesExist = true;
                }
                else
                {
                    MessageBox.Show(rm.GetString("ArchivoNoExiste", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    MovieFilesExist = false;
                }
            }
            else if (this.listViewMovies.SelectedObjects.Count > 1)
            {
                for (int i = 0; i < this.listViewMovies.SelectedObjects.Count; i++)
                {
                    if (File.Exists(((Movie)this.listViewMovies.SelectedObjects[i]).VideoInfo.FileName))
                        MovieFilenames.Add("\"" + ((Movie)this.listViewMovies.SelectedObjects[i]).VideoInfo.FileName + "\"");
                }
                // Files are dropped one by one above, so playback goes on as long as at least one
                // of them exists.
                if (MovieFilenames.Count == 0)
                {
                    MessageBox.Show(rm.GetString("ArchivosNoExisten", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    MovieFilesExist = false;
                }
                else
                    MovieFilesExist = true;
            }

            // The process is built the same way as in PlayMovies(string[]), with the same
            // fullscreen flags picked by the player path.
            if (MovieFilesExist)
            {
                Process process = new Process();
                process.StartInfo.FileName = Properties.Settings.Default.player_path;
                process.StartInfo.Arguments = String.Join(" ", MovieFilenames.ToArray());
                if (Properties.Settings.Default.player_path.Contains("vlc.exe"))
                {
                    process.StartInfo.Arguments += " --fullscreen";
                }
                else if (Properties.Settings.Default.player_path.Contains("mplayer.exe"))
                {
                    process.StartInfo.Arguments += " -fs";
                }
                process.Start();
            }
        }

        /// <summary>
        /// Add movies to ListView
        /// </summary>
        /// <param name="moviestoadd">Array of movies</param>
        public void AddMovies(Movie[] moviestoadd)
        {
            // Adds newly created movies to the view and updates the counter, but only while the
            // library is shown. In a genre, list or smart list view the call changes nothing, and
            // the movies appear the next time FillList runs a matching query.
            String counter;

            if (this.ListType == ListType.Library)
            {
                this.listViewMovies.AddObjects(moviestoadd);

                // The counter uses the singular key only for exactly one row. Three rows give "3 "
                // plus the "Peliculas" text, and zero also takes the plural.
                if (this.listViewMovies.Items.Count == 1)
                    counter = "1 " + rm.GetString("Pelicula", culture);
                else
                    counter = this.listViewMovies.Items.Count + " " + rm.GetString("Peliculas", culture);

                this.toolStripStatusLabelMoviesCounter.Text = counter;
                this.toolStripStatusLabelMoviesCounter.ToolTipText = counter;
            }
        }

        /// <summary>
        /// Asks for confirmation and then removes the selected movies. The question text depends on
        /// the view and on the number of movies selected. In a smart list view no question is
        /// asked, so preguntar stays None and nothing is removed.
        /// </summary>
        private void DeleteMovies()
        {
            int[] ids;
            string[] posters;
            int i;
            string counter;

            DialogResult preguntar = DialogResult.None;

            // Deleting the selected movie
            if (this.listViewMovies.SelectedItems.Count == 1)
            {
                if (this.ListType == ListType.Genre || this.ListType == ListType.Library)
                    preguntar = MessageBox.Show(rm.GetString("DeseasEliminarPelicula", culture), rm.GetString("Info", culture), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                else if (this.ListType == ListType.List)
                    preguntar = MessageBox.Show(rm.GetString("DeseasEliminarPeliculaDeLista", culture), rm.GetString("Info", culture), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // Deleting multiple selected movies
            else if (this.listViewMovies.SelectedItems.Count > 1)
            {
                if (this.ListType == ListType.Genre || this.ListType == ListType.Library)
                    preguntar = MessageBox.Show(rm.GetString("DeseasEliminarPeliculas", culture), rm.GetString("Info", culture), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                else if (this.ListType == ListType.List)
                    preguntar = MessageBox.Show(rm.GetString("DeseasEliminarPeliculasDeLista", culture), rm.GetString("Info", culture), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (preguntar == DialogResult.Yes)
            {
                // Ids and poster paths are gathered before anything is removed from the view,
                // while the selection still holds the movies.
                ids = new int[this.listViewMovies.SelectedObjects.Count];
                posters = new string[this.listViewMovies.SelectedObjects.Count];

                for (i = 0; i < this.listViewMovies.SelectedObjects.Count; i++)
                {
                    ids[i] = ((Movie)this.listViewMovies.SelectedObjects[i]).Id;
                    posters[i] = ((Movie)this.listViewMovies.SelectedObjects[i]).Poster;
                }

                if (this.ListType == ListType.Genre || this.ListType == ListType.Library)
                {
                    // In the library and genre views the movies themselves are deleted. Their
                    // poster files stay on disk here: the paths are added to the posterstodelete
                    // setting, which is saved at once so the queue outlasts this session.
                    db.DeleteMovies(ids);
                    Properties.Settings.Default.posterstodelete.AddRange(posters);
                    Properties.Settings.Default.Save();
                }
                else if (this.ListType == ListType.List)
                    db.DeleteMoviesFromList(ids, Convert.ToInt32(treeLateral.SelectedNode.Name.Replace("list-", "")));

                // Rows are taken out of the view only after the database call, so an exception
                // there leaves the view unchanged.
                this.listViewMovies.RemoveObjects(this.listViewMovies.SelectedObjects);

                if (this.listViewMovies.Items.Count == 1)
                    counter = "1 " + rm.GetString("Pelicula", culture);
                else
                    counter = this.listViewMovies.Items.Count + " " + rm.GetString("Peliculas", culture);

                this.toolStripStatusLabelMoviesCounter.Text = counter;
                this.toolStripStatusLabelMoviesCounter.ToolTipText = counter;
            }
        }
        /// <summary>
        /// Actualizar el idioma de la interfaz
        /// </summary>
        public void ActualizarIdioma()
        {
            // Applies the current user_lang setting to every visible label, so it must run again
            // after the setting changes. The tree's four top nodes are addressed by position,
            // which relies on the designer order: library, genres, lists, smart lists.
            this.culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);

            #region Panel lateral
            this.lblMovieDirectorLabel.Text = rm.GetString("FieldDirector", culture) + ":";
            this.lblMovieGenresLabel.Text = rm.GetString("FieldGenero", culture) + ":";
            this.lblMovieRatingLabel.Text = rm.GetString("FieldRating", culture) + ":";
            this.lblMovieTitleLabel.Text = rm.GetString("FieldTitulo", culture) + ":";
            this.lblMovieYearLabel.Text = rm.GetString("FieldAno", culture) + ":";
            #endregion
            #region TreeView
            // BeforeSelect and the right-click handler find the header nodes by comparing node
            // text with these same resource strings, so header text must come only from here.
            this.treeLateral.Nodes[0].Text = rm.GetString("Biblioteca", culture);
            this.treeLateral.Nodes[0].ToolTipText = rm.GetString("Biblioteca", culture);
            this.treeLateral.Nodes[1].Text = rm.GetString("Generos", culture);
            this.treeLateral.Nodes[1].ToolTipText = rm.GetString("Generos", culture);
            this.treeLateral.Nodes[2].Text = rm.GetString("Listas", culture);
            this.treeLateral.Nodes[2].ToolTipText = rm.GetString("Listas", culture);
            this.treeLateral.Nodes[3].Text = rm.GetString("ListasInteligentes", culture);
            this.treeLateral.Nodes[3].ToolTipText = rm.GetString("ListasInteligentes", culture);
            #endregion
            #region ListView
            this.olvColumnTitle.Text = rm.GetString("FieldTitulo", culture);
            this.olvColumnTitle.ToolTipText = rm.GetString("FieldTitulo", culture);
            this.olvColumnDirector.Text = rm.GetString("FieldDirector", culture);
            this.olvColumnDirector.ToolTipText = rm.GetString("FieldDirector", culture);
            this.olvColumnYear.Text = rm.GetString("FieldAno", culture);
            this.olvColumnYear.ToolTipText = rm.GetString("FieldAno", culture);
            this.toolStripMenuItemOtherOptionsAddGenre.Text = rm.GetString("AgregarGenero", culture);
            this.toolStripMenuItemOtherOptionsAddGenre.ToolTipText = rm.GetString("AgregarGenero", culture);
            this.toolStripMenuItemOtherOptionsAddList.Text = rm.GetString("NuevaLista", culture);
            this.toolStripMenuItemOtherOptionsAddList.ToolTipText = rm.GetString("NuevaLista", culture);
            this.toolStripMenuItemOtherOptionsAddSmartlist.Text = rm.GetString("NuevaListaInteligente", culture);
            this.toolStripMenuItemOtherOptionsAddSmartlist.ToolTipText = rm.GetString("NuevaListaInteligente", culture);
            #endregion
            #region Toolstrip principal
            this.toolbtnAddFolder.Text = rm.GetString("AgregarCarpeta", culture);
            this.toolbtnAddFolder.ToolTipText = rm.GetString("AgregarCarpeta", culture);
            this.toolbtnAddList.Text = rm.GetString("NuevaLista", culture);
            this.toolbtnAddList.ToolTipText = rm.GetString("NuevaLista", culture);
            this.toolbtnAddMovie.Text = rm.GetString("Agregar", culture);
            this.toolbtnAddMovie.ToolTipText = rm.GetString("Agregar", culture);
            this.toolbtnAddSmartList.Text = rm.GetString("NuevaListaInteligente", culture);
            this.toolbtnAddSmartList.ToolTipText = rm.GetString("NuevaListaInteligente", culture);
            this.toolbtnOpciones.Text = rm.GetString("Opciones", culture);
            this.toolbtnOpciones.ToolTipText = rm.GetString("Opciones", culture);
            this.toolLblBuscar.Text = rm.GetString("Buscar", culture);
            this.toolLblBuscar.ToolTipText = rm.GetString("Buscar", culture);
            #endregion
            #region Toolstrip Película
            this.toolbtnMovieDelete.Text = rm.GetString("Eliminar", culture);
            this.toolbtnMovieDelete.ToolTipText = rm.GetString("Eliminar", culture);
            this.toolbtnMovieEdit.Text = rm.GetString("Editar", culture);
            this.toolbtnMovieEdit.ToolTipText = rm.GetString("Editar", culture);
            this.toolbtnMovieInfo.Text = rm.GetString("Info", culture);
            this.toolbtnMovieInfo.ToolTipText = rm.GetString("Info", culture);
            this.toolbtnMoviePlay.Text = rm.GetString("Reproducir", culture);
            this.toolbtnMoviePlay.ToolTipText = rm.GetString("Reproducir", culture);
            #endregion

            // The counter is rebuilt so its word matches the new language; the number stays the
            // current row count.
            String counter;
            if (this.listViewMovies.Items.Count == 1)
                counter = "1 " + rm.GetString("Pelicula", culture);
            else
                counter = this.listViewMovies.Items.Count + " " + rm.GetString("Peliculas", culture);

            this.toolStripStatusLabelMoviesCounter.Text = counter;
            this.toolStripStatusLabelMoviesCounter.ToolTipText = counter;
        }

        /// <summary>
        /// Rebuilds both the genre branch and the two list branches.
        /// </summary>
        public void FillTreeView()
        {
            FillTreeView(true, true);
        }
        /// <summary>
        /// Rebuilds the chosen branches of the tree from the database. The flags let callers
        /// refresh only lists after a list change, which keeps the genre nodes untouched. Each
        /// branch is cleared, filled in database order and then expanded.
        /// </summary>
        public void FillTreeView(bool fillGenres, bool fillLists)
        {
            String[] array;
            String[][] arrayArray;
            int i;

            if (fillGenres == true)
            {
                array = db.Genres();

                // Key lookup in a TreeNodeCollection ignores case, so "NodeGenres" finds the node
                // the designer named "nodeGenres".
                this.treeLateral.Nodes["NodeGenres"].Nodes.Clear();
                for (i = 0; i < array.Length; i++)
                {
                    // Genre nodes get text only and no name. The genre query in AfterSelect is
                    // built from this text.
                    this.treeLateral.Nodes[1].Nodes.Add(array[i]);
                }
                this.treeLateral.Nodes[1].Expand();
            }

            if (fillLists == true)
            {
                arrayArray = db.Lists();
                // Smartlists is reloaded together with the smart list nodes, so each "smartlist:"
                // index written below points into the new array.
                this.Smartlists = db.SmartLists();

                this.treeLateral.Nodes["NodeLists"].Nodes.Clear();
                this.treeLateral.Nodes["NodeSmartlists"].Nodes.Clear();

                for (i = 0; i < arrayArray.Length; i++)
                {
                    TreeNode nodeList = new TreeNode(arrayArray[i][1]);
                    // The node name is the first element of each row and the label is the second.
                    // The rest of this form reads the name as "list-" followed by the numeric list
                    // id.
                    nodeList.Name = arrayArray[i][0];
                    this.treeLateral.Nodes[2].Nodes.Add(nodeList);
                }
                for (i = 0; i < this.Smartlists.Length; i++)
                {
                    TreeNode nodeSmartlist = new TreeNode(this.Smartlists[i].Name);
                    // The name holds the position in Smartlists, not a database id. The third
                    // smart list becomes "smartlist:2", and AfterSelect, renaming and the menu
                    // handlers parse the 2 back out to index the array.
                    nodeSmartlist.Name = "smartlist:" + i;
                    this.treeLateral.Nodes[3].Nodes.Add(nodeSmartlist);
                }

                this.treeLateral.Nodes[2].Expand();
                this.treeLateral.Nodes[3].Expand();
            }
        }

        /// <summary>
        /// Reruns the current SQL and rebinds the view to the result. The posters are cleared so
        /// that images from the last query do not pile up, and a new ImageGetter is installed
        /// before SetObjects so that rows get posters when they are drawn. Any exception, including
        /// one from the query, is shown in a message box, and the view may then stay empty.
        /// </summary>
        public void FillList()
        {
            try
            {
                this.Movies = db.Movies(this.SQL);

                this.imageListMoviePosters.Images.Clear();
                this.listViewMovies.ClearObjects();
                // The view is emptied in several ways so that neither model objects nor
                // ListViewItems are left from the last query.
                this.listViewMovies.SetObjects(null);
                this.listViewMovies.Items.Clear();

                // Returns, for each row, the key of its image in LargeImageList, which is
                // imageListMoviePosters. An existing poster file is keyed by its path and loaded
                // only once. A missing file gets the key "" and the built-in default poster.
                olvColumnTitle.ImageGetter = delegate(object row)
                {
                    String poster;
                    if (File.Exists(((Movie)row).Poster))
                    {
                        poster = ((Movie)row).Poster;
                        // A poster already in the image list is not loaded again when the row is
                        // drawn again.
                        if (!this.listViewMovies.LargeImageList.Images.ContainsKey(poster))
                        {
                            Image image = Image.FromFile(poster);
                            this.listViewMovies.LargeImageList.Images.Add(poster, image);
                        }
                    }
                    else
                    {
                        poster = string.Empty;
                        Image image = Properties.Resources.poster_default;
                        this.listViewMovies.LargeImageList.Images.Add(poster, image);
                    }
                    return poster;
                };

                // Binding happens after the image list is cleared and the getter is set, so every
                // row gets its poster through this getter.
                this.listViewMovies.SetObjects(this.Movies);

                if (this.listViewMovies.Items.Count == 1)
                    this.toolStripStatusLabelMoviesCounter.Text = "1 " + rm.GetString("Pelicula", culture);
                else
                    this.toolStripStatusLabelMoviesCounter.Text = this.listViewMovies.Items.Count + " " + rm.GetString("Peliculas", culture);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message != null ? e.Message : "", rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows edited movies in the view. It does something only when the number of movies equals
        /// the number of selected rows. Each movie then replaces the selected object at the same
        /// position, and the selected rows are redrawn. If the counts differ, nothing changes.
        /// </summary>
        public void UpdateList(Movie[] _Movies)
        {
            int i;
            if (this.listViewMovies.SelectedObjects.Count == _Movies.Length)
            {
                for (i = 0; i < _Movies.Length; i++)
                    this.listViewMovies.SelectedObjects[i] = _Movies[i];

                this.listViewMovies.RefreshSelectedObjects();
            }
        }

        /// <summary>
        /// Fills the info panel from one Movie. The rating becomes five symbols: Rating 3 gives
        /// "★★★✩✩". A rating of 5 or more gives only filled stars, since the second loop then runs
        /// zero times. Genres are joined with ", ".
        /// </summary>
        private void FillPanelMovieInfo(Object movie)
        {
            Movie MovieToAdd = (Movie)movie;

            this.lblMovieRating.Text = "";
            this.lblMovieTitle.Text = MovieToAdd.Title;
            this.lblMovieDirector.Text = MovieToAdd.Director;
            this.lblMovieYear.Text = "" + MovieToAdd.Year;
            this.lblMovieGenres.Text = string.Join(", ", MovieToAdd.Genre.ToArray());

            for (int i = 0; i < MovieToAdd.Rating; i++)
                this.lblMovieRating.Text += "★";
            for (int i = 0; i < (5 - MovieToAdd.Rating); i++)
                this.lblMovieRating.Text += "✩";

            // The poster shown before is released, with its file, once the new one is in place.
            Image previous = this.pctMoviePoster.Image;
            // A poster that no longer exists on disk falls back to the default image from the
            // resources.
            if (File.Exists(MovieToAdd.Poster))
                this.pctMoviePoster.Image = Image.FromFile(MovieToAdd.Poster);
            else
                this.pctMoviePoster.Image = Properties.Resources.poster_default;
            if (previous != null)
                previous.Dispose();
        }
        #endregion

        #region Events
        /// <summary>
        /// Sets up the view, translates the labels, builds the tree and then loads the library.
        /// Selecting node 0 from code raises AfterSelect with an action that is neither mouse nor
        /// keyboard, and that handler ignores it. This is why FillList is called directly here,
        /// with the default library SQL.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            this.listViewMovies.UseExplorerTheme = true;
            this.listViewMovies.View = View.LargeIcon;
            this.olvColumnTitle.UseInitialLetterForGroup = true;
            this.listViewMovies.ShowGroups = false;

            this.ActualizarIdioma();
            this.FillTreeView();

            // Seleccionamos siempre por defecto el primer elemento, la biblioteca
            this.treeLateral.SelectedNode = this.treeLateral.Nodes[0];
            this.FillList();

            this.ListType = ListType.Library;
        }
        /// <summary>
        /// Opens the settings dialog modally. Changed settings such as the language take effect
        /// only where code reads them again.
        /// </summary>
        private void toolbtnOpciones_Click(object sender, EventArgs e)
        {
            formSettings formOptions = new formSettings();
            formOptions.ShowDialog(this);
        }
        /// <summary>
        /// FileName is cleared first so the dialog does not open with the last choice. The add form
        /// opens only on OK with at least one file chosen, and it gets every selected path.
        /// </summary>
        private void toolbtnAddMovie_Click(object sender, EventArgs e)
        {
            this.openFileDialogMovies.FileName = "";

            if (this.openFileDialogMovies.ShowDialog() == DialogResult.OK && this.openFileDialogMovies.FileNames.Length > 0 && this.openFileDialogMovies.FileName != "")
            {
                formAddMovie formAdd = new formAddMovie(this.openFileDialogMovies.FileNames);
                formAdd.ShowDialog(this);
            }
        }
        /// <summary>
        /// Add a new list
        /// </summary>
        private void toolbtnAddList_ButtonClick(object sender, EventArgs e)
        {
            // Picks a name for the new list from the number of list nodes. With none, the name is
            // the "ListaSinTitulo" text alone; with two, it is that text plus " 3". Only the list
            // branches are then rebuilt.
            if (this.treeLateral.Nodes[2].Nodes.Count == 0)
                db.AddList(rm.GetString("ListaSinTitulo", culture));
            else
                db.AddList(rm.GetString("ListaSinTitulo", culture) + " " + (this.treeLateral.Nodes[2].Nodes.Count + 1));

            FillTreeView(false, true);
        }
        /// <summary>
        /// Open form to add a new Smart List
        /// </summary>
        private void toolbtnAddSmartList_Click(object sender, EventArgs e)
        {
            formAddSmartList formAdd = new formAddSmartList();
            formAdd.ShowDialog(this);
        }
        /// <summary>
        /// The info panel always shows the first selected movie. The movie toolbar is enabled only
        /// while something is selected, which keeps its buttons from running with an empty
        /// selection.
        /// </summary>
        private void listViewMovies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listViewMovies.SelectedObjects.Count > 0)
            {
                FillPanelMovieInfo(this.listViewMovies.SelectedObjects[0]);
                this.toolMovie.Enabled = true;
            }
            else
            {
                this.toolMovie.Enabled = false;
            }
        }
        /// <summary>
        /// Treeview lateral. When select option (lists, genres, etc)
        /// </summary>
        private void treeLateral_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Switches the view when the user picks a node. Selections made from code are ignored.
            // The library node resets SQL to all movies. Child nodes are told apart by their
            // parent's name and set ListType, SQL and whether delete is shown, and FillList then
            // runs the new query. Header nodes never reach this point because BeforeSelect cancels
            // them.
            int id, index;
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                if (e.Node.Name == "nodeBiblioteca")
                {
                    this.ListType = ListType.Library;
                    this.SQL = "SELECT * FROM movies ORDER BY movie_title ASC";
                    this.toolbtnMovieDelete.Visible = true;
                    FillList();
                }
                else if (e.Node.Level == 1)
                {
                    switch (e.Node.Parent.Name)
                    {
                        case "nodeGenres":
                            this.ListType = ListType.Genre;
                            // Matches movies whose movie_genre contains the node text anywhere.
                            // "Drama" becomes LIKE "%Drama%". Double quotes in the text are
                            // doubled so they stay inside the quoted literal.
                            this.SQL = "SELECT * FROM movies WHERE movie_genre LIKE \"%" + ((TreeViewVista)sender).SelectedNode.Text.Replace("\"", "\"\"") + "%\" ORDER BY movie_title ASC";
                            this.toolbtnMovieDelete.Visible = true;
                            break;
                        case "nodeLists":
                            this.ListType = ListType.List;
                            id = Convert.ToInt32(((TreeViewVista)sender).SelectedNode.Name.Replace("list-", ""));
                            // Keeps only movies linked to this list id by a relationship of type
                            // 'list'.
                            this.SQL = "SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + id + " AND relationships.relationship_type='list'";
                            this.toolbtnMovieDelete.Visible = true;
                            break;
                        case "nodeSmartLists":
                            this.ListType = ListType.Smartlist;
                            index = Convert.ToInt32(((TreeViewVista)sender).SelectedNode.Name.Replace("smartlist:", ""));
                            // The smart list turns its own rules into the query. Delete is hidden
                            // here, and DeleteMovies prompts for no smart list view anyway.
                            this.SQL = (this.Smartlists[index]).ParseSmartListCriteria();
                            this.toolbtnMovieDelete.Visible = false;
                            break;
                    }

                    // Now we have already the query
                    FillList();
                }
            }
        }
        /// <summary>
        /// Switches the info panel on and off by moving the side splitter. At any position other
        /// than 280 (the container's Panel1MinSize), the panel is filled with the first selected
        /// movie and the splitter is set to 0. At 280 it is set to 2000. Nothing happens without a
        /// selection.
        /// </summary>
        private void toolbtnMovieInfo_Click(object sender, EventArgs e)
        {
            if (this.listViewMovies.SelectedItems.Count >= 1)
            {
                if (this.splitContainerLateral.SplitterDistance != 280)
                {
                    FillPanelMovieInfo(this.listViewMovies.SelectedObjects[0]);
                    this.splitContainerLateral.SplitterDistance = 0;
                }
                else
                {
                    this.splitContainerLateral.SplitterDistance = 2000;
                }
            }
        }
        /// <summary>
        /// Copies every selected movie into an array and opens the edit dialog modally on all of
        /// them at once.
        /// </summary>
        private void toolbtnMovieEdit_Click(object sender, EventArgs e)
        {
            if (this.listViewMovies.SelectedIndices.Count >= 1)
            {
                Movie[] EditingMovies = new Movie[this.listViewMovies.SelectedObjects.Count];
                for (int i = 0; i < this.listViewMovies.SelectedObjects.Count; i++)
                    EditingMovies[i] = (Movie)this.listViewMovies.SelectedObjects[i];

                formEditMovie formEdit = new formEditMovie(EditingMovies);
                formEdit.ShowDialog(this);
            }

        }

        private void treeLateral_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // List and smart list nodes are told apart by their name prefix. The other nodes are
            // not saved when renamed. A cancelled edit ends with no label, and nothing is saved.
            if (e.Node.Name.Contains("list-"))
            {
                if (e.Label != null && e.Label != e.Node.Text)
                {
                    try
                    {
                        // The list id is the node name without "list-", so "list-7" gives 7. On an
                        // exception the message is shown and the handler returns.
                        db.EditListName(Convert.ToInt32(e.Node.Name.Replace("list-", "")), e.Label);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            else if (e.Node.Name.Contains("smartlist:"))
            {
                if (e.Label != null && e.Label != e.Node.Text)
                {
                    try
                    {
                        // The node name gives a position in Smartlists, and the Smartlist found
                        // there supplies the database Id for the rename.
                        db.EditSmartListName(((Smartlist)Smartlists[Convert.ToInt32(e.Node.Name.Replace("smartlist:", ""))]).Id, e.Label);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Starts a copy drag carrying the selected objects. The drop handler reads the list view's
        /// selection again rather than this data.
        /// </summary>
        private void listViewMovies_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.listViewMovies.DoDragDrop(this.listViewMovies.SelectedObjects, DragDropEffects.Copy);
        }

        private void treeLateral_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag that enters the tree is shown as a copy; whether a drop is accepted is
            // decided only in DragDrop.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Adds the selected movies to the list node under the drop point. The drop's screen
        /// coordinates are changed to tree coordinates to find the node. Drops on anything other
        /// than a node whose name contains "list-" do nothing. The message wording depends on
        /// whether one movie or several were added.
        /// </summary>
        private void treeLateral_DragDrop(object sender, DragEventArgs e)
        {
            TreeView tv = sender as TreeView;
            Point cp = tv.PointToClient(new Point(e.X, e.Y));

            int id;
            int[] movieIDs;
            int i;
            if (treeLateral.GetNodeAt(cp) != null && treeLateral.GetNodeAt(cp).Name.Contains("list-"))
            {
                id = Convert.ToInt32(treeLateral.GetNodeAt(cp).Name.Replace("list-", ""));
                movieIDs = new int[this.listViewMovies.SelectedObjects.Count];
                for (i = 0; i < this.listViewMovies.SelectedObjects.Count; i++)
                    movieIDs[i] = ((Movie)listViewMovies.SelectedObjects[i]).Id;

                try
                {
                    db.AddMoviesToList(id, movieIDs);

                    if (this.listViewMovies.SelectedObjects.Count == 1)
                        MessageBox.Show(rm.GetString("PeliculaAgregadasALista", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(rm.GetString("PeliculasAgregadasALista", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void treeLateral_DragOver(object sender, DragEventArgs e)
        {
        }

        private void toolbtnMoviePlay_Click(object sender, EventArgs e)
        {
            this.PlayMovies();
        }

        private void treeLateral_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Header nodes are recognised by their translated text, so this works only while their
            // labels match the current culture as set by ActualizarIdioma. Cancelling the
            // selection keeps AfterSelect from running for them.
            if (e.Node.Text == rm.GetString("Generos", culture) || e.Node.Text == rm.GetString("Listas", culture) || e.Node.Text == rm.GetString("ListasInteligentes", culture))
                e.Cancel = true;
        }

        private void toolbtnMovieDelete_Click(object sender, EventArgs e)
        {
            this.DeleteMovies();
        }

        private void toolTxtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // The query runs only when Return is released, not on every key. The text is trimmed
            // and its double quotes are doubled, and the title must contain it. ListType is left
            // as it was, so delete acts by the previous view's rules.
            if (e.KeyCode.ToString() == "Return")
            {
                this.SQL = "SELECT * FROM movies WHERE movie_title LIKE \"%" + this.toolTxtSearch.Text.Trim().Replace("\"", "\"\"") + "%\" ORDER BY movie_title ASC";
                this.FillList();
            }
        }
        private void treeLateral_MouseDown(object sender, MouseEventArgs e)
        {
            TreeViewHitTestInfo hitTestInfo;

            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    hitTestInfo = this.treeLateral.HitTest(e.X, e.Y);

                    // The menu is attached on mouse-down, so it is in place before the control
                    // shows it for this right-click. It replaces the menu of the node clicked
                    // before, which is released. Only list and smart list nodes get a menu.
                    if (this.treeLateral.ContextMenuStrip != null)
                        this.treeLateral.ContextMenuStrip.Dispose();
                    // Headers are found by translated text, as in BeforeSelect. A list or smart
                    // list node is found by its parent's text. Every other node, and empty space,
                    // gets no menu.
                    if (hitTestInfo.Node != null && hitTestInfo.Node.Text != rm.GetString("Generos", culture) && hitTestInfo.Node.Text != rm.GetString("Listas", culture) && hitTestInfo.Node.Text != rm.GetString("ListasInteligentes", culture))
                    {
                        if (hitTestInfo.Node.Parent != null && hitTestInfo.Node.Parent.Text == rm.GetString("Listas", culture))
                        {
                            // Right-click menus need the System.Windows.Forms.ContextMenuStrip instead of the standard ContextMenu
                            ContextMenuStrip menu = new ContextMenuStrip();
                            menu.RenderMode = ToolStripRenderMode.System;

                            ToolStripMenuItem toolstripmenuPlay = new ToolStripMenuItem();
                            toolstripmenuPlay.Text = rm.GetString("Reproducir", culture);
                            toolstripmenuPlay.Click += new EventHandler(this.toolstripmenuReproducirList_Click);

                            ToolStripMenuItem toolstripmenuDelete = new ToolStripMenuItem();
                            toolstripmenuDelete.Text = rm.GetString("Eliminar", culture);
                            toolstripmenuDelete.Click += new EventHandler(this.toolstripmenuEliminarList_Click);

                            menu.Items.Add(toolstripmenuPlay);
                            menu.Items.Add(toolstripmenuDelete);

                            this.treeLateral.ContextMenuStrip = menu;
                        }
                        else if (hitTestInfo.Node.Parent != null && hitTestInfo.Node.Parent.Text == rm.GetString("ListasInteligentes", culture))
                        {
                            // Right-click menus need the System.Windows.Forms.ContextMenuStrip instead of the standard ContextMenu
                            ContextMenuStrip menu = new ContextMenuStrip();
                            menu.RenderMode = ToolStripRenderMode.System;

                            ToolStripMenuItem toolstripmenuEdit = new ToolStripMenuItem();
                            toolstripmenuEdit.Text = rm.GetString("Editar", culture);
                            toolstripmenuEdit.Click += new System.EventHandler(this.toolstripmenuEditarSmartList_Click);

                            ToolStripMenuItem toolstripmenuDelete = new ToolStripMenuItem();
                            toolstripmenuDelete.Text = rm.GetString("Eliminar", culture);
                            toolstripmenuDelete.Click += new System.EventHandler(this.toolstripmenuEliminarSmartList_Click);

                            menu.Items.Add(toolstripmenuEdit);
                            menu.Items.Add(new ToolStripSeparator());
                            menu.Items.Add(toolstripmenuDelete);

                            this.treeLateral.ContextMenuStrip = menu;
                        }
                        else
                        {
                            this.treeLateral.ContextMenuStrip = null;
                        }
                    }
                    else
                    {
                        this.treeLateral.ContextMenuStrip = null;
                    }

                    // Stored even when the click hit no node, so the menu handlers always act on
                    // the node of the latest right-click.
                    this.nodeSelected = hitTestInfo.Node;
                }
                catch (Exception)
                {
                }
            }
        }

        private void toolstripmenuReproducirList_Click(Object sender, EventArgs e)
        {
            // Movies come from the list that was right-clicked, which need not be the one shown.
            int id = Convert.ToInt32(this.nodeSelected.Name.Replace("list-", ""));
            Movie[] movies = db.Movies("SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + id + " AND relationships.relationship_type='list'");
            string[] files;

            // One movie plays only if its file exists. With several movies, one missing file shows
            // a message and nothing plays. An empty list does nothing.
            if (movies.Length == 1)
            {
                if (File.Exists(movies[0].VideoInfo.FileName))
                {
                    files = new string[1];
                    files[0] = "\"" + movies[0].VideoInfo.FileName + "\"";

                    this.PlayMovies(files);
                }
                else
                    MessageBox.Show(rm.GetString("ArchivoNoExiste", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (movies.Length > 1)
            {
                bool existFiles = true;
                files = new string[movies.Length];

                for (int i = 0; i < movies.Length; i++)
                {
                    if (File.Exists(movies[i].VideoInfo.FileName))
                    {
                        files[i] = "\"" + movies[i].VideoInfo.FileName + "\"";
                    }
                    else
                    {
                        files[i] = "";
                        existFiles = false;
                    }
                }

                if (!existFiles)
                    MessageBox.Show(rm.GetString("ArchivosNoExisten", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    this.PlayMovies(files);
            }
        }

        /// <summary>
        /// Deletes the right-clicked list and rebuilds the list branches. The view then returns to
        /// the whole library, because the deleted list may be the one on screen.
        /// </summary>
        private void toolstripmenuEliminarList_Click(object sender, EventArgs e)
        {
            try
            {
                db.DeleteList(Convert.ToInt32(this.nodeSelected.Name.Replace("list-", "")));
                this.FillTreeView(false, true);

                this.ListType = ListType.Library;
                this.SQL = "SELECT * FROM movies ORDER BY movie_title ASC";
                this.toolbtnMovieDelete.Visible = true;
                this.FillList();
            }
            catch (Exception) { }
        }

        private void toolstripmenuEditarSmartList_Click(object sender, EventArgs e)
        {
            // Opens the smart list dialog in edit mode on the Smartlist object found at the index
            // in the right-clicked node's name.
            formAddSmartList formAdd = new formAddSmartList(true, this.Smartlists[Convert.ToInt32(this.nodeSelected.Name.Replace("smartlist:", ""))]);
            formAdd.ShowDialog(this);
        }

        private void toolstripmenuEliminarSmartList_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes by database Id. Rebuilding the lists also reloads Smartlists and
                // renumbers every "smartlist:" node, so the old indexes are no longer used.
                db.DeleteSmartList(this.Smartlists[Convert.ToInt32(this.nodeSelected.Name.Replace("smartlist:", ""))].Id);
                this.FillTreeView(false, true);
            }
            catch (Exception) { }
        }

        private void pctMoviePoster_Click(object sender, EventArgs e)
        {
            // Opens a modal window with the first selected movie's title and poster path.
            if (this.listViewMovies.SelectedItems.Count >= 1)
            {
                formMoviePoster formPoster = new formMoviePoster(((Movie)this.listViewMovies.SelectedObjects[0]).Title, ((Movie)this.listViewMovies.SelectedObjects[0]).Poster);
                formPoster.ShowDialog();
            }
        }
        private void listViewMovies_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left double-click plays the first selected movie through Movie.Play, not
                // through PlayMovies.
                if (e.Clicks == 2)
                {
                    if (this.listViewMovies.SelectedObjects.Count > 0)
                        ((Movie)this.listViewMovies.SelectedObjects[0]).Play();
                }
            }
        }
        private void listViewMovies_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter plays and Delete removes the selection, both only when something is selected.
            if (this.listViewMovies.SelectedItems.Count > 0)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.PlayMovies();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    this.DeleteMovies();
                }
            }

            // F5 reruns the current SQL whether or not anything is selected, which refreshes
            // whatever view is on screen.
            if (e.KeyCode == Keys.F5)
            {
                this.FillList();
            }
        }

        /// <summary>
        /// Same naming and refresh as toolbtnAddList_ButtonClick: "ListaSinTitulo", then a number
        /// one higher than the count of existing lists.
        /// </summary>
        private void toolStripMenuItemOtherOptionsAddList_Click(object sender, EventArgs e)
        {
            if (this.treeLateral.Nodes[2].Nodes.Count == 0)
                db.AddList(rm.GetString("ListaSinTitulo", culture));
            else
                db.AddList(rm.GetString("ListaSinTitulo", culture) + " " + (this.treeLateral.Nodes[2].Nodes.Count + 1));

            FillTreeView(false, true);
        }

        private void toolStripMenuItemOtherOptionsAddSmartlist_Click(object sender, EventArgs e)
        {
            // Opens the same dialog as toolbtnAddSmartList_Click, for creating a new smart list.
            formAddSmartList formAdd = new formAddSmartList();
            formAdd.ShowDialog(this);
        }

        private void toolStripMenuItemOtherOptionsAddGenre_Click(object sender, EventArgs e)
        {
            // Opens the dialog for adding a genre modally.
            formAddGenre formAdd = new formAddGenre();
            formAdd.ShowDialog(this);
        }

        private void formMain_SizeChanged(object sender, EventArgs e)
        {
            // While the form is between its minimum width and 950, the side panel is kept to at
            // most a quarter of the main container. For an 800-wide container the limit is 200: a
            // splitter at 240 moves to 200, and one at 185 stays.
            if (this.Width >= this.MinimumSize.Width && this.Width <= 950)
            {
                if (this.splitContainerMain.SplitterDistance >= this.splitContainerMain.Width / 4)
                {
                    this.splitContainerMain.SplitterDistance = this.splitContainerMain.Width / 4;
                }
            }
        }

        private void toolbtnAddFolder_Click(object sender, EventArgs e)
        {
            // The add form gets the chosen folder path only if the dialog returns OK with a
            // non-empty path.
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK && this.folderBrowserDialog.SelectedPath != "")
            {
                formAddFolder formAdd = new formAddFolder(this.folderBrowserDialog.SelectedPath);
                formAdd.ShowDialog(this);
            }
        }
        #endregion
    }
}
