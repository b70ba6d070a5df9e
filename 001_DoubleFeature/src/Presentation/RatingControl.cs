using System.Drawing;
using System.Windows.Forms;

namespace Presentation
{
    /// <summary>
    /// Five stars; clicking the n-th star sets the rating to n. RatingValue runs from 0 to 5.
    /// </summary>
    public class RatingControl : UserControl
    {
        private int ratingValue;

        public int RatingValue
        {
            get { return ratingValue; }
            set
            {
                ratingValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The rating, as the older Double_Feature forms read it.
        /// </summary>
        public int Value
        {
            get { return ratingValue; }
        }

        public RatingControl()
        {
            DoubleBuffered = true;
        }

        public void SetRating(int rating)
        {
            RatingValue = rating;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int starWidth = ClientSize.Width / 5;
            for (int i = 0; i < 5; i++)
            {
                Brush brush = i < ratingValue ? Brushes.Goldenrod : Brushes.LightGray;
                e.Graphics.DrawString("\u2605", Font, brush, i * starWidth, 0);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RatingValue = e.X / (ClientSize.Width / 5) + 1;
        }
    }
}
