using System.Drawing;
using System.Windows.Forms;

namespace Presentation
{
    /// <summary>
    /// The grey button strip docked at the bottom of the task dialogs, set apart from the content by
    /// a light line along its top edge.
    /// </summary>
    public class Footer : Panel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(new Pen(Color.FromArgb(223, 223, 223)), 0, 0, Width, 0);
        }
    }
}
