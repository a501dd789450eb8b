/*
 * Edits the minimum fish lengths for a competition in a grid and hands them back through
 * Wymiaries. The constructor copies the caller's dictionary, so Cancel leaves the caller's data
 * untouched. Load builds a three-column table from the fish dictionary, limited to the
 * competition's allowed fish plus any fish that already has a length. OK rebuilds Wymiary from the
 * rows that have a length.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace XAngler
{
    /// <summary>Wymiary minimalne ryb w zawodach; po OK są w słowniku Wymiary (id ryby → długość).</summary>
    public partial class WymiaryRyb : Form
    {
        SQLiteConnection sqlite_conn;
        int? idZawodow;
        public Dictionary<int, decimal> Wymiary;

        public WymiaryRyb(SQLiteConnection sqlite_conn, int? idZawodow, Dictionary<int, decimal> wymiary)
        {
            this.sqlite_conn = sqlite_conn;
            this.idZawodow = idZawodow;
            Wymiary = wymiary == null ? new Dictionary<int, decimal>() : new Dictionary<int, decimal>(wymiary);
            InitializeComponent();
        }

        /// <summary>
        /// Reads available_fish as JSON with a "Ryby" array of objects carrying a "Ryba" id. Any
        /// error is swallowed and returns the ids read so far. An empty set means Load applies no
        /// filter.
        /// </summary>
        HashSet<int> rybyZawodow()
        {
            HashSet<int> ryby = new HashSet<int>();
            if (!idZawodow.HasValue) return ryby;
            try
            {
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, "select available_fish from competitions where id = @p0", idZawodow.Value))
                {
                    if (dt.Rows.Count < 1) return ryby;
                    JToken lista = JObject.Parse(dt.Rows[0]["available_fish"].ToString())["Ryby"];
                    if (lista == null) return ryby;
                    foreach (JToken ryba in lista)
                    {
                        ryby.Add(int.Parse(ryba["Ryba"].ToString()));
                    }
                }
            }
            catch { }
            return ryby;
        }

        private void WymiaryRyb_Load(object sender, EventArgs e)
        {
            try
            {
                HashSet<int> ryby = rybyZawodow();
                DataTable tabela = new DataTable();
                tabela.Columns.Add("id", typeof(int));
                tabela.Columns.Add("name", typeof(string));
                tabela.Columns.Add("minimum_length", typeof(decimal));

                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, "select id, name_pl from fish where id > 0 order by name_pl"))
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        int id = int.Parse(r["id"].ToString());
                        // Fish that already have a length stay in the grid even when the
                        // competition doesn't list them, so their length is not lost on OK.
                        if (ryby.Count > 0 && !ryby.Contains(id) && !Wymiary.ContainsKey(id)) continue;
                        decimal wymiar;
                        // A fish without a length gets DBNull, which shows as an empty cell.
                        tabela.Rows.Add(id, r["name_pl"].ToString(), Wymiary.TryGetValue(id, out wymiar) ? (object)wymiar : DBNull.Value);
                    }
                }
                wymiaryDGV.DataSource = tabela;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void wymiaryDGV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The decimal column cannot store the typed text, so the user is told the expected
            // format.
            MessageBox.Show("Wymiar musi być liczbą, np. 25 lub 25,5.");
            e.Cancel = true;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being edited; otherwise the last typed value would be
            // missed.
            wymiaryDGV.EndEdit();
            DataTable tabela = wymiaryDGV.DataSource as DataTable;
            if (tabela == null) return;
            Dictionary<int, decimal> wynik = new Dictionary<int, decimal>();
            foreach (DataRow r in tabela.Rows)
            {
                // A cleared cell drops that fish from the result. Ids that never appeared in the
                // grid are dropped as well, because Wymiary is replaced whole.
                if (r["minimum_length"] == DBNull.Value) continue;
                wynik[(int)r["id"]] = (decimal)r["minimum_length"];
            }
            Wymiary = wynik;
        }
    }
}
