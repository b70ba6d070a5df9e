/*
 * Provides a settings dialog with three sections, switched by button-style radio buttons, covering
 * language, genres, media player path, original-title lookup and temporary file cleanup. On load
 * it localizes its captions through the resource manager, fills the genre list from the DB object
 * and copies the stored settings into the controls. Genre additions and removals go to the DB
 * immediately. Language, player path and the original-title flag are written to the application
 * settings only when Accept is pressed. Accept saves them, then re-localizes this form and the
 * owner form if the language code changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Double_Feature
{
    public class formSettings : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Shared by Load and the genre buttons, which write every genre change through it at the
        /// moment of the click.
        /// </summary>
        DB db = new DB();

        /// <summary>
        /// Holds the culture applied to the captions. Accept compares its Name with the chosen code
        /// to decide whether to re-localize; for example, GetCultureInfo("en").Name is "en".
        /// </summary>
        CultureInfo culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
        /// <summary>
        /// Looks up localized strings by key for the current culture, both for the captions in
        /// ChangeLanguage and for the cleanup error message.
        /// </summary>
        ResourceManager rm = new ResourceManager("Double_Feature.Default", typeof(formOptions).Assembly);

        private FlowLayoutPanel flowLayoutPanelSections;
        private RadioButton radioButtonGeneral;
        private RadioButton radioButtonAdvanced;
        private Label labelSeparator;
        private Panel panelGeneral;
        private GroupBox groupBoxGeneralLanguage;
        private ComboBox comboBoxLanguages;
        private GroupBox groupBoxGeneralGenres;
        private ComboBox comboBoxGenres;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button buttonCancel;
        private Button buttonAccept;
        private Panel panelAdvanced;
        private GroupBox groupBoxAdvancedMediaPlayer;
        private TextBox textBoxMediaPlayerPath;
        private Label labelChoosePlayerPath;
        private Button buttonChooseMediaPlayerPath;
        private GroupBox groupBoxAdvancedGettingInfo;
        private CheckBox checkBoxSeekOriginalName;
        private Button buttonAddGenre;
        private Button buttonRemoveGenre;
        private OpenFileDialog openFileDialog;
        private GroupBox groupBoxDeleteTemporaryFiles;
        private Button buttonDeleteTemporaryFiles;
        private RadioButton radioButtonAbout;
        private Panel panelAbout;
        private GroupBox groupBoxAboutUpdates;
        private Button buttonSearchUpdates;
        private Label labelAboutTitle;
        private PictureBox pictureBoxAppLogo;
        private Label labelAppVersion;
        private LinkLabel linkLabelAppWebsite;

        public formSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The three section panels start small and overlapping, and
        /// become full-size only once a section radio button docks one to Fill. The two language
        /// items must match the strings switched on in Load and Accept.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanelSections = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonGeneral = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanced = new System.Windows.Forms.RadioButton();
            this.radioButtonAbout = new System.Windows.Forms.RadioButton();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.groupBoxGeneralGenres = new System.Windows.Forms.GroupBox();
            this.buttonRemoveGenre = new System.Windows.Forms.Button();
            this.buttonAddGenre = new System.Windows.Forms.Button();
            this.comboBoxGenres = new System.Windows.Forms.ComboBox();
            this.groupBoxGeneralLanguage = new System.Windows.Forms.GroupBox();
            this.comboBoxLanguages = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.panelAdvanced = new System.Windows.Forms.Panel();
            this.groupBoxDeleteTemporaryFiles = new System.Windows.Forms.GroupBox();
            this.buttonDeleteTemporaryFiles = new System.Windows.Forms.Button();
            this.groupBoxAdvancedGettingInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxSeekOriginalName = new System.Windows.Forms.CheckBox();
            this.groupBoxAdvancedMediaPlayer = new System.Windows.Forms.GroupBox();
            this.buttonChooseMediaPlayerPath = new System.Windows.Forms.Button();
            this.labelChoosePlayerPath = new System.Windows.Forms.Label();
            this.textBoxMediaPlayerPath = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelAbout = new System.Windows.Forms.Panel();
            this.linkLabelAppWebsite = new System.Windows.Forms.LinkLabel();
            this.labelAppVersion = new System.Windows.Forms.Label();
            this.pictureBoxAppLogo = new System.Windows.Forms.PictureBox();
            this.labelAboutTitle = new System.Windows.Forms.Label();
            this.groupBoxAboutUpdates = new System.Windows.Forms.GroupBox();
            this.buttonSearchUpdates = new System.Windows.Forms.Button();
            this.flowLayoutPanelSections.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.groupBoxGeneralGenres.SuspendLayout();
            this.groupBoxGeneralLanguage.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelAdvanced.SuspendLayout();
            this.groupBoxDeleteTemporaryFiles.SuspendLayout();
            this.groupBoxAdvancedGettingInfo.SuspendLayout();
            this.groupBoxAdvancedMediaPlayer.SuspendLayout();
            this.panelAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAppLogo)).BeginInit();
            this.groupBoxAboutUpdates.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelSections
            // 
            this.flowLayoutPanelSections.AutoSize = true;
            this.flowLayoutPanelSections.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.flowLayoutPanelSections.Controls.Add(this.radioButtonGeneral);
            this.flowLayoutPanelSections.Controls.Add(this.radioButtonAdvanced);
            this.flowLayoutPanelSections.Controls.Add(this.radioButtonAbout);
            this.flowLayoutPanelSections.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelSections.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelSections.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelSections.Name = "flowLayoutPanelSections";
            this.flowLayoutPanelSections.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.flowLayoutPanelSections.Size = new System.Drawing.Size(334, 55);
            this.flowLayoutPanelSections.TabIndex = 0;
            // 
            // radioButtonGeneral
            // 
            this.radioButtonGeneral.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonGeneral.AutoSize = true;
            this.radioButtonGeneral.FlatAppearance.BorderSize = 0;
            this.radioButtonGeneral.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButtonGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonGeneral.Image = global::Double_Feature.Properties.Resources.home_32;
            this.radioButtonGeneral.Location = new System.Drawing.Point(2, 0);
            this.radioButtonGeneral.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.radioButtonGeneral.Name = "radioButtonGeneral";
            this.radioButtonGeneral.Size = new System.Drawing.Size(54, 55);
            this.radioButtonGeneral.TabIndex = 0;
            this.radioButtonGeneral.TabStop = true;
            this.radioButtonGeneral.Text = "General";
            this.radioButtonGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radioButtonGeneral.UseVisualStyleBackColor = true;
            this.radioButtonGeneral.CheckedChanged += new System.EventHandler(this.radioButtonGeneral_CheckedChanged);
            // 
            // radioButtonAdvanced
            // 
            this.radioButtonAdvanced.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAdvanced.AutoSize = true;
            this.radioButtonAdvanced.FlatAppearance.BorderSize = 0;
            this.radioButtonAdvanced.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButtonAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonAdvanced.Image = global::Double_Feature.Properties.Resources.lightbulb_32;
            this.radioButtonAdvanced.Location = new System.Drawing.Point(66, 0);
            this.radioButtonAdvanced.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.radioButtonAdvanced.Name = "radioButtonAdvanced";
            this.radioButtonAdvanced.Size = new System.Drawing.Size(66, 55);
            this.radioButtonAdvanced.TabIndex = 1;
            this.radioButtonAdvanced.TabStop = true;
            this.radioButtonAdvanced.Text = "Advanced";
            this.radioButtonAdvanced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radioButtonAdvanced.UseVisualStyleBackColor = true;
            this.radioButtonAdvanced.CheckedChanged += new System.EventHandler(this.radioButtonAdvanced_CheckedChanged);
            // 
            // radioButtonAbout
            // 
            this.radioButtonAbout.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAbout.AutoSize = true;
            this.radioButtonAbout.FlatAppearance.BorderSize = 0;
            this.radioButtonAbout.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButtonAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonAbout.Image = global::Double_Feature.Properties.Resources.info_button_32;
            this.radioButtonAbout.Location = new System.Drawing.Point(142, 0);
            this.radioButtonAbout.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.radioButtonAbout.Name = "radioButtonAbout";
            this.radioButtonAbout.Size = new System.Drawing.Size(45, 55);
            this.radioButtonAbout.TabIndex = 2;
            this.radioButtonAbout.TabStop = true;
            this.radioButtonAbout.Text = "About";
            this.radioButtonAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radioButtonAbout.UseVisualStyleBackColor = true;
            this.radioButtonAbout.CheckedChanged += new System.EventHandler(this.radioButtonAbout_CheckedChanged);
            // 
            // labelSeparator
            // 
            this.labelSeparator.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSeparator.Location = new System.Drawing.Point(0, 55);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(334, 1);
            this.labelSeparator.TabIndex = 1;
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.groupBoxGeneralGenres);
            this.panelGeneral.Controls.Add(this.groupBoxGeneralLanguage);
            this.panelGeneral.Location = new System.Drawing.Point(0, 55);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Padding = new System.Windows.Forms.Padding(5);
            this.panelGeneral.Size = new System.Drawing.Size(56, 267);
            this.panelGeneral.TabIndex = 2;
            // 
            // groupBoxGeneralGenres
            // 
            this.groupBoxGeneralGenres.Controls.Add(this.buttonRemoveGenre);
            this.groupBoxGeneralGenres.Controls.Add(this.buttonAddGenre);
            this.groupBoxGeneralGenres.Controls.Add(this.comboBoxGenres);
            this.groupBoxGeneralGenres.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxGeneralGenres.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxGeneralGenres.Location = new System.Drawing.Point(12, 75);
            this.groupBoxGeneralGenres.Name = "groupBoxGeneralGenres";
            this.groupBoxGeneralGenres.Size = new System.Drawing.Size(310, 184);
            this.groupBoxGeneralGenres.TabIndex = 1;
            this.groupBoxGeneralGenres.TabStop = false;
            this.groupBoxGeneralGenres.Text = "Genres";
            // 
            // buttonRemoveGenre
            // 
            this.buttonRemoveGenre.AutoSize = true;
            this.buttonRemoveGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonRemoveGenre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonRemoveGenre.Location = new System.Drawing.Point(281, 55);
            this.buttonRemoveGenre.Name = "buttonRemoveGenre";
            this.buttonRemoveGenre.Size = new System.Drawing.Size(23, 23);
            this.buttonRemoveGenre.TabIndex = 3;
            this.buttonRemoveGenre.Text = "-";
            this.buttonRemoveGenre.UseVisualStyleBackColor = true;
            this.buttonRemoveGenre.Click += new System.EventHandler(this.buttonRemoveGenre_Click);
            // 
            // buttonAddGenre
            // 
            this.buttonAddGenre.AutoSize = true;
            this.buttonAddGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonAddGenre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAddGenre.Location = new System.Drawing.Point(281, 26);
            this.buttonAddGenre.Name = "buttonAddGenre";
            this.buttonAddGenre.Size = new System.Drawing.Size(23, 23);
            this.buttonAddGenre.TabIndex = 2;
            this.buttonAddGenre.Text = "+";
            this.buttonAddGenre.UseVisualStyleBackColor = true;
            this.buttonAddGenre.Click += new System.EventHandler(this.buttonAddGenre_Click);
            // 
            // comboBoxGenres
            // 
            this.comboBoxGenres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGenres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxGenres.FormattingEnabled = true;
            this.comboBoxGenres.Location = new System.Drawing.Point(6, 26);
            this.comboBoxGenres.Name = "comboBoxGenres";
            this.comboBoxGenres.Size = new System.Drawing.Size(269, 138);
            this.comboBoxGenres.TabIndex = 1;
            this.comboBoxGenres.TextChanged += new System.EventHandler(this.comboBoxGenres_TextChanged);
            // 
            // groupBoxGeneralLanguage
            // 
            this.groupBoxGeneralLanguage.Controls.Add(this.comboBoxLanguages);
            this.groupBoxGeneralLanguage.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxGeneralLanguage.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxGeneralLanguage.Location = new System.Drawing.Point(12, 8);
            this.groupBoxGeneralLanguage.Name = "groupBoxGeneralLanguage";
            this.groupBoxGeneralLanguage.Size = new System.Drawing.Size(310, 61);
            this.groupBoxGeneralLanguage.TabIndex = 0;
            this.groupBoxGeneralLanguage.TabStop = false;
            this.groupBoxGeneralLanguage.Text = "Language";
            // 
            // comboBoxLanguages
            // 
            this.comboBoxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLanguages.FormattingEnabled = true;
            this.comboBoxLanguages.Items.AddRange(new object[] {
            "English",
            "Español"});
            this.comboBoxLanguages.Location = new System.Drawing.Point(104, 26);
            this.comboBoxLanguages.Name = "comboBoxLanguages";
            this.comboBoxLanguages.Size = new System.Drawing.Size(200, 21);
            this.comboBoxLanguages.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonAccept);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 322);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(334, 32);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(271, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(60, 26);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.AutoSize = true;
            this.buttonAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAccept.Location = new System.Drawing.Point(205, 3);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(60, 26);
            this.buttonAccept.TabIndex = 4;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // panelAdvanced
            // 
            this.panelAdvanced.Controls.Add(this.groupBoxDeleteTemporaryFiles);
            this.panelAdvanced.Controls.Add(this.groupBoxAdvancedGettingInfo);
            this.panelAdvanced.Controls.Add(this.groupBoxAdvancedMediaPlayer);
            this.panelAdvanced.Location = new System.Drawing.Point(66, 55);
            this.panelAdvanced.Name = "panelAdvanced";
            this.panelAdvanced.Padding = new System.Windows.Forms.Padding(5);
            this.panelAdvanced.Size = new System.Drawing.Size(66, 267);
            this.panelAdvanced.TabIndex = 5;
            // 
            // groupBoxDeleteTemporaryFiles
            // 
            this.groupBoxDeleteTemporaryFiles.Controls.Add(this.buttonDeleteTemporaryFiles);
            this.groupBoxDeleteTemporaryFiles.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxDeleteTemporaryFiles.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxDeleteTemporaryFiles.Location = new System.Drawing.Point(12, 207);
            this.groupBoxDeleteTemporaryFiles.Name = "groupBoxDeleteTemporaryFiles";
            this.groupBoxDeleteTemporaryFiles.Size = new System.Drawing.Size(310, 52);
            this.groupBoxDeleteTemporaryFiles.TabIndex = 2;
            this.groupBoxDeleteTemporaryFiles.TabStop = false;
            this.groupBoxDeleteTemporaryFiles.Text = "Temporary files";
            // 
            // buttonDeleteTemporaryFiles
            // 
            this.buttonDeleteTemporaryFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteTemporaryFiles.AutoSize = true;
            this.buttonDeleteTemporaryFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteTemporaryFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDeleteTemporaryFiles.Location = new System.Drawing.Point(177, 23);
            this.buttonDeleteTemporaryFiles.Name = "buttonDeleteTemporaryFiles";
            this.buttonDeleteTemporaryFiles.Size = new System.Drawing.Size(127, 23);
            this.buttonDeleteTemporaryFiles.TabIndex = 4;
            this.buttonDeleteTemporaryFiles.Text = "Delete temporary files...";
            this.buttonDeleteTemporaryFiles.UseVisualStyleBackColor = true;
            this.buttonDeleteTemporaryFiles.Click += new System.EventHandler(this.buttonDeleteTemporaryFiles_Click);
            // 
            // groupBoxAdvancedGettingInfo
            // 
            this.groupBoxAdvancedGettingInfo.Controls.Add(this.checkBoxSeekOriginalName);
            this.groupBoxAdvancedGettingInfo.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxAdvancedGettingInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxAdvancedGettingInfo.Location = new System.Drawing.Point(12, 84);
            this.groupBoxAdvancedGettingInfo.Name = "groupBoxAdvancedGettingInfo";
            this.groupBoxAdvancedGettingInfo.Size = new System.Drawing.Size(310, 52);
            this.groupBoxAdvancedGettingInfo.TabIndex = 1;
            this.groupBoxAdvancedGettingInfo.TabStop = false;
            this.groupBoxAdvancedGettingInfo.Text = "Getting information";
            // 
            // checkBoxSeekOriginalName
            // 
            this.checkBoxSeekOriginalName.AutoSize = true;
            this.checkBoxSeekOriginalName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSeekOriginalName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxSeekOriginalName.Location = new System.Drawing.Point(9, 26);
            this.checkBoxSeekOriginalName.Name = "checkBoxSeekOriginalName";
            this.checkBoxSeekOriginalName.Size = new System.Drawing.Size(187, 17);
            this.checkBoxSeekOriginalName.TabIndex = 3;
            this.checkBoxSeekOriginalName.Text = "Seek the movie's original title first?";
            this.checkBoxSeekOriginalName.UseVisualStyleBackColor = true;
            // 
            // groupBoxAdvancedMediaPlayer
            // 
            this.groupBoxAdvancedMediaPlayer.Controls.Add(this.buttonChooseMediaPlayerPath);
            this.groupBoxAdvancedMediaPlayer.Controls.Add(this.labelChoosePlayerPath);
            this.groupBoxAdvancedMediaPlayer.Controls.Add(this.textBoxMediaPlayerPath);
            this.groupBoxAdvancedMediaPlayer.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxAdvancedMediaPlayer.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxAdvancedMediaPlayer.Location = new System.Drawing.Point(12, 8);
            this.groupBoxAdvancedMediaPlayer.Name = "groupBoxAdvancedMediaPlayer";
            this.groupBoxAdvancedMediaPlayer.Size = new System.Drawing.Size(310, 70);
            this.groupBoxAdvancedMediaPlayer.TabIndex = 0;
            this.groupBoxAdvancedMediaPlayer.TabStop = false;
            this.groupBoxAdvancedMediaPlayer.Text = "Media Player";
            // 
            // buttonChooseMediaPlayerPath
            // 
            this.buttonChooseMediaPlayerPath.AutoSize = true;
            this.buttonChooseMediaPlayerPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonChooseMediaPlayerPath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonChooseMediaPlayerPath.Location = new System.Drawing.Point(278, 37);
            this.buttonChooseMediaPlayerPath.Name = "buttonChooseMediaPlayerPath";
            this.buttonChooseMediaPlayerPath.Size = new System.Drawing.Size(26, 23);
            this.buttonChooseMediaPlayerPath.TabIndex = 2;
            this.buttonChooseMediaPlayerPath.Text = "...";
            this.buttonChooseMediaPlayerPath.UseVisualStyleBackColor = true;
            this.buttonChooseMediaPlayerPath.Click += new System.EventHandler(this.buttonChooseMediaPlayerPath_Click);
            // 
            // labelChoosePlayerPath
            // 
            this.labelChoosePlayerPath.AutoSize = true;
            this.labelChoosePlayerPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChoosePlayerPath.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelChoosePlayerPath.Location = new System.Drawing.Point(6, 23);
            this.labelChoosePlayerPath.Name = "labelChoosePlayerPath";
            this.labelChoosePlayerPath.Size = new System.Drawing.Size(101, 13);
            this.labelChoosePlayerPath.TabIndex = 1;
            this.labelChoosePlayerPath.Text = "Choose player path:";
            // 
            // textBoxMediaPlayerPath
            // 
            this.textBoxMediaPlayerPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMediaPlayerPath.Location = new System.Drawing.Point(9, 39);
            this.textBoxMediaPlayerPath.Name = "textBoxMediaPlayerPath";
            this.textBoxMediaPlayerPath.Size = new System.Drawing.Size(263, 20);
            this.textBoxMediaPlayerPath.TabIndex = 1;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = ".exe|*.exe";
            // 
            // panelAbout
            // 
            this.panelAbout.Controls.Add(this.linkLabelAppWebsite);
            this.panelAbout.Controls.Add(this.labelAppVersion);
            this.panelAbout.Controls.Add(this.pictureBoxAppLogo);
            this.panelAbout.Controls.Add(this.labelAboutTitle);
            this.panelAbout.Controls.Add(this.groupBoxAboutUpdates);
            this.panelAbout.Location = new System.Drawing.Point(145, 55);
            this.panelAbout.Name = "panelAbout";
            this.panelAbout.Padding = new System.Windows.Forms.Padding(5);
            this.panelAbout.Size = new System.Drawing.Size(42, 267);
            this.panelAbout.TabIndex = 6;
            // 
            // linkLabelAppWebsite
            // 
            this.linkLabelAppWebsite.AutoSize = true;
            this.linkLabelAppWebsite.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.linkLabelAppWebsite.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelAppWebsite.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabelAppWebsite.Location = new System.Drawing.Point(15, 112);
            this.linkLabelAppWebsite.Name = "linkLabelAppWebsite";
            this.linkLabelAppWebsite.Size = new System.Drawing.Size(155, 15);
            this.linkLabelAppWebsite.TabIndex = 6;
            this.linkLabelAppWebsite.TabStop = true;
            this.linkLabelAppWebsite.Text = "Visit Double Feature website";
            this.linkLabelAppWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAppWebsite_LinkClicked);
            // 
            // labelAppVersion
            // 
            this.labelAppVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAppVersion.AutoSize = true;
            this.labelAppVersion.Location = new System.Drawing.Point(-19, 98);
            this.labelAppVersion.Name = "labelAppVersion";
            this.labelAppVersion.Size = new System.Drawing.Size(43, 13);
            this.labelAppVersion.TabIndex = 5;
            this.labelAppVersion.Text = "v. 1.3.1";
            // 
            // pictureBoxAppLogo
            // 
            this.pictureBoxAppLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxAppLogo.Image = global::Double_Feature.Properties.Resources.doublefeaturelogo;
            this.pictureBoxAppLogo.Location = new System.Drawing.Point(18, 31);
            this.pictureBoxAppLogo.Name = "pictureBoxAppLogo";
            this.pictureBoxAppLogo.Size = new System.Drawing.Size(298, 58);
            this.pictureBoxAppLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxAppLogo.TabIndex = 4;
            this.pictureBoxAppLogo.TabStop = false;
            // 
            // labelAboutTitle
            // 
            this.labelAboutTitle.AutoSize = true;
            this.labelAboutTitle.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelAboutTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelAboutTitle.Location = new System.Drawing.Point(8, 8);
            this.labelAboutTitle.Name = "labelAboutTitle";
            this.labelAboutTitle.Size = new System.Drawing.Size(50, 20);
            this.labelAboutTitle.TabIndex = 3;
            this.labelAboutTitle.Text = "About";
            // 
            // groupBoxAboutUpdates
            // 
            this.groupBoxAboutUpdates.Controls.Add(this.buttonSearchUpdates);
            this.groupBoxAboutUpdates.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.groupBoxAboutUpdates.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBoxAboutUpdates.Location = new System.Drawing.Point(12, 207);
            this.groupBoxAboutUpdates.Name = "groupBoxAboutUpdates";
            this.groupBoxAboutUpdates.Size = new System.Drawing.Size(310, 52);
            this.groupBoxAboutUpdates.TabIndex = 2;
            this.groupBoxAboutUpdates.TabStop = false;
            this.groupBoxAboutUpdates.Text = "Updates";
            this.groupBoxAboutUpdates.Visible = false;
            // 
            // buttonSearchUpdates
            // 
            this.buttonSearchUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchUpdates.AutoSize = true;
            this.buttonSearchUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSearchUpdates.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSearchUpdates.Location = new System.Drawing.Point(203, 23);
            this.buttonSearchUpdates.Name = "buttonSearchUpdates";
            this.buttonSearchUpdates.Size = new System.Drawing.Size(101, 23);
            this.buttonSearchUpdates.TabIndex = 4;
            this.buttonSearchUpdates.Text = "Search updates...";
            this.buttonSearchUpdates.UseVisualStyleBackColor = true;
            this.buttonSearchUpdates.Click += new System.EventHandler(this.buttonSearchUpdates_Click);
            // 
            // formSettings
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(334, 354);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.labelSeparator);
            this.Controls.Add(this.flowLayoutPanelSections);
            this.Controls.Add(this.panelAdvanced);
            this.Controls.Add(this.panelGeneral);
            this.Controls.Add(this.panelAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(340, 400);
            this.MinimumSize = new System.Drawing.Size(340, 380);
            this.Name = "formSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.formSettings_Load);
            this.flowLayoutPanelSections.ResumeLayout(false);
            this.flowLayoutPanelSections.PerformLayout();
            this.panelGeneral.ResumeLayout(false);
            this.groupBoxGeneralGenres.ResumeLayout(false);
            this.groupBoxGeneralGenres.PerformLayout();
            this.groupBoxGeneralLanguage.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelAdvanced.ResumeLayout(false);
            this.groupBoxDeleteTemporaryFiles.ResumeLayout(false);
            this.groupBoxDeleteTemporaryFiles.PerformLayout();
            this.groupBoxAdvancedGettingInfo.ResumeLayout(false);
            this.groupBoxAdvancedGettingInfo.PerformLayout();
            this.groupBoxAdvancedMediaPlayer.ResumeLayout(false);
            this.groupBoxAdvancedMediaPlayer.PerformLayout();
            this.panelAbout.ResumeLayout(false);
            this.panelAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAppLogo)).EndInit();
            this.groupBoxAboutUpdates.ResumeLayout(false);
            this.groupBoxAboutUpdates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// ChangeLanguage runs first so the captions use the stored language. A user_lang other
        /// than "en" or "es" matches neither case, so the language box stays empty.
        /// </summary>
        private void formSettings_Load(object sender, EventArgs e)
        {
            ChangeLanguage();
            String[] genres = db.Genres();
            switch (Properties.Settings.Default.user_lang)
            {
                case "en":
                    comboBoxLanguages.Text = "English";
                    break;
                case "es":
                    comboBoxLanguages.Text = "Español";
                    break;
            }
            comboBoxGenres.Items.AddRange(genres);
            if (Properties.Settings.Default.SeekOriginalName)
                checkBoxSeekOriginalName.CheckState = CheckState.Checked;
            else
                checkBoxSeekOriginalName.CheckState = CheckState.Unchecked;
            textBoxMediaPlayerPath.Text = Properties.Settings.Default.player_path;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Starts from the stored code so that an empty or unmatched language box keeps the
            // current language.
            String user_lang = Properties.Settings.Default.user_lang;
            String comboLanguage = comboBoxLanguages.Text;
            switch (comboLanguage)
            {
                case "English":
                    user_lang = "en";
                    break;
                case "Español":
                    user_lang = "es";
                    break;

            }
            Properties.Settings.Default.user_lang = user_lang;
            Properties.Settings.Default.player_path = textBoxMediaPlayerPath.Text.Trim();

            if (checkBoxSeekOriginalName.Checked)
                Properties.Settings.Default.SeekOriginalName = true;
            else
                Properties.Settings.Default.SeekOriginalName = false;

            Properties.Settings.Default.Save();
            // ChangeLanguage rereads user_lang from the settings, so it must run after the
            // assignment above. The cast requires the owner to be a formMain, which is then
            // re-localized as well. Example: with culture "en", choosing Español gives "es", so
            // both forms are re-localized.
            if (user_lang != culture.Name)
            {
                ChangeLanguage();
                ((formMain)Owner).ActualizarIdioma();
            }
            Close();
        }

        /// <summary>
        /// Refreshes culture from the stored setting and sets each caption from its resource key.
        /// The player path label gets a colon appended.
        /// </summary>
        private void ChangeLanguage()
        {
            culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
            Text = rm.GetString("Opciones", culture);
            radioButtonGeneral.Text = rm.GetString("General", culture);
            radioButtonAdvanced.Text = rm.GetString("Avanzado", culture);
            radioButtonAbout.Text = rm.GetString("AcercaDe", culture);
            groupBoxGeneralLanguage.Text = rm.GetString("Idioma", culture);
            groupBoxGeneralGenres.Text = rm.GetString("Generos", culture);
            groupBoxAdvancedMediaPlayer.Text = rm.GetString("Reproductor", culture);
            groupBoxAdvancedGettingInfo.Text = rm.GetString("ObtenerInformacion", culture);
            groupBoxDeleteTemporaryFiles.Text = rm.GetString("ArchivosTemporales", culture);
            groupBoxAboutUpdates.Text = rm.GetString("Actualizaciones", culture);
            labelChoosePlayerPath.Text = rm.GetString("RutaReproductor", culture) + ":";
            checkBoxSeekOriginalName.Text = rm.GetString("BuscarTituloOriginal", culture);
            buttonDeleteTemporaryFiles.Text = rm.GetString("EliminarArchivosTemporales", culture);
            linkLabelAppWebsite.Text = rm.GetString("VisitaWeb", culture);
            labelAboutTitle.Text = rm.GetString("AcercaDe", culture);
            buttonSearchUpdates.Text = rm.GetString("BuscarActualizaciones", culture);
            buttonAccept.Text = rm.GetString("Aceptar", culture);
            buttonCancel.Text = rm.GetString("Cancelar", culture);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each section handler acts only on the button becoming checked, not on the one being
        /// cleared. Docking the panel to Fill and bringing it to the front hides the other panels
        /// behind it, which keep their last docking.
        /// </summary>
        private void radioButtonGeneral_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGeneral.Checked)
            {
                panelGeneral.Dock = DockStyle.Fill;
                panelGeneral.BringToFront();
            }
            
        }

        private void radioButtonAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAdvanced.Checked)
            {
                panelAdvanced.Dock = DockStyle.Fill;
                panelAdvanced.BringToFront();
            }
        }

        private void radioButtonAbout_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAbout.Checked)
            {
                panelAbout.Dock = DockStyle.Fill;
                panelAbout.BringToFront();
            }
        }

        /// <summary>
        /// Ignores blank text and names already listed. The comparison is exact and case-sensitive,
        /// so "Drama" and "drama" count as different genres. The DB is written before the list, so
        /// if AddGenre throws, the list stays unchanged.
        /// </summary>
        private void buttonAddGenre_Click(object sender, EventArgs e)
        {

            if (comboBoxGenres.Text.Trim() != "")
            {

                if (!comboBoxGenres.Items.Contains(comboBoxGenres.Text.Trim()))
                {
                    String genre = comboBoxGenres.Text.Trim();
                    db.AddGenre(genre);
                    comboBoxGenres.Items.Add(genre);
                    comboBoxGenres.Text = "";
                }
            }
        }

        /// <summary>
        /// The list item is removed only when DeleteGenre reports success, which keeps the list in
        /// step with the DB. Removing a name that is not in the list leaves Items unchanged.
        /// </summary>
        private void buttonRemoveGenre_Click(object sender, EventArgs e)
        {
            if (comboBoxGenres.Text.Trim() != "")
            {
                String genre = comboBoxGenres.Text.Trim();
                bool result = db.DeleteGenre(genre);
                if (result)
                {
                    comboBoxGenres.Items.Remove(genre);
                }
            }
        }

        /// <summary>
        /// Keeps the remove button disabled while the text is blank or only whitespace.
        /// </summary>
        private void comboBoxGenres_TextChanged(object sender, EventArgs e)
        {
            if (comboBoxGenres.Text.Trim() == "")
                buttonRemoveGenre.Enabled = false;
            else
                buttonRemoveGenre.Enabled = true;
        }

        private void buttonChooseMediaPlayerPath_Click(object sender, EventArgs e)
        {
            // Contains matches ".exe" anywhere in the path, not only as the extension.
            if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.FileName != "" && openFileDialog.FileName.Contains(".exe"))
            {
                // Only the text box changes here, so Cancel keeps the setting. Accept writes the
                // trimmed text box value to player_path before saving.
                textBoxMediaPlayerPath.Text = openFileDialog.FileName;
            }
        }

        private void buttonDeleteTemporaryFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing Temp folder is only created, so the poster loop below still runs. The
                // folder is recreated so later writes find it.
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature\Temp"))
                    Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature\Temp", true);
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature\Temp");

                // Each stored poster path is deleted only if the file still exists, so entries for
                // files already gone are skipped.
                for (int i = 0; i < Properties.Settings.Default.posterstodelete.Count; i++)
                {
                    if (File.Exists(Properties.Settings.Default.posterstodelete[i]))
                        File.Delete(Properties.Settings.Default.posterstodelete[i]);
                }
                // An exception in any earlier step skips this Clear, so the list is kept. The
                // cleared list stays in memory until the settings are next saved, as Accept does.
                Properties.Settings.Default.posterstodelete.Clear();
            }
            catch (Exception)
            {
                // Any failure in the folder or poster steps ends here with a localized message,
                // and nothing is retried.
                MessageBox.Show(rm.GetString("ErrorAlEliminarArchivosTemporales", culture), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelAppWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the site address through the shell.
            System.Diagnostics.Process.Start("http://moviecatalog.example/");
        }

        private void buttonSearchUpdates_Click(object sender, EventArgs e)
        {
        }
    }
}
