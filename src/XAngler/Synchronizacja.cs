/*
 * Copies competition data between the local SQLite database and the server, in either direction,
 * and writes a line for each table or competition into the window's log. All the work runs once
 * the form is first shown. Upload passes each chosen competition to wyslijZawody, which deletes
 * and rewrites the server's copy. Download runs pobierz inside one local transaction: it pulls the
 * dictionary tables, then the competition tables, and stores them with insert or replace. Server
 * rows are told apart by owner id, database file and competition id; naSerwerze builds that
 * condition, and pobierzTabele strips those columns before storing locally.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>
    /// DOWNLOAD: pobiera z serwera słowniki (slowniki), a poza trybem tylkoSlowniki dane zawodów
    /// (bieżących albo, przy wszystkieZawody, wszystkich tej bazy danych) do lokalnych tabel.
    /// UPLOAD: wysyła na serwer dane zawodów (bieżących albo wszystkich). W oknie opisuje, co zrobiła.
    /// </summary>
    public partial class Synchronizacja : Form
    {
        /// <summary>
        /// Null until the form is shown, then holds the success message or the failure message with
        /// the exception text.
        /// </summary>
        public string wynik;
        readonly SQLiteConnection conn;
        readonly int competition;
        /// <summary>
        /// Only "UPLOAD" is tested; any other value downloads.
        /// </summary>
        readonly string kierunek;
        readonly bool slowniki, tylkoSlowniki, wszystkieZawody;

        /// <summary>
        /// Dictionary tables are copied whole, with no competition filter, and are read on the
        /// server by their bare name without the users. prefix.
        /// </summary>
        static readonly string[] tabeleSlownikow = { "fish", "competition_kinds", "user_kind", "kind_of_team", "competition_statuses", "user_states" };

        const string tury = "select id from tours where competition=@p0";
        const string zawodnicy = "select user from tour_user where tour in (" + tury + ")";

        // The competition's tables with the condition that picks its rows locally; on the server
        // they sit in users.<table> under owner_id, db_file and competition_id.
        static readonly string[,] tabeleZawodow =
        {
            { "competitions", "id=@p0" },
            { "tours", "competition=@p0" },
            { "users", "id in (" + zawodnicy + ")" },
            { "teams", "id in (select team_id from users_teams where user_id in (" + zawodnicy + "))" },
            { "users_teams", "user_id in (" + zawodnicy + ")" },
            { "tour_user", "tour in (" + tury + ")" },
            { "points", "tour in (" + tury + ")" },
            { "tour_team_points", "tour in (" + tury + ")" },
            { "competition_points", "competition=@p0" },
            { "competition_team_points", "competition=@p0" }
        };

        public Synchronizacja(SQLiteConnection conn, int competition, string kierunek, bool slowniki, bool tylkoSlowniki, bool wszystkieZawody)
        {
            this.conn = conn;
            this.competition = competition;
            this.kierunek = kierunek;
            this.slowniki = slowniki;
            this.tylkoSlowniki = tylkoSlowniki;
            this.wszystkieZawody = wszystkieZawody;
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread. Any exception ends the run: on upload, competitions sent before
        /// the failure stay sent; on download, the uncommitted transaction is rolled back when
        /// disposed, so the local tables stay unchanged.
        /// </summary>
        private void Synchronizacja_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (kierunek == "UPLOAD")
                {
                    foreach (int zawody in wybraneZawody())
                    {
                        dopisz("Zawody " + zawody + ": wysłano wierszy: " + wyslijZawody(conn, zawody));
                    }
                }
                else
                {
                    // Without this transaction, a failure partway through would leave some tables
                    // refreshed and others stale.
                    using (SQLiteTransaction tr = conn.BeginTransaction())
                    {
                        pobierz();
                        tr.Commit();
                    }
                }
                wynik = "Synchronizacja zakończona.";
            }
            catch (Exception ex)
            {
                wynik = "Synchronizacja nie powiodła się: " + ex.Message;
            }
            // The message is logged on both paths because the catch does not rethrow.
            dopisz(wynik);
            Cursor = Cursors.Default;
        }

        void dopisz(string tekst)
        {
            logTB.AppendText(tekst + "\r\n");
            // Refresh repaints the log at once; otherwise nothing would appear until the whole
            // handler returns.
            logTB.Refresh();
        }

        /// <summary>
        /// With wszystkieZawody, returns every local competition id in ascending order. Otherwise
        /// returns the current competition, which must be positive, or throws a message that ends
        /// up in the log.
        /// </summary>
        int[] wybraneZawody()
        {
            if (wszystkieZawody)
            {
                return DB.Sql2DataTable(conn, "select id from competitions order by id").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])).ToArray();
            }
            if (competition <= 0)
            {
                throw new Exception("wybierz zawody.");
            }
            return new[] { competition };
        }

        void pobierz()
        {
            if (slowniki)
            {
                foreach (string tabela in tabeleSlownikow)
                {
                    dopisz(tabela + ": pobrano wierszy: " + pobierzTabele(tabela, "select * from " + tabela));
                }
            }
            if (tylkoSlowniki)
            {
                return;
            }
            // With wszystkieZawody there is no competition_id clause, so every competition of this
            // owner and database file comes down. Otherwise a missing competition throws here,
            // after the dictionaries were fetched, and the transaction undoes them.
            string warunek = naSerwerze(wszystkieZawody ? (int?)null : wybraneZawody()[0]);
            for (int i = 0; i < tabeleZawodow.GetLength(0); i++)
            {
                dopisz(tabeleZawodow[i, 0] + ": pobrano wierszy: " + pobierzTabele(tabeleZawodow[i, 0], "select * from users." + tabeleZawodow[i, 0] + " where " + warunek));
            }
        }

        int pobierzTabele(string tabela, string sql)
        {
            DataTable dt = zapytaj(sql);
            foreach (string kolumna in new[] { "owner_id", "db_file", "competition_id" })
            {
                if (dt.Columns.Contains(kolumna))
                {
                    dt.Columns.Remove(kolumna);
                }
            }
            string insert = "insert or replace into " + tabela + "(" + kolumny(dt) + ") values (" + string.Join(", ", dt.Columns.Cast<DataColumn>().Select(c => "@p" + c.Ordinal)) + ")";
            foreach (DataRow r in dt.Rows)
            {
                if (DB.Sql2DataTable(conn, insert, r.ItemArray) == null)
                {
                    throw new Exception(tabela + ": " + DB.lastError);
                }
            }
            return dt.Rows.Count;
        }

        /// <summary>
        /// Replaces the competition's rows on the server with the local ones; returns how many
        /// rows went. Throws with the server's message on failure.
        /// </summary>
        public static int wyslijZawody(SQLiteConnection conn, int zawody)
        {
            // For each table, reads the local rows with zawody as @p0. It builds one script: a
            // delete of this owner, file and competition's server rows, then one insert per row
            // with the three key columns prepended and values rendered by Konektor.wartosc. It
            // sends one request per table. An empty local table still sends the delete, which
            // clears the server copy.
            int wiersze = 0;
            for (int i = 0; i < tabeleZawodow.GetLength(0); i++)
            {
                string tabela = tabeleZawodow[i, 0];
                DataTable dt = DB.Sql2DataTable(conn, "select * from " + tabela + " where " + tabeleZawodow[i, 1], zawody);
                if (dt == null)
                {
                    throw new Exception(tabela + ": " + DB.lastError);
                }
                StringBuilder sql = new StringBuilder("delete from users." + tabela + " where " + naSerwerze(zawody) + ";\n");
                foreach (DataRow r in dt.Rows)
                {
                    sql.Append("insert into users." + tabela + "(owner_id, db_file, competition_id, " + kolumny(dt) + ") values (" + Konfiguracja.ownerId + ", "
                        + Konektor.wartosc(Konfiguracja.plikBazy) + ", " + zawody + ", " + string.Join(", ", r.ItemArray.Select(Konektor.wartosc)) + ");\n");
                }
                zapytaj(sql.ToString());
                wiersze += dt.Rows.Count;
            }
            return wiersze;
        }

        /// <summary>
        /// Example: ownerId 7 and zawody 3 give owner_id=7 and db_file=&lt;rendered file&gt; and
        /// competition_id=3; a null zawody leaves off the last clause.
        /// </summary>
        static string naSerwerze(int? zawody)
        {
            return "owner_id=" + Konfiguracja.ownerId + " and db_file=" + Konektor.wartosc(Konfiguracja.plikBazy) + (zawody == null ? "" : " and competition_id=" + zawody);
        }

        /// <summary>
        /// Quotes each column name and doubles any embedded quote, so a"b becomes "a""b". The order
        /// matches ItemArray.
        /// </summary>
        static string kolumny(DataTable dt)
        {
            return string.Join(", ", dt.Columns.Cast<DataColumn>().Select(c => "\"" + c.ColumnName.Replace("\"", "\"\"") + "\""));
        }

        /// <summary>
        /// A null table means the request failed; the exception carries the server's message to the
        /// log.
        /// </summary>
        static DataTable zapytaj(string sql)
        {
            string komunikat;
            DataTable dt = Konektor.runAjaxQuery(sql, out komunikat);
            if (dt == null)
            {
                throw new Exception(komunikat);
            }
            return dt;
        }
    }
}
