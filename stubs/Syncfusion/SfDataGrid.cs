// Stand-in for Syncfusion's SfDataGrid, built on a WinForms DataGridView inside a UserControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    // Row indexes follow the SfDataGrid convention: 0 is the header, so record n sits at row n + 1.
    public class SfDataGrid : UserControl, ISupportInitialize
    {
        private readonly InnerGrid grid = new InnerGrid();
        private readonly Label summaryLabel = new Label { Dock = DockStyle.Top, Visible = false, Padding = new Padding(4) };
        private object dataSource;
        private IList boundList;
        private GridCollectionView view;
        private bool initializing;
        private bool freshBinding;
        private bool filterApplied;
        private bool rowEdited;
        private int editedRowIndex;
        private object editedRecord;
        private bool addNewRow;
        private bool heightsPending;
        private bool selectionDirty;
        private int programmatic;
        private object pendingSelection;
        private List<object> lastSelection = new List<object>();
        private bool allowEditing = true;
        private bool allowResizingColumns;
        private GridSelectionMode selectionMode;
        private AutoSizeColumnsMode autoSizeColumnsMode;
        private RowPosition addNewRowPosition;

        public SfDataGrid()
        {
            Columns = new GridColumnCollection(this);
            SelectedItems = new SelectedItemCollection(this);
            AutoSizeController = new GridAutoSizeController(grid);
            TableSummaryRows.CollectionChanged += (s, e) => UpdateSummary();
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellFormatting += OnCellFormatting;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellEndEdit += OnCellEndEdit;
            grid.CellClick += OnCellClick;
            grid.CellDoubleClick += OnCellDoubleClick;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.RowValidating += OnRowValidating;
            grid.RowValidated += OnRowValidated;
            grid.DataBindingComplete += OnDataBindingComplete;
            grid.RowsAdded += (s, e) => ScheduleRowHeights();
            grid.SizeChanged += (s, e) => ScheduleRowHeights();
            grid.ColumnWidthChanged += (s, e) => ScheduleRowHeights();
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.UserActionEnded = FlushSelection;
            grid.RowLeaving = LeavingRow;
            grid.RowLeft = PrepareAddNewRow;
            grid.EnterPressed = EnterOnAddNewRow;
            Controls.Add(grid);
            Controls.Add(summaryLabel);
        }

        public event QueryRowStyleEventHandler QueryRowStyle;
        public event QueryRowHeightEventHandler QueryRowHeight;
        public event QueryImageCellStyleEventHandler QueryImageCellStyle;
#pragma warning disable CS0067 // no progress-bar column exists here, so it is never raised
        public event QueryProgressBarCellStyleEventHandler QueryProgressBarCellStyle;
#pragma warning restore CS0067
        public event CurrentCellBeginEditEventHandler CurrentCellBeginEdit;
        public event CurrentCellEndEditEventHandler CurrentCellEndEdit;
        public event CellClickEventHandler CellDoubleClick;
        public event CellButtonClickEventHandler CellButtonClick;
        public event CellCheckBoxClickEventHandler CellCheckBoxClick;
        public event SelectionChangingEventHandler SelectionChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowValidatingEventHandler RowValidating;
        public event RowValidatedEventHandler RowValidated;
        public event AddNewRowInitiatingEventHandler AddNewRowInitiating;

        public GridColumnCollection Columns { get; }
        public SelectedItemCollection SelectedItems { get; }
        public GridAutoSizeController AutoSizeController { get; }
        public ObservableCollection<GridTableSummaryRow> TableSummaryRows { get; } = new ObservableCollection<GridTableSummaryRow>();
        public DataGridStyle Style { get; } = new DataGridStyle();
        public bool AutoGenerateColumns { get; set; } = true;
        /// <summary>
        /// AllowFiltering, AllowGrouping, AllowSelectionOnMouseDown, NavigationMode, SelectionUnit,
        /// LiveDataUpdateMode and AddNewRowText are only stored and nothing in this stub reads
        /// them. In SfDataGrid they take effect: for example, AllowFiltering shows filter buttons
        /// in the column headers and AddNewRowText is the text shown in the empty add-new row.
        /// </summary>
        public bool AllowFiltering { get; set; }
        public bool AllowGrouping { get; set; } = true;
        public bool AllowSelectionOnMouseDown { get; set; }
        public NavigationMode NavigationMode { get; set; }
        public SelectionUnit SelectionUnit { get; set; }
        public LiveDataUpdateMode LiveDataUpdateMode { get; set; }
        public string AddNewRowText { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public bool AllowEditing
        {
            get { return allowEditing; }
            set { allowEditing = value; UpdateAddNewRow(); RefreshColumns(); }
        }

        public bool AllowDeleting
        {
            get { return grid.AllowUserToDeleteRows; }
            set { grid.AllowUserToDeleteRows = value; }
        }

        public bool AllowResizingColumns
        {
            get { return allowResizingColumns; }
            set { allowResizingColumns = value; RefreshColumns(); }
        }

        /// <summary>
        /// Only Extended turns on multi-select here. Multiple acts like Single, and None still lets
        /// a row be selected, unlike SfDataGrid, where Multiple toggles rows on click and None
        /// disables selection.
        /// </summary>
        public GridSelectionMode SelectionMode
        {
            get { return selectionMode; }
            set { selectionMode = value; grid.MultiSelect = value == GridSelectionMode.Extended; }
        }

        public AutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return autoSizeColumnsMode; }
            set { autoSizeColumnsMode = value; RefreshColumns(); }
        }

        public RowPosition AddNewRowPosition
        {
            get { return addNewRowPosition; }
            set { addNewRowPosition = value; UpdateAddNewRow(); }
        }

        public object SelectedItem
        {
            get
            {
                DataGridViewRow current = grid.CurrentRow;
                if (current != null && current.Selected && !IsPending(current.DataBoundItem))
                {
                    return current.DataBoundItem;
                }
                return CurrentSelection().FirstOrDefault();
            }
            set
            {
                SelectRows(value == null ? new List<object>() : new List<object> { value });
            }
        }

        /// <summary>
        /// This property is read-only here, whereas SfDataGrid's SelectedIndex can also be set to
        /// select a record.
        /// </summary>
        public int SelectedIndex => FindRow(SelectedItem)?.Index ?? -1;

        public object CurrentItem
        {
            get
            {
                DataGridViewRow current = grid.CurrentRow;
                return current != null && !IsPending(current.DataBoundItem) && grid.SelectedRows.Count > 0 ? current.DataBoundItem : null;
            }
        }

        public GridCurrentCell CurrentCell => grid.CurrentCell == null ? null : new GridCurrentCell(grid, grid.CurrentCell);

        public GridCollectionView View => boundList == null ? null : view;

        public void DeleteSelectedRecords()
        {
            foreach (object item in SelectedItems.ToList())
            {
                if (item is DataRowView row)
                {
                    row.Delete();
                }
                else if (boundList != null && !boundList.IsReadOnly && !boundList.IsFixedSize)
                {
                    boundList.Remove(item);
                }
            }
        }

        public void ClearFilters()
        {
            foreach (GridColumn column in Columns)
            {
                column.FilterPredicates.Clear();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RefreshColumns();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            grid.BackgroundColor = BackColor;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ScheduleRowHeights();
        }

        internal object RecordAt(int rowIndex)
        {
            int index = rowIndex - 1;
            if (index < 0 || index >= grid.Rows.Count)
            {
                return null;
            }
            object item = grid.Rows[index].DataBoundItem;
            return IsPending(item) ? null : item;
        }

        internal IEnumerable<object> Records()
        {
            if (boundList == null)
            {
                return Enumerable.Empty<object>();
            }
            return boundList.Cast<object>().Where(item => !IsPending(item)).ToList();
        }

        internal List<SortColumnDescription> SortDescriptions()
        {
            var result = new List<SortColumnDescription>();
            if (grid.SortedColumn != null && grid.SortOrder != SortOrder.None)
            {
                result.Add(new SortColumnDescription
                {
                    ColumnName = grid.SortedColumn.DataPropertyName,
                    SortDirection = grid.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending
                });
            }
            return result;
        }

        internal void RefreshView()
        {
            grid.Invalidate();
            UpdateSummary();
        }

        internal Image OnQueryImageCellStyle(int rowIndex, GridColumn column, Image image)
        {
            if (QueryImageCellStyle == null)
            {
                return image;
            }
            var args = new QueryImageCellStyleEventArgs(rowIndex + 1, column, grid.Rows[rowIndex].DataBoundItem, image);
            QueryImageCellStyle(this, args);
            return args.Image;
        }

        private void Bind()
        {
            programmatic++;
            try
            {
                // A DataSet shows its first table.
                DataTable table = dataSource as DataTable ?? (dataSource as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
                DataView dataView = table != null ? new DataView(table) : dataSource as DataView;
                IList list = (IList)dataView ?? dataSource as IList ?? (dataSource as IListSource)?.GetList();
                if (boundList is IBindingList oldList)
                {
                    oldList.ListChanged -= OnListChanged;
                }
                boundList = list;
                if (boundList is IBindingList newList)
                {
                    newList.ListChanged += OnListChanged;
                }
                view = new GridCollectionView(this);
                rowEdited = false;
                filterApplied = false;
                freshBinding = true;
                pendingSelection = null;
                GenerateColumns();
                grid.DataSource = null;
                BuildColumns();
                grid.DataSource = (object)dataView ?? dataSource;
                grid.ClearSelection();
                ApplyFilters();
                PrepareAddNewRow();
                UpdateSummary();
            }
            finally
            {
                programmatic--;
            }
            SyncSelection();
        }

        private void GenerateColumns()
        {
            if (!AutoGenerateColumns)
            {
                return;
            }
            Columns.Silent = true;
            try
            {
                foreach (GridColumn column in Columns.Where(c => c.AutoGenerated).ToList())
                {
                    Columns.Remove(column);
                }
                if (boundList == null)
                {
                    return;
                }
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(boundList))
                {
                    if (Columns[property.Name] != null)
                    {
                        continue;
                    }
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    GridColumn column = type == typeof(bool) ? new GridCheckBoxColumn()
                        : type == typeof(DateTime) ? new GridDateTimeColumn()
                        : type == typeof(byte[]) ? new GridImageColumn()
                        : type.IsPrimitive || type == typeof(decimal) ? (GridColumn)new GridNumericColumn()
                        : new GridTextColumn();
                    column.MappingName = property.Name;
                    column.AutoGenerated = true;
                    Columns.Add(column);
                }
            }
            finally
            {
                Columns.Silent = false;
            }
        }

        internal void RefreshColumns()
        {
            if (initializing)
            {
                return;
            }
            List<object> selection = CurrentSelection();
            programmatic++;
            try
            {
                BuildColumns();
                if (selection.Count > 0)
                {
                    SelectRows(selection);
                }
            }
            finally
            {
                programmatic--;
            }
        }

        private void BuildColumns()
        {
            if (initializing)
            {
                return;
            }
            PropertyDescriptorCollection properties = boundList == null ? null : ListBindingHelper.GetListItemProperties(boundList);
            // Of Style, only the cell and header fonts and the header back color are applied here.
            // SfDataGrid applies the rest of its style settings as well.
            Font cellFont = Style.CellStyle.Font.Apply(Font);
            Font headerFont = Style.HeaderStyle.Font.Apply(Font);
            if (cellFont != null)
            {
                grid.DefaultCellStyle.Font = cellFont;
            }
            if (headerFont != null)
            {
                grid.ColumnHeadersDefaultCellStyle.Font = headerFont;
            }
            if (!Style.HeaderStyle.BackColor.IsEmpty)
            {
                grid.ColumnHeadersDefaultCellStyle.BackColor = Style.HeaderStyle.BackColor;
            }
            grid.Columns.Clear();
            GridColumn lastVisible = Columns.LastOrDefault(c => c.Visible);
            foreach (GridColumn gridColumn in Columns)
            {
                bool bound = properties != null && gridColumn.MappingName != null && properties.Find(gridColumn.MappingName, true) != null;
                DataGridViewColumn column = gridColumn.BuildColumn(this, bound, cellFont ?? Font);
                // Only AllCells, Fill, FillWithAutoSizeColumns and LastColumnFill size a column
                // here, and FillWithAutoSizeColumns acts as plain Fill. Any other mode leaves the
                // column at a fixed width, while SfDataGrid sizes, for example, ColumnHeader
                // columns to their header.
                AutoSizeColumnsMode mode = gridColumn.AutoSizeColumnsMode != AutoSizeColumnsMode.None ? gridColumn.AutoSizeColumnsMode : autoSizeColumnsMode;
                column.AutoSizeMode = mode == AutoSizeColumnsMode.AllCells ? DataGridViewAutoSizeColumnMode.AllCells
                    : mode == AutoSizeColumnsMode.Fill || mode == AutoSizeColumnsMode.FillWithAutoSizeColumns ? DataGridViewAutoSizeColumnMode.Fill
                    : mode == AutoSizeColumnsMode.LastColumnFill && gridColumn == lastVisible ? DataGridViewAutoSizeColumnMode.Fill
                    : DataGridViewAutoSizeColumnMode.None;
                grid.Columns.Add(column);
            }
            ScheduleRowHeights();
        }

        /// <summary>
        /// Filters are applied only when the source is a DataView; for any other list the
        /// FilterPredicates are ignored, unlike SfDataGrid, which filters any source. Each
        /// predicate is tested only for equality or IS NULL, whatever its filter type, whereas
        /// SfDataGrid also handles comparisons such as LessThan or Contains.
        /// </summary>
        internal void ApplyFilters()
        {
            DataView dataView = boundList as DataView;
            if (dataView?.Table == null)
            {
                return;
            }
            var clauses = new List<string>();
            foreach (GridColumn column in Columns)
            {
                if (column.FilterPredicates.Count == 0 || !dataView.Table.Columns.Contains(column.MappingName))
                {
                    continue;
                }
                string clause = "";
                foreach (FilterPredicate predicate in column.FilterPredicates)
                {
                    string test = "[" + column.MappingName + "] " + (predicate.FilterValue == null || predicate.FilterValue is DBNull
                        ? "IS NULL" : "= " + Literal(predicate.FilterValue));
                    clause = clause.Length == 0 ? test : clause + (predicate.PredicateType == PredicateType.Or ? " OR " : " AND ") + test;
                }
                clauses.Add("(" + clause + ")");
            }
            if (clauses.Count == 0 && !filterApplied)
            {
                return;
            }
            programmatic++;
            try
            {
                dataView.RowFilter = string.Join(" AND ", clauses);
                filterApplied = clauses.Count > 0;
            }
            catch (Exception)
            {
                dataView.RowFilter = "";
            }
            finally
            {
                programmatic--;
            }
        }

        private static string Literal(object value)
        {
            if (value is string text)
            {
                return "'" + text.Replace("'", "''") + "'";
            }
            if (value is bool flag)
            {
                return flag ? "true" : "false";
            }
            if (value is DateTime date)
            {
                return "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private void UpdateAddNewRow()
        {
            addNewRow = addNewRowPosition != RowPosition.None && allowEditing;
            PrepareAddNewRow();
        }

        // The add-new row is a record that the view holds pending (DataView.AddNew) at the bottom: Mono's own
        // new row of the DataGridView adds its record twice and drops what was typed into it.
        private void PrepareAddNewRow()
        {
            // An add-new row exists here only for DataView sources, and Top and Bottom both place
            // it after the last record. In SfDataGrid a Top add-new row appears above the records.
            if (!(boundList is DataView dataView))
            {
                return;
            }
            DataRowView pending = dataView.Count > 0 && dataView[dataView.Count - 1].IsNew ? dataView[dataView.Count - 1] : null;
            programmatic++;
            try
            {
                if (addNewRow && pending == null)
                {
                    dataView.AddNew();
                }
                else if (!addNewRow && pending != null)
                {
                    pending.CancelEdit();
                }
            }
            finally
            {
                programmatic--;
            }
        }

        private static bool IsPending(object item)
        {
            return item is DataRowView row && row.IsNew;
        }

        private List<object> CurrentSelection()
        {
            return grid.SelectedRows.Cast<DataGridViewRow>()
                .Where(r => r.DataBoundItem != null && !IsPending(r.DataBoundItem))
                .OrderBy(r => r.Index)
                .Select(r => r.DataBoundItem)
                .ToList();
        }

        private DataGridViewRow FindRow(object item)
        {
            if (item == null)
            {
                return null;
            }
            DataRow dataRow = (item as DataRowView)?.Row ?? item as DataRow;
            foreach (DataGridViewRow row in grid.Rows)
            {
                object bound = row.DataBoundItem;
                if (bound != null && (bound == item || (dataRow != null && (bound as DataRowView)?.Row == dataRow)))
                {
                    return row;
                }
            }
            return null;
        }

        internal void SelectRows(IList<object> items)
        {
            programmatic++;
            try
            {
                List<DataGridViewRow> rows = items.Select(FindRow).Where(r => r != null).ToList();
                freshBinding &= rows.Count == 0;
                pendingSelection = rows.Count == 0 && items.Count > 0 && grid.Rows.Count == 0 ? items[0] : null;
                if (rows.Count > 0)
                {
                    DataGridViewCell first = rows[0].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    try
                    {
                        if (first != null && grid.CurrentCell != first)
                        {
                            grid.CurrentCell = first;
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                grid.ClearSelection();
                foreach (DataGridViewRow row in rows)
                {
                    row.Selected = true;
                }
            }
            finally
            {
                programmatic--;
            }
            SyncSelection();
        }

        private void SyncSelection()
        {
            SelectedItems.Reset(CurrentSelection());
            if (programmatic == 0 && grid.UserAction == 0 && !selectionDirty)
            {
                lastSelection = SelectedItems.ToList();
            }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (freshBinding && grid.UserAction == 0 && grid.SelectedRows.Count > 0)
            {
                // The DataGridView selects its first row by itself after binding; SfDataGrid starts with none.
                programmatic++;
                try
                {
                    grid.ClearSelection();
                }
                finally
                {
                    programmatic--;
                }
            }
            SelectedItems.Reset(CurrentSelection());
            if (programmatic == 0 && grid.UserAction > 0)
            {
                freshBinding = false;
                selectionDirty = true;
            }
            else
            {
                lastSelection = SelectedItems.ToList();
            }
        }

        // Selection events are raised once a mouse or keyboard action on the grid is over, and only for those.
        private void FlushSelection()
        {
            if (!selectionDirty)
            {
                return;
            }
            selectionDirty = false;
            List<object> now = SelectedItems.ToList();
            List<object> added = now.Except(lastSelection).ToList();
            List<object> removed = lastSelection.Except(now).ToList();
            if (added.Count == 0 && removed.Count == 0)
            {
                return;
            }
            if (SelectionChanging != null)
            {
                var changing = new SelectionChangingEventArgs(added, removed);
                SelectionChanging(this, changing);
                if (changing.Cancel)
                {
                    SelectRows(lastSelection.ToList());
                    return;
                }
            }
            lastSelection = now;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(added, removed));
        }

        private DataRowBase RowAt(int index)
        {
            return new DataRowBase(index + 1, grid.Rows[index].DataBoundItem);
        }

        private DataColumnBase ColumnAt(int index)
        {
            return new DataColumnBase(index, grid.Columns[index].Tag as GridColumn);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            (grid.Columns[e.ColumnIndex].Tag as GridColumn)?.FormatCell(this, e);
            DataGridViewRow row = grid.Rows[e.RowIndex];
            if (QueryRowStyle != null && !row.IsNewRow)
            {
                var args = new QueryRowStyleEventArgs(e.RowIndex + 1, row.DataBoundItem);
                QueryRowStyle(this, args);
                // Only the back color from QueryRowStyle is used here. SfDataGrid also applies the
                // other settings of the row style, such as the text color and font.
                if (!args.Style.BackColor.IsEmpty)
                {
                    e.CellStyle.BackColor = args.Style.BackColor;
                }
            }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CurrentCellBeginEditEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex));
            CurrentCellBeginEdit?.Invoke(this, args);
            e.Cancel = args.Cancel;
            if (!e.Cancel && !(rowEdited && editedRowIndex == e.RowIndex))
            {
                rowEdited = true;
                editedRowIndex = e.RowIndex;
                editedRecord = grid.Rows[e.RowIndex].DataBoundItem;
                if (IsPending(editedRecord))
                {
                    AddNewRowInitiating?.Invoke(this, new AddNewRowInitiatingEventArgs(((DataRowView)editedRecord).Row));
                }
            }
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object record = grid.Rows[e.RowIndex].DataBoundItem;
            CurrentCellEndEdit?.Invoke(this, new CurrentCellEndEditEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex)));
            CommitLater(record);
        }

        // An edited existing row is committed to its table once the DataGridView has finished the edit.
        private void CommitLater(object record)
        {
            if (record is DataRowView row && !row.IsNew && IsHandleCreated)
            {
                BeginInvoke((Action)(() =>
                {
                    if (row.Row.RowState != DataRowState.Detached && row.Row.HasVersion(DataRowVersion.Proposed)
                        && !(grid.IsCurrentCellInEditMode && grid.CurrentRow?.DataBoundItem == row))
                    {
                        row.EndEdit();
                    }
                }));
            }
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || grid.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            object record = grid.Rows[e.RowIndex].DataBoundItem;
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column is GridButtonColumn)
            {
                CellButtonClick?.Invoke(this, new CellButtonClickEventArgs(e.RowIndex + 1, column, record));
            }
            else if (column is GridCheckBoxColumn box && allowEditing && box.AllowEditing && record != null)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(record).Find(box.MappingName, true);
                if (property == null || property.IsReadOnly)
                {
                    return;
                }
                bool isChecked = !box.IsChecked(property.GetValue(record));
                var args = new CellCheckBoxClickEventArgs(e.RowIndex + 1, box, record, isChecked ? CheckState.Checked : CheckState.Unchecked);
                CellCheckBoxClick?.Invoke(this, args);
                if (args.Cancel)
                {
                    return;
                }
                property.SetValue(record, box.ValueFor(isChecked, property.PropertyType));
                grid.Invalidate();
                CommitLater(record);
            }
        }

        private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            object record = grid.Rows[e.RowIndex].DataBoundItem;
            CellDoubleClick?.Invoke(this, new CellClickEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex)));
            DataGridViewCell cell = grid.CurrentCell;
            if (cell != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex && !cell.ReadOnly
                && !grid.IsCurrentCellInEditMode && grid.Rows[e.RowIndex].DataBoundItem == record)
            {
                grid.BeginEdit(true);
            }
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (rowEdited)
            {
                e.Cancel = !RaiseRowValidating();
            }
        }

        private void OnRowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (rowEdited)
            {
                rowEdited = false;
                RowValidated?.Invoke(this, new RowValidatedEventArgs(new DataRowBase(editedRowIndex + 1, editedRecord)));
            }
        }

        // Mono's DataGridView raises no RowValidating: the edited row is validated before the current cell
        // leaves it, and a refused row keeps the current cell. A row added on the add-new row that passes
        // is committed to its table; the view announces it as added once more, so the DataGridView's rows
        // are built anew before the current cell moves, and a new add-new row follows.
        private bool LeavingRow()
        {
            if (!rowEdited)
            {
                // Mono's CurrencyManager would commit an untouched add-new record as the current cell leaves
                // it: the record is taken back, and a new one follows once the current cell has moved.
                if (IsPending(grid.CurrentRow?.DataBoundItem))
                {
                    ((DataRowView)grid.CurrentRow.DataBoundItem).CancelEdit();
                }
                return true;
            }
            if (programmatic > 0)
            {
                return true;
            }
            if (grid.IsCurrentCellInEditMode && !grid.EndEdit() || !RaiseRowValidating())
            {
                return false;
            }
            bool added = IsPending(editedRecord);
            OnRowValidated(this, null);
            if (added)
            {
                programmatic++;
                try
                {
                    ((DataRowView)editedRecord).EndEdit();
                    (grid.BindingContext[grid.DataSource] as CurrencyManager)?.Refresh();
                }
                finally
                {
                    programmatic--;
                }
                PrepareAddNewRow();
            }
            return true;
        }

        // Enter on the add-new row commits it, when it may be left, before the current cell moves down.
        private void EnterOnAddNewRow()
        {
            if (rowEdited && IsPending(editedRecord) && grid.CurrentRow?.DataBoundItem == editedRecord)
            {
                LeavingRow();
            }
        }

        private bool RaiseRowValidating()
        {
            if (RowValidating == null)
            {
                return true;
            }
            // A row that was still being added is handed over as its DataRow, an existing one as its DataRowView.
            object data = IsPending(editedRecord) ? ((DataRowView)editedRecord).Row : editedRecord;
            var args = new RowValidatingEventArgs(new DataRowBase(editedRowIndex + 1, data));
            RowValidating(this, args);
            return args.IsValid;
        }

        private void OnDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (pendingSelection != null && grid.Rows.Count > 0)
            {
                SelectRows(new List<object> { pendingSelection });
            }
            ScheduleRowHeights();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (TableSummaryRows.Count > 0)
            {
                UpdateSummary();
            }
        }

        private void ScheduleRowHeights()
        {
            if (QueryRowHeight == null || heightsPending || !IsHandleCreated)
            {
                return;
            }
            heightsPending = true;
            BeginInvoke((Action)ApplyRowHeights);
        }

        private void ApplyRowHeights()
        {
            heightsPending = false;
            if (QueryRowHeight == null)
            {
                return;
            }
            int standard = grid.RowTemplate.Height;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                var args = new QueryRowHeightEventArgs(row.Index + 1, standard);
                QueryRowHeight(this, args);
                int height = args.Handled ? Math.Max(args.Height, row.MinimumHeight) : standard;
                if (row.Height != height)
                {
                    row.Height = height;
                }
            }
        }

        // Table summary rows are shown as one line of text above the grid.
        private void UpdateSummary()
        {
            var parts = new List<string>();
            foreach (GridTableSummaryRow summaryRow in TableSummaryRows)
            {
                foreach (GridSummaryColumn column in summaryRow.SummaryColumns)
                {
                    parts.Add(Summarize(column));
                }
            }
            summaryLabel.Text = string.Join("    ", parts);
            summaryLabel.Visible = parts.Count > 0;
        }

        private string Summarize(GridSummaryColumn column)
        {
            List<object> values = Records().Select(r => TypeDescriptor.GetProperties(r).Find(column.MappingName ?? "", true)?.GetValue(r)).ToList();
            double sum = 0;
            foreach (object value in values)
            {
                try
                {
                    sum += value == null || value is DBNull ? 0 : Convert.ToDouble(value);
                }
                catch (FormatException)
                {
                }
                catch (InvalidCastException)
                {
                }
            }
            // Only the {Sum} and {Count} placeholders are filled in here; any other placeholder,
            // such as {Average} or {Max}, which SfDataGrid computes, is left as written.
            return Regex.Replace(column.Format ?? "{Sum}", @"\{(\w+)(?::([^}]*))?\}", m =>
            {
                string format = m.Groups[2].Success ? m.Groups[2].Value : "";
                switch (m.Groups[1].Value)
                {
                    case "Sum":
                        return sum.ToString(format);
                    case "Count":
                        return values.Count.ToString(format);
                    default:
                        return m.Value;
                }
            });
        }
    }

    public class SelectedItemCollection : Collection<object>
    {
        private readonly SfDataGrid owner;
        private bool syncing;

        internal SelectedItemCollection(SfDataGrid owner)
        {
            this.owner = owner;
        }

        internal void Reset(IEnumerable<object> items)
        {
            syncing = true;
            try
            {
                base.ClearItems();
                foreach (object item in items)
                {
                    base.InsertItem(Count, item);
                }
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Select();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            Select();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Select();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Select();
        }

        private void Select()
        {
            if (!syncing)
            {
                owner.SelectRows(this.ToList());
            }
        }
    }

    public class GridCollectionView
    {
        private readonly SfDataGrid owner;

        internal GridCollectionView(SfDataGrid owner)
        {
            this.owner = owner;
        }

        public IList<RecordEntry> Records => owner.Records().Select(item => new RecordEntry(item)).ToList();
        public List<SortColumnDescription> SortDescriptions => owner.SortDescriptions();
        public List<GroupColumnDescription> GroupDescriptions { get; } = new List<GroupColumnDescription>();
        /// <summary>
        /// Filter and GroupDescriptions are only stored here, so setting them neither filters nor
        /// groups rows. Refresh below only repaints the grid and updates the summary, whereas
        /// SfDataGrid's view re-applies filtering, sorting and grouping.
        /// </summary>
        public Predicate<object> Filter { get; set; }

        public void Refresh()
        {
            owner.RefreshView();
        }
    }

    public class GridCurrentCell
    {
        private readonly System.Windows.Forms.DataGridView grid;

        internal GridCurrentCell(System.Windows.Forms.DataGridView grid, DataGridViewCell cell)
        {
            this.grid = grid;
            RowIndex = cell.RowIndex + 1;
            ColumnIndex = cell.ColumnIndex;
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }

        public bool EndEdit(bool canCommit = true)
        {
            if (!canCommit)
            {
                grid.CancelEdit();
            }
            return grid.EndEdit();
        }
    }

    public class GridAutoSizeController
    {
        private readonly System.Windows.Forms.DataGridView grid;

        internal GridAutoSizeController(System.Windows.Forms.DataGridView grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// The options argument is ignored and every cell of the row is measured, whereas
        /// SfDataGrid takes the options into account, for example columns to leave out of the
        /// measurement.
        /// </summary>
        public bool GetAutoRowHeight(int rowIndex, RowAutoFitOptions options, out int autoHeight)
        {
            int index = rowIndex - 1;
            if (index < 0 || index >= grid.Rows.Count)
            {
                autoHeight = 0;
                return false;
            }
            autoHeight = grid.Rows[index].GetPreferredHeight(index, DataGridViewAutoSizeRowMode.AllCells, true);
            return true;
        }
    }

    // The DataGridView inside SfDataGrid; it tells which selection changes come from the user.
    internal class InnerGrid : System.Windows.Forms.DataGridView
    {
        internal int UserAction;
        internal Action UserActionEnded;
        internal Func<bool> RowLeaving;
        internal Action RowLeft;
        internal Action EnterPressed;
        private int moving;

        private void Run(Action action)
        {
            UserAction++;
            try
            {
                action();
            }
            finally
            {
                if (--UserAction == 0)
                {
                    UserActionEnded?.Invoke();
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Run(() => base.OnMouseDown(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Run(() => base.OnMouseUp(e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Run(() => base.OnMouseMove(e));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Run(() => base.OnKeyDown(e));
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool handled = false;
            Run(() => handled = base.ProcessDialogKey(keyData));
            return handled;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                EnterPressed();
            }
            return base.ProcessDataGridViewKey(e);
        }

        // The current cell leaves its row only when the row may be left; the moves that this sets off within
        // the grid are not asked again.
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            moving++;
            try
            {
                if (moving == 1 && rowIndex >= 0 && CurrentCellAddress.Y >= 0 && rowIndex != CurrentCellAddress.Y && !RowLeaving())
                {
                    return false;
                }
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                if (--moving == 0)
                {
                    RowLeft();
                }
            }
        }
    }
}

namespace Syncfusion.WinForms.DataGrid.Interactivity
{
    public static class SelectionHelper
    {
        public static object GetRecordAtRowIndex(this SfDataGrid grid, int rowIndex)
        {
            return grid.RecordAt(rowIndex);
        }

        // No details views (nested grids) are built by this stand-in.
        public static SfDataGrid GetDetailsViewGrid(this SfDataGrid grid, int recordIndex)
        {
            return null;
        }
    }
}
