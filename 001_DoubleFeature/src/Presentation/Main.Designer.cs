namespace Presentation
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Genres");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Lists", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Smartlists", 2, 2);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Tags", 3, 3);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButtonAdd = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemAddDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButtonAddList = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemAddSmartlist = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxSearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabelSearch = new System.Windows.Forms.ToolStripLabel();
            this.toolStripStatusBar = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelMovieCounter = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButtonView = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemLargeView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDetailsView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTileView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonShowGroups = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonShowQuickInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScanDirectories = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBarScanningProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabelScanning = new System.Windows.Forms.ToolStripLabel();
            this.splitContainerContent = new System.Windows.Forms.SplitContainer();
            this.treeViewNavigator = new VistaControls.TreeView();
            this.contextMenuStripNavigator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabelAdd = new System.Windows.Forms.LinkLabel();
            this.labelLibraryHeader = new System.Windows.Forms.Label();
            this.treeViewSections = new VistaControls.TreeView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.objectListViewMovies = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnTitle = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDirector = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnYear = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnDuration = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnRating = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStripMovies = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGetInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFetchInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFetchGenres = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSetRating = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet1Star = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet2Stars = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet3Stars = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet4Stars = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet5Stars = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRenameMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRenameFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemChangePoster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReplaceFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMoveTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemShowInExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListOVLPosters = new System.Windows.Forms.ImageList(this.components);
            this.imageListOLVResources = new System.Windows.Forms.ImageList(this.components);
            this.quickInfoMovie = new QuickInfo();
            this.toolStripMovies = new System.Windows.Forms.ToolStrip();
            this.labelListViewHeader = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonSocial = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemSendToTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGetInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
            this.openFileDialogAddMovies = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogAddFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorkerScan = new System.ComponentModel.BackgroundWorker();
            this.toolStripMain.SuspendLayout();
            this.toolStripStatusBar.SuspendLayout();
            this.splitContainerContent.Panel1.SuspendLayout();
            this.splitContainerContent.Panel2.SuspendLayout();
            this.splitContainerContent.SuspendLayout();
            this.contextMenuStripNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewMovies)).BeginInit();
            this.contextMenuStripMovies.SuspendLayout();
            this.toolStripMovies.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButtonAdd,
            this.toolStripSplitButtonAddList,
            this.toolStripSeparator1,
            this.toolStripButtonSettings,
            this.toolStripTextBoxSearchBox,
            this.toolStripLabelSearch});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(4, 1, 4, 1);
            this.toolStripMain.Size = new System.Drawing.Size(934, 37);
            this.toolStripMain.TabIndex = 0;
            // 
            // toolStripSplitButtonAdd
            // 
            this.toolStripSplitButtonAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddDirectory});
            this.toolStripSplitButtonAdd.Image = global::Presentation.Properties.Resources.add;
            this.toolStripSplitButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonAdd.Name = "toolStripSplitButtonAdd";
            this.toolStripSplitButtonAdd.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.toolStripSplitButtonAdd.Size = new System.Drawing.Size(77, 32);
            this.toolStripSplitButtonAdd.Text = "Add";
            this.toolStripSplitButtonAdd.ButtonClick += new System.EventHandler(this.toolStripSplitButtonAdd_ButtonClick);
            // 
            // toolStripMenuItemAddDirectory
            // 
            this.toolStripMenuItemAddDirectory.Name = "toolStripMenuItemAddDirectory";
            this.toolStripMenuItemAddDirectory.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItemAddDirectory.Text = "Add Directory...";
            this.toolStripMenuItemAddDirectory.Click += new System.EventHandler(this.toolStripMenuItemAddDirectory_Click);
            // 
            // toolStripSplitButtonAddList
            // 
            this.toolStripSplitButtonAddList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddSmartlist});
            this.toolStripSplitButtonAddList.Image = global::Presentation.Properties.Resources.new_list;
            this.toolStripSplitButtonAddList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonAddList.Name = "toolStripSplitButtonAddList";
            this.toolStripSplitButtonAddList.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.toolStripSplitButtonAddList.Size = new System.Drawing.Size(95, 32);
            this.toolStripSplitButtonAddList.Text = "Add list";
            this.toolStripSplitButtonAddList.ButtonClick += new System.EventHandler(this.toolStripSplitButtonAddList_ButtonClick);
            // 
            // toolStripMenuItemAddSmartlist
            // 
            this.toolStripMenuItemAddSmartlist.Name = "toolStripMenuItemAddSmartlist";
            this.toolStripMenuItemAddSmartlist.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemAddSmartlist.Text = "Add Smartlist...";
            this.toolStripMenuItemAddSmartlist.Click += new System.EventHandler(this.toolStripMenuItemAddSmartlist_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSettings.Image = global::Presentation.Properties.Resources.config;
            this.toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButtonSettings.Size = new System.Drawing.Size(32, 32);
            this.toolStripButtonSettings.Text = "Settings";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
            // 
            // toolStripTextBoxSearchBox
            // 
            this.toolStripTextBoxSearchBox.AcceptsReturn = true;
            this.toolStripTextBoxSearchBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBoxSearchBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBoxSearchBox.ForeColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxSearchBox.Name = "toolStripTextBoxSearchBox";
            this.toolStripTextBoxSearchBox.Size = new System.Drawing.Size(200, 35);
            this.toolStripTextBoxSearchBox.Text = "Search for a movie";
            this.toolStripTextBoxSearchBox.Enter += new System.EventHandler(this.toolStripTextBoxSearchBox_Enter);
            this.toolStripTextBoxSearchBox.Leave += new System.EventHandler(this.toolStripTextBoxSearchBox_Leave);
            this.toolStripTextBoxSearchBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBoxSearchBox_KeyPress);
            // 
            // toolStripLabelSearch
            // 
            this.toolStripLabelSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelSearch.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabelSearch.Image = global::Presentation.Properties.Resources.search_button_32;
            this.toolStripLabelSearch.Name = "toolStripLabelSearch";
            this.toolStripLabelSearch.Size = new System.Drawing.Size(69, 32);
            this.toolStripLabelSearch.Text = "Search:";
            // 
            // toolStripStatusBar
            // 
            this.toolStripStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripStatusBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripStatusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripStatusBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelMovieCounter,
            this.toolStripDropDownButtonView,
            this.toolStripButtonShowGroups,
            this.toolStripSeparator9,
            this.toolStripButtonShowQuickInfo,
            this.toolStripButtonScanDirectories,
            this.toolStripProgressBarScanningProgress,
            this.toolStripLabelScanning});
            this.toolStripStatusBar.Location = new System.Drawing.Point(0, 513);
            this.toolStripStatusBar.Name = "toolStripStatusBar";
            this.toolStripStatusBar.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.toolStripStatusBar.Size = new System.Drawing.Size(934, 39);
            this.toolStripStatusBar.TabIndex = 1;
            // 
            // toolStripLabelMovieCounter
            // 
            this.toolStripLabelMovieCounter.ForeColor = System.Drawing.Color.DimGray;
            this.toolStripLabelMovieCounter.Name = "toolStripLabelMovieCounter";
            this.toolStripLabelMovieCounter.Size = new System.Drawing.Size(54, 28);
            this.toolStripLabelMovieCounter.Text = "0 movies";
            // 
            // toolStripDropDownButtonView
            // 
            this.toolStripDropDownButtonView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButtonView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLargeView,
            this.toolStripMenuItemDetailsView,
            this.toolStripMenuItemTileView});
            this.toolStripDropDownButtonView.Image = global::Presentation.Properties.Resources.Large24;
            this.toolStripDropDownButtonView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonView.Name = "toolStripDropDownButtonView";
            this.toolStripDropDownButtonView.Size = new System.Drawing.Size(37, 28);
            this.toolStripDropDownButtonView.Text = "View";
            // 
            // toolStripMenuItemLargeView
            // 
            this.toolStripMenuItemLargeView.Image = global::Presentation.Properties.Resources.Large24;
            this.toolStripMenuItemLargeView.Name = "toolStripMenuItemLargeView";
            this.toolStripMenuItemLargeView.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemLargeView.Text = "Big Icons";
            this.toolStripMenuItemLargeView.Visible = false;
            this.toolStripMenuItemLargeView.Click += new System.EventHandler(this.toolStripMenuItemLargeView_Click);
            // 
            // toolStripMenuItemDetailsView
            // 
            this.toolStripMenuItemDetailsView.Image = global::Presentation.Properties.Resources.Details24;
            this.toolStripMenuItemDetailsView.Name = "toolStripMenuItemDetailsView";
            this.toolStripMenuItemDetailsView.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemDetailsView.Text = "Details";
            this.toolStripMenuItemDetailsView.Click += new System.EventHandler(this.toolStripMenuItemDetailsView_Click);
            // 
            // toolStripMenuItemTileView
            // 
            this.toolStripMenuItemTileView.Image = global::Presentation.Properties.Resources.Tile24;
            this.toolStripMenuItemTileView.Name = "toolStripMenuItemTileView";
            this.toolStripMenuItemTileView.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItemTileView.Text = "Tile";
            this.toolStripMenuItemTileView.Click += new System.EventHandler(this.toolStripMenuItemTileView_Click);
            // 
            // toolStripButtonShowGroups
            // 
            this.toolStripButtonShowGroups.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonShowGroups.CheckOnClick = true;
            this.toolStripButtonShowGroups.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShowGroups.Enabled = false;
            this.toolStripButtonShowGroups.Image = global::Presentation.Properties.Resources.Group24;
            this.toolStripButtonShowGroups.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowGroups.Name = "toolStripButtonShowGroups";
            this.toolStripButtonShowGroups.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonShowGroups.Text = "Show groups?";
            this.toolStripButtonShowGroups.CheckStateChanged += new System.EventHandler(this.toolStripButtonShowGroups_CheckStateChanged);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonShowQuickInfo
            // 
            this.toolStripButtonShowQuickInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonShowQuickInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShowQuickInfo.Image = global::Presentation.Properties.Resources.OpenQuickInfo24;
            this.toolStripButtonShowQuickInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowQuickInfo.Name = "toolStripButtonShowQuickInfo";
            this.toolStripButtonShowQuickInfo.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripButtonShowQuickInfo.Size = new System.Drawing.Size(30, 28);
            this.toolStripButtonShowQuickInfo.Text = "Show Quick Info";
            this.toolStripButtonShowQuickInfo.Click += new System.EventHandler(this.toolStripButtonShowQuickInfo_Click);
            // 
            // toolStripButtonScanDirectories
            // 
            this.toolStripButtonScanDirectories.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonScanDirectories.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonScanDirectories.Image = global::Presentation.Properties.Resources.ScanDirectories24;
            this.toolStripButtonScanDirectories.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScanDirectories.Name = "toolStripButtonScanDirectories";
            this.toolStripButtonScanDirectories.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripButtonScanDirectories.Size = new System.Drawing.Size(30, 28);
            this.toolStripButtonScanDirectories.Text = "Scan Directories";
            this.toolStripButtonScanDirectories.Click += new System.EventHandler(this.toolStripButtonScanDirectories_Click);
            // 
            // toolStripProgressBarScanningProgress
            // 
            this.toolStripProgressBarScanningProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBarScanningProgress.Name = "toolStripProgressBarScanningProgress";
            this.toolStripProgressBarScanningProgress.Size = new System.Drawing.Size(100, 28);
            this.toolStripProgressBarScanningProgress.Visible = false;
            // 
            // toolStripLabelScanning
            // 
            this.toolStripLabelScanning.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelScanning.ForeColor = System.Drawing.Color.DimGray;
            this.toolStripLabelScanning.Name = "toolStripLabelScanning";
            this.toolStripLabelScanning.Size = new System.Drawing.Size(65, 28);
            this.toolStripLabelScanning.Text = "Scanning...";
            this.toolStripLabelScanning.Visible = false;
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 37);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.treeViewNavigator);
            this.splitContainerContent.Panel1.Controls.Add(this.linkLabelAdd);
            this.splitContainerContent.Panel1.Controls.Add(this.labelLibraryHeader);
            this.splitContainerContent.Panel1.Controls.Add(this.treeViewSections);
            this.splitContainerContent.Panel1.Padding = new System.Windows.Forms.Padding(4, 6, 0, 4);
            this.splitContainerContent.Panel1MinSize = 180;
            // 
            // splitContainerContent.Panel2
            // 
            this.splitContainerContent.Panel2.Controls.Add(this.objectListViewMovies);
            this.splitContainerContent.Panel2.Controls.Add(this.quickInfoMovie);
            this.splitContainerContent.Panel2.Controls.Add(this.toolStripMovies);
            this.splitContainerContent.Panel2.Padding = new System.Windows.Forms.Padding(1, 1, 0, 4);
            this.splitContainerContent.Size = new System.Drawing.Size(934, 476);
            this.splitContainerContent.SplitterDistance = 180;
            this.splitContainerContent.SplitterWidth = 2;
            this.splitContainerContent.TabIndex = 2;
            // 
            // treeViewNavigator
            // 
            this.treeViewNavigator.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewNavigator.ContextMenuStrip = this.contextMenuStripNavigator;
            this.treeViewNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewNavigator.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeViewNavigator.FullRowSelect = true;
            this.treeViewNavigator.HideSelection = false;
            this.treeViewNavigator.HotTracking = true;
            this.treeViewNavigator.Indent = 20;
            this.treeViewNavigator.ItemHeight = 20;
            this.treeViewNavigator.Location = new System.Drawing.Point(4, 6);
            this.treeViewNavigator.Name = "treeViewNavigator";
            this.treeViewNavigator.ShowLines = false;
            this.treeViewNavigator.ShowPlusMinus = false;
            this.treeViewNavigator.ShowRootLines = false;
            this.treeViewNavigator.Size = new System.Drawing.Size(176, 321);
            this.treeViewNavigator.TabIndex = 10;
            this.treeViewNavigator.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewNavigator_AfterLabelEdit);
            this.treeViewNavigator.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewNavigator_AfterSelect);
            this.treeViewNavigator.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewNavigator_NodeMouseClick);
            this.treeViewNavigator.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewNavigator_DragDrop);
            this.treeViewNavigator.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewNavigator_DragEnter);
            // 
            // contextMenuStripNavigator
            // 
            this.contextMenuStripNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditItem,
            this.toolStripMenuItemDeleteItem});
            this.contextMenuStripNavigator.Name = "contextMenuStrip1";
            this.contextMenuStripNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripNavigator.Size = new System.Drawing.Size(108, 48);
            this.contextMenuStripNavigator.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNavigator_Opening);
            // 
            // toolStripMenuItemEditItem
            // 
            this.toolStripMenuItemEditItem.Name = "toolStripMenuItemEditItem";
            this.toolStripMenuItemEditItem.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemEditItem.Text = "Edit";
            this.toolStripMenuItemEditItem.Click += new System.EventHandler(this.toolStripMenuItemEditItem_Click);
            // 
            // toolStripMenuItemDeleteItem
            // 
            this.toolStripMenuItemDeleteItem.Name = "toolStripMenuItemDeleteItem";
            this.toolStripMenuItemDeleteItem.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemDeleteItem.Text = "Delete";
            this.toolStripMenuItemDeleteItem.Click += new System.EventHandler(this.toolStripMenuItemDeleteItem_Click);
            // 
            // linkLabelAdd
            // 
            this.linkLabelAdd.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(135)))), ((int)(((byte)(255)))));
            this.linkLabelAdd.DisabledLinkColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.linkLabelAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabelAdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.linkLabelAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelAdd.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkLabelAdd.Location = new System.Drawing.Point(4, 327);
            this.linkLabelAdd.Name = "linkLabelAdd";
            this.linkLabelAdd.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.linkLabelAdd.Size = new System.Drawing.Size(176, 19);
            this.linkLabelAdd.TabIndex = 8;
            this.linkLabelAdd.TabStop = true;
            this.linkLabelAdd.Text = "Add genre";
            this.linkLabelAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelAdd.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.linkLabelAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAdd_LinkClicked);
            // 
            // labelLibraryHeader
            // 
            this.labelLibraryHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelLibraryHeader.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelLibraryHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.labelLibraryHeader.Location = new System.Drawing.Point(4, 346);
            this.labelLibraryHeader.Name = "labelLibraryHeader";
            this.labelLibraryHeader.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.labelLibraryHeader.Size = new System.Drawing.Size(176, 26);
            this.labelLibraryHeader.TabIndex = 6;
            this.labelLibraryHeader.Text = "Library";
            this.labelLibraryHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeViewSections
            // 
            this.treeViewSections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewSections.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.treeViewSections.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.treeViewSections.ForeColor = System.Drawing.Color.DimGray;
            this.treeViewSections.FullRowSelect = true;
            this.treeViewSections.HideSelection = false;
            this.treeViewSections.HotTracking = true;
            this.treeViewSections.ImageIndex = 0;
            this.treeViewSections.ImageList = this.imageListTreeView;
            this.treeViewSections.Indent = 20;
            this.treeViewSections.ItemHeight = 24;
            this.treeViewSections.Location = new System.Drawing.Point(4, 372);
            this.treeViewSections.Name = "treeViewSections";
            treeNode1.Name = "nodeHeader";
            treeNode1.Text = "Genres";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "nodeLists";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "Lists";
            treeNode3.ImageIndex = 2;
            treeNode3.Name = "nodeSmartlists";
            treeNode3.SelectedImageIndex = 2;
            treeNode3.Text = "Smartlists";
            treeNode4.ImageIndex = 3;
            treeNode4.Name = "nodeTags";
            treeNode4.SelectedImageIndex = 3;
            treeNode4.Text = "Tags";
            this.treeViewSections.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.treeViewSections.SelectedImageIndex = 0;
            this.treeViewSections.ShowLines = false;
            this.treeViewSections.ShowPlusMinus = false;
            this.treeViewSections.ShowRootLines = false;
            this.treeViewSections.Size = new System.Drawing.Size(176, 100);
            this.treeViewSections.TabIndex = 4;
            this.treeViewSections.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSections_AfterSelect);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "reel_16.png");
            this.imageListTreeView.Images.SetKeyName(1, "list_16.png");
            this.imageListTreeView.Images.SetKeyName(2, "smartlist_16.png");
            this.imageListTreeView.Images.SetKeyName(3, "label_16.png");
            this.imageListTreeView.Images.SetKeyName(4, "search_16.png");
            // 
            // objectListViewMovies
            // 
            this.objectListViewMovies.AllColumns.Add(this.olvColumnTitle);
            this.objectListViewMovies.AllColumns.Add(this.olvColumnDirector);
            this.objectListViewMovies.AllColumns.Add(this.olvColumnYear);
            this.objectListViewMovies.AllColumns.Add(this.olvColumnDuration);
            this.objectListViewMovies.AllColumns.Add(this.olvColumnRating);
            this.objectListViewMovies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.objectListViewMovies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnTitle,
            this.olvColumnDirector,
            this.olvColumnYear,
            this.olvColumnDuration});
            this.objectListViewMovies.ContextMenuStrip = this.contextMenuStripMovies;
            this.objectListViewMovies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewMovies.EmptyListMsg = "";
            this.objectListViewMovies.EmptyListMsgFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectListViewMovies.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.objectListViewMovies.FullRowSelect = true;
            this.objectListViewMovies.LargeImageList = this.imageListOVLPosters;
            this.objectListViewMovies.Location = new System.Drawing.Point(1, 34);
            this.objectListViewMovies.Name = "objectListViewMovies";
            this.objectListViewMovies.SelectColumnsOnRightClick = false;
            this.objectListViewMovies.ShowImagesOnSubItems = true;
            this.objectListViewMovies.ShowItemCountOnGroups = true;
            this.objectListViewMovies.Size = new System.Drawing.Size(581, 438);
            this.objectListViewMovies.SmallImageList = this.imageListOLVResources;
            this.objectListViewMovies.TabIndex = 1;
            this.objectListViewMovies.TileSize = new System.Drawing.Size(210, 140);
            this.objectListViewMovies.UseCompatibleStateImageBehavior = false;
            this.objectListViewMovies.UseExplorerTheme = true;
            this.objectListViewMovies.View = System.Windows.Forms.View.Details;
            this.objectListViewMovies.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.objectListViewMovies_ItemDrag);
            this.objectListViewMovies.SelectedIndexChanged += new System.EventHandler(this.objectListViewMovies_SelectedIndexChanged);
            this.objectListViewMovies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.objectListViewMovies_KeyDown);
            this.objectListViewMovies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.objectListViewMovies_KeyPress);
            this.objectListViewMovies.MouseClick += new System.Windows.Forms.MouseEventHandler(this.objectListViewMovies_MouseClick);
            // 
            // olvColumnTitle
            // 
            this.olvColumnTitle.AspectName = "Title";
            this.olvColumnTitle.GroupWithItemCountFormat = "{0} ({1} movies)";
            this.olvColumnTitle.GroupWithItemCountSingularFormat = "{0} ({1} movie)";
            this.olvColumnTitle.ImageAspectName = "";
            this.olvColumnTitle.Text = "Title";
            this.olvColumnTitle.UseInitialLetterForGroup = true;
            this.olvColumnTitle.Width = 300;
            // 
            // olvColumnDirector
            // 
            this.olvColumnDirector.AspectName = "Director";
            this.olvColumnDirector.GroupWithItemCountFormat = "{0} ({1} movies)";
            this.olvColumnDirector.GroupWithItemCountSingularFormat = "{0} ({1} movie)";
            this.olvColumnDirector.IsTileViewColumn = true;
            this.olvColumnDirector.Text = "Director";
            this.olvColumnDirector.Width = 150;
            // 
            // olvColumnYear
            // 
            this.olvColumnYear.AspectName = "Year";
            this.olvColumnYear.GroupWithItemCountFormat = "{0} ({1} movies)";
            this.olvColumnYear.GroupWithItemCountSingularFormat = "{0} ({1} movie)";
            this.olvColumnYear.Text = "Year";
            // 
            // olvColumnDuration
            // 
            this.olvColumnDuration.AspectName = "VideoInfo.Duration";
            this.olvColumnDuration.GroupWithItemCountFormat = "{0} ({1} movies)";
            this.olvColumnDuration.GroupWithItemCountSingularFormat = "{0} ({1} movie)";
            this.olvColumnDuration.IsTileViewColumn = true;
            this.olvColumnDuration.Text = "Duration";
            // 
            // olvColumnRating
            // 
            this.olvColumnRating.AspectName = "Rating";
            this.olvColumnRating.DisplayIndex = 4;
            this.olvColumnRating.GroupWithItemCountFormat = "{0} ({1} movies)";
            this.olvColumnRating.GroupWithItemCountSingularFormat = "{0} ({1} movie)";
            this.olvColumnRating.IsTileViewColumn = true;
            this.olvColumnRating.IsVisible = false;
            this.olvColumnRating.Text = "Rating";
            this.olvColumnRating.Width = 80;
            // 
            // contextMenuStripMovies
            // 
            this.contextMenuStripMovies.BackColor = System.Drawing.SystemColors.Menu;
            this.contextMenuStripMovies.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPlay,
            this.toolStripMenuItemGetInformation,
            this.toolStripMenuItemFetchInfo,
            this.toolStripMenuItemFetchGenres,
            this.toolStripSeparator4,
            this.toolStripMenuItemSetRating,
            this.toolStripSeparator5,
            this.toolStripMenuItemRenameMovie,
            this.toolStripMenuItemRenameFile,
            this.toolStripSeparator6,
            this.toolStripMenuItemChangePoster,
            this.toolStripMenuItemReplaceFiles,
            this.toolStripSeparator7,
            this.toolStripMenuItemMoveTo,
            this.toolStripMenuItemShowInExplorer,
            this.toolStripSeparator8,
            this.toolStripMenuItemDelete});
            this.contextMenuStripMovies.Name = "contextMenuStripMovies";
            this.contextMenuStripMovies.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripMovies.Size = new System.Drawing.Size(163, 320);
            this.contextMenuStripMovies.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripMovies_Opening);
            // 
            // toolStripMenuItemPlay
            // 
            this.toolStripMenuItemPlay.Name = "toolStripMenuItemPlay";
            this.toolStripMenuItemPlay.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemPlay.Text = "Play";
            this.toolStripMenuItemPlay.Click += new System.EventHandler(this.toolStripMenuItemPlay_Click);
            // 
            // toolStripMenuItemGetInformation
            // 
            this.toolStripMenuItemGetInformation.Name = "toolStripMenuItemGetInformation";
            this.toolStripMenuItemGetInformation.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.toolStripMenuItemGetInformation.ShowShortcutKeys = false;
            this.toolStripMenuItemGetInformation.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemGetInformation.Text = "Get information";
            this.toolStripMenuItemGetInformation.Click += new System.EventHandler(this.toolStripMenuItemGetInformation_Click);
            // 
            // toolStripMenuItemFetchInfo
            // 
            this.toolStripMenuItemFetchInfo.Name = "toolStripMenuItemFetchInfo";
            this.toolStripMenuItemFetchInfo.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemFetchInfo.Text = "Fetch Info...";
            this.toolStripMenuItemFetchInfo.Click += new System.EventHandler(this.toolStripMenuItemFetchInfo_Click);
            // 
            // toolStripMenuItemFetchGenres
            // 
            this.toolStripMenuItemFetchGenres.Name = "toolStripMenuItemFetchGenres";
            this.toolStripMenuItemFetchGenres.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemFetchGenres.Text = "Fetch Genres...";
            this.toolStripMenuItemFetchGenres.Click += new System.EventHandler(this.toolStripMenuItemFetchGenres_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripMenuItemSetRating
            // 
            this.toolStripMenuItemSetRating.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSet1Star,
            this.toolStripMenuItemSet2Stars,
            this.toolStripMenuItemSet3Stars,
            this.toolStripMenuItemSet4Stars,
            this.toolStripMenuItemSet5Stars});
            this.toolStripMenuItemSetRating.Name = "toolStripMenuItemSetRating";
            this.toolStripMenuItemSetRating.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemSetRating.Text = "Set rating";
            // 
            // toolStripMenuItemSet1Star
            // 
            this.toolStripMenuItemSet1Star.Name = "toolStripMenuItemSet1Star";
            this.toolStripMenuItemSet1Star.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemSet1Star.Text = "1 star";
            this.toolStripMenuItemSet1Star.Click += new System.EventHandler(this.toolStripMenuItemSet1Star_Click);
            // 
            // toolStripMenuItemSet2Stars
            // 
            this.toolStripMenuItemSet2Stars.Name = "toolStripMenuItemSet2Stars";
            this.toolStripMenuItemSet2Stars.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemSet2Stars.Text = "2 stars";
            this.toolStripMenuItemSet2Stars.Click += new System.EventHandler(this.toolStripMenuItemSet2Stars_Click);
            // 
            // toolStripMenuItemSet3Stars
            // 
            this.toolStripMenuItemSet3Stars.Name = "toolStripMenuItemSet3Stars";
            this.toolStripMenuItemSet3Stars.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemSet3Stars.Text = "3 stars";
            this.toolStripMenuItemSet3Stars.Click += new System.EventHandler(this.toolStripMenuItemSet3Stars_Click);
            // 
            // toolStripMenuItemSet4Stars
            // 
            this.toolStripMenuItemSet4Stars.Name = "toolStripMenuItemSet4Stars";
            this.toolStripMenuItemSet4Stars.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemSet4Stars.Text = "4 stars";
            this.toolStripMenuItemSet4Stars.Click += new System.EventHandler(this.toolStripMenuItemSet4Stars_Click);
            // 
            // toolStripMenuItemSet5Stars
            // 
            this.toolStripMenuItemSet5Stars.Name = "toolStripMenuItemSet5Stars";
            this.toolStripMenuItemSet5Stars.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemSet5Stars.Text = "5 stars";
            this.toolStripMenuItemSet5Stars.Click += new System.EventHandler(this.toolStripMenuItemSet5Stars_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripMenuItemRenameMovie
            // 
            this.toolStripMenuItemRenameMovie.Name = "toolStripMenuItemRenameMovie";
            this.toolStripMenuItemRenameMovie.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemRenameMovie.Text = "Rename movie...";
            // 
            // toolStripMenuItemRenameFile
            // 
            this.toolStripMenuItemRenameFile.Name = "toolStripMenuItemRenameFile";
            this.toolStripMenuItemRenameFile.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemRenameFile.Text = "Rename file...";
            this.toolStripMenuItemRenameFile.Click += new System.EventHandler(this.toolStripMenuItemRenameFile_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripMenuItemChangePoster
            // 
            this.toolStripMenuItemChangePoster.Name = "toolStripMenuItemChangePoster";
            this.toolStripMenuItemChangePoster.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemChangePoster.Text = "Change poster";
            this.toolStripMenuItemChangePoster.Visible = false;
            // 
            // toolStripMenuItemReplaceFiles
            // 
            this.toolStripMenuItemReplaceFiles.Name = "toolStripMenuItemReplaceFiles";
            this.toolStripMenuItemReplaceFiles.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemReplaceFiles.Text = "Replace file(s)";
            this.toolStripMenuItemReplaceFiles.Click += new System.EventHandler(this.toolStripMenuItemReplaceFiles_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripMenuItemMoveTo
            // 
            this.toolStripMenuItemMoveTo.Name = "toolStripMenuItemMoveTo";
            this.toolStripMenuItemMoveTo.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemMoveTo.Text = "Move to...";
            this.toolStripMenuItemMoveTo.Click += new System.EventHandler(this.toolStripMenuItemMoveTo_Click);
            // 
            // toolStripMenuItemShowInExplorer
            // 
            this.toolStripMenuItemShowInExplorer.Name = "toolStripMenuItemShowInExplorer";
            this.toolStripMenuItemShowInExplorer.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemShowInExplorer.Text = "Show in Explorer";
            this.toolStripMenuItemShowInExplorer.Click += new System.EventHandler(this.toolStripMenuItemShowInExplorer_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.toolStripMenuItemDelete.ShowShortcutKeys = false;
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemDelete.Text = "Delete";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // imageListOVLPosters
            // 
            this.imageListOVLPosters.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListOVLPosters.ImageSize = new System.Drawing.Size(75, 120);
            this.imageListOVLPosters.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListOLVResources
            // 
            this.imageListOLVResources.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOLVResources.ImageStream")));
            this.imageListOLVResources.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListOLVResources.Images.SetKeyName(0, "0stars16");
            this.imageListOLVResources.Images.SetKeyName(1, "1star16");
            this.imageListOLVResources.Images.SetKeyName(2, "2stars16");
            this.imageListOLVResources.Images.SetKeyName(3, "3stars16");
            this.imageListOLVResources.Images.SetKeyName(4, "4stars16");
            this.imageListOLVResources.Images.SetKeyName(5, "5stars16");
            this.imageListOLVResources.Images.SetKeyName(6, "1star16right.png");
            this.imageListOLVResources.Images.SetKeyName(7, "2stars16right.png");
            this.imageListOLVResources.Images.SetKeyName(8, "3stars16right.png");
            this.imageListOLVResources.Images.SetKeyName(9, "4stars16right.png");
            // 
            // quickInfoMovie
            // 
            this.quickInfoMovie.Dock = System.Windows.Forms.DockStyle.Right;
            this.quickInfoMovie.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.quickInfoMovie.Location = new System.Drawing.Point(582, 34);
            this.quickInfoMovie.Name = "quickInfoMovie";
            this.quickInfoMovie.Padding = new System.Windows.Forms.Padding(1);
            this.quickInfoMovie.Size = new System.Drawing.Size(170, 438);
            this.quickInfoMovie.TabIndex = 11;
            this.quickInfoMovie.Visible = false;
            // 
            // toolStripMovies
            // 
            this.toolStripMovies.BackColor = System.Drawing.Color.White;
            this.toolStripMovies.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripMovies.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMovies.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMovies.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelListViewHeader,
            this.toolStripButtonSocial,
            this.toolStripSeparator3,
            this.toolStripButtonDelete,
            this.toolStripButtonGetInfo,
            this.toolStripButtonPlay});
            this.toolStripMovies.Location = new System.Drawing.Point(1, 1);
            this.toolStripMovies.Name = "toolStripMovies";
            this.toolStripMovies.Padding = new System.Windows.Forms.Padding(4, 1, 4, 1);
            this.toolStripMovies.Size = new System.Drawing.Size(751, 33);
            this.toolStripMovies.TabIndex = 10;
            // 
            // labelListViewHeader
            // 
            this.labelListViewHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelListViewHeader.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelListViewHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.labelListViewHeader.Name = "labelListViewHeader";
            this.labelListViewHeader.Size = new System.Drawing.Size(0, 28);
            // 
            // toolStripButtonSocial
            // 
            this.toolStripButtonSocial.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonSocial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSocial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSendToTwitter});
            this.toolStripButtonSocial.Enabled = false;
            this.toolStripButtonSocial.Image = global::Presentation.Properties.Resources.Social24;
            this.toolStripButtonSocial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSocial.Name = "toolStripButtonSocial";
            this.toolStripButtonSocial.Size = new System.Drawing.Size(37, 28);
            this.toolStripButtonSocial.Text = "Social";
            this.toolStripButtonSocial.Visible = false;
            // 
            // toolStripMenuItemSendToTwitter
            // 
            this.toolStripMenuItemSendToTwitter.Name = "toolStripMenuItemSendToTwitter";
            this.toolStripMenuItemSendToTwitter.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItemSendToTwitter.Text = "Suggest selected movie(s) to Twitter";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Enabled = false;
            this.toolStripButtonDelete.Image = global::Presentation.Properties.Resources.Delete24;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonGetInfo
            // 
            this.toolStripButtonGetInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonGetInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGetInfo.Enabled = false;
            this.toolStripButtonGetInfo.Image = global::Presentation.Properties.Resources.Info24;
            this.toolStripButtonGetInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGetInfo.Name = "toolStripButtonGetInfo";
            this.toolStripButtonGetInfo.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonGetInfo.Text = "Get info";
            this.toolStripButtonGetInfo.Click += new System.EventHandler(this.toolStripButtonGetInfo_Click);
            // 
            // toolStripButtonPlay
            // 
            this.toolStripButtonPlay.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPlay.Enabled = false;
            this.toolStripButtonPlay.Image = global::Presentation.Properties.Resources.Play24;
            this.toolStripButtonPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlay.Name = "toolStripButtonPlay";
            this.toolStripButtonPlay.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonPlay.Text = "Play";
            this.toolStripButtonPlay.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
            // 
            // openFileDialogAddMovies
            // 
            this.openFileDialogAddMovies.Filter = "Movies (*.avi, *.divx, *.mkv, *.mpeg, *.mpg, *.rmvb, *.wmv)|*.avi;*.divx;*.mkv;*.mpeg;*.mpg;*.rmvb;*.wmv";
            this.openFileDialogAddMovies.Multiselect = true;
            this.openFileDialogAddMovies.RestoreDirectory = true;
            this.openFileDialogAddMovies.Title = "Select movies to add...";
            // 
            // folderBrowserDialogAddFolder
            // 
            this.folderBrowserDialogAddFolder.ShowNewFolderButton = false;
            // 
            // backgroundWorkerScan
            // 
            this.backgroundWorkerScan.WorkerReportsProgress = true;
            this.backgroundWorkerScan.WorkerSupportsCancellation = true;
            this.backgroundWorkerScan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerScan_DoWork);
            this.backgroundWorkerScan.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerScan_ProgressChanged);
            this.backgroundWorkerScan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerScan_RunWorkerCompleted);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(934, 552);
            this.Controls.Add(this.splitContainerContent);
            this.Controls.Add(this.toolStripStatusBar);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(580, 490);
            this.Name = "Main";
            this.Text = "Double Feature";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripStatusBar.ResumeLayout(false);
            this.toolStripStatusBar.PerformLayout();
            this.splitContainerContent.Panel1.ResumeLayout(false);
            this.splitContainerContent.Panel2.ResumeLayout(false);
            this.splitContainerContent.Panel2.PerformLayout();
            this.splitContainerContent.ResumeLayout(false);
            this.contextMenuStripNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewMovies)).EndInit();
            this.contextMenuStripMovies.ResumeLayout(false);
            this.toolStripMovies.ResumeLayout(false);
            this.toolStripMovies.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddDirectory;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonAddList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddSmartlist;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxSearchBox;
        private System.Windows.Forms.ToolStrip toolStripStatusBar;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMovieCounter;
        private System.Windows.Forms.SplitContainer splitContainerContent;
        private VistaControls.TreeView treeViewSections;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.Label labelLibraryHeader;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonScanDirectories;
        private QuickInfo quickInfoMovie;
        private System.Windows.Forms.ToolStrip toolStripMovies;
        private BrightIdeasSoftware.ObjectListView objectListViewMovies;
        private BrightIdeasSoftware.OLVColumn olvColumnTitle;
        private BrightIdeasSoftware.OLVColumn olvColumnDirector;
        private BrightIdeasSoftware.OLVColumn olvColumnYear;
        private BrightIdeasSoftware.OLVColumn olvColumnDuration;
        private BrightIdeasSoftware.OLVColumn olvColumnRating;
        private System.Windows.Forms.ToolStripLabel labelListViewHeader;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButtonSocial;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSendToTwitter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonGetInfo;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlay;
        private System.Windows.Forms.ImageList imageListOLVResources;
        private System.Windows.Forms.ImageList imageListOVLPosters;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDetailsView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTileView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLargeView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMovies;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetRating;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet1Star;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet2Stars;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet3Stars;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet4Stars;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet5Stars;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemChangePoster;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRenameMovie;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRenameFile;
        private System.Windows.Forms.LinkLabel linkLabelAdd;
        private System.Windows.Forms.OpenFileDialog openFileDialogAddMovies;
        private VistaControls.TreeView treeViewNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowGroups;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReplaceFiles;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShowInExplorer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoveTo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlay;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGetInformation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowQuickInfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNavigator;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFetchGenres;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFetchInfo;
        private System.Windows.Forms.ToolStripLabel toolStripLabelScanning;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarScanningProgress;
        private System.ComponentModel.BackgroundWorker backgroundWorkerScan;
    }
}
