namespace Double_Feature
{
    partial class formMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMoviesCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerLateral = new System.Windows.Forms.SplitContainer();
            this.treeLateral = new Double_Feature.TreeViewVista();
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
            this.toolbtnAddMovie = new System.Windows.Forms.ToolStripSplitButton();
            this.toolbtnAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbtnAddList = new System.Windows.Forms.ToolStripSplitButton();
            this.toolbtnAddSmartList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnOpciones = new System.Windows.Forms.ToolStripButton();
            this.toolTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolLblBuscar = new System.Windows.Forms.ToolStripLabel();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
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
            this.splitContainerMain.Panel1MinSize = 185;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerMain.Panel2.Controls.Add(this.listViewMovies);
            this.splitContainerMain.Panel2.Controls.Add(this.toolMovie);
            this.splitContainerMain.Panel2.ForeColor = System.Drawing.SystemColors.Control;
            this.splitContainerMain.Size = new System.Drawing.Size(934, 447);
            this.splitContainerMain.SplitterDistance = 185;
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
            this.splitContainerLateral.Size = new System.Drawing.Size(185, 416);
            this.splitContainerLateral.SplitterDistance = 415;
            this.splitContainerLateral.SplitterWidth = 1;
            this.splitContainerLateral.TabIndex = 0;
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
            this.treeLateral.Size = new System.Drawing.Size(185, 415);
            this.treeLateral.TabIndex = 2;
            this.treeLateral.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeLateral_AfterLabelEdit);
            this.treeLateral.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeLateral_DragDrop);
            this.treeLateral.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeLateral_AfterSelect);
            this.treeLateral.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeLateral_MouseDown);
            this.treeLateral.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeLateral_DragEnter);
            this.treeLateral.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeLateral_BeforeSelect);
            this.treeLateral.DragOver += new System.Windows.Forms.DragEventHandler(this.treeLateral_DragOver);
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
            this.panelMovieInfoContainer.Size = new System.Drawing.Size(185, 0);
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
            this.panelMovieInfo.Size = new System.Drawing.Size(185, 0);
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
            this.label1.Size = new System.Drawing.Size(185, 1);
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
            this.label2.Size = new System.Drawing.Size(185, 19);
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
            this.lblSuperiorLine.Size = new System.Drawing.Size(185, 2);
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
            this.toolStripOtherOptions.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripOtherOptions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOtherOptions.Size = new System.Drawing.Size(185, 31);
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
            this.listViewMovies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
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
            this.listViewMovies.Size = new System.Drawing.Size(748, 415);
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
            this.toolMovie.Size = new System.Drawing.Size(748, 32);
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
            this.toolbtnAddMovie.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddFolder});
            this.toolbtnAddMovie.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbtnAddMovie.Image = global::Double_Feature.Properties.Resources.@add;
            this.toolbtnAddMovie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddMovie.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.toolbtnAddMovie.Name = "toolbtnAddMovie";
            this.toolbtnAddMovie.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolbtnAddMovie.Size = new System.Drawing.Size(107, 40);
            this.toolbtnAddMovie.Text = "Agregar";
            this.toolbtnAddMovie.ButtonClick += new System.EventHandler(this.toolbtnAddMovie_Click);
            // 
            // toolbtnAddFolder
            // 
            this.toolbtnAddFolder.Image = global::Double_Feature.Properties.Resources.folder_add_32;
            this.toolbtnAddFolder.Name = "toolbtnAddFolder";
            this.toolbtnAddFolder.Size = new System.Drawing.Size(160, 22);
            this.toolbtnAddFolder.Text = "Agregar Carpeta";
            this.toolbtnAddFolder.Click += new System.EventHandler(this.toolbtnAddFolder_Click);
            // 
            // toolbtnAddList
            // 
            this.toolbtnAddList.DropDownButtonWidth = 10;
            this.toolbtnAddList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAddSmartList});
            this.toolbtnAddList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolbtnAddList.Image = global::Double_Feature.Properties.Resources.new_list;
            this.toolbtnAddList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddList.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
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
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 10, 3, 10);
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
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 514);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(760, 460);
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Double Feature";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.SizeChanged += new System.EventHandler(this.formMain_SizeChanged);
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
        private System.Windows.Forms.ToolStripSplitButton toolbtnAddMovie;
        private System.Windows.Forms.ToolStripMenuItem toolbtnAddFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
