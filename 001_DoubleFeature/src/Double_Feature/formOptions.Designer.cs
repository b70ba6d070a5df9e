namespace Double_Feature
{
    partial class formOptions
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOptions));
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
            this.groupBoxReproductor = new System.Windows.Forms.GroupBox();
            this.buttonChoosePlayer = new System.Windows.Forms.Button();
            this.textBoxPlayerPath = new System.Windows.Forms.TextBox();
            this.labelPlayerPath = new System.Windows.Forms.Label();
            this.imageListLanguages = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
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
            this.btnAddGenre.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnAddGenre.Location = new System.Drawing.Point(104, 43);
            this.btnAddGenre.Name = "btnAddGenre";
            this.btnAddGenre.Padding = new System.Windows.Forms.Padding(4);
            this.btnAddGenre.Size = new System.Drawing.Size(139, 38);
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
            this.btnCambiarIdioma.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnCambiarIdioma.Location = new System.Drawing.Point(167, 15);
            this.btnCambiarIdioma.Name = "btnCambiarIdioma";
            this.btnCambiarIdioma.Padding = new System.Windows.Forms.Padding(4);
            this.btnCambiarIdioma.Size = new System.Drawing.Size(138, 38);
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
            this.buttonAceptar.AutoSize = true;
            this.buttonAceptar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonAceptar.Location = new System.Drawing.Point(272, 144);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(66, 29);
            this.buttonAceptar.TabIndex = 2;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // groupBoxReproductor
            // 
            this.groupBoxReproductor.Controls.Add(this.buttonChoosePlayer);
            this.groupBoxReproductor.Controls.Add(this.textBoxPlayerPath);
            this.groupBoxReproductor.Controls.Add(this.labelPlayerPath);
            this.groupBoxReproductor.Location = new System.Drawing.Point(7, 6);
            this.groupBoxReproductor.Name = "groupBoxReproductor";
            this.groupBoxReproductor.Size = new System.Drawing.Size(331, 69);
            this.groupBoxReproductor.TabIndex = 1;
            this.groupBoxReproductor.TabStop = false;
            this.groupBoxReproductor.Text = "Reproductor";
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
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Aplicaciones|*.exe";
            this.openFileDialog.InitialDirectory = "C:\\Program Files";
            // 
            // formSettings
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
            this.Name = "formSettings";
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
            this.tabAvanzado.PerformLayout();
            this.groupBoxReproductor.ResumeLayout(false);
            this.groupBoxReproductor.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.ImageList imageListLanguages;
    }
}
