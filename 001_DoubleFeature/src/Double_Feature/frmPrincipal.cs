/*
 * Shared form state: current list kind, shown movies, smart lists, last right-clicked tree node.
 */
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Double_Feature
{
    public partial class frmPrincipal : Form
    {
        private ListType ListType;
        /// <summary>
        /// Indexed by list-view selection indices, so its order must match what FillList displayed.
        /// </summary>
        private Movie[] Movies;
        private Smartlist[] Smartlists;
        private TreeNode nodeSelected;
    }
}
