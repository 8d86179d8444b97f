// Small stand-in replacement for the ObjectListView library (BrightIdeasSoftware), written from the
// project's calls only: a WinForms ListView that shows a list of model objects. Each row is one model
// object, each cell the value its OLVColumn takes from it (AspectGetter or AspectName). The list sorts
// by a clicked column, filters through ModelFilter, keeps selection and check state by model object,
// raises the cell events the project handles, lets rows be dragged onto other rows (ModelCanDrop /
// ModelDropped) and saves/restores its column layout as bytes.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        private const int StateVersion = 1;

        private readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        private readonly ObjectListItemCollection items;
        private readonly Dictionary<int, OLVListItem> rowCache = new Dictionary<int, OLVListItem>();
        private readonly HashSet<object> checkedModels = new HashSet<object>(ReferenceComparer.Instance);
        private readonly ToolTipControl cellToolTip = new ToolTipControl();
        private ArrayList objects = new ArrayList();
        private ArrayList filteredObjects = new ArrayList();
        private IModelFilter modelFilter;
        private bool useFiltering;
        private OLVColumn sortColumn;
        private SortOrder sortOrder = SortOrder.None;
        private string emptyListMsg;
        private Label emptyListLabel;
        private Font linkFont;
        private int tipRow = -1;
        private int tipColumn = -1;
        private bool adjustingWidths;

        public ObjectListView()
        {
            items = new ObjectListItemCollection(this);
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            EmptyListMsgOverlay = new TextOverlay();
            OverlayImage = new ImageOverlay();
            HeaderFormatStyle = new HeaderFormatStyle();
            RowHeight = -1;
        }

        #region Events

        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;
        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<FormatCellEventArgs> FormatCell;
        public event EventHandler<CellClickEventArgs> CellClick;
        public event EventHandler<IsHyperlinkEventArgs> IsHyperlink;
        public event EventHandler<ModelDropEventArgs> ModelCanDrop;
        public event EventHandler<ModelDropEventArgs> ModelDropped;

        #endregion

        #region Columns

        /// <summary>Every column of the list, shown or not; RebuildColumns() shows those with IsVisible.</summary>
        public List<OLVColumn> AllColumns
        {
            get { return allColumns; }
        }

        /// <summary>The shown column at an index of Columns.</summary>
        public OLVColumn GetColumn(int index)
        {
            return (OLVColumn)Columns[index];
        }

        /// <summary>Shows the columns of AllColumns that have IsVisible, keeping their display order.</summary>
        public void RebuildColumns()
        {
            foreach (ColumnHeader shownColumn in Columns)
            {
                OLVColumn column = shownColumn as OLVColumn;
                if (column != null)
                    column.LastDisplayIndex = shownColumn.DisplayIndex;
            }

            List<OLVColumn> shown = allColumns.FindAll(c => c.IsVisible);
            BeginUpdate();
            try
            {
                Columns.Clear();
                Columns.AddRange(shown.ToArray());

                List<OLVColumn> order = new List<OLVColumn>(shown);
                order.Sort((a, b) =>
                {
                    int ia = a.LastDisplayIndex < 0 ? int.MaxValue : a.LastDisplayIndex;
                    int ib = b.LastDisplayIndex < 0 ? int.MaxValue : b.LastDisplayIndex;
                    return ia != ib ? ia.CompareTo(ib) : shown.IndexOf(a).CompareTo(shown.IndexOf(b));
                });
                for (int i = 0; i < order.Count; i++)
                {
                    if (order[i].DisplayIndex != i)
                        order[i].DisplayIndex = i;
                    order[i].LastDisplayIndex = i;
                }
            }
            finally
            {
                EndUpdate();
            }
            ResizeFreeSpaceFillingColumns();
            RefreshRows();
        }

        #endregion

        #region Objects

        /// <summary>Shows these model objects (null: none), keeping the current sort and filter.</summary>
        public void SetObjects(IEnumerable collection)
        {
            objects = new ArrayList();
            if (collection != null)
                foreach (object model in collection)
                    objects.Add(model);
            SortObjects();
            BuildList();
        }

        public void AddObject(object modelObject)
        {
            objects.Add(modelObject);
            SortObjects();
            BuildList();
        }

        public void RemoveObject(object modelObject)
        {
            int index = IndexOfReference(objects, modelObject);
            if (index < 0)
                return;
            objects.RemoveAt(index);
            checkedModels.Remove(modelObject);
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        /// <summary>Shows the row of a model object again with its current values.</summary>
        public void RefreshObject(object modelObject)
        {
            RefreshObjects(new object[] { modelObject });
        }

        internal void RefreshObjects(IList modelObjects)
        {
            if (modelObjects == null)
                return;
            foreach (object model in modelObjects)
            {
                int index = IndexOfReference(filteredObjects, model);
                if (index >= 0)
                    rowCache.Remove(index);
            }
            if (!VirtualMode)
            {
                BuildList();
                return;
            }
            Invalidate(true);
        }

        /// <summary>The number of rows shown (after filtering).</summary>
        public int GetItemCount()
        {
            return filteredObjects.Count;
        }

        /// <summary>The model objects that pass the filter, in the shown order.</summary>
        public IEnumerable FilteredObjects
        {
            get { return new ArrayList(filteredObjects); }
        }

        /// <summary>The rows of the list. Clear() leaves a virtual list as it is (its rows come from the objects).</summary>
        public new ObjectListItemCollection Items
        {
            get { return items; }
        }

        internal ListViewItemCollection BaseItems
        {
            get { return base.Items; }
        }

        #endregion

        #region Selection

        /// <summary>The model object of the one selected row, or null; setting it selects only that object's row (null: none).</summary>
        public object SelectedObject
        {
            get { return SelectedIndices.Count == 1 ? ModelAt(SelectedIndices[0]) : null; }
            set { SelectedIndex = value == null ? -1 : IndexOfReference(filteredObjects, value); }
        }

        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (int index in SelectedIndices)
                {
                    object model = ModelAt(index);
                    if (model != null)
                        list.Add(model);
                }
                return list;
            }
        }

        /// <summary>The one selected row, or null.</summary>
        public OLVListItem SelectedItem
        {
            get { return SelectedIndices.Count == 1 ? GetItem(SelectedIndices[0]) : null; }
        }

        /// <summary>The index of the one selected row, or -1; setting it selects only that row.</summary>
        public int SelectedIndex
        {
            get { return SelectedIndices.Count == 1 ? SelectedIndices[0] : -1; }
            set
            {
                SelectedIndices.Clear();
                if (value >= 0 && value < GetItemCount())
                {
                    SelectedIndices.Add(value);
                    EnsureVisible(value);
                }
            }
        }

        /// <summary>The first shown row; setting it scrolls that row to the top, unless all rows fit in the list (null: no change).</summary>
        public new ListViewItem TopItem
        {
            get { return base.TopItem; }
            set
            {
                if (value == null)
                    return;
                if (AllRowsFit())
                    value = GetItem(0);
                base.TopItem = value;
            }
        }

        /// <summary>The index of the first shown row; setting it scrolls that row to the top.</summary>
        public int TopItemIndex
        {
            get { return TopItem == null ? -1 : TopItem.Index; }
            set
            {
                if (value >= 0 && value < GetItemCount())
                    TopItem = GetItem(value);
            }
        }

        /// <summary>Whether all rows fit below the header, so the list needs no vertical scrolling.</summary>
        private bool AllRowsFit()
        {
            int count = base.Items.Count;
            if (count == 0)
                return true;
            int rowHeight = Math.Max(base.Items[0].Bounds.Height, 1);
            return count * rowHeight <= ClientSize.Height - rowHeight - 4;
        }

        /// <summary>Keeps rows in view after the row count changed (the list view keeps its old scroll position).</summary>
        private void ClampScroll()
        {
            int count = base.Items.Count;
            if (!IsHandleCreated || View != View.Details || count == 0)
                return;
            if (AllRowsFit())
                base.TopItem = base.Items[0];
            else if (base.TopItem == null)
                base.TopItem = base.Items[count - 1];
        }

        public void DeselectAll()
        {
            SelectedIndices.Clear();
        }

        /// <summary>The row at an index, as the list view hands it out.</summary>
        private OLVListItem GetItem(int index)
        {
            if (index < 0 || index >= base.Items.Count)
                return null;
            return base.Items[index] as OLVListItem;
        }

        private object ModelAt(int index)
        {
            return index >= 0 && index < filteredObjects.Count ? filteredObjects[index] : null;
        }

        #endregion

        #region Check boxes

        /// <summary>Property path of a bool on the model objects that holds their checked state.</summary>
        public string CheckedAspectName { get; set; }

        /// <summary>The checked model objects (also those a filter hides), in list order.</summary>
        public IList CheckedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (object model in objects)
                    if (IsChecked(model))
                        list.Add(model);
                return list;
            }
        }

        private bool IsChecked(object model)
        {
            if (!String.IsNullOrEmpty(CheckedAspectName))
                return Munger.GetValue(model, CheckedAspectName) as bool? ?? false;
            return model != null && checkedModels.Contains(model);
        }

        private void SetChecked(object model, bool value)
        {
            if (model == null)
                return;
            if (!String.IsNullOrEmpty(CheckedAspectName))
                Munger.SetValue(model, CheckedAspectName, value);
            else if (value)
                checkedModels.Add(model);
            else
                checkedModels.Remove(model);
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            OLVListItem item = e.Item as OLVListItem;
            if (item != null && item.RowObject != null && IsChecked(item.RowObject) != item.Checked)
                SetChecked(item.RowObject, item.Checked);
            base.OnItemChecked(e);
        }

        #endregion

        #region Filtering and sorting

        public bool UseFiltering
        {
            get { return useFiltering; }
            set
            {
                if (useFiltering == value)
                    return;
                useFiltering = value;
                BuildList();
            }
        }

        /// <summary>Decides which model objects are shown while UseFiltering is on; null shows all.</summary>
        public IModelFilter ModelFilter
        {
            get { return modelFilter; }
            set
            {
                modelFilter = value;
                BuildList();
            }
        }

        public bool IsFiltering
        {
            get { return useFiltering && modelFilter != null; }
        }

        /// <summary>Drops the filtering in force, so every row shows again.</summary>
        public void ResetColumnFiltering()
        {
            ModelFilter = null;
        }

        /// <summary>Renderer for cells whose column has none. Kept; cells are drawn plainly.</summary>
        public IRenderer DefaultRenderer { get; set; }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn column = e.Column >= 0 && e.Column < Columns.Count ? Columns[e.Column] as OLVColumn : null;
            if (column == null)
                return;
            sortOrder = column == sortColumn && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            sortColumn = column;
            SortObjects();
            BuildList();
        }

        private void SortObjects()
        {
            if (sortColumn == null || sortOrder == SortOrder.None || !allColumns.Contains(sortColumn))
                return;
            int count = objects.Count;
            object[] keys = new object[count];
            int[] positions = new int[count];
            for (int i = 0; i < count; i++)
            {
                keys[i] = sortColumn.GetValue(objects[i]);
                positions[i] = i;
            }
            int direction = sortOrder == SortOrder.Descending ? -1 : 1;
            Array.Sort(positions, (a, b) =>
            {
                int result = CompareValues(keys[a], keys[b]) * direction;
                return result != 0 ? result : a.CompareTo(b);
            });
            ArrayList sorted = new ArrayList(count);
            foreach (int position in positions)
                sorted.Add(objects[position]);
            objects = sorted;
        }

        private static int CompareValues(object x, object y)
        {
            if (x == null || x == DBNull.Value)
                return y == null || y == DBNull.Value ? 0 : -1;
            if (y == null || y == DBNull.Value)
                return 1;
            IComparable comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType())
                return comparable.CompareTo(y);
            return String.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }

        #endregion

        #region Building rows

        /// <summary>Filters the objects into the shown rows and shows them, keeping the selected models selected.</summary>
        private void BuildList()
        {
            IList selected = SelectedObjects;

            ArrayList shown = new ArrayList();
            foreach (object model in objects)
                if (!useFiltering || modelFilter == null || modelFilter.Filter(model))
                    shown.Add(model);

            if (SelectedIndices.Count > 0)
                SelectedIndices.Clear();
            filteredObjects = shown;
            rowCache.Clear();
            if (tipRow != -1)
                cellToolTip.Hide(this);
            tipRow = tipColumn = -1;

            if (VirtualMode)
            {
                VirtualListSize = shown.Count;
            }
            else
            {
                BeginUpdate();
                base.Items.Clear();
                ListViewItem[] rows = new ListViewItem[shown.Count];
                for (int i = 0; i < rows.Length; i++)
                    rows[i] = MakeItem(shown[i], i);
                base.Items.AddRange(rows);
                EndUpdate();
            }

            foreach (object model in selected)
            {
                int index = IndexOfReference(shown, model);
                if (index >= 0)
                    SelectedIndices.Add(index);
            }
            ClampScroll();
            UpdateEmptyListMsg();
            Invalidate(true);
        }

        /// <summary>Builds all rows again (after column changes).</summary>
        private void RefreshRows()
        {
            if (VirtualMode)
            {
                rowCache.Clear();
                Invalidate(true);
            }
            else
            {
                BuildList();
            }
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            OLVListItem item;
            if (!rowCache.TryGetValue(e.ItemIndex, out item))
            {
                item = MakeItem(ModelAt(e.ItemIndex), e.ItemIndex);
                rowCache[e.ItemIndex] = item;
            }
            e.Item = item;
        }

        private OLVListItem MakeItem(object model, int rowIndex)
        {
            OLVListItem item = new OLVListItem(model);
            Color rowBack = UseAlternatingBackColors && rowIndex % 2 == 1
                ? (AlternateRowBackColor.IsEmpty ? Color.WhiteSmoke : AlternateRowBackColor)
                : BackColor;
            Color rowFore = ForeColor;
            item.BackColor = rowBack;
            item.ForeColor = rowFore;
            if (model == null)
                return item;

            bool cellStyles = false;
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                OLVListSubItem cell = new OLVListSubItem(column == null ? "" : CellText(column, model));
                cell.BackColor = rowBack;
                cell.ForeColor = rowFore;
                cell.Font = Font;
                if (column != null)
                {
                    cell.ImageSelector = column.GetImage(model);
                    if (UseHyperlinks && column.Hyperlink)
                    {
                        IsHyperlinkEventArgs link = new IsHyperlinkEventArgs { ListView = this, Column = column, Model = model, Text = cell.Text, Url = cell.Text };
                        if (IsHyperlink != null)
                            IsHyperlink(this, link);
                        cell.Url = String.IsNullOrEmpty(link.Url) ? null : link.Url;
                        if (cell.Url != null)
                        {
                            cell.ForeColor = Color.Blue;
                            cell.Font = LinkFont;
                            cellStyles = true;
                        }
                    }
                }
                if (i == 0)
                    item.SubItems[0] = cell;
                else
                    item.SubItems.Add(cell);
            }

            object image = item.SubItems.Count > 0 ? ((OLVListSubItem)item.SubItems[0]).ImageSelector : null;
            if (image is int)
                item.ImageIndex = (int)image;
            else if (image is string && ((string)image).Length > 0)
                item.ImageKey = (string)image;

            if (CheckBoxes)
                item.Checked = IsChecked(model);

            if (RowFormatter != null)
                RowFormatter(item);
            if (FormatRow != null)
                FormatRow(this, new FormatRowEventArgs { ListView = this, Item = item, Model = model, RowIndex = rowIndex });
            if (item.BackColor != rowBack || item.ForeColor != rowFore)
            {
                foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
                {
                    if (cell.BackColor == rowBack)
                        cell.BackColor = item.BackColor;
                    if (cell.ForeColor == rowFore)
                        cell.ForeColor = item.ForeColor;
                }
            }

            if (UseCellFormatEvents && FormatCell != null)
            {
                cellStyles = true;
                for (int i = 0; i < Columns.Count && i < item.SubItems.Count; i++)
                {
                    FormatCell(this, new FormatCellEventArgs
                    {
                        ListView = this, Item = item, Model = model, RowIndex = rowIndex,
                        Column = Columns[i] as OLVColumn, ColumnIndex = i, SubItem = (OLVListSubItem)item.SubItems[i]
                    });
                }
            }
            if (cellStyles)
                item.UseItemStyleForSubItems = false;
            return item;
        }

        /// <summary>A cell's text; a CheckBoxes column shows a bool as a check box mark.</summary>
        private static string CellText(OLVColumn column, object model)
        {
            object value = column.GetValue(model);
            if (column.CheckBoxes && value is bool)
                return (bool)value ? "\u2611" : "\u2610";
            return column.ValueToString(value);
        }

        private Font LinkFont
        {
            get
            {
                if (linkFont == null || !linkFont.FontFamily.Equals(Font.FontFamily) || linkFont.Size != Font.Size)
                    linkFont = new Font(Font, Font.Style | FontStyle.Underline);
                return linkFont;
            }
        }

        private static int IndexOfReference(IList list, object model)
        {
            for (int i = 0; i < list.Count; i++)
                if (ReferenceEquals(list[i], model))
                    return i;
            return -1;
        }

        #endregion

        #region Mouse: cell clicks, links, check box cells, tooltips

        /// <summary>The row and column under a point of the list, or false.</summary>
        private bool HitCell(Point point, out OLVListItem item, out int columnIndex)
        {
            columnIndex = -1;
            ListViewHitTestInfo hit = HitTest(point);
            item = hit.Item as OLVListItem;
            if (item == null || item.RowObject == null)
                return false;
            if (hit.SubItem != null)
                columnIndex = item.SubItems.IndexOf(hit.SubItem);
            if (columnIndex < 0)
            {
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    if (item.SubItems[i].Bounds.Contains(point))
                    {
                        columnIndex = i;
                        break;
                    }
                }
            }
            return columnIndex >= 0 && columnIndex < Columns.Count;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            OLVListItem item;
            int columnIndex;
            if (e.Button != MouseButtons.Left || !HitCell(e.Location, out item, out columnIndex))
                return;
            OLVColumn column = Columns[columnIndex] as OLVColumn;
            OLVListSubItem cell = item.SubItems[columnIndex] as OLVListSubItem;

            if (column != null && column.CheckBoxes && !String.IsNullOrEmpty(CheckedAspectName))
            {
                SetChecked(item.RowObject, !IsChecked(item.RowObject));
                RefreshObject(item.RowObject);
            }

            if (CellClick != null)
                CellClick(this, new CellClickEventArgs
                {
                    ListView = this, Item = item, SubItem = cell, Column = column, Model = item.RowObject,
                    RowIndex = item.Index, ColumnIndex = columnIndex
                });

            Uri uri;
            if (cell != null && cell.Url != null && Uri.TryCreate(cell.Url, UriKind.Absolute, out uri))
            {
                try
                {
                    System.Diagnostics.Process.Start(cell.Url);
                }
                catch (Win32Exception)
                {
                    // No program is registered for the link.
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (draggedModels != null)
            {
                DragMove(e.Location);
                return;
            }
            OLVListItem item;
            int columnIndex;
            if (!HitCell(e.Location, out item, out columnIndex))
            {
                if (tipRow != -1)
                    cellToolTip.Hide(this);
                tipRow = tipColumn = -1;
                return;
            }
            if (item.Index == tipRow && columnIndex == tipColumn)
                return;
            tipRow = item.Index;
            tipColumn = columnIndex;

            ToolTipShowingEventArgs args = null;
            if (CellToolTipShowing != null)
            {
                args = new ToolTipShowingEventArgs
                {
                    ListView = this, Item = item, Column = Columns[columnIndex] as OLVColumn, Model = item.RowObject,
                    RowIndex = item.Index, ColumnIndex = columnIndex
                };
                CellToolTipShowing(this, args);
            }
            cellToolTip.ShowFor(this, args, e.Location);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            cellToolTip.Hide(this);
            tipRow = tipColumn = -1;
        }

        #endregion

        #region Drag and drop of rows

        private ArrayList draggedModels;
        private Cursor cursorBeforeDrag;

        /// <summary>Rows can be dragged (to move them within this list, see IsSimpleDropSink).</summary>
        public bool IsSimpleDragSource { get; set; }

        /// <summary>Dragged rows can be dropped on the list's rows: ModelCanDrop asks, ModelDropped does the move.</summary>
        public bool IsSimpleDropSink { get; set; }

        // The rows are dragged inside the list by following the mouse from ItemDrag to the button's release.

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!IsSimpleDragSource || !IsSimpleDropSink || e.Button != MouseButtons.Left)
                return;
            ArrayList models = new ArrayList(SelectedObjects);
            OLVListItem item = e.Item as OLVListItem;
            if (models.Count == 0 && item != null && item.RowObject != null)
                models.Add(item.RowObject);
            if (models.Count == 0)
                return;
            draggedModels = models;
            cursorBeforeDrag = Cursor;
        }

        private ModelDropEventArgs MakeDropArgs(Point point)
        {
            ModelDropEventArgs args = new ModelDropEventArgs
            {
                ListView = this, SourceListView = this, SourceModels = draggedModels,
                Effect = DragDropEffects.None, DropTargetIndex = GetItemCount()
            };
            OLVListItem item = HitTest(point).Item as OLVListItem;
            if (item != null && item.RowObject != null)
            {
                args.TargetModel = item.RowObject;
                args.DropTargetIndex = item.Index;
            }
            if (ModelCanDrop != null)
                ModelCanDrop(this, args);
            return args;
        }

        private void DragMove(Point point)
        {
            ModelDropEventArgs args = MakeDropArgs(point);
            Cursor = args.Effect == DragDropEffects.None ? Cursors.No : Cursors.Hand;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (draggedModels == null)
                return;
            ModelDropEventArgs args = MakeDropArgs(e.Location);
            draggedModels = null;
            Cursor = cursorBeforeDrag;
            if (args.Effect != DragDropEffects.None && ModelDropped != null)
                ModelDropped(this, args);
        }

        #endregion

        #region Column widths

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeFreeSpaceFillingColumns();
            UpdateEmptyListMsg();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ResizeFreeSpaceFillingColumns();
            UpdateEmptyListMsg();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (adjustingWidths || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count)
                return;
            OLVColumn column = Columns[e.ColumnIndex] as OLVColumn;
            if (column == null)
                return;
            int width = ClampWidth(column, column.Width);
            if (width != column.Width)
            {
                adjustingWidths = true;
                column.Width = width;
                adjustingWidths = false;
            }
            if (!column.FillsFreeSpace)
                ResizeFreeSpaceFillingColumns();
        }

        private static int ClampWidth(OLVColumn column, int width)
        {
            if (column.MinimumWidth >= 0 && width < column.MinimumWidth)
                width = column.MinimumWidth;
            if (column.MaximumWidth >= 0 && width > column.MaximumWidth)
                width = column.MaximumWidth;
            return width;
        }

        /// <summary>Shares the width the other columns leave free among the FillsFreeSpace columns.</summary>
        private void ResizeFreeSpaceFillingColumns()
        {
            if (adjustingWidths || View != View.Details || ClientSize.Width <= 0)
                return;
            List<OLVColumn> fillers = new List<OLVColumn>();
            int fixedWidth = 0;
            foreach (ColumnHeader header in Columns)
            {
                OLVColumn column = header as OLVColumn;
                if (column != null && column.FillsFreeSpace)
                    fillers.Add(column);
                else
                    fixedWidth += header.Width;
            }
            if (fillers.Count == 0)
                return;
            int free = ClientSize.Width - SystemInformation.VerticalScrollBarWidth - fixedWidth;
            adjustingWidths = true;
            try
            {
                for (int i = 0; i < fillers.Count; i++)
                {
                    int share = Math.Max(free / (fillers.Count - i), 0);
                    int width = ClampWidth(fillers[i], share);
                    if (fillers[i].Width != width)
                        fillers[i].Width = width;
                    free -= width;
                }
            }
            finally
            {
                adjustingWidths = false;
            }
        }

        #endregion

        #region State

        /// <summary>The column layout (order, width, visibility) as bytes for RestoreState.</summary>
        public byte[] SaveState()
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write("OLVState");
                writer.Write(StateVersion);
                writer.Write(allColumns.Count);
                foreach (OLVColumn column in allColumns)
                {
                    bool shown = column.ListView == this;
                    writer.Write(column.IsVisible);
                    writer.Write(shown ? column.DisplayIndex : column.LastDisplayIndex);
                    writer.Write(column.Width);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>Applies a layout from SaveState; false (and no change) when it does not fit the columns.</summary>
        public bool RestoreState(byte[] state)
        {
            if (state == null)
                return false;
            bool[] visible;
            int[] displayIndex;
            int[] width;
            try
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(state)))
                {
                    if (reader.ReadString() != "OLVState" || reader.ReadInt32() != StateVersion)
                        return false;
                    int count = reader.ReadInt32();
                    if (count != allColumns.Count)
                        return false;
                    visible = new bool[count];
                    displayIndex = new int[count];
                    width = new int[count];
                    for (int i = 0; i < count; i++)
                    {
                        visible[i] = reader.ReadBoolean();
                        displayIndex[i] = reader.ReadInt32();
                        width[i] = reader.ReadInt32();
                    }
                }
            }
            catch (IOException)
            {
                return false;
            }

            for (int i = 0; i < allColumns.Count; i++)
            {
                allColumns[i].IsVisible = visible[i];
                allColumns[i].Width = width[i];
            }
            RebuildColumns();
            List<OLVColumn> shown = allColumns.FindAll(c => c.IsVisible);
            shown.Sort((a, b) => displayIndex[allColumns.IndexOf(a)].CompareTo(displayIndex[allColumns.IndexOf(b)]));
            for (int i = 0; i < shown.Count; i++)
            {
                if (shown[i].DisplayIndex != i)
                    shown[i].DisplayIndex = i;
                shown[i].LastDisplayIndex = i;
            }
            for (int i = 0; i < allColumns.Count; i++)
                if (!allColumns[i].IsVisible)
                    allColumns[i].LastDisplayIndex = displayIndex[i];
            return true;
        }

        #endregion

        #region Empty list message

        /// <summary>Shown in the list while it has no rows.</summary>
        public string EmptyListMsg
        {
            get { return emptyListMsg; }
            set
            {
                emptyListMsg = value;
                UpdateEmptyListMsg();
            }
        }

        /// <summary>How EmptyListMsg looks (a TextOverlay).</summary>
        public IOverlay EmptyListMsgOverlay { get; private set; }

        private void UpdateEmptyListMsg()
        {
            bool show = !String.IsNullOrEmpty(emptyListMsg) && GetItemCount() == 0;
            if (!show)
            {
                if (emptyListLabel != null)
                    emptyListLabel.Visible = false;
                return;
            }
            if (!IsHandleCreated)
                return;
            if (emptyListLabel == null)
                emptyListLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
            TextOverlay overlay = EmptyListMsgOverlay as TextOverlay;
            emptyListLabel.Text = emptyListMsg;
            emptyListLabel.Font = overlay != null && overlay.Font != null ? overlay.Font : new Font(Font.FontFamily, Font.Size * 1.5f);
            emptyListLabel.ForeColor = overlay != null && !overlay.TextColor.IsEmpty ? overlay.TextColor : SystemColors.ControlDarkDark;
            emptyListLabel.BackColor = overlay != null && !overlay.BackColor.IsEmpty ? overlay.BackColor : BackColor;
            emptyListLabel.BorderStyle = overlay != null && overlay.BorderWidth > 0 ? BorderStyle.FixedSingle : BorderStyle.None;
            Size text = TextRenderer.MeasureText(emptyListMsg, emptyListLabel.Font);
            int labelWidth = Math.Min(text.Width + 24, Math.Max(ClientSize.Width - 8, 0));
            int labelHeight = text.Height + 16;
            int headerHeight = Columns.Count > 0 ? Font.Height + 10 : 0;
            emptyListLabel.SetBounds((ClientSize.Width - labelWidth) / 2,
                Math.Max(headerHeight, (ClientSize.Height - labelHeight) / 2), labelWidth, labelHeight);
            // Added once, then brought above the list view's own parts each time it is shown.
            if (!Controls.Contains(emptyListLabel)) Controls.Add(emptyListLabel);
            emptyListLabel.Visible = true;
            emptyListLabel.BringToFront();
        }

        #endregion

        #region Appearance settings (kept; this replacement draws with the plain list view)

        public ImageOverlay OverlayImage { get; private set; }
        public Color AlternateRowBackColor { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool UseHyperlinks { get; set; }
        public RowFormatterDelegate RowFormatter { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public bool UseCustomSelectionColors { get; set; }
        public bool OwnerDrawnHeader { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool HeaderWordWrap { get; set; }
        public HeaderFormatStyle HeaderFormatStyle { get; set; }
        public bool IncludeColumnHeadersInCopy { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseTranslucentHotItem { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool TriStateCheckBoxes { get; set; }
        public int RowHeight { get; set; }

        #endregion

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                cellToolTip.Dispose();
                if (linkFont != null)
                    linkFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The Items of an ObjectListView: the list view's rows; Clear() leaves the rows of a virtual list.</summary>
        public class ObjectListItemCollection : ListViewItemCollection
        {
            private readonly ObjectListView owner;

            internal ObjectListItemCollection(ObjectListView owner)
                : base(owner)
            {
                this.owner = owner;
            }

            public new int Count
            {
                get { return owner.BaseItems.Count; }
            }

            public override ListViewItem this[int index]
            {
                get { return owner.BaseItems[index]; }
                set { owner.BaseItems[index] = value; }
            }

            /// <summary>A virtual list takes its rows from its objects, so there is nothing to clear.</summary>
            public override void Clear()
            {
                if (!owner.VirtualMode)
                    owner.BaseItems.Clear();
            }

            public new IEnumerator GetEnumerator()
            {
                return owner.BaseItems.GetEnumerator();
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    /// <summary>An ObjectListView that shows its rows on demand (virtual mode).</summary>
    public class VirtualObjectListView : ObjectListView
    {
        public VirtualObjectListView()
        {
            VirtualMode = true;
        }
    }

    /// <summary>The list type the project creates: a virtual ObjectListView over a list of model objects.</summary>
    public class FastObjectListView : VirtualObjectListView
    {
    }
}
