/*
 * Builds one tab per file name, each holding a MovieDataPanel seeded from a Movie made from a
 * Video of that file, with labels in the user's language. The user edits the fields, and one
 * button saves every movie not marked as ignored, then hands the newly saved rows to the owning
 * main form. The arrays tabPages, movies, panelMovie and agregado are parallel, indexed by file
 * position, and are only sized in the Load handler, so both click handlers depend on Load having
 * run. The genre list is read from the database once, when the form is created.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using Entities;

namespace Double_Feature {
  public partial class formAddMovie : Form {

    string[] FileNames;
    string[] Genres = new DB().Genres();

    CultureInfo culture = CultureInfo.GetCultureInfo(Properties.Settings.Default.user_lang);
    ResourceManager rm = new ResourceManager("Double_Feature.Default", typeof(formOptions).Assembly);

    public TabPage[] tabPages;
    public Movie[] movies;
    public MovieDataPanel[] panelMovie;
    /// <summary>
    /// agregado[i] is true only when movie i was saved; its count decides how many rows are read
    /// back at the end.
    /// </summary>
    bool[] agregado;

    public formAddMovie(string[] fileNames) {
      FileNames = fileNames;
      InitializeComponent();
    }

    private void frmAgregar_Load(object sender, EventArgs e) {
      actualizarIdioma();
      tabPages = new TabPage[FileNames.Length];
      movies = new Movie[FileNames.Length];
      panelMovie = new MovieDataPanel[FileNames.Length];
      agregado = new bool[FileNames.Length];
      for(int i = 0; i < FileNames.Length; i++) {
        movies[i] = new Movie(new Video(FileNames[i]), false, false);
        tabPages[i] = new TabPage(movies[i].Title);
        panelMovie[i] = new MovieDataPanel(movies[i]);
        panelMovie[i].checkedListBoxGenres.Items.AddRange(Genres);
        panelMovie[i].labelTitle.Text = rm.GetString("Titulo", culture) + ": ";
        panelMovie[i].labelYear.Text = rm.GetString("Anyo", culture) + ": ";
        panelMovie[i].labelTagline.Text = rm.GetString("Tagline", culture) + ": ";
        panelMovie[i].labelDirector.Text = rm.GetString("Director", culture) + ": ";
        panelMovie[i].labelGenres.Text = rm.GetString("Generos", culture) + ": ";
        panelMovie[i].labelRating.Text = rm.GetString("FieldRating", culture) + ": ";
        panelMovie[i].checkBoxIgnoreMovie.Text = rm.GetString("IgnorarAgregar", culture);
        panelMovie[i].buttonAddGenre.Text = rm.GetString("AgregarGenero", culture);
        // Storing the tab index in Tag lets one shared handler find which panel's text box was
        // used.
        panelMovie[i].buttonAddGenre.Tag = i;
        panelMovie[i].buttonAddGenre.Click += new EventHandler(buttonAddGenre_Click);
        tabPages[i].Controls.Add(panelMovie[i]);
      }
      tabMovies.TabPages.AddRange(tabPages);
    }

    private void buttonAddGenre_Click(object sender, EventArgs e) {
      try {
        int i = Convert.ToInt32(((Button)sender).Tag);
        string genero = panelMovie[i].textBoxAddGenre.Text.Trim();
        if(genero != "") {
          new DB().AddGenre(genero);
          panelMovie[i].textBoxAddGenre.Text = "";
          // The new genre is added, already checked, to every panel's list, not only the one typed
          // in. This loop reuses i, so the tab index is gone from here on.
          for(i = 0; i < movies.Length; i++) {
            panelMovie[i].checkedListBoxGenres.Items.Add(genero, true);
          }
        }
      } catch (Exception exc) {
        MessageBox.Show(exc.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private void btnAgregarTodos_Click(object sender, EventArgs e) {
      DB dbBuilder = new DB();
      for(int i = 0; i < movies.Length; i++) {
        if(panelMovie[i].checkBoxIgnoreMovie.Checked) {
          agregado[i] = false;
          continue;
        }
        try {
          movies[i].Title = panelMovie[i].textBoxTitle.Text.Trim();
          // A blank or non-numeric year throws here; the catch reports it, skips this movie and
          // leaves it uncounted.
          movies[i].Year = Convert.ToInt32(panelMovie[i].textBoxYear.Text.Trim());
          movies[i].TagLine = panelMovie[i].textBoxTagline.Text.Trim();
          movies[i].Director = panelMovie[i].textBoxDirector.Text.Trim();
          // If the picture box has no Tag, ToString throws here, and the catch reports it like any
          // other field error.
          movies[i].Poster = panelMovie[i].pictureBoxPoster.Tag.ToString();
          movies[i].Genre = new string[panelMovie[i].checkedListBoxGenres.CheckedItems.Count];
          for(int j = 0; j < panelMovie[i].checkedListBoxGenres.CheckedItems.Count; j++) {
            movies[i].Genre[j] = panelMovie[i].checkedListBoxGenres.CheckedItems[j].ToString();
          }
          movies[i].Rating = panelMovie[i].ratingControlRating.Value;
          if(movies[i].SaveToDB())
            agregado[i] = true;
          else
            agregado[i] = false;
        } catch (Exception exc) {
          MessageBox.Show(movies[i].Title + ": " + exc.Message, rm.GetString("Error", culture), MessageBoxButtons.OK, MessageBoxIcon.Warning);
          continue;
        }
      }
      this.Close();
      // Counts the saved movies. With 3 files, one ignored and one failing, agregados is 1, and
      // the query below returns the single row with the highest movie_id, taken to be the one just
      // saved.
      int agregados = 0;
      for(int i = 0; i < agregado.Length; i++) {
        if(agregado[i]) agregados++;
      }
      ((formMain)this.Owner).AddMovies(dbBuilder.Movies("SELECT * FROM movies ORDER BY movie_id DESC LIMIT " + agregados));
    }

    private void actualizarIdioma() {
      // One file or none uses the singular title and button text.
      if(FileNames.Length <= 1) {
        this.Text = rm.GetString("AgregarPelicula", culture);
        btnAgregarTodos.Text = rm.GetString("Agregar", culture);
      } else {
        this.Text = rm.GetString("AgregarPeliculas", culture);
        btnAgregarTodos.Text = rm.GetString("AgregarTodos", culture);
      }
    }

  }

}
