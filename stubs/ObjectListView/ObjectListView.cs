// Stand-in for the ObjectListView library (BrightIdeasSoftware), which is not to be had here.
// A working replacement on the WinForms ListView, written from the program's own calls (001_RCP
// views and RCPUtil's CSV export): rows are built from model objects through the columns' aspects,
// sorted by a column click, optionally grouped, formatted through FormatRow/FormatCell, and
// image, flag and check box cells are owner drawn. Nothing else of the real library is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A ListView that shows a list of model objects, one row each, in its OLVColumns.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        private const int CheckBoxSize = 13;

        private ArrayList _objects = new ArrayList();
        private OLVColumn _sortColumn;
        private OLVColumn _groupColumn;
        private SortOrder _sortOrder;
        private bool _initializing;
        private bool _suspendCheckTracking;

        public ObjectListView()
        {
            OwnerDraw = true;
        }

        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<FormatCellEventArgs> FormatCell;
        public event EventHandler<AfterSortingEventArgs> AfterSorting;

        /// <summary>Every column, shown or not; Columns holds the shown ones.</summary>
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        /// <summary>Raises FormatCell for each cell of every row (a FormatRow handler may switch it per row).</summary>
        public bool UseCellFormatEvents { get; set; }
        public string EmptyListMsg { get; set; }
        public HeaderFormatStyle HeaderFormatStyle { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public bool TintSortColumn { get; set; }
        public bool UseFilterIndicator { get; set; }
        public bool UseFiltering { get; set; }
        public bool CellEditUseWholeCell { get; set; }

        /// <summary>
        /// The order of the current sort. The ListView's own sorting by item text is never used.
        /// </summary>
        public new SortOrder Sorting
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>The model objects, in the order they were given.</summary>
        public IEnumerable Objects => _objects.ToArray();

        // Selection is read from the rows themselves: Mono's SelectedItems and SelectedIndices stay
        // empty until the list has a handle.
        public IList SelectedObjects
        {
            get { return new ArrayList(SelectedRows().Select(i => i.RowObject).ToList()); }
        }

        /// <summary>
        /// The model of the selected row when exactly one is selected, otherwise null. Setting it
        /// selects that model's row alone.
        /// </summary>
        public object SelectedObject
        {
            get
            {
                var rows = SelectedRows().Take(2).ToList();
                return rows.Count == 1 ? rows[0].RowObject : null;
            }
            set { SelectedIndex = FindItem(value)?.Index ?? -1; }
        }

        /// <summary>
        /// The index of the selected row when exactly one is selected, otherwise -1. Setting an index
        /// outside the list clears the selection.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                var rows = SelectedRows().Take(2).ToList();
                return rows.Count == 1 ? rows[0].Index : -1;
            }
            set
            {
                foreach (var item in SelectedRows().ToList())
                    if (item.Index != value) item.Selected = false;
                if (value >= 0 && value < Items.Count)
                {
                    Items[value].Selected = true;
                    Items[value].Focused = true;
                }
            }
        }

        public IList CheckedObjects
        {
            get { return new ArrayList(Items.Cast<OLVListItem>().Where(i => i.Checked).Select(i => i.RowObject).ToList()); }
        }

        public void SetObjects(IEnumerable collection)
        {
            _objects = collection == null ? new ArrayList() : new ArrayList(collection.Cast<object>().ToList());
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        public void AddObject(object modelObject)
        {
            _objects.Add(modelObject);
            BuildList();
        }

        public void RemoveObject(object modelObject)
        {
            _objects.Remove(modelObject);
            BuildList();
        }

        public void RemoveObjects(ICollection modelObjects)
        {
            foreach (var modelObject in modelObjects)
                _objects.Remove(modelObject);
            BuildList();
        }

        /// <summary>
        /// Reads the model's values again into its row, keeping the row's place, selection and check.
        /// </summary>
        public void RefreshObject(object modelObject)
        {
            var item = FindItem(modelObject);
            if (item == null) return;
            var fresh = MakeItem(modelObject);
            item.UseItemStyleForSubItems = fresh.UseItemStyleForSubItems;
            for (var i = 0; i < fresh.SubItems.Count && i < item.SubItems.Count; i++)
                item.SubItems[i] = fresh.SubItems[i];
            Invalidate(true);
        }

        public int GetItemCount()
        {
            return Items.Count;
        }

        public void EnsureModelVisible(object modelObject)
        {
            FindItem(modelObject)?.EnsureVisible();
        }

        public void UncheckAll()
        {
            SetAllChecked(false);
        }

        public void ToggleCheckObject(object modelObject)
        {
            var item = FindItem(modelObject);
            if (item != null) item.Checked = !item.Checked;
        }

        /// <summary>
        /// Flips the column's header check box and checks or unchecks every row to match.
        /// </summary>
        public void ToggleHeaderCheckBox(OLVColumn column)
        {
            SetAllChecked(column.HeaderCheckState != CheckState.Checked);
        }

        /// <summary>
        /// Sorts by the column and groups the rows by its values (when ShowGroups is on); later
        /// SetObjects calls keep this grouping.
        /// </summary>
        public void BuildGroups(OLVColumn column, SortOrder order)
        {
            _sortColumn = column;
            _groupColumn = column;
            _sortOrder = order;
            BuildList();
        }

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            if (_objects.Count > 0) BuildList();
        }

        #region Building the rows

        private IEnumerable<OLVColumn> ShownColumns => Columns.OfType<OLVColumn>();

        private IEnumerable<OLVListItem> SelectedRows()
        {
            return Items.Cast<OLVListItem>().Where(i => i.Selected);
        }

        private OLVListItem FindItem(object modelObject)
        {
            return Items.Cast<OLVListItem>().FirstOrDefault(i => Equals(i.RowObject, modelObject));
        }

        /// <summary>
        /// Rebuilds every row from the model objects in the current sort and grouping; rows whose
        /// model stays in the list keep their selection and check.
        /// </summary>
        private void BuildList()
        {
            if (_initializing) return;
            var selected = new HashSet<object>(SelectedObjects.Cast<object>());
            var checkedModels = new HashSet<object>(CheckedObjects.Cast<object>());
            var grouping = ShowGroups && _groupColumn != null && Columns.Contains(_groupColumn);

            _suspendCheckTracking = true;
            BeginUpdate();
            try
            {
                Items.Clear();
                Groups.Clear();
                var models = SortModels(_objects.Cast<object>(), grouping);
                var items = new List<OLVListItem>();
                foreach (var model in models)
                {
                    var item = MakeItem(model);
                    item.Checked = checkedModels.Contains(model);
                    if (grouping)
                    {
                        var key = GroupKey(model);
                        item.Group = Groups[key] ?? Groups.Add(key, key);
                    }
                    items.Add(item);
                }
                Items.AddRange(items.ToArray());
                foreach (var item in items)
                    if (selected.Contains(item.RowObject)) item.Selected = true;
            }
            finally
            {
                EndUpdate();
                _suspendCheckTracking = false;
            }
            UpdateHeaderCheckStates();
        }

        private string GroupKey(object model)
        {
            var aspect = _groupColumn.GetValue(model);
            return _groupColumn.ClusteringStrategy != null
                ? _groupColumn.ClusteringStrategy.GetClusterText(aspect)
                : _groupColumn.ValueToString(aspect);
        }

        /// <summary>
        /// Orders the models by the sort column (stable, so equal rows keep their given order); when
        /// grouping, by the group column first.
        /// </summary>
        private IEnumerable<object> SortModels(IEnumerable<object> models, bool grouping)
        {
            var sortColumn = _sortColumn != null && Columns.Contains(_sortColumn) && _sortOrder != SortOrder.None
                ? _sortColumn
                : null;
            if (!grouping && sortColumn == null) return models;
            var groupDescending = _groupColumn == sortColumn && _sortOrder == SortOrder.Descending;
            var sortDescending = _sortOrder == SortOrder.Descending;
            // Each model's group text and sort value are read once, then compared.
            var keyed = models.Select(m => Tuple.Create(m, grouping ? GroupKey(m) : null, sortColumn?.GetValue(m))).ToList();
            return keyed.OrderBy(k => k, Comparer<Tuple<object, string, object>>.Create((a, b) =>
            {
                var result = CompareValues(a.Item2, b.Item2);
                if (result != 0) return groupDescending ? -result : result;
                result = CompareValues(a.Item3, b.Item3);
                return sortDescending ? -result : result;
            })).Select(k => k.Item1);
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is string && b is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Makes the row of a model: one sub-item per shown column, then FormatRow and, when asked
        /// for, FormatCell for each cell.
        /// </summary>
        private OLVListItem MakeItem(object model)
        {
            var subItems = ShownColumns.Select(c => (ListViewItem.ListViewSubItem)new OLVListSubItem(c.GetStringValue(model))).ToArray();
            if (subItems.Length == 0) subItems = new ListViewItem.ListViewSubItem[] { new OLVListSubItem("") };
            var item = new OLVListItem(model, subItems);

            var rowArgs = new FormatRowEventArgs(item) { UseCellFormatEvents = UseCellFormatEvents };
            FormatRow?.Invoke(this, rowArgs);
            if (rowArgs.UseCellFormatEvents && FormatCell != null)
            {
                item.UseItemStyleForSubItems = false;
                for (var i = 0; i < Columns.Count && i < item.SubItems.Count; i++)
                    FormatCell(this, new FormatCellEventArgs(item, i, item.GetSubItem(i)));
            }
            return item;
        }

        #endregion

        #region Sorting and check boxes

        /// <summary>
        /// A click on a header check box toggles it; a click elsewhere on a header sorts by that
        /// column (again on the same column: the other way round). The sort comes before the
        /// ColumnClick handlers, so they see the new order.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            var column = Columns[e.Column] as OLVColumn;
            if (column != null && column.HeaderCheckBox && IsOverHeaderCheckBox(column))
                ToggleHeaderCheckBox(column);
            else if (column != null)
            {
                _sortOrder = column == _sortColumn && _sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                _sortColumn = column;
                if (ShowGroups && column.Groupable) _groupColumn = column;
                BuildList();
                Invalidate(true);
                AfterSorting?.Invoke(this, new AfterSortingEventArgs(column, _sortOrder));
            }
            base.OnColumnClick(e);
        }

        private bool IsOverHeaderCheckBox(OLVColumn column)
        {
            if (!IsHandleCreated) return false;
            var left = Columns.Cast<ColumnHeader>().Where(c => c.DisplayIndex < column.DisplayIndex).Sum(c => c.Width);
            var x = PointToClient(MousePosition).X - left;
            return x >= 0 && x < CheckBoxSize + 6;
        }

        private void SetAllChecked(bool value)
        {
            _suspendCheckTracking = true;
            try
            {
                foreach (ListViewItem item in Items)
                    item.Checked = value;
            }
            finally
            {
                _suspendCheckTracking = false;
            }
            UpdateHeaderCheckStates();
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            if (!_suspendCheckTracking) UpdateHeaderCheckStates();
        }

        /// <summary>
        /// Header check boxes follow the rows: checked when all are, unchecked when none is.
        /// </summary>
        private void UpdateHeaderCheckStates()
        {
            var checkedCount = Items.Cast<ListViewItem>().Count(i => i.Checked);
            var state = checkedCount == 0 ? CheckState.Unchecked
                : checkedCount == Items.Count ? CheckState.Checked : CheckState.Indeterminate;
            foreach (var column in AllColumns.Where(c => c.HeaderCheckBox))
                column.HeaderCheckState = state;
        }

        #endregion

        #region Drawing

        /// <summary>
        /// The image a selector names: an Image itself, or a key or index into SmallImageList.
        /// </summary>
        public Image GetImage(object selector)
        {
            if (selector is Image) return (Image)selector;
            if (SmallImageList == null) return null;
            var index = selector is string ? SmallImageList.Images.IndexOfKey((string)selector) : selector is int ? (int)selector : -1;
            return index >= 0 && index < SmallImageList.Images.Count ? SmallImageList.Images[index] : null;
        }

        /// <summary>
        /// Draws images side by side, vertically centred, placed in the cell by the alignment.
        /// </summary>
        internal static void DrawImages(Graphics g, Rectangle bounds, HorizontalAlignment align, IList<Image> images)
        {
            var width = images.Sum(i => i.Width + 2);
            var x = align == HorizontalAlignment.Center ? bounds.X + (bounds.Width - width) / 2
                : align == HorizontalAlignment.Right ? bounds.Right - width - 2 : bounds.X + 2;
            foreach (var image in images)
            {
                g.DrawImage(image, x, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                x += image.Width + 2;
            }
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            var column = e.Header as OLVColumn;
            if (column == null)
            {
                e.DrawDefault = true;
                return;
            }
            var style = HeaderFormatStyle == null ? null
                : (e.State & ListViewItemStates.Selected) != 0 ? HeaderFormatStyle.Pressed
                : (e.State & ListViewItemStates.Hot) != 0 ? HeaderFormatStyle.Hot
                : HeaderFormatStyle.Normal;
            if (style == null || style.BackColor.IsEmpty)
                e.DrawBackground();
            else
            {
                using (var brush = new SolidBrush(style.BackColor))
                    e.Graphics.FillRectangle(brush, e.Bounds);
                ControlPaint.DrawBorder3D(e.Graphics, e.Bounds, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
            }

            var textBounds = Rectangle.Inflate(e.Bounds, -4, 0);
            if (column.HeaderCheckBox)
            {
                var box = new Rectangle(textBounds.X, e.Bounds.Y + (e.Bounds.Height - CheckBoxSize) / 2, CheckBoxSize, CheckBoxSize);
                if (column.HeaderCheckState == CheckState.Indeterminate)
                    ControlPaint.DrawMixedCheckBox(e.Graphics, box, ButtonState.Checked | ButtonState.Flat);
                else
                    ControlPaint.DrawCheckBox(e.Graphics, box, (column.HeaderCheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                textBounds = new Rectangle(box.Right + 4, textBounds.Y, textBounds.Right - box.Right - 4, textBounds.Height);
            }
            if (column == _sortColumn && _sortOrder != SortOrder.None)
            {
                var cx = textBounds.Right - 5;
                var cy = e.Bounds.Y + e.Bounds.Height / 2;
                var triangle = _sortOrder == SortOrder.Ascending
                    ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                e.Graphics.FillPolygon(SystemBrushes.ControlDark, triangle);
                textBounds.Width -= 12;
            }
            TextRenderer.DrawText(e.Graphics, column.Text, Font, textBounds, SystemColors.ControlText,
                AlignFlags(column.HeaderTextAlign ?? column.TextAlign) | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // Each cell is drawn in OnDrawSubItem.
            e.DrawDefault = false;
        }

        /// <summary>
        /// Cells with a renderer, an image getter or column check boxes are drawn here; the others
        /// by the ListView itself.
        /// </summary>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            var column = e.ColumnIndex < Columns.Count ? Columns[e.ColumnIndex] as OLVColumn : null;
            var item = e.Item as OLVListItem;
            if (column == null || item == null || (e.ColumnIndex == 0 && CheckBoxes) ||
                (column.Renderer == null && column.ImageGetter == null && !column.CheckBoxes))
            {
                e.DrawDefault = true;
                return;
            }

            // Selected rows look as the ListView draws them: highlighted while focused, grey otherwise.
            var selected = item.Selected && (FullRowSelect || e.ColumnIndex == 0) && (Focused || !HideSelection);
            var back = selected ? (Focused ? SystemColors.Highlight : SystemColors.Control)
                : item.UseItemStyleForSubItems ? item.BackColor : e.SubItem.BackColor;
            var fore = selected && Focused ? SystemColors.HighlightText : item.UseItemStyleForSubItems ? item.ForeColor : e.SubItem.ForeColor;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);

            var model = item.RowObject;
            if (column.Renderer != null)
                column.Renderer.Render(e.Graphics, e.Bounds, column, column.GetValue(model), this);
            else if (column.CheckBoxes)
            {
                var value = column.GetValue(model);
                var width = Math.Min(CheckBoxSize, e.Bounds.Width);
                var x = column.TextAlign == HorizontalAlignment.Center ? e.Bounds.X + (e.Bounds.Width - width) / 2
                    : column.TextAlign == HorizontalAlignment.Right ? e.Bounds.Right - width - 2 : e.Bounds.X + 2;
                var box = new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - CheckBoxSize) / 2, width, CheckBoxSize);
                ControlPaint.DrawCheckBox(e.Graphics, box, (value is bool && (bool)value ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat | ButtonState.Inactive);
            }
            else
            {
                var textBounds = e.Bounds;
                var image = GetImage(column.ImageGetter(model));
                if (image != null)
                {
                    DrawImages(e.Graphics, e.Bounds, HorizontalAlignment.Left, new[] { image });
                    textBounds = new Rectangle(e.Bounds.X + image.Width + 4, e.Bounds.Y, Math.Max(0, e.Bounds.Width - image.Width - 4), e.Bounds.Height);
                }
                var font = item.UseItemStyleForSubItems ? item.Font : e.SubItem.Font;
                TextRenderer.DrawText(e.Graphics, e.SubItem.Text, font ?? Font, textBounds, fore,
                    AlignFlags(column.TextAlign) | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        private static TextFormatFlags AlignFlags(HorizontalAlignment align)
        {
            return align == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter
                : align == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
        }

        #endregion
    }
}
