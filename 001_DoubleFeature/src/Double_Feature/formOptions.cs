/*
 * Options dialog that sets the UI language, adds genres to the database and picks the external
 * player executable. Every label is read from a ResourceManager using the culture named in
 * Settings.Default.user_lang, so changing the language saves that setting and relabels both this
 * dialog and the owner form. Adding a genre refreshes the owner's tree view, and a chosen player
 * path stays in memory until Aceptar saves all settings.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using Double_Feature.Properties;

namespace Double_Feature
{
    public partial class formOptions : Form
    {
        /// <summary>
        /// Owner form that genre additions and language changes are pushed back to.
        /// </summary>
        private formMain OwnerForm;

        private DB db = new DB();

        /// <summary>
        /// Set once at construction, then re-read from settings on every ActualizarIdioma call.
        /// </summary>
        CultureInfo culture = CultureInfo.GetCultureInfo(Settings.Default.user_lang);
        ResourceManager rm = new ResourceManager("Double_Feature.Default", typeof(formOptions).Assembly);
        public formOptions(formMain owner)
        {
            OwnerForm = owner;
            InitializeComponent();
        }
        /// <summary>
        /// Re-reads the culture before relabeling, so it must run after user_lang changes; a
        /// missing resource key gives a null string, and the labels with ":" then show just ":".
        /// </summary>
        public void ActualizarIdioma()
        {
            culture = CultureInfo.GetCultureInfo(Settings.Default.user_lang);

            Text = rm.GetString("Opciones", culture);
            tabControl1.TabPages[0].Text = rm.GetString("General", culture);
            tabControl1.TabPages[1].Text = rm.GetString("Avanzado", culture);
            groupBoxLang.Text = rm.GetString("Idioma", culture);
            groupBoxGenres.Text = rm.GetString("Generos", culture);
            groupBoxReproductor.Text = rm.GetString("Reproductor", culture);
            btnAddGenre.Text = rm.GetString("AgregarGenero", culture);
            btnCambiarIdioma.Text = rm.GetString("CambiarIdioma", culture);
            label1.Text = rm.GetString("Nombre", culture) + ":";
            labelPlayerPath.Text = rm.GetString("RutaReproductor", culture) + ":";
            buttonAceptar.Text = rm.GetString("Aceptar", culture);
        }
        private void btnAddGenre_Click(object sender, EventArgs e)
        {
            string name = txtGenre.Text.Trim();

            // Trim turns whitespace-only input into "", so it is rejected before the database is
            // touched.
            if (name == "")
            {
                MessageBox.Show(rm.GetString("LlenarCampo", culture), rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The box is cleared and the owner refreshed only after AddGenre returns; if it
                // throws, the typed name stays for correction and the exception message is shown.
                db.AddGenre(name);
                txtGenre.Focus();
                txtGenre.Text = "";
                MessageBox.Show(rm.GetString("GeneroAgregado", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                OwnerForm.FillTreeView(true, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void frmOpciones_Load(object sender, EventArgs e)
        {
            ActualizarIdioma();
            // Only "es" and "en" are mapped; any other code leaves the combo as it is.
            switch (Settings.Default.user_lang)
            {
                case "es":
                    cboIdiomas.Text = "Español";
                    break;
                case "en":
                    cboIdiomas.Text = "English";
                    break;
            }
            textBoxPlayerPath.Text = Settings.Default.player_path;
        }

        private void btnCambiarIdioma_Click(object sender, EventArgs e)
        {
            // Starts from the current language, so a combo with no selection leaves it unchanged.
            string language = Settings.Default.user_lang;

            switch (cboIdiomas.Text)
            {
                case "English":
                    language = "en";
                    break;
                case "Español":
                    language = "es";
                    break;
            }

            // A failed Save is ignored; user_lang was already set in memory, so the relabeling
            // below still uses it.
            try
            {
                Settings.Default.user_lang = language;
                Settings.Default.Save();
            }
            catch (Exception)
            {
            }
            
            ActualizarIdioma();
            OwnerForm.ActualizarIdioma();
            

        }

        private void buttonChoosePlayer_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Besides the dialog's *.exe filter, the name must contain ".exe" before it is
                // taken.
                if (openFileDialog.FileName != "" && openFileDialog.FileName.Contains(".exe"))
                {
                    Settings.Default.player_path = openFileDialog.FileName;
                    textBoxPlayerPath.Text = openFileDialog.FileName;
                }
            }
            
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Saves every pending setting, including a player path chosen above; that path is not
            // written to disk until this runs.
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
