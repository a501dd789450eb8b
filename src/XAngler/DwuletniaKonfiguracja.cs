using System;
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
            poprzedniSezonColumn.DataSource = DB.Sql2DataTable(sqlite_conn, "select -1 as id, 'Brak' as name union all select id, name from seasons order by id");
            poprzedniSezonColumn.ValueMember = "id";
            poprzedniSezonColumn.DisplayMember = "name";
            sezonyDGV.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name, year, coalesce(season_before, -1) as season_before from seasons order by id");
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            sezonyDGV.EndEdit();
            foreach (DataRow r in ((DataTable)sezonyDGV.DataSource).Rows)
            {
                long poprzedni = Convert.ToInt64(r["season_before"]);
                DB.Sql2DataTable(sqlite_conn, "update seasons set season_before=@p0 where id=@p1", poprzedni < 0 ? null : (object)poprzedni, r["id"]);
            }
        }
    }
}
