/*
 * Dialog for viewing and editing one movie. Its section panels are stacked at the same position
 * and size, and the tree view picks which one is brought to the front. Load fills every panel from
 * movie. Accept gathers the edits from the panels, saves them through MovieBL and closes with OK.
 * Movie must be set, either through the constructor or the property, before the form loads,
 * because Load reads its Title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using Logic;

namespace Presentation
{
    public class MovieInfo : Form
    {
        private Movie movie;

        public Movie Movie
        {
            get { return movie; }
            set { movie = value; }
        }

        public MovieInfo()
        {
            InitializeComponent();
        }

        public MovieInfo(Movie entity)
        {
            movie = entity;
            InitializeComponent();
        }

        private void MovieInfo_Load(object sender, EventArgs e)
        {
            // With the parameterless constructor, movie stays null unless the Movie property is
            // assigned before the form is shown.
            this.Text += ": " + movie.Title;
            // Selecting the first node raises AfterSelect, which brings the basic panel to the
            // front.
            treeViewSections.SelectedNode = treeViewSections.Nodes[0];

            infoBasic.Initialize(movie);
            infoPoster.Initialize(movie);
            infoSummary.Initialize(movie);
            infoComments.Initialize(movie);
            infoTags.Initialize(movie);
            infoLists.Initialize(movie);
        }

        private void treeViewSections_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names are assigned in InitializeComponent. Any name not listed here falls back
            // to the basic panel.
            switch (treeViewSections.SelectedNode.Name)
            {
                case "nodeInfo":
                    infoBasic.BringToFront();
                    break;

                case "nodePoster":
                    infoPoster.BringToFront();
                    break;

                case "nodeSummary":
                    infoSummary.BringToFront();
                    break;

                case "nodeComments":
                    infoComments.BringToFront();
                    break;

                case "nodeTags":
                    infoTags.BringToFront();
                    break;

                case "nodeLists":
                    infoLists.BringToFront();
                    break;

                default:
                    infoBasic.BringToFront();
                    break;
            }
        }

        private void linkLabelAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (openFileDialogAddAPart.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialogAddAPart.FileNames.Length > 0)
                {
                    List<string> list = new List<string>();

                    // The current file name comes first and the chosen files follow, joined with
                    // "|". For example, "a.avi" plus "b.avi" and "c.avi" gives
                    // "a.avi|b.avi|c.avi".
                    list.Add(movie.VideoInfo.FileName);
                    list.AddRange(openFileDialogAddAPart.FileNames);
                    movie.VideoInfo.FileName = String.Join("|", list.ToArray());
                    // The basic panel is filled again so that it shows the new file list.
                    infoBasic.Initialize(movie);
                }
            }
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // This runs first because it replaces movie, and the values from the other panels are
            // then written onto that returned object.
            movie = infoBasic.GetMovie();
            movie.Summary = infoSummary.GetSummary();
            movie.Comments = infoComments.GetComments();
            movie.Tags = infoTags.GetTags();

            // Update, UpdateTags and UpdateGenres run in this order, and none of their results is
            // checked.
            MovieBL bl = new MovieBL();
            bl.Update(movie);
            bl.UpdateTags(movie);
            bl.UpdateGenres(movie);

            // ChangePoster is called only when the panel's poster differs from the movie's, as
            // judged by !=.
            if (movie.Poster != infoPoster.GetPoster())
            {
                bl.ChangePoster(movie, infoPoster.GetPoster());
            }

            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;
        private Footer footer1;
        private Button buttonCancel;
        private Button buttonAccept;
        private VistaControls.TreeView treeViewSections;
        private InfoBasic infoBasic;
        private InfoPoster infoPoster;
        private InfoComments infoComments;
        private InfoLists infoLists;
        private LinkLabel linkLabelAdd;
        private OpenFileDialog openFileDialogAddAPart;
        private InfoTags infoTags;
        private InfoSummary infoSummary;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TreeNode nodeInfo = new TreeNode("Info");
            TreeNode nodePoster = new TreeNode("Poster");
            TreeNode nodeSummary = new TreeNode("Summary");
            TreeNode nodeComments = new TreeNode("Comments");
            TreeNode nodeTags = new TreeNode("Tags");
            TreeNode nodeLists = new TreeNode("Lists");
            this.treeViewSections = new VistaControls.TreeView();
            this.linkLabelAdd = new LinkLabel();
            this.openFileDialogAddAPart = new OpenFileDialog();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.infoTags = new InfoTags();
            this.infoBasic = new InfoBasic();
            this.footer1 = new Footer();
            this.infoPoster = new InfoPoster();
            this.infoLists = new InfoLists();
            this.infoComments = new InfoComments();
            this.infoSummary = new InfoSummary();
            this.footer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewSections
            // 
            this.treeViewSections.BorderStyle = BorderStyle.None;
            this.treeViewSections.Font = new Font("Segoe UI", 9F);
            this.treeViewSections.FullRowSelect = true;
            this.treeViewSections.HideSelection = false;
            this.treeViewSections.HotTracking = true;
            this.treeViewSections.Indent = 5;
            this.treeViewSections.Location = new Point(12, 12);
            this.treeViewSections.Name = "treeViewSections";
            nodeInfo.Name = "nodeInfo";
            nodeInfo.Text = "Info";
            nodePoster.Name = "nodePoster";
            nodePoster.Text = "Poster";
            nodeSummary.Name = "nodeSummary";
            nodeSummary.Text = "Summary";
            nodeComments.Name = "nodeComments";
            nodeComments.Text = "Comments";
            nodeTags.Name = "nodeTags";
            nodeTags.Text = "Tags";
            nodeLists.Name = "nodeLists";
            nodeLists.Text = "Lists";
            this.treeViewSections.Nodes.AddRange(new TreeNode[] {
                nodeInfo,
                nodePoster,
                nodeSummary,
                nodeComments,
                nodeTags,
                nodeLists});
            this.treeViewSections.ShowLines = false;
            this.treeViewSections.Size = new Size(110, 110);
            this.treeViewSections.TabIndex = 2;
            this.treeViewSections.AfterSelect += new TreeViewEventHandler(this.treeViewSections_AfterSelect);
            // 
            // linkLabelAdd
            // 
            this.linkLabelAdd.ActiveLinkColor = Color.FromArgb(51, 135, 255);
            this.linkLabelAdd.DisabledLinkColor = SystemColors.InactiveCaptionText;
            this.linkLabelAdd.Font = new Font("Segoe UI", 9F);
            this.linkLabelAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelAdd.LinkColor = Color.FromArgb(0, 102, 204);
            this.linkLabelAdd.Location = new Point(9, 125);
            this.linkLabelAdd.Name = "linkLabelAdd";
            this.linkLabelAdd.Padding = new Padding(10, 2, 10, 2);
            this.linkLabelAdd.Size = new Size(113, 19);
            this.linkLabelAdd.TabIndex = 9;
            this.linkLabelAdd.TabStop = true;
            this.linkLabelAdd.Text = "Add a part";
            this.linkLabelAdd.TextAlign = ContentAlignment.MiddleLeft;
            this.linkLabelAdd.VisitedLinkColor = Color.FromArgb(0, 102, 204);
            this.linkLabelAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelAdd_LinkClicked);
            // 
            // openFileDialogAddAPart
            // 
            this.openFileDialogAddAPart.Filter = "Movies (*.avi, *.divx, *.mpg, *.mpeg, *.rmvb, *.wmv, *.mkv)|*.avi;*.divx;*.mpg;*.mpeg;*.rmvb;*.wmv;*.mkv";
            this.openFileDialogAddAPart.Title = "Select a part for this movie";
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccept.Location = new Point(326, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(75, 23);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(407, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // infoTags
            // 
            this.infoTags.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.infoTags.BackColor = SystemColors.Window;
            this.infoTags.Font = new Font("Segoe UI", 9F);
            this.infoTags.Location = new Point(128, 12);
            this.infoTags.Name = "infoTags";
            this.infoTags.Size = new Size(354, 358);
            this.infoTags.TabIndex = 10;
            // 
            // infoBasic
            // 
            this.infoBasic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.infoBasic.BackColor = SystemColors.Window;
            this.infoBasic.Font = new Font("Segoe UI", 9F);
            this.infoBasic.Location = new Point(128, 12);
            this.infoBasic.Name = "infoBasic";
            this.infoBasic.Size = new Size(354, 358);
            this.infoBasic.TabIndex = 3;
            // 
            // footer1
            // 
            this.footer1.BackColor = Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 376);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(494, 46);
            this.footer1.TabIndex = 0;
            // 
            // infoPoster
            // 
            this.infoPoster.AllowDrop = true;
            this.infoPoster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.infoPoster.BackColor = SystemColors.Window;
            this.infoPoster.Font = new Font("Segoe UI", 9F);
            this.infoPoster.Location = new Point(128, 12);
            this.infoPoster.Name = "infoPoster";
            this.infoPoster.Size = new Size(354, 358);
            this.infoPoster.TabIndex = 4;
            // 
            // infoLists
            // 
            this.infoLists.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.infoLists.BackColor = SystemColors.Window;
            this.infoLists.Font = new Font("Segoe UI", 9F);
            this.infoLists.Location = new Point(128, 12);
            this.infoLists.Name = "infoLists";
            this.infoLists.Size = new Size(354, 358);
            this.infoLists.TabIndex = 6;
            // 
            // infoComments
            // 
            this.infoComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.infoComments.BackColor = SystemColors.Window;
            this.infoComments.Font = new Font("Segoe UI", 9F);
            this.infoComments.Location = new Point(128, 12);
            this.infoComments.Name = "infoComments";
            this.infoComments.Size = new Size(354, 358);
            this.infoComments.TabIndex = 5;
            // 
            // infoSummary
            // 
            this.infoSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.infoSummary.BackColor = SystemColors.Window;
            this.infoSummary.Font = new Font("Segoe UI", 9F);
            this.infoSummary.Location = new Point(128, 12);
            this.infoSummary.Name = "infoSummary";
            this.infoSummary.Size = new Size(354, 358);
            this.infoSummary.TabIndex = 11;
            // 
            // MovieInfo
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(494, 422);
            this.Controls.Add(this.linkLabelAdd);
            this.Controls.Add(this.treeViewSections);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.infoBasic);
            this.Controls.Add(this.infoPoster);
            this.Controls.Add(this.infoLists);
            this.Controls.Add(this.infoComments);
            this.Controls.Add(this.infoSummary);
            this.Controls.Add(this.infoTags);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovieInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.Load += new EventHandler(this.MovieInfo_Load);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
