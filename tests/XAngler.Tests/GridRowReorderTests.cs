/*
 * Checks that GridRowReorder moves and inserts rows in the data behind a BindingSource, for a
 * DataTable and for a BindingList alike, on a grid hosted in a shown form.
 */
using Syncfusion.WinForms.DataGrid;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XAngler.Tests
{
    public class GridRowReorderTests
    {
        public class Wiersz
        {
            public string Nazwa { get; set; }
        }

        /// <summary>
        /// The form is shown before the data source is set, and DoEvents is pumped afterwards, so
        /// the grid has built its rows before a test selects one.
        /// </summary>
        static SfDataGrid Siatka(object zrodlo)
        {
            SfDataGrid grid = new SfDataGrid();
            Form f = new Form();
            f.Controls.Add(grid);
            f.Show();
            grid.DataSource = zrodlo;
            Application.DoEvents();
            return grid;
        }

        [Fact]
        public void ARowOfABindingSourceOverATableMovesDownAndIsKept()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("nazwa");
            foreach (string n in new[] { "a", "b", "c" }) dt.Rows.Add(n);
            BindingSource bs = new BindingSource { DataSource = dt };
            SfDataGrid grid = Siatka(bs);
            grid.SelectedItem = bs[1];

            Assert.True(GridRowReorder.MoveSelectedRowDown(grid));
            // The order is read from dt.Rows, so the move must change the table itself and not
            // only the grid's view.
            Assert.Equal(new[] { "a", "c", "b" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["nazwa"]));
            grid.FindForm().Close();
        }

        [Fact]
        public void AddingOnAListAddsANewItemBelowTheSelectedOne()
        {
            BindingList<Wiersz> lista = new BindingList<Wiersz> { new Wiersz { Nazwa = "a" }, new Wiersz { Nazwa = "b" } };
            BindingSource bs = new BindingSource { DataSource = lista };
            SfDataGrid grid = Siatka(bs);
            grid.SelectedItem = lista[0];

            Assert.True(GridRowReorder.AddRowBelow(grid));
            // A new Wiersz, with Nazwa still null, lands at index 1, right under the selected "a".
            Assert.Equal(new[] { "a", null, "b" }, lista.Select(w => w.Nazwa));
            grid.FindForm().Close();
        }
    }
}
