// Stand-in for the VistaControls control library, which no package registry serves. It is not
// that library: a plain Windows Forms TreeView and a small divider label, with only the members
// this project uses.
using System.Drawing;
using System.Windows.Forms;

namespace VistaControls
{
    /// <summary>
    /// The Windows tree view leaves the selection alone while nodes are removed (Nodes.Clear
    /// ends with none selected); Mono's moves it to a neighbour of each selected node removed,
    /// selecting every remaining node in turn. Those moves raise no select events here, as on
    /// Windows.
    /// </summary>
    public class TreeView : System.Windows.Forms.TreeView
    {
        private bool removing;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            TreeNode selected = SelectedNode;
            removing = selected != null && !(selected.Parent == null ? Nodes : selected.Parent.Nodes).Contains(selected);
            if (!removing)
                base.OnBeforeSelect(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if (!removing)
                base.OnAfterSelect(e);
            removing = false;
        }
    }

    /// <summary>
    /// Draws its Text and, after it, a line in DividerColor across the rest of the control.
    /// </summary>
    public class LabeledDivider : Control
    {
        private Color dividerColor = SystemColors.ControlDark;

        public LabeledDivider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color DividerColor
        {
            get { return dividerColor; }
            set
            {
                dividerColor = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(0, (Height - textSize.Height) / 2), ForeColor);

            int y = Height / 2;
            using (var pen = new Pen(dividerColor))
            {
                e.Graphics.DrawLine(pen, textSize.Width + 4, y, Width, y);
            }
        }
    }
}
