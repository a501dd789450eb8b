using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;

namespace XAngler
{
    /// <summary>
    /// Row helpers for an SfDataGrid bound to a DataTable, a BindingSource or any list that a
    /// CurrencyManager exposes. Each public method returns true only when it changed the data. It
    /// returns false when the grid is null, the view is sorted, grouped or filtered, nothing
    /// applies, or any step throws.
    /// </summary>
    public static class GridRowReorder
    {
        public static bool MoveSelectedRowUp(SfDataGrid grid)
        {
            return MoveSelectedRow(grid, -1);
        }

        public static bool MoveSelectedRowDown(SfDataGrid grid)
        {
            return MoveSelectedRow(grid, 1);
        }

        /// <summary>
        /// The DataTable path inserts the new row directly below the selection, or at the end when
        /// nothing is selected.
        /// </summary>
        public static bool AddRowBelow(SfDataGrid grid)
        {
            return AddRow(grid);
        }

        public static bool RemoveSelectedRow(SfDataGrid grid)
        {
            return RemoveRow(grid);
        }

        /// <summary>
        /// The grid null check throws inside the outer try, so callers see false, never an
        /// exception.
        /// </summary>
        private static bool AddRow(SfDataGrid grid)
        {
            try
            {
                if (grid == null)
                {
                    throw new ArgumentNullException("grid");
                }

                // Finish edits
                try { grid.CurrentCell?.EndEdit(true); } catch { }
                // Commits the edit on the bound item itself, so that its values are kept before
                // rows are added or reordered.
                try { (grid.SelectedItem as IEditableObject)?.EndEdit(); } catch { }
                var bs = grid.DataSource as BindingSource;
                if (bs != null) { try { bs.EndEdit(); } catch { } }

                // Don’t operate through sort/group/filter
                if (grid.View != null)
                {
                    // Row positions are taken from the table's Rows collection and then looked up
                    // in DefaultView by the same index. The two orders match only while the view
                    // is unsorted, ungrouped and unfiltered, so the method stops here.
                    if (grid.View.SortDescriptions.Count > 0 ||
                        grid.View.GroupDescriptions.Count > 0 ||
                        grid.View.Filter != null)
                    {
                        return false;
                    }
                }

                // DataTable path without selection: add a NEW row at the end (a BindingSource over a
                // DataTable lists a DataView, which takes no inserted row, so it goes this way too)
                var dt = grid.DataSource as DataTable ?? (bs?.List as DataView)?.Table;
                if (dt != null && grid.SelectedItem == null)
                {
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    try { grid.SelectedItem = dt.DefaultView[dt.DefaultView.Count - 1]; } catch { }
                    grid.View?.Refresh();
                    return true;
                }

                // DataRowView path: add a NEW row directly after the selected row
                if (dt != null)
                {
                    var selRow = grid.SelectedItem as DataRowView;
                    if (selRow != null)
                    {
                        // IndexOf returns -1 when the selected row is no longer in this table, for
                        // example after it was deleted. In that case nothing is inserted.
                        int oldIndex = dt.Rows.IndexOf(selRow.Row);
                        int newIndex = oldIndex + 1;
                        if (oldIndex < 0 || newIndex < 0) return false;

                        // Create NEW row (do not overwrite existing!)
                        DataRow newRow = dt.NewRow();

                        // Insert directly below the selected row
                        dt.Rows.InsertAt(newRow, newIndex);

                        // Select & show the NEW row
                        grid.SelectedItem = dt.DefaultView[newIndex];
                        grid.View?.Refresh();
                        return true;
                    }
                }

                // BindingList/BindingSource path: add a NEW item directly after the selected one, or
                // at the end when nothing is selected
                IList list = null;
                BindingSource bsList = null;

                var src = grid.DataSource as BindingSource;
                if (src != null)
                {
                    bsList = src;
                    list = src.List;
                }
                else
                {
                    // A plain list or BindingList has no BindingSource, so its IList is taken from
                    // the grid's CurrencyManager. The CurrencyManager is absent when there is no
                    // BindingContext.
                    list = grid.BindingContext?[grid.DataSource] is CurrencyManager ? ((CurrencyManager)grid.BindingContext[grid.DataSource]).List : null;
                }

                if (list != null)
                {
                    int oldIndex = list.IndexOf(grid.SelectedItem);
                    if (oldIndex < 0) oldIndex = list.Count - 1;
                    int newIndex = oldIndex + 1;
                    if (newIndex < 0 || newIndex > list.Count) return false;

                    // Create a NEW item of the list's item type
                    object newItem = Activator.CreateInstance(ListBindingHelper.GetListItemType(list));

                    // Insert it into the position directly after
                    if (bsList != null) bsList.SuspendBinding();
                    list.Insert(newIndex, newItem);
                    if (bsList != null)
                    {
                        bsList.ResumeBinding();
                        bsList.Position = newIndex;
                        bsList.ResetBindings(false);
                    }

                    // Select & show the new item
                    grid.SelectedItem = newItem;
                    grid.View?.Refresh();
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Deletes the selected row and selects the row before it. When the first row is deleted,
        /// the new first row is selected. When the last remaining row is deleted, nothing is
        /// selected.
        /// </summary>
        private static bool RemoveRow(SfDataGrid grid)
        {
            try
            {
                if (grid == null)
                {
                    throw new ArgumentNullException("grid");
                }

                // Finish edits
                try { grid.CurrentCell?.EndEdit(true); } catch { }
                try { (grid.SelectedItem as IEditableObject)?.EndEdit(); } catch { }
                var bs = grid.DataSource as BindingSource;
                if (bs != null) { try { bs.EndEdit(); } catch { } }

                // Don’t operate through sort/group/filter
                if (grid.View != null)
                {
                    if (grid.View.SortDescriptions.Count > 0 || grid.View.GroupDescriptions.Count > 0 || grid.View.Filter != null)
                    {
                        return false;
                    }
                }

                // DataTable path: delete the selected row and select the one before it
                var dt = grid.DataSource as DataTable;
                if (dt != null)
                {
                    var selRow = grid.SelectedItem as DataRowView;
                    if (selRow != null)
                    {
                        int oldIndex = dt.Rows.IndexOf(selRow.Row);
                        int newIndex = oldIndex - 1;
                        // Deleting row 0 gives newIndex -1, which is clamped to 0, so the row that
                        // moves up into slot 0 is selected.
                        if (newIndex < 0) newIndex = 0;
                        if (oldIndex < 0 || newIndex < 0 || newIndex >= dt.Rows.Count) return false;

                        // clear the row at the specified index (removing all the data)
                        dt.Rows.RemoveAt(oldIndex);

                        // Select & show the neighbouring row
                        if (dt.DefaultView.Count > newIndex)
                        {
                            grid.SelectedItem = dt.DefaultView[newIndex];
                        }
                        grid.View?.Refresh();
                        return true;
                    }
                }

                // Resolve IList + BindingSource (whatever held data source is)
                IList list = null;
                BindingSource bsList = null;

                var src = grid.DataSource as BindingSource;
                if (src != null)
                {
                    bsList = src;
                    list = src.List;
                }
                else
                {
                    list = grid.BindingContext?[grid.DataSource] is CurrencyManager ? ((CurrencyManager)grid.BindingContext[grid.DataSource]).List : null;
                }

                if (list != null)
                {
                    int oldIndex = list.IndexOf(grid.SelectedItem);
                    // An item that is not in the list cannot be removed, so the method returns
                    // false without changing anything.
                    if (oldIndex < 0) return false;
                    int newIndex = oldIndex - 1;
                    if (newIndex < 0) newIndex = 0;

                    // Remove the CURRENTLY SELECTED item
                    if (bsList != null) bsList.SuspendBinding();
                    list.RemoveAt(oldIndex);
                    if (bsList != null)
                    {
                        bsList.ResumeBinding();
                        // Position is set only if a row still exists at newIndex. With an empty
                        // list, the BindingSource keeps its own position.
                        if (list.Count > newIndex) bsList.Position = newIndex;
                        bsList.ResetBindings(false);
                    }

                    // Select & show the neighbouring item
                    grid.SelectedItem = list.Count > newIndex ? list[newIndex] : null;
                    grid.View?.Refresh();
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// delta is the signed step: -1 moves up and +1 moves down. A move past either end returns
        /// false and leaves the data unchanged.
        /// </summary>
        private static bool MoveSelectedRow(SfDataGrid grid, int delta)
        {
            try
            {
                if (grid == null)
                {
                    throw new ArgumentNullException("grid");
                }

                // This is checked before edits are committed, so a call with no selection leaves
                // any pending edit open.
                if (grid.SelectedItem == null || delta == 0) return false;

                // Finish edits
                try { grid.CurrentCell?.EndEdit(true); } catch { }
                try { (grid.SelectedItem as IEditableObject)?.EndEdit(); } catch { }
                var bs = grid.DataSource as BindingSource;
                if (bs != null) { try { bs.EndEdit(); } catch { } }

                // Don’t operate through sort/group/filter
                if (grid.View != null)
                {
                    if (grid.View.SortDescriptions.Count > 0 || grid.View.GroupDescriptions.Count > 0 || grid.View.Filter != null)
                    {
                        return false;
                    }
                }

                // DataTable path: move the selected row by delta (a BindingSource over a DataTable
                // lists a DataView, which takes no inserted row, so it goes this way too)
                var dt = grid.DataSource as DataTable ?? (bs?.List as DataView)?.Table;
                if (dt != null)
                {
                    var selRow = grid.SelectedItem as DataRowView;
                    if (selRow != null)
                    {
                        int oldIndex = dt.Rows.IndexOf(selRow.Row);
                        // Example: with oldIndex 2 and delta -1, newIndex is 1. The row is removed
                        // from slot 2 and then inserted at slot 1, ahead of the row that was at 1.
                        // Moving down works the same way: after the removal, the rows after slot 2
                        // shift up, so inserting at 3 places the row after its former successor.
                        int newIndex = oldIndex + delta;
                        if (oldIndex < 0 || newIndex < 0 || newIndex >= dt.Rows.Count) return false;

                        // Make a COPY of the row data
                        object[] data = selRow.Row.ItemArray;

                        // create a NEW row and copy in the data
                        DataRow newRow = dt.NewRow();
                        // The moved row is a new DataRow in the Added state. It carries the same
                        // values but not the original row's identity or RowState.
                        newRow.ItemArray = data;

                        // clear the row at the specified index (removing all the data)
                        dt.Rows.RemoveAt(oldIndex);

                        // finally insert your new row
                        dt.Rows.InsertAt(newRow, newIndex);

                        // Select & show the NEW row
                        grid.SelectedItem = dt.DefaultView[newIndex];
                        // The selection has to point at the new row's view entry, because the old
                        // DataRowView refers to a row that is no longer in the table.
                        grid.View?.Refresh();
                        return true;
                    }
                }

                // Resolve IList + BindingSource (whatever held data source is)
                IList list = null;
                BindingSource bsList = null;

                var src = grid.DataSource as BindingSource;
                if (src != null)
                {
                    bsList = src;
                    list = src.List;
                }
                else
                {
                    list = ((grid.BindingContext?[grid.DataSource]) is CurrencyManager) ? ((CurrencyManager)grid.BindingContext[grid.DataSource]).List : null;
                }

                if (list != null)
                {
                    // A list keeps the same object instance, so the selection, and any references
                    // held elsewhere, stay valid after the move.
                    int oldIndex = list.IndexOf(grid.SelectedItem);
                    int newIndex = oldIndex + delta;
                    if (oldIndex < 0 || newIndex < 0 || newIndex >= list.Count) return false;

                    // Grab the selected item
                    object oldItem = list[oldIndex];

                    // insert the SAME object at its new slot
                    if (bsList != null) bsList.SuspendBinding();
                    list.RemoveAt(oldIndex);
                    list.Insert(newIndex, oldItem);
                    if (bsList != null)
                    {
                        bsList.ResumeBinding();
                        // Position follows the moved item so that the BindingSource's current item
                        // matches the grid selection.
                        bsList.Position = newIndex;
                        bsList.ResetBindings(false);
                    }

                    // Select & show the moved item
                    grid.SelectedItem = oldItem;
                    grid.View?.Refresh();
                    return true;
                }
            }
            catch { }

            return false;
        }
    }
}
