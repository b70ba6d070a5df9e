using System;
using System.Windows.Forms;

namespace Double_Feature
{
public class TreeViewVista : TreeView
{
    /// <summary>
    /// Tweaks the tree view's CreateParams by adding an extra window style bit.
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams parms = base.CreateParams;
            parms.Style |= 0x00008000;
            return parms;
        }
    }
    /*
     * Set extended tree view styles and theme the tree view.
     */
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);

        // Reads the current extended styles first so the OR below keeps any bits already set.
        int styles = NativeMethods.SendMessage(this.Handle, 0x112Du,
            0, 0);
        styles |= 0x20;
        styles |= 0x40;
        // Writes the merged extended styles back; the message here is the setter partner of the
        // read above.
        NativeMethods.SendMessage(this.Handle, 0x112Cu, 0, styles);

        // Applies the Explorer visual theme to this control.
        NativeMethods.SetWindowTheme(this.Handle, "explorer", null);

    }
}
}
