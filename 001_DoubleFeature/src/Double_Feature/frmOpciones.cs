/*
 * Options dialog that adds a genre to the database, switches the interface language between
 * Spanish and English, and picks the media player executable. On Load, ActualizarIdioma sets every
 * caption from the resources for the stored language, then the combo box and the player path box
 * are filled from user settings. Changing the language saves the setting, then relabels this form
 * and the owner form. A chosen player path changes only the in-memory settings until a Save call,
 * which Aceptar or a language change makes. A genre that is added refreshes the owner's tree view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using System.Globalization;



namespace Double_Feature
{



	public class frmOpciones : Form
	{

		#region Controls

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabGeneral;
		private System.Windows.Forms.GroupBox groupBoxGenres;
		private System.Windows.Forms.GroupBox groupBoxLang;
		private System.Windows.Forms.Button btnAddGenre;
		private System.Windows.Forms.TextBox txtGenre;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboIdiomas;
		private System.Windows.Forms.Button btnCambiarIdioma;
		private System.Windows.Forms.TabPage tabAvanzado;
		private System.Windows.Forms.GroupBox groupBoxReproductor;
		private System.Windows.Forms.Label labelPlayerPath;
		private System.Windows.Forms.TextBox textBoxPlayerPath;
		private System.Windows.Forms.Button buttonChoosePlayer;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button buttonAceptar;
		private System.Windows.Forms.Label labelPlayerAccepts;
		private System.Windows.Forms.ImageList imageListLanguages;
		/// <summary>
		/// Main form passed to the constructor; its tree is refreshed after a genre is added and
		/// its captions are redone after a language change.
		/// </summary>
		private frmPrincipal OwnerForm;
		#endregion



		#region Vars
		private System.ComponentModel.IContainer components = null;
		private DB db = new DB();
		/// <summary>
		/// Read once at construction; ActualizarIdioma reads user_lang again so captions and
		/// messages follow a language switch.
		/// </summary>
		CultureInfo culture =
			 System.Globalization.CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
		/// <summary>
		/// Every caption and message text is looked up here by key, together with culture.
		/// </summary>
		ResourceManager rm =
			 new ResourceManager("Double_Feature.Default", typeof(frmOpciones).Assembly);
		#endregion



		public frmOpciones(frmPrincipal owner)
		{
			this.OwnerForm = owner;
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}


		/// <summary>
		/// Tab pages are reached by index, so this relies on General being added before Avanzado in
		/// InitializeComponent.
		/// </summary>
		public void ActualizarIdioma()
		{
			this.culture =
			 System.Globalization.CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);

			this.Text = this.rm.GetString("Opciones", this.culture);
			this.tabControl1.TabPages[0].Text = this.rm.GetString("General", this.culture);
			this.tabControl1.TabPages[1].Text = this.rm.GetString("Avanzado", this.culture);
			this.groupBoxLang.Text = this.rm.GetString("Idioma", this.culture);
			this.groupBoxGenres.Text = this.rm.GetString("Generos", this.culture);
			this.groupBoxReproductor.Text = this.rm.GetString("Reproductor", this.culture);
			this.btnAddGenre.Text = this.rm.GetString("AgregarGenero", this.culture);
			this.btnCambiarIdioma.Text = this.rm.GetString("CambiarIdioma", this.culture);
			this.label1.Text = this.rm.GetString("Nombre", this.culture) + ":";
			this.labelPlayerPath.Text = this.rm.GetString("RutaReproductor", this.culture) + ":";
			this.labelPlayerAccepts.Text = this.rm.GetString("ReproductoresPermitidos", this.culture);
			this.buttonAceptar.Text = this.rm.GetString("Aceptar", this.culture);
		}


		/// <summary>
		/// Agregar Género
		/// </summary>
		void btnAddGenre_Click(object sender, EventArgs e)
		{
			// Trim makes whitespace-only input count as empty, so it gets the warning and never
			// reaches the database.
			string genre = txtGenre.Text.Trim();
			if (genre == "") {
				MessageBox.Show(rm.GetString("LlenarCampo", culture), rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try {
				db.AddGenre(genre);
				// Clearing the box and refreshing the owner's tree happen only after AddGenre
				// returns; if it throws, the message is shown and the typed text stays for a
				// retry.
				txtGenre.Focus();
				txtGenre.Text = "";
				MessageBox.Show(rm.GetString("GeneroAgregado", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				OwnerForm.FillTreeView(true, false);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}


		/// <summary>
		/// Form load
		/// </summary>
		void frmOpciones_Load(object sender, EventArgs e)
		{
			this.ActualizarIdioma();
			// Only the codes es and en are mapped; any other code leaves the combo box unselected.
			switch (Properties.Settings.Default.user_lang) {
				case "es":
					this.cboIdiomas.Text = "Español";
					break;
				case "en":
					this.cboIdiomas.Text = "English";
					break;
			}
			this.textBoxPlayerPath.Text = Properties.Settings.Default.player_path;
		}


		/// <summary>
		/// Cambiar Idioma del Programa
		/// </summary>
		void btnCambiarIdioma_Click(object sender, EventArgs e)
		{
			// Starts from the current code, so a combo box with no selection keeps the current
			// language.
			string lang = Properties.Settings.Default.user_lang;
			switch (this.cboIdiomas.Text) {
				case "English":
					lang = "en";
					break;
				case "Español":
					lang = "es";
					break;
			}
			// A failed Save is ignored; the in-memory value has already changed, so relabeling
			// still goes ahead for this session.
			try {
				Properties.Settings.Default.user_lang = lang;
				Properties.Settings.Default.Save();
			} catch (Exception) {

			}
			this.ActualizarIdioma();
			this.OwnerForm.ActualizarIdioma();
		}


		void buttonChoosePlayer_Click(object sender, EventArgs e)
		{
			System.IO.FileInfo fi;
			this.openFileDialog1.ShowDialog();
			if (this.openFileDialog1.FileName != "") {
				fi = new System.IO.FileInfo(this.openFileDialog1.FileName);
				// Only the exact file names vlc.exe or mplayer.exe, compared case-sensitively, are
				// accepted; any other pick is ignored and the previous path stays.
				if (fi.Name == "vlc.exe" || fi.Name == "mplayer.exe") {
					Properties.Settings.Default.player_path = fi.FullName;
					this.textBoxPlayerPath.Text = fi.FullName;
				}
			}
		}

		void buttonAceptar_Click(object sender, EventArgs e)
		{
			// Saves all settings, including a player path set by the chooser.
			Properties.Settings.Default.Save();
			this.Close();
		}
		#region Menu Generado por el Diseñador
		/// <summary>
		/// The Spanish captions set here are replaced by ActualizarIdioma when the form loads.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpciones));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.groupBoxGenres = new System.Windows.Forms.GroupBox();
			this.btnAddGenre = new System.Windows.Forms.Button();
			this.txtGenre = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxLang = new System.Windows.Forms.GroupBox();
			this.cboIdiomas = new System.Windows.Forms.ComboBox();
			this.btnCambiarIdioma = new System.Windows.Forms.Button();
			this.tabAvanzado = new System.Windows.Forms.TabPage();
			this.buttonAceptar = new System.Windows.Forms.Button();
			this.imageListLanguages = new System.Windows.Forms.ImageList(this.components);
			this.groupBoxReproductor = new System.Windows.Forms.GroupBox();
			this.labelPlayerAccepts = new System.Windows.Forms.Label();
			this.buttonChoosePlayer = new System.Windows.Forms.Button();
			this.textBoxPlayerPath = new System.Windows.Forms.TextBox();
			this.labelPlayerPath = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControl1.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.groupBoxGenres.SuspendLayout();
			this.groupBoxLang.SuspendLayout();
			this.tabAvanzado.SuspendLayout();
			this.groupBoxReproductor.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabGeneral);
			this.tabControl1.Controls.Add(this.tabAvanzado);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.ItemSize = new System.Drawing.Size(49, 20);
			this.tabControl1.Location = new System.Drawing.Point(5, 5);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(353, 204);
			this.tabControl1.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.groupBoxGenres);
			this.tabGeneral.Controls.Add(this.groupBoxLang);
			this.tabGeneral.Location = new System.Drawing.Point(4, 24);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(345, 176);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// groupBoxGenres
			// 
			this.groupBoxGenres.Controls.Add(this.btnAddGenre);
			this.groupBoxGenres.Controls.Add(this.txtGenre);
			this.groupBoxGenres.Controls.Add(this.label1);
			this.groupBoxGenres.Location = new System.Drawing.Point(7, 78);
			this.groupBoxGenres.Name = "groupBoxGenres";
			this.groupBoxGenres.Size = new System.Drawing.Size(331, 87);
			this.groupBoxGenres.TabIndex = 1;
			this.groupBoxGenres.TabStop = false;
			this.groupBoxGenres.Text = "Géneros";
			// 
			// btnAddGenre
			// 
			this.btnAddGenre.AutoSize = true;
			this.btnAddGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnAddGenre.Location = new System.Drawing.Point(104, 43);
			this.btnAddGenre.Name = "btnAddGenre";
			this.btnAddGenre.Padding = new System.Windows.Forms.Padding(4);
			this.btnAddGenre.Size = new System.Drawing.Size(137, 34);
			this.btnAddGenre.TabIndex = 8;
			this.btnAddGenre.Text = "Agregar Género";
			this.btnAddGenre.UseVisualStyleBackColor = true;
			this.btnAddGenre.Click += new System.EventHandler(this.btnAddGenre_Click);
			// 
			// txtGenre
			// 
			this.txtGenre.Location = new System.Drawing.Point(66, 17);
			this.txtGenre.Name = "txtGenre";
			this.txtGenre.Size = new System.Drawing.Size(251, 20);
			this.txtGenre.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Nombre:";
			// 
			// groupBoxLang
			// 
			this.groupBoxLang.Controls.Add(this.cboIdiomas);
			this.groupBoxLang.Controls.Add(this.btnCambiarIdioma);
			this.groupBoxLang.Location = new System.Drawing.Point(7, 8);
			this.groupBoxLang.Name = "groupBoxLang";
			this.groupBoxLang.Size = new System.Drawing.Size(331, 64);
			this.groupBoxLang.TabIndex = 0;
			this.groupBoxLang.TabStop = false;
			this.groupBoxLang.Text = "Idioma";
			// 
			// cboIdiomas
			// 
			this.cboIdiomas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIdiomas.FormattingEnabled = true;
			this.cboIdiomas.Items.AddRange(new object[] {
			"English",
			"Español"});
			this.cboIdiomas.Location = new System.Drawing.Point(29, 23);
			this.cboIdiomas.Name = "cboIdiomas";
			this.cboIdiomas.Size = new System.Drawing.Size(132, 21);
			this.cboIdiomas.TabIndex = 8;
			// 
			// btnCambiarIdioma
			// 
			this.btnCambiarIdioma.AutoSize = true;
			this.btnCambiarIdioma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnCambiarIdioma.Location = new System.Drawing.Point(167, 15);
			this.btnCambiarIdioma.Name = "btnCambiarIdioma";
			this.btnCambiarIdioma.Padding = new System.Windows.Forms.Padding(4);
			this.btnCambiarIdioma.Size = new System.Drawing.Size(135, 34);
			this.btnCambiarIdioma.TabIndex = 7;
			this.btnCambiarIdioma.Text = "Cambiar Idioma";
			this.btnCambiarIdioma.UseVisualStyleBackColor = true;
			this.btnCambiarIdioma.Click += new System.EventHandler(this.btnCambiarIdioma_Click);
			// 
			// tabAvanzado
			// 
			this.tabAvanzado.Controls.Add(this.buttonAceptar);
			this.tabAvanzado.Controls.Add(this.groupBoxReproductor);
			this.tabAvanzado.Location = new System.Drawing.Point(4, 24);
			this.tabAvanzado.Name = "tabAvanzado";
			this.tabAvanzado.Size = new System.Drawing.Size(345, 176);
			this.tabAvanzado.TabIndex = 1;
			this.tabAvanzado.Text = "Avanzado";
			this.tabAvanzado.UseVisualStyleBackColor = true;
			// 
			// buttonAceptar
			// 
			this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAceptar.Location = new System.Drawing.Point(263, 150);
			this.buttonAceptar.Name = "buttonAceptar";
			this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
			this.buttonAceptar.TabIndex = 2;
			this.buttonAceptar.Text = "Aceptar";
			this.buttonAceptar.UseVisualStyleBackColor = true;
			this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
			// 
			// imageListLanguages
			// 
			this.imageListLanguages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLanguages.ImageStream")));
			this.imageListLanguages.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListLanguages.Images.SetKeyName(0, "de_flag.gif");
			this.imageListLanguages.Images.SetKeyName(1, "es_flag.gif");
			this.imageListLanguages.Images.SetKeyName(2, "fr_flag.gif");
			this.imageListLanguages.Images.SetKeyName(3, "it_flag.gif");
			this.imageListLanguages.Images.SetKeyName(4, "pt_flag.gif");
			this.imageListLanguages.Images.SetKeyName(5, "uk_flag.gif");
			this.imageListLanguages.Images.SetKeyName(6, "us_flag.gif");
			// 
			// groupBoxReproductor
			// 
			this.groupBoxReproductor.Controls.Add(this.labelPlayerAccepts);
			this.groupBoxReproductor.Controls.Add(this.buttonChoosePlayer);
			this.groupBoxReproductor.Controls.Add(this.textBoxPlayerPath);
			this.groupBoxReproductor.Controls.Add(this.labelPlayerPath);
			this.groupBoxReproductor.Location = new System.Drawing.Point(7, 6);
			this.groupBoxReproductor.Name = "groupBoxReproductor";
			this.groupBoxReproductor.Size = new System.Drawing.Size(331, 84);
			this.groupBoxReproductor.TabIndex = 1;
			this.groupBoxReproductor.TabStop = false;
			this.groupBoxReproductor.Text = "Reproductor";
			// 
			// labelPlayerAccepts
			// 
			this.labelPlayerAccepts.AutoSize = true;
			this.labelPlayerAccepts.Location = new System.Drawing.Point(6, 60);
			this.labelPlayerAccepts.Name = "labelPlayerAccepts";
			this.labelPlayerAccepts.Size = new System.Drawing.Size(241, 13);
			this.labelPlayerAccepts.TabIndex = 3;
			this.labelPlayerAccepts.Text = "Sólo se admiten los reproductores VLC y MPlayer.";
			// 
			// buttonChoosePlayer
			// 
			this.buttonChoosePlayer.AutoSize = true;
			this.buttonChoosePlayer.Location = new System.Drawing.Point(299, 35);
			this.buttonChoosePlayer.Name = "buttonChoosePlayer";
			this.buttonChoosePlayer.Size = new System.Drawing.Size(26, 23);
			this.buttonChoosePlayer.TabIndex = 2;
			this.buttonChoosePlayer.Text = "...";
			this.buttonChoosePlayer.UseVisualStyleBackColor = true;
			this.buttonChoosePlayer.Click += new System.EventHandler(this.buttonChoosePlayer_Click);
			// 
			// textBoxPlayerPath
			// 
			this.textBoxPlayerPath.Location = new System.Drawing.Point(9, 37);
			this.textBoxPlayerPath.Name = "textBoxPlayerPath";
			this.textBoxPlayerPath.Size = new System.Drawing.Size(284, 20);
			this.textBoxPlayerPath.TabIndex = 1;
			// 
			// labelPlayerPath
			// 
			this.labelPlayerPath.AutoSize = true;
			this.labelPlayerPath.Location = new System.Drawing.Point(6, 16);
			this.labelPlayerPath.Name = "labelPlayerPath";
			this.labelPlayerPath.Size = new System.Drawing.Size(107, 13);
			this.labelPlayerPath.TabIndex = 0;
			this.labelPlayerPath.Text = "Ruta del reproductor:";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Aplicaciones|*.exe";
			this.openFileDialog1.InitialDirectory = "C:\\Program Files";
			// 
			// frmOpciones
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(363, 214);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(369, 240);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(369, 240);
			this.Name = "frmOpciones";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Opciones";
			this.Load += new System.EventHandler(this.frmOpciones_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.groupBoxGenres.ResumeLayout(false);
			this.groupBoxGenres.PerformLayout();
			this.groupBoxLang.ResumeLayout(false);
			this.groupBoxLang.PerformLayout();
			this.tabAvanzado.ResumeLayout(false);
			this.groupBoxReproductor.ResumeLayout(false);
			this.groupBoxReproductor.PerformLayout();
			this.ResumeLayout(false);


		}
		#endregion
	}
}
