/*
 * Lets the user pick, for each season, the earlier season it is paired with, and writes the
 * choices back to seasons on OK. The constructor builds the combo column's list with an extra
 * 'Brak' row of id -1. It also builds the grid rows, where a missing season_before reads as -1 so
 * that it matches that row. SezonCell maps ids to names for display and names back to ids after an
 * edit, and okBtn_Click saves every row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Konfiguracja klasyfikacji dwuletniej: sezon poprzedni (season_before) każdego sezonu.</summary>
    public partial class DwuletniaKonfiguracja : Form
    {
        private SQLiteConnection sqlite_conn;

        public DwuletniaKonfiguracja(SQLiteConnection conn)
        {
            sqlite_conn = conn;
            InitializeComponent();
            // Set after InitializeComponent so the column creates SezonCell cells; the list source
            // and members set next are what those cells search.
            poprzedniSezonColumn.CellTemplate = new SezonCell();
            poprzedniSezonColumn.DataSource = DB.Sql2DataTable(sqlite_conn, "select -1 as id, 'Brak' as name union all select id, name from seasons order by id");
            poprzedniSezonColumn.ValueMember = "id";
            poprzedniSezonColumn.DisplayMember = "name";
            sezonyDGV.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name, year, coalesce(season_before, -1) as season_before from seasons order by id");
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Commits a combo still being edited, so its choice reaches the DataTable before the
            // rows are read.
            sezonyDGV.EndEdit();
            foreach (DataRow r in ((DataTable)sezonyDGV.DataSource).Rows)
            {
                long poprzedni = Convert.ToInt64(r["season_before"]);
                // Every row is written, changed or not; -1 (the 'Brak' row) becomes NULL and any
                // other id is stored as is.
                DB.Sql2DataTable(sqlite_conn, "update seasons set season_before=@p0 where id=@p1", poprzedni < 0 ? null : (object)poprzedni, r["id"]);
            }
        }

        // Mono's combo cell shows and stores the list's text as it is; this one shows the season's name
        // for its id, stores the id of the season picked and opens its list on the current season.
        private class SezonCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                foreach (DataRow sezon in ((DataTable)DataSource).Rows)
                {
                    if (sezon["id"].Equals(value))
                    {
                        return sezon["name"].ToString();
                    }
                }
                return "";
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                foreach (DataRow sezon in ((DataTable)DataSource).Rows)
                {
                    // Rows are in id order, so if two seasons share a name the lower id is
                    // returned.
                    if (sezon["name"].Equals(formattedValue))
                    {
                        return sezon["id"];
                    }
                }
                // Text that matches no season keeps the cell's current value.
                return Value;
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox lista = (ComboBox)DataGridView.EditingControl;
                // FindStringExact gives -1 when no item has that text, which leaves the list with
                // nothing selected.
                lista.SelectedIndex = lista.FindStringExact((string)initialFormattedValue);
            }
        }
    }
}
