// Stand-in for the BrightIdeasSoftware ObjectListView control library, which no package registry
// serves. It is not that library: a plain Windows Forms ListView that builds its rows from model
// objects, with only the members this project uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A ListView whose rows show model objects. Each row's Tag holds its object, and the rows
    /// keep the order of the objects, so a row's Index is also the object's index.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        private const int WM_CONTEXTMENU = 0x007B;

        private ArrayList modelObjects = new ArrayList();
        private OLVColumn groupColumn;
        private bool groupsDescending;

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
        }

        public List<OLVColumn> AllColumns { get; private set; }
        public string EmptyListMsg { get; set; }
        public Font EmptyListMsgFont { get; set; }
        public bool SelectColumnsOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public bool UseExplorerTheme { get; set; }

        public new bool ShowGroups
        {
            get { return base.ShowGroups; }
            set
            {
                base.ShowGroups = value;
                BuildGroups();
            }
        }

        /// <summary>
        /// Images and the tile view's columns depend on the view, so the rows are built again.
        /// </summary>
        public new View View
        {
            get { return base.View; }
            set
            {
                base.View = value;
                RebuildColumns();
                BuildList();
            }
        }

        /// <summary>
        /// The objects of the selected rows. Setting an entry puts a new object in that row;
        /// RefreshSelectedObjects then shows it.
        /// </summary>
        public IList SelectedObjects
        {
            get { return new SelectedObjectList(this); }
        }

        /// <summary>
        /// The object of the selected row, or null unless exactly one row is selected.
        /// </summary>
        public object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// The index of the first selected row, or -1 without a selection.
        /// </summary>
        public int SelectedIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
        }

        public void SetObjects(IEnumerable collection)
        {
            modelObjects = new ArrayList();
            if (collection != null)
            {
                foreach (object modelObject in collection)
                    modelObjects.Add(modelObject);
            }
            BuildList();
        }

        public void AddObjects(ICollection modelObjectsToAdd)
        {
            modelObjects.AddRange(modelObjectsToAdd);
            BuildList();
        }

        public void RemoveObjects(ICollection modelObjectsToRemove)
        {
            foreach (object modelObject in modelObjectsToRemove)
                modelObjects.Remove(modelObject);
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        public void RefreshSelectedObjects()
        {
            foreach (ListViewItem item in SelectedItems)
                FillRow(item);
            BuildGroups();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// A click on a column header groups by that column; a second click reverses the groups.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            var column = (OLVColumn)Columns[e.Column];
            groupsDescending = column == groupColumn && !groupsDescending;
            groupColumn = column;
            BuildGroups();
        }

        /// <summary>
        /// A double click on a row also comes as a mouse click with two clicks, as the control
        /// reports it on Windows; Mono's ListView reports it only as a double click.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            OnMouseClick(new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta));
        }

        /// <summary>
        /// With SelectColumnsOnRightClick, a right click on the column headers offers the columns
        /// of AllColumns to show or hide.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CONTEXTMENU && SelectColumnsOnRightClick && base.View == View.Details)
            {
                Point screen = new Point((short)(m.LParam.ToInt64() & 0xFFFF), (short)((m.LParam.ToInt64() >> 16) & 0xFFFF));
                Point client = PointToClient(screen);
                // The header row is the font's height plus 5 pixels high.
                if (client.Y >= 0 && client.Y < Font.Height + 5)
                {
                    ShowColumnMenu(screen);
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private void ShowColumnMenu(Point screen)
        {
            var menu = new ContextMenuStrip();
            foreach (OLVColumn column in AllColumns)
            {
                OLVColumn clicked = column;
                var item = new ToolStripMenuItem(column.Text);
                item.Checked = column.IsVisible;
                item.Click += delegate(object sender, EventArgs e)
                {
                    clicked.IsVisible = !clicked.IsVisible;
                    RebuildColumns();
                    BuildList();
                };
                menu.Items.Add(item);
            }
            menu.Show(screen);
        }

        /// <summary>
        /// The tile view shows the first column and the tile view columns; the other views show
        /// the visible columns.
        /// </summary>
        private void RebuildColumns()
        {
            if (AllColumns.Count == 0)
                return;

            var columns = new List<ColumnHeader>();
            for (int i = 0; i < AllColumns.Count; i++)
            {
                if (base.View == View.Tile ? (i == 0 || AllColumns[i].IsTileViewColumn) : AllColumns[i].IsVisible)
                    columns.Add(AllColumns[i]);
            }
            Columns.Clear();
            Columns.AddRange(columns.ToArray());
        }

        private void BuildList()
        {
            BeginUpdate();
            Items.Clear();
            foreach (object modelObject in modelObjects)
            {
                var item = new ListViewItem();
                item.Tag = modelObject;
                FillRow(item);
                Items.Add(item);
            }
            BuildGroups();
            EndUpdate();
        }

        /// <summary>
        /// Texts come from each column's aspect; the row's image from the first column.
        /// </summary>
        private void FillRow(ListViewItem item)
        {
            item.SubItems.Clear();
            for (int i = 0; i < Columns.Count; i++)
            {
                string text = ((OLVColumn)Columns[i]).GetStringValue(item.Tag);
                if (i == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }

            if (Columns.Count > 0)
            {
                object image = ((OLVColumn)Columns[0]).GetImage(item.Tag);
                if (image is string)
                    item.ImageKey = (string)image;
                else if (image is int)
                    item.ImageIndex = (int)image;
            }
        }

        /// <summary>
        /// Groups the rows by the last clicked column, or by the first column, with groups in
        /// the order of their keys. Rows keep their order within each group.
        /// </summary>
        private void BuildGroups()
        {
            Groups.Clear();
            OLVColumn column = groupColumn != null && Columns.Contains(groupColumn) ? groupColumn : null;
            if (column == null && Columns.Count > 0)
                column = (OLVColumn)Columns[0];
            if (!ShowGroups || column == null)
                return;

            var keys = new ArrayList();
            var rows = new Dictionary<object, List<ListViewItem>>();
            foreach (ListViewItem item in Items)
            {
                object key = column.GetGroupKey(item.Tag) ?? "";
                if (!rows.ContainsKey(key))
                {
                    keys.Add(key);
                    rows[key] = new List<ListViewItem>();
                }
                rows[key].Add(item);
            }
            keys.Sort();
            if (groupsDescending)
                keys.Reverse();

            foreach (object key in keys)
            {
                var group = new ListViewGroup(column.GetGroupTitle(key, rows[key].Count, ShowItemCountOnGroups));
                Groups.Add(group);
                foreach (ListViewItem item in rows[key])
                    item.Group = group;
            }
        }

        /// <summary>
        /// A snapshot of the selected rows and their objects. Setting an entry puts the object in
        /// the row and in the list's objects.
        /// </summary>
        private class SelectedObjectList : ArrayList
        {
            private ObjectListView owner;
            private List<ListViewItem> rows = new List<ListViewItem>();

            public SelectedObjectList(ObjectListView owner)
            {
                this.owner = owner;
                foreach (ListViewItem item in owner.SelectedItems)
                {
                    rows.Add(item);
                    base.Add(item.Tag);
                }
            }

            public override object this[int index]
            {
                get { return base[index]; }
                set
                {
                    base[index] = value;
                    rows[index].Tag = value;
                    owner.modelObjects[rows[index].Index] = value;
                }
            }
        }
    }

    /// <summary>
    /// A column that takes its text from a property path of the row's object (AspectName, such
    /// as "VideoInfo.Duration"), its image from ImageGetter or ImageAspectName, and its group
    /// from GroupKeyGetter or the text.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
            IsVisible = true;
        }

        public string AspectName { get; set; }
        public string ImageAspectName { get; set; }
        public Func<object, object> ImageGetter { get; set; }
        public Func<object, object> GroupKeyGetter { get; set; }
        public Func<object, string> GroupKeyToTitleConverter { get; set; }
        public string GroupWithItemCountFormat { get; set; }
        public string GroupWithItemCountSingularFormat { get; set; }
        public bool UseInitialLetterForGroup { get; set; }
        public bool IsTileViewColumn { get; set; }
        public bool IsVisible { get; set; }
        public bool FillsFreeSpace { get; set; }
        public Font HeaderFont { get; set; }
        public bool IsEditable { get; set; }
        public string ToolTipText { get; set; }

        internal string GetStringValue(object row)
        {
            object value = GetAspect(row, AspectName);
            return value == null ? "" : value.ToString();
        }

        internal object GetImage(object row)
        {
            if (ImageGetter != null)
                return ImageGetter(row);
            return GetAspect(row, ImageAspectName);
        }

        internal object GetGroupKey(object row)
        {
            if (GroupKeyGetter != null)
                return GroupKeyGetter(row);
            if (UseInitialLetterForGroup)
            {
                string text = GetStringValue(row);
                return text.Length > 0 ? text.Substring(0, 1).ToUpper() : "";
            }
            return GetAspect(row, AspectName);
        }

        internal string GetGroupTitle(object key, int count, bool showCount)
        {
            string title = GroupKeyToTitleConverter != null ? GroupKeyToTitleConverter(key) : key.ToString();
            string format = count == 1 && GroupWithItemCountSingularFormat != null ? GroupWithItemCountSingularFormat : GroupWithItemCountFormat;
            if (showCount && format != null)
                return string.Format(format, title, count);
            return title;
        }

        /// <summary>
        /// Follows a dotted path of properties (or fields, where there is no such property) from
        /// the row's object; an empty path or a null on the way gives null.
        /// </summary>
        private static object GetAspect(object row, string aspectName)
        {
            if (string.IsNullOrEmpty(aspectName))
                return null;

            object value = row;
            foreach (string name in aspectName.Split('.'))
            {
                if (value == null)
                    return null;
                PropertyInfo property = value.GetType().GetProperty(name);
                value = property != null ? property.GetValue(value, null) : value.GetType().GetField(name).GetValue(value);
            }
            return value;
        }
    }
}
