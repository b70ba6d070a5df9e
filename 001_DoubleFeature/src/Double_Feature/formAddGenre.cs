/*
 * Lets the user type a genre name and store it through DB, then clears the box and asks the owning
 * main form to refresh its tree view. Texts come from the "Double_Feature.Default" resources in
 * the culture named by the user_lang setting.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace Double_Feature {
  public partial class formAddGenre : Form {

    DB db = new DB();
    CultureInfo culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
    ResourceManager rm = new ResourceManager("Double_Feature.Default", typeof(formOptions).Assembly);

    public formAddGenre() {
      InitializeComponent();
    }

    private void frmAgregarGenero_Load(object sender, EventArgs e) {
      // Reads the setting again so the texts follow the language in effect at load time, not at
      // construction.
      culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
      label1.Text = rm.GetString("Nombre", culture) + ":";
      btnAddGenre.Text = rm.GetString("AgregarGenero", culture);
      this.Text = rm.GetString("AgregarGenero", culture);
    }

    private void btnAddGenre_Click(object sender, EventArgs e) {
      // Trimming makes whitespace-only input count as empty, so it gets the warning and never
      // reaches AddGenre.
      string genero = txtGenre.Text.Trim();
      if(genero == "") {
        MessageBox.Show(rm.GetString("LlenarCampo", culture), rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      } else {
        try {
          db.AddGenre(genero);
          // Focus comes back to the box so the next genre can be typed at once.
          txtGenre.Focus();
          txtGenre.Text = "";
          MessageBox.Show(rm.GetString("GeneroAgregado", culture), rm.GetString("Info", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
          ((formMain)this.Owner).FillTreeView(true, false);
        } catch (Exception exc) {
          // If AddGenre throws, the clear above is skipped, so the typed name stays in the box for
          // correction.
          MessageBox.Show(exc.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

  }

}
