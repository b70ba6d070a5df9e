/*
 * Draws a tool strip with a one-line border in a chosen brush along its top or bottom edge. The
 * border side is fixed at construction and can be changed through BorderType; the brush defaults
 * to dark gray. The background is painted, by a professional renderer, only in Bottom mode.
 * Separators are always drawn by a new professional renderer on each call.
 */
using System.Windows.Forms;
using System.Drawing;


namespace Presentation
{
    public class CustomToolStripSystemRenderer : ToolStripSystemRenderer
    {
        private Brush brush;
        private ToolStripBorderType borderType;

        public Brush Brush
        {
            get { return brush; }
            set { brush = value; }
        }


        public ToolStripBorderType BorderType
        {
            get { return borderType; }
            set { borderType = value; }
        }

        public CustomToolStripSystemRenderer(ToolStripBorderType border)
        {
            brush = Brushes.DarkGray;
            borderType = border;
        }

        public CustomToolStripSystemRenderer(ToolStripBorderType border, Brush b)
        {
            brush = b;
            borderType = border;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Only Bottom mode paints a background; base is not called, so Top and any other value
            // leave the background unpainted by this method.
            if (borderType == ToolStripBorderType.Bottom)
            {
                ToolStripProfessionalRenderer r = new ToolStripProfessionalRenderer();
                r.DrawToolStripBackground(e);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // The rectangle is inset by one pixel on each side, so r.Bottom equals Height - 1.
            Rectangle r = new Rectangle(1, 1, e.ToolStrip.Width - 2, e.ToolStrip.Height - 2);
            Rectangle topRect;

            switch (borderType)
            {
                case ToolStripBorderType.Top:
                    topRect = new Rectangle(0, 0, e.ToolStrip.Width, 1);
                    e.Graphics.FillRectangle(brush, topRect);
                    break;

                case ToolStripBorderType.Bottom:
                    // For a strip 25 high at Top 0: r.Bottom is 24 and Bounds.Bottom is 25, so a
                    // band 1 pixel high is filled at y 24.
                    topRect = new Rectangle(0, r.Bottom, e.ToolStrip.Width, e.ToolStrip.Bounds.Bottom - r.Bottom);
                    e.Graphics.FillRectangle(brush, topRect);
                    break;
            }

        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            ToolStripProfessionalRenderer r = new ToolStripProfessionalRenderer();
            r.DrawSeparator(e);
        }

    }
}
