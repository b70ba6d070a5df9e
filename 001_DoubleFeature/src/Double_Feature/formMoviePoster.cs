/*
 * Shows a poster image, loaded from a file path when the form is built, in a window titled with
 * the movie and sized to the image. Clicking the picture closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Double_Feature {
  public partial class formMoviePoster : Form {

    string MovieTitle;
    Image MoviePoster;

    public formMoviePoster(string _MovieTitle, string _MoviePosterPath) {
      MoviePoster = Image.FromFile(_MoviePosterPath);
      MovieTitle = _MovieTitle;
      InitializeComponent();
    }

    private void frmMoviePoster_Load(object sender, EventArgs e) {
      this.Text = MovieTitle;
      this.Size = new System.Drawing.Size(MoviePoster.Width, MoviePoster.Height);
      // Setting the minimum as well stops the window from being shrunk below the image size.
      this.MinimumSize = new System.Drawing.Size(MoviePoster.Width, MoviePoster.Height);
      this.CenterToParent();
      pctMoviePoster.Image = MoviePoster;
    }

    private void pctMoviePoster_Click(object sender, EventArgs e) {
      this.Close();
    }

  }

}
