using System;
using System.Windows.Forms;

namespace Double_Feature
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        DB db = new DB();
        public string SQL = "SELECT * FROM movies ORDER BY movie_title ASC";

        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Double_Feature.Default", typeof(frmPrincipal).Assembly);
        public System.Windows.Forms.ContextMenu contextmovies = new System.Windows.Forms.ContextMenu();

        public frmPrincipal()
        {
            InitializeComponent();
        }

        void PlayMovies(string[] MovieFilenames)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = Properties.Settings.Default.player_path;
            p.StartInfo.Arguments = string.Join(" ", MovieFilenames);

            if (Properties.Settings.Default.player_path.Contains("vlc.exe"))
            {
                p.StartInfo.Arguments += " --fullscreen";
            }
            else if (Properties.Settings.Default.player_path.Contains("mplayer.exe"))
            {
                p.StartInfo.Arguments += " -fs";
            }

            p.Start();
        }

        void PlayMovies()
        {
            System.Collections.Generic.List<string> moviesToPlay = new System.Collections.Generic.List<string>();
            bool anyMovieToPlay = false;

            if (listViewMovies.SelectedIndices.Count == 1)
            {
                if (System.IO.File.Exists(Movies[listViewMovies.SelectedIndices[0]].VideoInfo.FileName))
                {
                    moviesToPlay.Add("\"" + Movies[listViewMovies.SelectedIndices[0]].VideoInfo.FileName + "\"");
                    anyMovieToPlay = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("ArchivoNoExiste", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    anyMovieToPlay = false;
                }
            }
            else if (listViewMovies.SelectedIndices.Count > 1)
            {
                for (int i = 0; i < listViewMovies.SelectedIndices.Count; i++)
                {
                    if (System.IO.File.Exists(Movies[listViewMovies.SelectedIndices[i]].VideoInfo.FileName))
                        moviesToPlay.Add("\"" + Movies[listViewMovies.SelectedIndices[i]].VideoInfo.FileName + "\"");
                }

                if (moviesToPlay.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("ArchivosNoExisten", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    anyMovieToPlay = false;
                }
                else
                    anyMovieToPlay = true;
            }

            if (anyMovieToPlay)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = Properties.Settings.Default.player_path;
                p.StartInfo.Arguments = string.Join(" ", moviesToPlay.ToArray());

                if (Properties.Settings.Default.player_path.Contains("vlc.exe"))
                {
                    p.StartInfo.Arguments += " --fullscreen";
                }
                else if (Properties.Settings.Default.player_path.Contains("mplayer.exe"))
                {
                    p.StartInfo.Arguments += " -fs";
                }

                p.Start();
            }
        }

        void DeleteMovies()
        {
            System.Windows.Forms.DialogResult deleteTag = System.Windows.Forms.DialogResult.None;
            if (listViewMovies.SelectedItems.Count == 1)
            {
                if (ListType == ListType.Genre || ListType == ListType.Library)
                    deleteTag = System.Windows.Forms.MessageBox.Show(rm.GetString("DeseasEliminarPelicula", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                else if (ListType == ListType.List)
                    deleteTag = System.Windows.Forms.MessageBox.Show(rm.GetString("DeseasEliminarPeliculaDeLista", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            }
            else if (listViewMovies.SelectedItems.Count > 1)
            {
                if (ListType == ListType.Genre || ListType == ListType.Library)
                    deleteTag = System.Windows.Forms.MessageBox.Show(rm.GetString("DeseasEliminarPeliculas", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                else if (ListType == ListType.List)
                    deleteTag = System.Windows.Forms.MessageBox.Show(rm.GetString("DeseasEliminarPeliculasDeLista", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            }

            if (deleteTag == System.Windows.Forms.DialogResult.Yes)
            {
                int[] MoviesId = new int[listViewMovies.SelectedItems.Count];
                string[] _PosterFilenames = new string[listViewMovies.SelectedItems.Count];

                for (int i = 0; i < listViewMovies.SelectedItems.Count; i++)
                {
                    MoviesId[i] = Movies[listViewMovies.SelectedIndices[i]].Id;
                    _PosterFilenames[i] = Movies[listViewMovies.SelectedIndices[i]].Poster;
                }

                if (ListType == ListType.Genre || ListType == ListType.Library)
                {
                    db.DeleteMovies(MoviesId);
                    Properties.Settings.Default.posterstodelete.AddRange(_PosterFilenames);
                    Properties.Settings.Default.Save();
                }
                else if (ListType == ListType.List)
                    db.DeleteMoviesFromList(MoviesId, Convert.ToInt32(treeLateral.SelectedNode.Name.Replace("list-", "")));

                FillList();
            }
        }

        public void ActualizarIdioma()
        {
            culture = System.Globalization.CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);

            lblMovieDirectorLabel.Text = rm.GetString("FieldDirector", culture) + ":";
            lblMovieGenresLabel.Text = rm.GetString("FieldGenero", culture) + ":";
            lblMovieRatingLabel.Text = rm.GetString("FieldRating", culture) + ":";
            lblMovieTitleLabel.Text = rm.GetString("FieldTitulo", culture) + ":";
            lblMovieYearLabel.Text = rm.GetString("FieldAno", culture) + ":";

            treeLateral.Nodes[0].Text = rm.GetString("Biblioteca", culture);
            treeLateral.Nodes[0].ToolTipText = rm.GetString("Biblioteca", culture);
            treeLateral.Nodes[1].Text = rm.GetString("Generos", culture);
            treeLateral.Nodes[1].ToolTipText = rm.GetString("Generos", culture);
            treeLateral.Nodes[2].Text = rm.GetString("Listas", culture);
            treeLateral.Nodes[2].ToolTipText = rm.GetString("Listas", culture);
            treeLateral.Nodes[3].Text = rm.GetString("ListasInteligentes", culture);
            treeLateral.Nodes[3].ToolTipText = rm.GetString("ListasInteligentes", culture);

            olvColumnTitle.Text = rm.GetString("FieldTitulo", culture);
            olvColumnTitle.ToolTipText = rm.GetString("FieldTitulo", culture);
            olvColumnDirector.Text = rm.GetString("FieldDirector", culture);
            olvColumnDirector.ToolTipText = rm.GetString("FieldDirector", culture);
            olvColumnYear.Text = rm.GetString("FieldAno", culture);
            olvColumnYear.ToolTipText = rm.GetString("FieldAno", culture);
            
            toolStripMenuItemOtherOptionsAddGenre.Text = rm.GetString("AgregarGenero", culture);
            toolStripMenuItemOtherOptionsAddGenre.ToolTipText = rm.GetString("AgregarGenero", culture);
            toolStripMenuItemOtherOptionsAddList.Text = rm.GetString("NuevaLista", culture);
            toolStripMenuItemOtherOptionsAddList.ToolTipText = rm.GetString("NuevaLista", culture);
            toolStripMenuItemOtherOptionsAddSmartlist.Text = rm.GetString("NuevaListaInteligente", culture);
            toolStripMenuItemOtherOptionsAddSmartlist.ToolTipText = rm.GetString("NuevaListaInteligente", culture);
            toolbtnAddList.Text = rm.GetString("NuevaLista", culture);
            toolbtnAddList.ToolTipText = rm.GetString("NuevaLista", culture);
            toolbtnAddMovie.Text = rm.GetString("Agregar", culture);
            toolbtnAddMovie.ToolTipText = rm.GetString("Agregar", culture);
            toolbtnAddSmartList.Text = rm.GetString("NuevaListaInteligente", culture);
            toolbtnAddSmartList.ToolTipText = rm.GetString("NuevaListaInteligente", culture);
            toolbtnOpciones.Text = rm.GetString("Opciones", culture);
            toolbtnOpciones.ToolTipText = rm.GetString("Opciones", culture);
            toolLblBuscar.Text = rm.GetString("Buscar", culture);
            toolLblBuscar.ToolTipText = rm.GetString("Buscar", culture);

            toolbtnMovieDelete.Text = rm.GetString("Eliminar", culture);
            toolbtnMovieDelete.ToolTipText = rm.GetString("Eliminar", culture);
            toolbtnMovieEdit.Text = rm.GetString("Editar", culture);
            toolbtnMovieEdit.ToolTipText = rm.GetString("Editar", culture);
            toolbtnMovieInfo.Text = rm.GetString("Info", culture);
            toolbtnMovieInfo.ToolTipText = rm.GetString("Info", culture);
            toolbtnMoviePlay.Text = rm.GetString("Reproducir", culture);
            toolbtnMoviePlay.ToolTipText = rm.GetString("Reproducir", culture);

            string _Text = "";
            if (listViewMovies.Items.Count == 1)
                _Text = "1 " + rm.GetString("Pelicula", culture);
            else
                _Text = listViewMovies.Items.Count + " " + rm.GetString("Peliculas", culture);

            toolStripStatusLabelMoviesCounter.Text = _Text;
            toolStripStatusLabelMoviesCounter.ToolTipText = _Text;
        }

        public void FillTreeView()
        {
            FillTreeView(true, true);
        }

        public void FillTreeView(bool fillGenres, bool fillLists)
        {
            if (fillGenres)
            {
                string[] GenreList = db.Genres();
                treeLateral.Nodes["NodeGenres"].Nodes.Clear();

                for (int i = 0; i < GenreList.Length; i++)
                {
                    treeLateral.Nodes[1].Nodes.Add(GenreList[i]);
                }

                treeLateral.Nodes[1].Expand();
            }

            if (fillLists)
            {
                string[][] ListaListas = db.Lists();
                Smartlists = db.SmartLists();
                treeLateral.Nodes["NodeLists"].Nodes.Clear();
                treeLateral.Nodes["NodeSmartlists"].Nodes.Clear();

                for (int i = 0; i < ListaListas.Length; i++)
                {
                    System.Windows.Forms.TreeNode NuevoNodo = new System.Windows.Forms.TreeNode(ListaListas[i][1]);
                    NuevoNodo.Name = ListaListas[i][0];
                    treeLateral.Nodes[2].Nodes.Add(NuevoNodo);
                }

                for (int i = 0; i < Smartlists.Length; i++)
                {
                    System.Windows.Forms.TreeNode NuevoNodo = new System.Windows.Forms.TreeNode(Smartlists[i].Name);
                    NuevoNodo.Name = "smartlist:" + i;
                    treeLateral.Nodes[3].Nodes.Add(NuevoNodo);
                }

                treeLateral.Nodes[2].Expand();
                treeLateral.Nodes[3].Expand();
            }
        }

        public void FillList()
        {
            try
            {
                Movies = db.Movies(SQL);

                imageListMoviePosters.Images.Clear();
                listViewMovies.ClearObjects();
                listViewMovies.SetObjects(null);
                listViewMovies.Items.Clear();

                olvColumnTitle.ImageGetter = delegate(object row)
                {
                    string PosterLocation = "";
                    System.Drawing.Image PosterImage;

                    if (System.IO.File.Exists(((Movie)row).Poster))
                    {
                        PosterLocation = ((Movie)row).Poster;
                        if (!listViewMovies.LargeImageList.Images.ContainsKey(PosterLocation))
                        {
                            PosterImage = System.Drawing.Image.FromFile(PosterLocation);
                            listViewMovies.LargeImageList.Images.Add(PosterLocation, PosterImage);
                        }
                    }
                    else
                    {
                        PosterLocation = "";
                        PosterImage = Properties.Resources.poster_default;
                        listViewMovies.LargeImageList.Images.Add(PosterLocation, PosterImage);
                    }

                    return PosterLocation;
                };

                listViewMovies.SetObjects((Movie[])Movies);

                if (listViewMovies.Items.Count == 1)
                    toolStripStatusLabelMoviesCounter.Text = "1 " + rm.GetString("Pelicula", culture);
                else
                    toolStripStatusLabelMoviesCounter.Text = listViewMovies.Items.Count + " " + rm.GetString("Peliculas", culture);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, rm.GetString("Error", culture),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public void UpdateList(Movie[] _Movies)
        {
            if (listViewMovies.SelectedIndices.Count == _Movies.Length)
            {
                for (int i = 0; i < _Movies.Length; i++)
                {
                    Movies[listViewMovies.SelectedIndices[i]] = _Movies[i];
                }

                listViewMovies.RefreshSelectedObjects();
            }
        }

        void FillPanelMovieInfo(int i)
        {
            lblMovieRating.Text = "";
            lblMovieTitle.Text = Movies[i].Title;
            lblMovieDirector.Text = Movies[i].Director;
            lblMovieYear.Text = Movies[i].Year.ToString();
            lblMovieGenres.Text = string.Join(", ", Movies[i].Genre);

            for (int j = 0; j < Movies[i].Rating; j++)
            {
                lblMovieRating.Text += "★";
            }

            for (int j = 0; j < (5 - Movies[i].Rating); j++)
            {
                lblMovieRating.Text += "✩";
            }
        	
            System.Drawing.Image previous = pctMoviePoster.Image;
            if (System.IO.File.Exists(Movies[i].Poster))
                pctMoviePoster.Image = System.Drawing.Image.FromFile(Movies[i].Poster);
            else
                pctMoviePoster.Image = Properties.Resources.poster_default;
            if (previous != null)
                previous.Dispose();
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            listViewMovies.UseExplorerTheme = true;
            listViewMovies.View = View.LargeIcon;
            olvColumnTitle.UseInitialLetterForGroup = true;
            listViewMovies.ShowGroups = false;

            ActualizarIdioma();
            
            FillTreeView();
        	
            treeLateral.SelectedNode = treeLateral.Nodes[0];
            FillList();

            ListType = ListType.Library;
        }

        private void toolbtnOpciones_Click(object sender, EventArgs e)
        {
            frmOpciones Formulario = new frmOpciones(this);
            Formulario.ShowDialog();
        }

        private void toolbtnAddMovie_Click(object sender, EventArgs e)
        {
            openFileDialogMovies.FileName = "";
            System.Windows.Forms.DialogResult Resultado = openFileDialogMovies.ShowDialog();
            
            if (openFileDialogMovies.FileNames.Length > 0 && openFileDialogMovies.FileName != "" && Resultado == System.Windows.Forms.DialogResult.OK)
            {
                formAddMovie Formulario = new formAddMovie(openFileDialogMovies.FileNames);
                Formulario.ShowDialog();
            }
        }

        private void toolbtnAddList_ButtonClick(object sender, EventArgs e)
        {
            if (treeLateral.Nodes[2].Nodes.Count == 0)
                db.AddList(rm.GetString("ListaSinTitulo", culture));
            else
                db.AddList(rm.GetString("ListaSinTitulo", culture) + " " + (treeLateral.Nodes[2].Nodes.Count + 1));

            FillTreeView(false, true);
        }

        private void toolbtnAddSmartList_Click(object sender, EventArgs e)
        {
            formAddSmartList Formulario = new formAddSmartList();
            Formulario.ShowDialog(this);
        }
        
        private void listViewMovies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewMovies.SelectedObjects.Count > 0)
            {
                FillPanelMovieInfo(listViewMovies.SelectedIndices[0]);
                toolMovie.Enabled = true;
            }
            else
            {
                toolMovie.Enabled = false;
            }
        }

        private void treeLateral_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                if (e.Node.Name == "nodeBiblioteca")
                {
                    ListType = ListType.Library;

                    SQL = "SELECT * FROM movies ORDER BY movie_title ASC";
                    toolbtnMovieDelete.Visible = true;
                    FillList();
                }
                else if (e.Node.Level == 1)
                {
                    switch (e.Node.Parent.Name)
                    {
                        case "nodeGenres":
                            ListType = ListType.Genre;
                            SQL = "SELECT * FROM movies WHERE movie_genre LIKE \"%" + ((TreeViewVista)sender).SelectedNode.Text.Replace("\"", "\"\"") + "%\" ORDER BY movie_title ASC";
                            toolbtnMovieDelete.Visible = true;
                            break;
                        case "nodeLists":
                            ListType = ListType.List;
                            int id = Convert.ToInt32(((TreeViewVista)sender).SelectedNode.Name.Replace("list-", ""));
                            SQL = "SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + id + " AND relationships.relationship_type='list'";
                            toolbtnMovieDelete.Visible = true;
                            break;
                        case "nodeSmartLists":
                            ListType = ListType.Smartlist;
                            int sl_id = Convert.ToInt32(((TreeViewVista)sender).SelectedNode.Name.Replace("smartlist:", ""));
                            SQL = Smartlists[sl_id].ParseSmartListCriteria();
                            toolbtnMovieDelete.Visible = false;
                            break;
                    }

                    FillList();
                }
            }
        }

        private void toolbtnMovieInfo_Click(object sender, EventArgs e)
        {
            if (listViewMovies.SelectedItems.Count < 1)
                return;

            if (splitContainerLateral.SplitterDistance != 280)
            {
                FillPanelMovieInfo(listViewMovies.SelectedIndices[0]);
                splitContainerLateral.SplitterDistance = 0;
            }
            else
            {
                splitContainerLateral.SplitterDistance = 2000;
            }
        }

        private void toolbtnMovieEdit_Click(object sender, EventArgs e)
        {
            if (listViewMovies.SelectedIndices.Count < 1)
                return;

            Movie[] PeliculasEditar = new Movie[listViewMovies.SelectedIndices.Count];

            for (int i = 0; i < listViewMovies.SelectedIndices.Count; i++)
            {
                PeliculasEditar[i] = Movies[listViewMovies.SelectedIndices[i]];
            }

            formEditMovie Formulario = new formEditMovie(PeliculasEditar);
            Formulario.ShowDialog(this);
        }

        private void treeLateral_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.Name.Contains("list-"))
            {
                if (e.Label != null && e.Label != e.Node.Text)
                {
                    try
                    {
                        db.EditListName(Convert.ToInt32(e.Node.Name.Replace("list-", "")), e.Label);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, rm.GetString("Error", culture),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            else if (e.Node.Name.Contains("smartlist:"))
            {
                if (e.Label != null && e.Label != e.Node.Text)
                {
                    try
                    {
                        db.EditSmartListName(Smartlists[Convert.ToInt32(e.Node.Name.Replace("smartlist:", ""))].Id, e.Label);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, rm.GetString("Error", culture),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void listViewMovies_ItemDrag(object sender, ItemDragEventArgs e)
        {
            listViewMovies.DoDragDrop(listViewMovies.SelectedItems, DragDropEffects.Copy);
        }

        private void treeLateral_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void treeLateral_DragDrop(object sender, DragEventArgs e)
        {
            System.Windows.Forms.TreeView _sender = sender as System.Windows.Forms.TreeView;
            System.Drawing.Point pt = _sender.PointToClient(new System.Drawing.Point(e.X, e.Y));

            if (treeLateral.GetNodeAt(pt) != null && treeLateral.GetNodeAt(pt).Name.Contains("list-"))
            {
                int id = Convert.ToInt32(treeLateral.GetNodeAt(pt).Name.Replace("list-", ""));
                int[] moviesID = new int[listViewMovies.SelectedItems.Count];

                for (int i = 0; i < listViewMovies.SelectedItems.Count; i++)
                {
                    moviesID[i] = Movies[listViewMovies.SelectedIndices[i]].Id;
                }

                try
                {
                    db.AddMoviesToList(id, moviesID);

                    if (listViewMovies.SelectedItems.Count == 1)
                        System.Windows.Forms.MessageBox.Show(rm.GetString("PeliculaAgregadasALista", culture), rm.GetString("Info", culture),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    else
                        System.Windows.Forms.MessageBox.Show(rm.GetString("PeliculasAgregadasALista", culture), rm.GetString("Info", culture),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, rm.GetString("Error", culture),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void treeLateral_DragOver(object sender, DragEventArgs e)
        {

        }

        private void toolbtnMoviePlay_Click(object sender, EventArgs e)
        {
            PlayMovies();
        }

        void treeLateral_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Text == rm.GetString("Generos", culture) || e.Node.Text == rm.GetString("Listas", culture) || e.Node.Text == rm.GetString("ListasInteligentes", culture))
            {
                e.Cancel = true;
            }
        }

        private void toolbtnMovieDelete_Click(object sender, EventArgs e)
        {
            DeleteMovies();
        }

        private void toolTxtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                SQL = "SELECT * FROM movies WHERE movie_title LIKE \"%" + toolTxtSearch.Text.Trim().Replace("\"", "\"\"") + "%\" ORDER BY movie_title ASC";
                FillList();
            }
        }

        private void treeLateral_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    TreeViewHitTestInfo hitM = treeLateral.HitTest(e.X, e.Y);

                    if (treeLateral.ContextMenuStrip != null)
                        treeLateral.ContextMenuStrip.Dispose();
                    if (hitM.Node != null &&
                        hitM.Node.Text != rm.GetString("Generos", culture) &&
                        hitM.Node.Text != rm.GetString("Listas", culture) &&
                        hitM.Node.Text != rm.GetString("ListasInteligentes", culture))
                    {
                        if (hitM.Node.Parent != null && hitM.Node.Parent.Text == rm.GetString("Listas", culture))
                        {
                            ContextMenuStrip Menu = new ContextMenuStrip();
                            Menu.RenderMode = ToolStripRenderMode.System;

                            System.Windows.Forms.ToolStripMenuItem Reproducir = new System.Windows.Forms.ToolStripMenuItem();
                            Reproducir.Text = rm.GetString("Reproducir", culture);
                            Reproducir.Click += new System.EventHandler(this.toolstripmenuReproducirList_Click);
                            System.Windows.Forms.ToolStripMenuItem Eliminar = new System.Windows.Forms.ToolStripMenuItem();
                            Eliminar.Text = rm.GetString("Eliminar", culture);
                            Eliminar.Click += new System.EventHandler(this.toolstripmenuEliminarList_Click);

                            Menu.Items.Add(Reproducir);
                            Menu.Items.Add(Eliminar);
                            treeLateral.ContextMenuStrip = Menu;
                        }
                        else if (hitM.Node.Parent != null && hitM.Node.Parent.Text == rm.GetString("ListasInteligentes", culture))
                        {
                            ContextMenuStrip Menu = new ContextMenuStrip();
                            Menu.RenderMode = ToolStripRenderMode.System;

                            System.Windows.Forms.ToolStripMenuItem Editar = new System.Windows.Forms.ToolStripMenuItem();
                            Editar.Text = rm.GetString("Editar", culture);
                            Editar.Click += new System.EventHandler(this.toolstripmenuEditarSmartList_Click);

                            System.Windows.Forms.ToolStripMenuItem Eliminar = new System.Windows.Forms.ToolStripMenuItem();
                            Eliminar.Text = rm.GetString("Eliminar", culture);
                            Eliminar.Click += new System.EventHandler(this.toolstripmenuEliminarSmartList_Click);

                            Menu.Items.Add(Editar);
                            Menu.Items.Add(new ToolStripSeparator());
                            Menu.Items.Add(Eliminar);
                            treeLateral.ContextMenuStrip = Menu;
                        }
                        else
                        {
                            treeLateral.ContextMenuStrip = null;
                        }
                    }
                    else
                    {
                        treeLateral.ContextMenuStrip = null;
                    }

                    nodeSelected = hitM.Node;
                }
                catch (Exception) { }
            }
        }

        private void toolstripmenuReproducirList_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(nodeSelected.Name.Replace("list-", ""));
            Movie[] _Peliculas = db.Movies("SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + id + " AND relationships.relationship_type='list'");

            if (_Peliculas.Length == 1)
            {
                if (System.IO.File.Exists(_Peliculas[0].VideoInfo.FileName))
                {
                    string[] str = new string[1];
                    str[0] = "\"" + _Peliculas[0].VideoInfo.FileName + "\"";
                    PlayMovies(str);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(rm.GetString("ArchivoNoExiste", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else if (_Peliculas.Length > 1)
            {
                bool anyMovieToPlay = true;
                string[] strs = new string[_Peliculas.Length];
                for (int i = 0; i < _Peliculas.Length; i++)
                {
                    if (System.IO.File.Exists(_Peliculas[i].VideoInfo.FileName))
                    {
                        strs[i] = "\"" + _Peliculas[i].VideoInfo.FileName + "\"";
                    }
                    else
                    {
                        strs[i] = "";
                        anyMovieToPlay = false;
                    }
                }

                if (!anyMovieToPlay)
                    System.Windows.Forms.MessageBox.Show(rm.GetString("ArchivosNoExisten", culture), rm.GetString("Info", culture),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                else
                    PlayMovies(strs);
            }
        }

        private void toolstripmenuEliminarList_Click(object sender, EventArgs e)
        {
            try
            {
                db.DeleteList(Convert.ToInt32(nodeSelected.Name.Replace("list-", "")));
                FillTreeView(false, true);
                ListType = ListType.Library;
                SQL = "SELECT * FROM movies ORDER BY movie_title ASC";
                toolbtnMovieDelete.Visible = true;
                FillList();
            }
            catch (Exception) { }
        }

        private void toolstripmenuEditarSmartList_Click(object sender, EventArgs e)
        {
            formAddSmartList Formulario = new formAddSmartList(true, Smartlists[Convert.ToInt32(nodeSelected.Name.Replace("smartlist:", ""))]);
            Formulario.ShowDialog(this);
        }

        private void toolstripmenuEliminarSmartList_Click(object sender, EventArgs e)
        {
            try
            {
                db.DeleteSmartList(Smartlists[Convert.ToInt32(nodeSelected.Name.Replace("smartlist:", ""))].Id);
                FillTreeView(false, true);
            }
            catch (Exception) { }
        }

        private void pctMoviePoster_Click(object sender, EventArgs e)
        {
            if (listViewMovies.SelectedItems.Count < 1)
                return;

            formMoviePoster Formulario = new formMoviePoster(Movies[listViewMovies.SelectedIndices[0]].Title, Movies[listViewMovies.SelectedIndices[0]].Poster);
            Formulario.ShowDialog();
        }

        private void listViewMovies_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    if (listViewMovies.SelectedItems.Count > 0)
                        Movies[listViewMovies.SelectedIndices[0]].Play();
                }
            }
        }

        private void listViewMovies_KeyDown(object sender, KeyEventArgs e)
        {
            if (listViewMovies.SelectedItems.Count > 0)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    PlayMovies();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    DeleteMovies();
                }
            }

            if (e.KeyCode == Keys.F5)
            {
                FillList();
            }
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                for (int i = 0; i < Properties.Settings.Default.posterstodelete.Count; i++)
                {
                    System.IO.File.Delete(Properties.Settings.Default.posterstodelete[i]);
                }
            }
            catch (Exception)
            { }
        }

        private void toolStripMenuItemOtherOptionsAddList_Click(object sender, EventArgs e)
        {
            if (treeLateral.Nodes[2].Nodes.Count == 0)
                db.AddList(rm.GetString("ListaSinTitulo", culture));
            else
                db.AddList(rm.GetString("ListaSinTitulo", culture) + " " + (treeLateral.Nodes[2].Nodes.Count + 1));

            FillTreeView(false, true);
        }

        private void toolStripMenuItemOtherOptionsAddSmartlist_Click(object sender, EventArgs e)
        {
            formAddSmartList Formulario = new formAddSmartList();
            Formulario.ShowDialog(this);
        }

        private void toolStripMenuItemOtherOptionsAddGenre_Click(object sender, EventArgs e)
        {
            formAddGenre Formulario = new formAddGenre();
            Formulario.ShowDialog(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Biblioteca");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Géneros");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Listas");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Listas Inteligentes");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMoviesCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerLateral = new System.Windows.Forms.SplitContainer();
            this.panelMovieInfoContainer = new System.Windows.Forms.Panel();
            this.panelMovieInfo = new System.Windows.Forms.Panel();
            this.pctMoviePoster = new System.Windows.Forms.PictureBox();
            this.lblMovieRating = new System.Windows.Forms.Label();
            this.lblMovieGenres = new System.Windows.Forms.Label();
            this.lblMovieYear = new System.Windows.Forms.Label();
            this.lblMovieDirector = new System.Windows.Forms.Label();
            this.lblMovieTitle = new System.Windows.Forms.Label();
            this.lblMovieRatingLabel = new System.Windows.Forms.Label();
            this.lblMovieGenresLabel = new System.Windows.Forms.Label();
            this.lblMovieYearLabel = new System.Windows.Forms.Label();
            this.lblMovieDirectorLabel = new System.Windows.Forms.Label();
            this.lblMovieTitleLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSuperiorLine = new System.Windows.Forms.Label();
            this.toolStripOtherOptions = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonOtherOptionsAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemOtherOptionsAddGenre = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOtherOptionsAddList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOtherOptionsAddSmartlist = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewMovies = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnTitle = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDirector = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnYear = new BrightIdeasSoftware.OLVColumn();
            this.imageListMoviePosters = new System.Windows.Forms.ImageList(this.components);
            this.toolMovie = new System.Windows.Forms.ToolStrip();
            this.toolbtnMoviePlay = new System.Windows.Forms.ToolStripButton();
            this.toolbtnMovieInfo = new System.Windows.Forms.ToolStripButton();
            this.toolbtnMovieEdit = new System.Windows.Forms.ToolStripButton();
            this.toolbtnMovieDelete = new System.Windows.Forms.ToolStripButton();
            this.openFileDialogMovies = new System.Windows.Forms.OpenFileDialog();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolbtnAddMovie = new System.Windows.Forms.ToolStripButton();
            this.toolbtnAddList = new System.Windows.Forms.ToolStripSplitButton();
            this.toolbtnAddSmartList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnOpciones = new System.Windows.Forms.ToolStripButton();
            this.toolTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolLblBuscar = new System.Windows.Forms.ToolStripLabel();
            this.treeLateral = new TreeViewVista();
            this.statusStrip1.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.splitContainerLateral.Panel1.SuspendLayout();
            this.splitContainerLateral.Panel2.SuspendLayout();
            this.splitContainerLateral.SuspendLayout();
            this.panelMovieInfoContainer.SuspendLayout();
            this.panelMovieInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMoviePoster)).BeginInit();
            this.toolStripOtherOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewMovies)).BeginInit();
            this.toolMovie.SuspendLayout();
            this.toolMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMoviesCounter});
            this.statusStrip1.Location = new System.Drawing.Point(0, 492);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(934, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // toolStripStatusLabelMoviesCounter
            // 
            this.toolStripStatusLabelMoviesCounter.Name = "toolStripStatusLabelMoviesCounter";
            this.toolStripStatusLabelMoviesCounter.Size = new System.Drawing.Size(919, 17);
            this.toolStripStatusLabelMoviesCounter.Spring = true;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 45);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerLateral);
            this.splitContainerMain.Panel1.Controls.Add(this.toolStripOtherOptions);
            this.splitContainerMain.Panel1MinSize = 190;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerMain.Panel2.Controls.Add(this.listViewMovies);
            this.splitContainerMain.Panel2.Controls.Add(this.toolMovie);
            this.splitContainerMain.Panel2.ForeColor = System.Drawing.SystemColors.Control;
            this.splitContainerMain.Size = new System.Drawing.Size(934, 447);
            this.splitContainerMain.SplitterDistance = 190;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 2;
            // 
            // splitContainerLateral
            // 
            this.splitContainerLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLateral.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerLateral.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLateral.Name = "splitContainerLateral";
            this.splitContainerLateral.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLateral.Panel1
            // 
            this.splitContainerLateral.Panel1.Controls.Add(this.treeLateral);
            this.splitContainerLateral.Panel1MinSize = 280;
            // 
            // splitContainerLateral.Panel2
            // 
            this.splitContainerLateral.Panel2.Controls.Add(this.panelMovieInfoContainer);
            this.splitContainerLateral.Panel2MinSize = 0;
            this.splitContainerLateral.Size = new System.Drawing.Size(190, 416);
            this.splitContainerLateral.SplitterDistance = 415;
            this.splitContainerLateral.SplitterWidth = 1;
            this.splitContainerLateral.TabIndex = 0;
            // 
            // panelMovieInfoContainer
            // 
            this.panelMovieInfoContainer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelMovieInfoContainer.Controls.Add(this.panelMovieInfo);
            this.panelMovieInfoContainer.Controls.Add(this.label1);
            this.panelMovieInfoContainer.Controls.Add(this.label2);
            this.panelMovieInfoContainer.Controls.Add(this.lblSuperiorLine);
            this.panelMovieInfoContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMovieInfoContainer.Location = new System.Drawing.Point(0, 0);
            this.panelMovieInfoContainer.Name = "panelMovieInfoContainer";
            this.panelMovieInfoContainer.Size = new System.Drawing.Size(190, 0);
            this.panelMovieInfoContainer.TabIndex = 0;
            // 
            // panelMovieInfo
            // 
            this.panelMovieInfo.Controls.Add(this.pctMoviePoster);
            this.panelMovieInfo.Controls.Add(this.lblMovieRating);
            this.panelMovieInfo.Controls.Add(this.lblMovieGenres);
            this.panelMovieInfo.Controls.Add(this.lblMovieYear);
            this.panelMovieInfo.Controls.Add(this.lblMovieDirector);
            this.panelMovieInfo.Controls.Add(this.lblMovieTitle);
            this.panelMovieInfo.Controls.Add(this.lblMovieRatingLabel);
            this.panelMovieInfo.Controls.Add(this.lblMovieGenresLabel);
            this.panelMovieInfo.Controls.Add(this.lblMovieYearLabel);
            this.panelMovieInfo.Controls.Add(this.lblMovieDirectorLabel);
            this.panelMovieInfo.Controls.Add(this.lblMovieTitleLabel);
            this.panelMovieInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMovieInfo.Location = new System.Drawing.Point(0, 22);
            this.panelMovieInfo.Name = "panelMovieInfo";
            this.panelMovieInfo.Size = new System.Drawing.Size(190, 0);
            this.panelMovieInfo.TabIndex = 3;
            // 
            // pctMoviePoster
            // 
            this.pctMoviePoster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMoviePoster.Location = new System.Drawing.Point(34, 108);
            this.pctMoviePoster.Name = "pctMoviePoster";
            this.pctMoviePoster.Size = new System.Drawing.Size(130, 208);
            this.pctMoviePoster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctMoviePoster.TabIndex = 14;
            this.pctMoviePoster.TabStop = false;
            this.pctMoviePoster.Click += new System.EventHandler(this.pctMoviePoster_Click);
            // 
            // lblMovieRating
            // 
            this.lblMovieRating.AutoEllipsis = true;
            this.lblMovieRating.AutoSize = true;
            this.lblMovieRating.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblMovieRating.Location = new System.Drawing.Point(64, 77);
            this.lblMovieRating.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieRating.Name = "lblMovieRating";
            this.lblMovieRating.Size = new System.Drawing.Size(0, 17);
            this.lblMovieRating.TabIndex = 13;
            this.lblMovieRating.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMovieGenres
            // 
            this.lblMovieGenres.AutoEllipsis = true;
            this.lblMovieGenres.AutoSize = true;
            this.lblMovieGenres.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblMovieGenres.Location = new System.Drawing.Point(64, 60);
            this.lblMovieGenres.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieGenres.Name = "lblMovieGenres";
            this.lblMovieGenres.Size = new System.Drawing.Size(0, 17);
            this.lblMovieGenres.TabIndex = 12;
            this.lblMovieGenres.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMovieYear
            // 
            this.lblMovieYear.AutoEllipsis = true;
            this.lblMovieYear.AutoSize = true;
            this.lblMovieYear.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblMovieYear.Location = new System.Drawing.Point(64, 43);
            this.lblMovieYear.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieYear.Name = "lblMovieYear";
            this.lblMovieYear.Size = new System.Drawing.Size(0, 17);
            this.lblMovieYear.TabIndex = 11;
            this.lblMovieYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMovieDirector
            // 
            this.lblMovieDirector.AutoEllipsis = true;
            this.lblMovieDirector.AutoSize = true;
            this.lblMovieDirector.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblMovieDirector.Location = new System.Drawing.Point(64, 26);
            this.lblMovieDirector.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieDirector.Name = "lblMovieDirector";
            this.lblMovieDirector.Size = new System.Drawing.Size(0, 17);
            this.lblMovieDirector.TabIndex = 10;
            this.lblMovieDirector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMovieTitle
            // 
            this.lblMovieTitle.AutoEllipsis = true;
            this.lblMovieTitle.AutoSize = true;
            this.lblMovieTitle.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblMovieTitle.Location = new System.Drawing.Point(64, 9);
            this.lblMovieTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieTitle.Name = "lblMovieTitle";
            this.lblMovieTitle.Size = new System.Drawing.Size(0, 17);
            this.lblMovieTitle.TabIndex = 9;
            this.lblMovieTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMovieRatingLabel
            // 
            this.lblMovieRatingLabel.AutoEllipsis = true;
            this.lblMovieRatingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovieRatingLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMovieRatingLabel.Location = new System.Drawing.Point(2, 77);
            this.lblMovieRatingLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieRatingLabel.Name = "lblMovieRatingLabel";
            this.lblMovieRatingLabel.Size = new System.Drawing.Size(62, 17);
            this.lblMovieRatingLabel.TabIndex = 8;
            this.lblMovieRatingLabel.Text = "Rating:";
            this.lblMovieRatingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMovieGenresLabel
            // 
            this.lblMovieGenresLabel.AutoEllipsis = true;
            this.lblMovieGenresLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovieGenresLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMovieGenresLabel.Location = new System.Drawing.Point(2, 60);
            this.lblMovieGenresLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieGenresLabel.Name = "lblMovieGenresLabel";
            this.lblMovieGenresLabel.Size = new System.Drawing.Size(62, 17);
            this.lblMovieGenresLabel.TabIndex = 6;
            this.lblMovieGenresLabel.Text = "Género:";
            this.lblMovieGenresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMovieYearLabel
            // 
            this.lblMovieYearLabel.AutoEllipsis = true;
            this.lblMovieYearLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovieYearLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMovieYearLabel.Location = new System.Drawing.Point(2, 43);
            this.lblMovieYearLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieYearLabel.Name = "lblMovieYearLabel";
            this.lblMovieYearLabel.Size = new System.Drawing.Size(62, 17);
            this.lblMovieYearLabel.TabIndex = 5;
            this.lblMovieYearLabel.Text = "Año:";
            this.lblMovieYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMovieDirectorLabel
            // 
            this.lblMovieDirectorLabel.AutoEllipsis = true;
            this.lblMovieDirectorLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovieDirectorLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMovieDirectorLabel.Location = new System.Drawing.Point(2, 26);
            this.lblMovieDirectorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieDirectorLabel.Name = "lblMovieDirectorLabel";
            this.lblMovieDirectorLabel.Size = new System.Drawing.Size(62, 17);
            this.lblMovieDirectorLabel.TabIndex = 4;
            this.lblMovieDirectorLabel.Text = "Director:";
            this.lblMovieDirectorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMovieTitleLabel
            // 
            this.lblMovieTitleLabel.AutoEllipsis = true;
            this.lblMovieTitleLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovieTitleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMovieTitleLabel.Location = new System.Drawing.Point(2, 9);
            this.lblMovieTitleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lblMovieTitleLabel.Name = "lblMovieTitleLabel";
            this.lblMovieTitleLabel.Size = new System.Drawing.Size(62, 17);
            this.lblMovieTitleLabel.TabIndex = 3;
            this.lblMovieTitleLabel.Text = "Título:";
            this.lblMovieTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlText;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 21);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 1);
            this.label1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Info";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSuperiorLine
            // 
            this.lblSuperiorLine.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblSuperiorLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSuperiorLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSuperiorLine.Location = new System.Drawing.Point(0, 0);
            this.lblSuperiorLine.Margin = new System.Windows.Forms.Padding(0);
            this.lblSuperiorLine.Name = "lblSuperiorLine";
            this.lblSuperiorLine.Size = new System.Drawing.Size(190, 2);
            this.lblSuperiorLine.TabIndex = 0;
            // 
            // toolStripOtherOptions
            // 
            this.toolStripOtherOptions.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripOtherOptions.BackgroundImage = global::Double_Feature.Properties.Resources.toolbarBackground2;
            this.toolStripOtherOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripOtherOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripOtherOptions.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripOtherOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOtherOptions.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripOtherOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonOtherOptionsAdd});
            this.toolStripOtherOptions.Location = new System.Drawing.Point(0, 416);
            this.toolStripOtherOptions.Name = "toolStripOtherOptions";
            this.toolStripOtherOptions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOtherOptions.Size = new System.Drawing.Size(190, 31);
            this.toolStripOtherOptions.TabIndex = 3;
            this.toolStripOtherOptions.Text = "toolStrip1";
            // 
            // toolStripDropDownButtonOtherOptionsAdd
            // 
            this.toolStripDropDownButtonOtherOptionsAdd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButtonOtherOptionsAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonOtherOptionsAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOtherOptionsAddGenre,
            this.toolStripMenuItemOtherOptionsAddList,
            this.toolStripMenuItemOtherOptionsAddSmartlist});
            this.toolStripDropDownButtonOtherOptionsAdd.Image = global::Double_Feature.Properties.Resources.Add24x24;
            this.toolStripDropDownButtonOtherOptionsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonOtherOptionsAdd.Name = "toolStripDropDownButtonOtherOptionsAdd";
            this.toolStripDropDownButtonOtherOptionsAdd.Size = new System.Drawing.Size(37, 28);
            // 
            // toolStripMenuItemOtherOptionsAddGenre
            // 
            this.toolStripMenuItemOtherOptionsAddGenre.Name = "toolStripMenuItemOtherOptionsAddGenre";
            this.toolStripMenuItemOtherOptionsAddGenre.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemOtherOptionsAddGenre.Text = "Add Genre";
            this.toolStripMenuItemOtherOptionsAddGenre.Click += new System.EventHandler(this.toolStripMenuItemOtherOptionsAddGenre_Click);
            // 
            // toolStripMenuItemOtherOptionsAddList
            // 
            this.toolStripMenuItemOtherOptionsAddList.Name = "toolStripMenuItemOtherOptionsAddList";
            this.toolStripMenuItemOtherOptionsAddList.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemOtherOptionsAddList.Text = "Add list";
            this.toolStripMenuItemOtherOptionsAddList.Click += new System.EventHandler(this.toolStripMenuItemOtherOptionsAddList_Click);
            // 
            // toolStripMenuItemOtherOptionsAddSmartlist
            // 
            this.toolStripMenuItemOtherOptionsAddSmartlist.Name = "toolStripMenuItemOtherOptionsAddSmartlist";
            this.toolStripMenuItemOtherOptionsAddSmartlist.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemOtherOptionsAddSmartlist.Text = "Add Smartlist";
            this.toolStripMenuItemOtherOptionsAddSmartlist.Click += new System.EventHandler(this.toolStripMenuItemOtherOptionsAddSmartlist_Click);
            // 
            // listViewMovies
            // 
            this.listViewMovies.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewMovies.AllColumns.Add(this.olvColumnTitle);
            this.listViewMovies.AllColumns.Add(this.olvColumnDirector);
            this.listViewMovies.AllColumns.Add(this.olvColumnYear);
            this.listViewMovies.AllowDrop = true;
            this.listViewMovies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.listViewMovies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewMovies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnTitle,
            this.olvColumnDirector,
            this.olvColumnYear});
            this.listViewMovies.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewMovies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMovies.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewMovies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listViewMovies.FullRowSelect = true;
            this.listViewMovies.LargeImageList = this.imageListMoviePosters;
            this.listViewMovies.Location = new System.Drawing.Point(0, 32);
            this.listViewMovies.Margin = new System.Windows.Forms.Padding(0);
            this.listViewMovies.Name = "listViewMovies";
            this.listViewMovies.Size = new System.Drawing.Size(743, 415);
            this.listViewMovies.SmallImageList = this.imageListMoviePosters;
            this.listViewMovies.TabIndex = 6;
            this.listViewMovies.TileSize = new System.Drawing.Size(160, 256);
            this.listViewMovies.UseCompatibleStateImageBehavior = false;
            this.listViewMovies.View = System.Windows.Forms.View.Details;
            this.listViewMovies.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewMovies_ItemDrag);
            this.listViewMovies.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewMovies_MouseDown);
            this.listViewMovies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewMovies_KeyDown);
            this.listViewMovies.SelectedIndexChanged += new System.EventHandler(this.listViewMovies_SelectedIndexChanged);
            // 
            // olvColumnTitle
            // 
            this.olvColumnTitle.AspectName = "Title";
            this.olvColumnTitle.FillsFreeSpace = true;
            this.olvColumnTitle.HeaderFont = null;
            this.olvColumnTitle.IsEditable = false;
            this.olvColumnTitle.IsTileViewColumn = true;
            this.olvColumnTitle.Text = "Title";
            this.olvColumnTitle.Width = 120;
            // 
            // olvColumnDirector
            // 
            this.olvColumnDirector.AspectName = "Director";
            this.olvColumnDirector.FillsFreeSpace = true;
            this.olvColumnDirector.HeaderFont = null;
            this.olvColumnDirector.Text = "Director";
            this.olvColumnDirector.Width = 90;
            // 
            // olvColumnYear
            // 
            this.olvColumnYear.AspectName = "Year";
            this.olvColumnYear.FillsFreeSpace = true;
            this.olvColumnYear.HeaderFont = null;
            this.olvColumnYear.Text = "Year";
            this.olvColumnYear.Width = 40;
            // 
            // imageListMoviePosters
            // 
            this.imageListMoviePosters.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListMoviePosters.ImageSize = new System.Drawing.Size(110, 176);
            this.imageListMoviePosters.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolMovie
            // 
            this.toolMovie.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolMovie.BackgroundImage = global::Double_Feature.Properties.Resources.toolbarBackground2;
            this.toolMovie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolMovie.Enabled = false;
            this.toolMovie.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolMovie.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMovie.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolMovie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnMoviePlay,
            this.toolbtnMovieInfo,
            this.toolbtnMovieEdit,
            this.toolbtnMovieDelete});
            this.toolMovie.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolMovie.Location = new System.Drawing.Point(0, 0);
            this.toolMovie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.toolMovie.Name = "toolMovie";
            this.toolMovie.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.toolMovie.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMovie.Size = new System.Drawing.Size(743, 32);
            this.toolMovie.Stretch = true;
            this.toolMovie.TabIndex = 0;
            // 
            // toolbtnMoviePlay
            // 
            this.toolbtnMoviePlay.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolbtnMoviePlay.Image = global::Double_Feature.Properties.Resources.Play24x24;
            this.toolbtnMoviePlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnMoviePlay.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolbtnMoviePlay.Name = "toolbtnMoviePlay";
            this.toolbtnMoviePlay.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.toolbtnMoviePlay.Size = new System.Drawing.Size(99, 30);
            this.toolbtnMoviePlay.Text = "Reproducir";
            this.toolbtnMoviePlay.Click += new System.EventHandler(this.toolbtnMoviePlay_Click);
            // 
            // toolbtnMovieInfo
            // 
            this.toolbtnMovieInfo.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolbtnMovieInfo.Image = global::Double_Feature.Properties.Resources.Info24x24;
            this.toolbtnMovieInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnMovieInfo.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolbtnMovieInfo.Name = "toolbtnMovieInfo";
            this.toolbtnMovieInfo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.toolbtnMovieInfo.Size = new System.Drawing.Size(82, 30);
            this.toolbtnMovieInfo.Text = "Detalles";
            this.toolbtnMovieInfo.Click += new System.EventHandler(this.toolbtnMovieInfo_Click);
            // 
            // toolbtnMovieEdit
            // 
            this.toolbtnMovieEdit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolbtnMovieEdit.Image = global::Double_Feature.Properties.Resources.Edit24x24;
            this.toolbtnMovieEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnMovieEdit.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolbtnMovieEdit.Name = "toolbtnMovieEdit";
            this.toolbtnMovieEdit.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.toolbtnMovieEdit.Size = new System.Drawing.Size(71, 30);
            this.toolbtnMovieEdit.Text = "Editar";
            this.toolbtnMovieEdit.Click += new System.EventHandler(this.toolbtnMovieEdit_Click);
            // 
            // toolbtnMovieDelete
            // 
            this.toolbtnMovieDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolbtnMovieDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbtnMovieDelete.ForeColor = System.Drawing.Color.IndianRed;
            this.toolbtnMovieDelete.Image = global::Double_Feature.Properties.Resources.Delete24x24;
            this.toolbtnMovieDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnMovieDelete.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolbtnMovieDelete.Name = "toolbtnMovieDelete";
            this.toolbtnMovieDelete.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.toolbtnMovieDelete.Size = new System.Drawing.Size(85, 30);
            this.toolbtnMovieDelete.Text = "Eliminar";
            this.toolbtnMovieDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolbtnMovieDelete.Click += new System.EventHandler(this.toolbtnMovieDelete_Click);
            // 
            // openFileDialogMovies
            // 
            this.openFileDialogMovies.Filter = "Movies (*.avi, *.mpg, *.mpeg, *.wmv, *.mkv)|*.avi;*.mpg;*.mpeg;*.wmv;*.mkv";
            this.openFileDialogMovies.Multiselect = true;
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.SystemColors.Control;
            this.toolMain.BackgroundImage = global::Double_Feature.Properties.Resources.toolbarBackground;
            this.toolMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMain.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddMovie,
            this.toolbtnAddList,
            this.toolStripSeparator1,
            this.toolbtnOpciones,
            this.toolTxtSearch,
            this.toolLblBuscar});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(934, 45);
            this.toolMain.Stretch = true;
            this.toolMain.TabIndex = 1;
            // 
            // toolbtnAddMovie
            // 
            this.toolbtnAddMovie.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbtnAddMovie.Image = global::Double_Feature.Properties.Resources.add;
            this.toolbtnAddMovie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddMovie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.toolbtnAddMovie.Name = "toolbtnAddMovie";
            this.toolbtnAddMovie.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolbtnAddMovie.Size = new System.Drawing.Size(95, 40);
            this.toolbtnAddMovie.Text = "Agregar";
            this.toolbtnAddMovie.Click += new System.EventHandler(this.toolbtnAddMovie_Click);
            // 
            // toolbtnAddList
            // 
            this.toolbtnAddList.DropDownButtonWidth = 10;
            this.toolbtnAddList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddSmartList});
            this.toolbtnAddList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbtnAddList.Image = global::Double_Feature.Properties.Resources.new_list;
            this.toolbtnAddList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddList.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.toolbtnAddList.Name = "toolbtnAddList";
            this.toolbtnAddList.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolbtnAddList.Size = new System.Drawing.Size(125, 40);
            this.toolbtnAddList.Text = "Nueva Lista";
            this.toolbtnAddList.ButtonClick += new System.EventHandler(this.toolbtnAddList_ButtonClick);
            // 
            // toolbtnAddSmartList
            // 
            this.toolbtnAddSmartList.Image = global::Double_Feature.Properties.Resources.new_smartlist;
            this.toolbtnAddSmartList.Name = "toolbtnAddSmartList";
            this.toolbtnAddSmartList.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.N)));
            this.toolbtnAddSmartList.Size = new System.Drawing.Size(269, 22);
            this.toolbtnAddSmartList.Text = "Nueva Lista Inteligente";
            this.toolbtnAddSmartList.Click += new System.EventHandler(this.toolbtnAddSmartList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolbtnOpciones
            // 
            this.toolbtnOpciones.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbtnOpciones.Image = global::Double_Feature.Properties.Resources.config;
            this.toolbtnOpciones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnOpciones.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.toolbtnOpciones.Name = "toolbtnOpciones";
            this.toolbtnOpciones.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolbtnOpciones.Size = new System.Drawing.Size(103, 40);
            this.toolbtnOpciones.Text = "Opciones";
            this.toolbtnOpciones.Click += new System.EventHandler(this.toolbtnOpciones_Click);
            // 
            // toolTxtSearch
            // 
            this.toolTxtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolTxtSearch.Margin = new System.Windows.Forms.Padding(1, 0, 5, 0);
            this.toolTxtSearch.Name = "toolTxtSearch";
            this.toolTxtSearch.Size = new System.Drawing.Size(220, 43);
            this.toolTxtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolTxtSearch_KeyUp);
            // 
            // toolLblBuscar
            // 
            this.toolLblBuscar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolLblBuscar.BackColor = System.Drawing.Color.Transparent;
            this.toolLblBuscar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolLblBuscar.Name = "toolLblBuscar";
            this.toolLblBuscar.Size = new System.Drawing.Size(42, 40);
            this.toolLblBuscar.Text = "Buscar";
            // 
            // treeLateral
            // 
            this.treeLateral.AllowDrop = true;
            this.treeLateral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.treeLateral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeLateral.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeLateral.FullRowSelect = true;
            this.treeLateral.Indent = 16;
            this.treeLateral.ItemHeight = 18;
            this.treeLateral.LabelEdit = true;
            this.treeLateral.Location = new System.Drawing.Point(0, 0);
            this.treeLateral.Margin = new System.Windows.Forms.Padding(0);
            this.treeLateral.Name = "treeLateral";
            treeNode1.Name = "nodeBiblioteca";
            treeNode1.NodeFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode1.Text = "Biblioteca";
            treeNode2.ForeColor = System.Drawing.Color.Black;
            treeNode2.Name = "nodeGenres";
            treeNode2.NodeFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode2.Text = "Géneros";
            treeNode3.ForeColor = System.Drawing.Color.Black;
            treeNode3.Name = "nodeLists";
            treeNode3.NodeFont = new System.Drawing.Font("Segoe UI", 9.75F);
            treeNode3.Text = "Listas";
            treeNode4.ForeColor = System.Drawing.Color.Black;
            treeNode4.Name = "nodeSmartLists";
            treeNode4.NodeFont = new System.Drawing.Font("Segoe UI", 9.75F);
            treeNode4.Text = "Listas Inteligentes";
            treeNode4.ToolTipText = "Listas Inteligentes";
            this.treeLateral.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.treeLateral.ShowLines = false;
            this.treeLateral.Size = new System.Drawing.Size(190, 415);
            this.treeLateral.TabIndex = 2;
            this.treeLateral.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeLateral_AfterLabelEdit);
            this.treeLateral.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeLateral_DragDrop);
            this.treeLateral.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeLateral_AfterSelect);
            this.treeLateral.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeLateral_MouseDown);
            this.treeLateral.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeLateral_DragEnter);
            this.treeLateral.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeLateral_BeforeSelect);
            this.treeLateral.DragOver += new System.Windows.Forms.DragEventHandler(this.treeLateral_DragOver);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 514);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(950, 550);
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Double Feature";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerLateral.Panel1.ResumeLayout(false);
            this.splitContainerLateral.Panel2.ResumeLayout(false);
            this.splitContainerLateral.ResumeLayout(false);
            this.panelMovieInfoContainer.ResumeLayout(false);
            this.panelMovieInfo.ResumeLayout(false);
            this.panelMovieInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMoviePoster)).EndInit();
            this.toolStripOtherOptions.ResumeLayout(false);
            this.toolStripOtherOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listViewMovies)).EndInit();
            this.toolMovie.ResumeLayout(false);
            this.toolMovie.PerformLayout();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.ToolStripButton toolbtnAddMovie;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnOpciones;
        private System.Windows.Forms.ToolStripTextBox toolTxtSearch;
        private BrightIdeasSoftware.ObjectListView listViewMovies;
        private System.Windows.Forms.OpenFileDialog openFileDialogMovies;
        private System.Windows.Forms.ToolStripSplitButton toolbtnAddList;
        private System.Windows.Forms.ToolStripMenuItem toolbtnAddSmartList;
        private System.Windows.Forms.ImageList imageListMoviePosters;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMoviesCounter;
        private System.Windows.Forms.SplitContainer splitContainerLateral;
        private System.Windows.Forms.Panel panelMovieInfoContainer;
        private System.Windows.Forms.Label lblSuperiorLine;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelMovieInfo;
        private System.Windows.Forms.Label lblMovieGenresLabel;
        private System.Windows.Forms.Label lblMovieYearLabel;
        private System.Windows.Forms.Label lblMovieDirectorLabel;
        private System.Windows.Forms.Label lblMovieTitleLabel;
        private System.Windows.Forms.Label lblMovieRatingLabel;
        private System.Windows.Forms.Label lblMovieTitle;
        private System.Windows.Forms.Label lblMovieRating;
        private System.Windows.Forms.Label lblMovieGenres;
        private System.Windows.Forms.Label lblMovieYear;
        private System.Windows.Forms.Label lblMovieDirector;
        private System.Windows.Forms.PictureBox pctMoviePoster;
        private System.Windows.Forms.ToolStrip toolMovie;
        private System.Windows.Forms.ToolStripButton toolbtnMoviePlay;
        private System.Windows.Forms.ToolStripButton toolbtnMovieEdit;
        private System.Windows.Forms.ToolStripButton toolbtnMovieInfo;
        private System.Windows.Forms.ToolStripButton toolbtnMovieDelete;
        protected internal TreeViewVista treeLateral;
        private System.Windows.Forms.ToolStripLabel toolLblBuscar;
        private System.Windows.Forms.ToolStrip toolStripOtherOptions;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonOtherOptionsAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOtherOptionsAddGenre;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOtherOptionsAddList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOtherOptionsAddSmartlist;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnDirector;
        private BrightIdeasSoftware.OLVColumn olvColumnYear;
    }
}
