// Stand-in for Syncfusion's SfDataGrid enums, styles, data types and event arguments, built on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.Data
{
    public enum LiveDataUpdateMode
    {
        AllowDataShaping
    }

    public enum SummaryType
    {
        CountAggregate,
        DoubleAggregate
    }

    /// <summary>
    /// Only Equals exists in this stub, unlike Syncfusion's FilterType, which also has NotEquals,
    /// LessThan, GreaterThan, Contains, StartsWith and other comparisons.
    /// </summary>
    public enum FilterType
    {
        Equals
    }

    public enum PredicateType
    {
        And,
        Or
    }

    public class FilterPredicate
    {
        public FilterType FilterType { get; set; }
        public object FilterValue { get; set; }
        public PredicateType PredicateType { get; set; }
    }

    public class RecordEntry
    {
        public RecordEntry(object data)
        {
            Data = data;
        }

        public object Data { get; }
    }

    public class SortColumnDescription
    {
        public string ColumnName { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class GroupColumnDescription
    {
        public string ColumnName { get; set; }
    }
}

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum AutoSizeColumnsMode
    {
        None,
        AllCells,
        Fill,
        LastColumnFill,
        FillWithAutoSizeColumns
    }

    /// <summary>
    /// This stub has no None or Multiple value, both of which Syncfusion's GridSelectionMode has.
    /// </summary>
    public enum GridSelectionMode
    {
        Single,
        Extended
    }

    public enum NavigationMode
    {
        Row
    }

    /// <summary>
    /// Only Row exists here, while Syncfusion's SelectionUnit also allows selecting by cell.
    /// </summary>
    public enum SelectionUnit
    {
        Row
    }

    // None (the default) shows no add-new row.
    public enum RowPosition
    {
        /// <summary>
        /// This stub defines only None and Bottom, while Syncfusion's RowPosition also has Top and
        /// fixed positions.
        /// </summary>
        None,
        Bottom
    }

    public enum VerticalPosition
    {
        Top
    }

    public enum RowType
    {
        DefaultRow
    }
}

namespace Syncfusion.WinForms.Input.Enums
{
    public enum DateTimePattern
    {
        Custom
    }
}

namespace Syncfusion.WinForms.DataGrid.Styles
{
    public class GridFontInfo
    {
        /// <summary>
        /// Only the size is carried here, unlike Syncfusion's GridFontInfo, which also sets face
        /// name, bold, italic and other parts of the font.
        /// </summary>
        public float Size { get; set; }

        internal Font Apply(Font baseFont)
        {
            return Size > 0 && baseFont != null ? new Font(baseFont.FontFamily, Size, baseFont.Style) : null;
        }
    }

    /// <summary>
    /// This stub has only these few settings, while Syncfusion's CellStyleInfo also covers text
    /// color, borders, vertical alignment and more.
    /// </summary>
    public class CellStyleInfo
    {
        public Color BackColor { get; set; }
        public Color FilterIconColor { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public GridFontInfo Font { get; } = new GridFontInfo();
    }

    public class DataGridStyle
    {
        public CellStyleInfo CellStyle { get; } = new CellStyleInfo();
        public CellStyleInfo HeaderStyle { get; } = new CellStyleInfo();
    }
}

namespace Syncfusion.WinForms.DataGrid
{
    public class DataRowBase
    {
        internal DataRowBase(int rowIndex, object rowData)
        {
            RowIndex = rowIndex;
            RowData = rowData;
        }

        public int RowIndex { get; }
        public object RowData { get; }
    }

    public class DataColumnBase
    {
        internal DataColumnBase(int columnIndex, GridColumn gridColumn)
        {
            ColumnIndex = columnIndex;
            GridColumn = gridColumn;
        }

        public int ColumnIndex { get; }
        public GridColumn GridColumn { get; }
    }

    public class GridViewDefinition
    {
        public SfDataGrid DataGrid { get; set; }
    }

    /// <summary>
    /// This stub holds no options, unlike Syncfusion's, which lets callers exclude columns from row
    /// auto-fit.
    /// </summary>
    public class RowAutoFitOptions
    {
    }

    public class GridSummaryColumn
    {
        public string Name { get; set; }
        public string MappingName { get; set; }
        public string Format { get; set; }
        public Syncfusion.Data.SummaryType SummaryType { get; set; }
    }

    public class GridTableSummaryRow
    {
        public string Name { get; set; }
        public bool ShowSummaryInRow { get; set; }
        public VerticalPosition Position { get; set; }
        public List<GridSummaryColumn> SummaryColumns { get; } = new List<GridSummaryColumn>();
    }
}

namespace Syncfusion.WinForms.DataGrid.Events
{
    public delegate void QueryRowStyleEventHandler(object sender, QueryRowStyleEventArgs e);
    public delegate void QueryRowHeightEventHandler(object sender, QueryRowHeightEventArgs e);
    public delegate void QueryImageCellStyleEventHandler(object sender, QueryImageCellStyleEventArgs e);
    public delegate void QueryProgressBarCellStyleEventHandler(object sender, QueryProgressBarCellStyleEventArgs e);
    public delegate void CurrentCellBeginEditEventHandler(object sender, CurrentCellBeginEditEventArgs e);
    public delegate void CurrentCellEndEditEventHandler(object sender, CurrentCellEndEditEventArgs e);
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void CellButtonClickEventHandler(object sender, CellButtonClickEventArgs e);
    public delegate void CellCheckBoxClickEventHandler(object sender, CellCheckBoxClickEventArgs e);
    public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void RowValidatingEventHandler(object sender, RowValidatingEventArgs e);
    public delegate void RowValidatedEventHandler(object sender, RowValidatedEventArgs e);
    public delegate void AddNewRowInitiatingEventHandler(object sender, AddNewRowInitiatingEventArgs e);

    public class QueryRowStyleEventArgs : EventArgs
    {
        internal QueryRowStyleEventArgs(int rowIndex, object rowData)
        {
            RowIndex = rowIndex;
            RowData = rowData;
        }

        public int RowIndex { get; }
        public object RowData { get; }
        /// <summary>
        /// This is always DefaultRow in this stub. Syncfusion reports the header, summary, add-new
        /// and other row types here too, so a handler that tests RowType never sees those cases.
        /// </summary>
        public RowType RowType => RowType.DefaultRow;
        public CellStyleInfo Style { get; } = new CellStyleInfo();
    }

    public class QueryRowHeightEventArgs : EventArgs
    {
        internal QueryRowHeightEventArgs(int rowIndex, int height)
        {
            RowIndex = rowIndex;
            Height = height;
        }

        public int RowIndex { get; }
        public int Height { get; set; }
        public bool Handled { get; set; }
    }

    public class QueryImageCellStyleEventArgs : EventArgs
    {
        internal QueryImageCellStyleEventArgs(int rowIndex, GridColumn column, object record, Image image)
        {
            RowIndex = rowIndex;
            Column = column;
            Record = record;
            Image = image;
        }

        public int RowIndex { get; }
        public GridColumn Column { get; }
        public object Record { get; }
        public Image Image { get; set; }
    }

    // No progress-bar column exists here, so this event is never raised.
    public class QueryProgressBarCellStyleEventArgs : EventArgs
    {
    }

    public class CurrentCellBeginEditEventArgs : CancelEventArgs
    {
        internal CurrentCellBeginEditEventArgs(DataRowBase dataRow, DataColumnBase dataColumn)
        {
            DataRow = dataRow;
            DataColumn = dataColumn;
        }

        public DataRowBase DataRow { get; }
        public DataColumnBase DataColumn { get; }
    }

    public class CurrentCellEndEditEventArgs : EventArgs
    {
        internal CurrentCellEndEditEventArgs(DataRowBase dataRow, DataColumnBase dataColumn)
        {
            DataRow = dataRow;
            DataColumn = dataColumn;
        }

        public DataRowBase DataRow { get; }
        public DataColumnBase DataColumn { get; }
    }

    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(DataRowBase dataRow, DataColumnBase dataColumn)
        {
            DataRow = dataRow;
            DataColumn = dataColumn;
        }

        public DataRowBase DataRow { get; }
        public DataColumnBase DataColumn { get; }
    }

    public class CellButtonClickEventArgs : EventArgs
    {
        internal CellButtonClickEventArgs(int rowIndex, GridColumn column, object record)
        {
            RowIndex = rowIndex;
            Column = column;
            Record = record;
        }

        public int RowIndex { get; }
        public GridColumn Column { get; }
        public object Record { get; }
    }

    public class CellCheckBoxClickEventArgs : CancelEventArgs
    {
        internal CellCheckBoxClickEventArgs(int rowIndex, GridColumn column, object record, CheckState newValue)
        {
            RowIndex = rowIndex;
            Column = column;
            Record = record;
            NewValue = newValue;
        }

        public int RowIndex { get; }
        public GridColumn Column { get; }
        public object Record { get; }
        public CheckState NewValue { get; }
    }

    public class SelectionChangingEventArgs : CancelEventArgs
    {
        internal SelectionChangingEventArgs(IList<object> addedItems, IList<object> removedItems)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }

        public IList<object> AddedItems { get; }
        public IList<object> RemovedItems { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        internal SelectionChangedEventArgs(IList<object> addedItems, IList<object> removedItems)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }

        public IList<object> AddedItems { get; }
        public IList<object> RemovedItems { get; }
    }

    public class RowValidatingEventArgs : EventArgs
    {
        internal RowValidatingEventArgs(DataRowBase dataRow)
        {
            DataRow = dataRow;
        }

        public DataRowBase DataRow { get; }
        public bool IsValid { get; set; } = true;
    }

    public class RowValidatedEventArgs : EventArgs
    {
        internal RowValidatedEventArgs(DataRowBase dataRow)
        {
            DataRow = dataRow;
        }

        public DataRowBase DataRow { get; }
    }

    public class AddNewRowInitiatingEventArgs : EventArgs
    {
        internal AddNewRowInitiatingEventArgs(object newObject)
        {
            NewObject = newObject;
        }

        public object NewObject { get; }
    }

    // The details views these describe are not built here; the types exist for handlers that name them.
    public class DetailsViewExpandedEventArgs : EventArgs
    {
    }

    public class AutoGeneratingRelationsEventArgs : EventArgs
    {
        public GridViewDefinition GridViewDefinition { get; } = new GridViewDefinition();
    }
}
