using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace Double_Feature
{
	public partial class formMovieInfo : Form
	{
		private DB db = new DB();
		private int Position = 0;
		private Movie[] Movies;
		private formMain OwnerForm;

		private CultureInfo culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
		private ResourceManager rm = new ResourceManager("Double_Feature.Default",
		typeof(formMovieInfo).Assembly);

		private void ActualizarIdioma()
		{

		}

		/// <summary>
		/// movies must not be null, because the Load handler reads its Length. An empty array
		/// disables both navigation buttons.
		/// </summary>
		public formMovieInfo(Movie[] movies, formMain frmMain)
		{
			this.Movies = movies;
			this.OwnerForm = frmMain;
			InitializeComponent();
		}

		private void frmInfo_Load(object sender, EventArgs e)
		{
			ActualizarIdioma();

			// Si solo hay un cómic, bloquear botones Anterior y Siguiente
			if (this.Movies.Length <= 1) {
				btnAnterior.Enabled = false;
				btnSiguiente.Enabled = false;
			} else { 
				// Position starts at 0, so there is no previous title on load.
				btnAnterior.Enabled = false;
				btnSiguiente.Enabled = true;
			}

			FillPanelInfo();
		}

		private void FillPanelInfo()
		{

		}

		/// <summary>
		/// EditMovie catches its own exceptions and only shows a message, so the dialog still
		/// closes when saving fails.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.EditMovie();
			this.Close();
		}

		private void EditMovie()
		{
			try {

			} catch (Exception ex) {
				MessageBox.Show("Error\n" + ex.Message);
			}
		}

		/// <summary>
		/// Saves the title on screen before moving. Position never passes the last index, and
		/// Siguiente is disabled on reaching it.
		/// </summary>
		private void btnSiguiente_Click(object sender, EventArgs e)
		{
			// editar cómic del panel actual
			this.EditMovie();
			// Pasar al siguiente
			if (!(this.Position >= this.Movies.Length - 1))
				this.Position++;
			// Si no hay siguiente, deshabilitar botón siguiente
			if (this.Position == this.Movies.Length - 1)
				btnSiguiente.Enabled = false;
			else
				btnAnterior.Enabled = true;

			// Habilitar botón anterior si quedan cómics
			if (this.Position <= this.Movies.Length - 1 && this.Position > 0)
				btnAnterior.Enabled = true;

			FillPanelInfo();
		}

		/// <summary>
		/// Saves first, then steps back; Position never drops below zero.
		/// </summary>
		private void btnAnterior_Click(object sender, EventArgs e)
		{
			// editar cómic del panel actual
			this.EditMovie();
			// Pasar al anterior
			if (!(this.Position <= 0))
				this.Position--;
			// Si no hay anterior, deshabilitar botón
			if (this.Position == 0)
				btnAnterior.Enabled = false;
			else
				btnAnterior.Enabled = true;

			// Habilitar botón siguiente si hay siguiente
			if (this.Position < this.Movies.Length - 1)
				btnSiguiente.Enabled = true;

			// Rellenar panel info con el cómic
			FillPanelInfo();
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
