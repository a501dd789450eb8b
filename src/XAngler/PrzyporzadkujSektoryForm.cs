/*
 * Lets the user split a competition's entrants into sectors, pick an entrant kind for each sector
 * and work out place counts and place numbers. All data lives in the competition_sector_kinds
 * table and is read and written through the DB helper over the connection passed in. On load the
 * form fills the kind combo column, seeds any missing sectors and binds the grid to a DataTable
 * read back from the database. Grid edits stay in that in-memory table until Zapisz replaces the
 * competition's rows in one batch. Wylicz miejsca instead works from the saved rows, writes the
 * new counts and numbers, and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;

namespace XAngler
{
    public partial class PrzyporzadkujSektoryForm : Form
    {
        /// <summary>
        /// Supplied by the caller and used by every query. This form neither opens nor disposes it.
        /// </summary>
        SQLiteConnection sqlite_conn;
        /// <summary>
        /// Competition id placed into every WHERE clause and INSERT built here.
        /// </summary>
        int competition;
        /// <summary>
        /// Only the value 5 is tested, in zaladujRodzaje, where it adds kind id 99 to the kinds
        /// offered.
        /// </summary>
        int dyscyplina;
        /// <summary>
        /// Field that receives GetAutoRowHeight's out value in rodzajeDGV_QueryRowHeight.
        /// </summary>
        int autoHeight;
        /// <summary>
        /// One options instance reused for every row-height query.
        /// </summary>
        Syncfusion.WinForms.DataGrid.RowAutoFitOptions autoFitOptions = new Syncfusion.WinForms.DataGrid.RowAutoFitOptions();

        /// <summary>
        /// Only stores the arguments and builds the controls. No query runs until the Load event.
        /// </summary>
        public PrzyporzadkujSektoryForm(SQLiteConnection sqlite_conn, int competition,int dyscyplina)
        {
            this.competition = competition;
            this.sqlite_conn = sqlite_conn;
            this.dyscyplina = dyscyplina;
            InitializeComponent();
        }

        int ileUserowNaSektor()
        {
            try
            {
                string sql = string.Format("select users_per_sector from competitions where id={0}", competition);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return 0;
                    if (dt.Rows.Count == 0) return 0;
                    return int.Parse(dt.Rows[0][0].ToString());
                }
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Counts distinct users across all tours of the competition, so a user entered in two
        /// tours counts once. Returns 0 on a null table, no row or any exception.
        /// </summary>
        int ileLacznieUserow()
        {
            try
            {
                string sql = string.Format(@"select count(*) as ile_userow from 
                  (
                   select DISTINCT user from tour_user where tour in (select id from tours where competition={0})
                  )x", competition);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return 0;
                    if (dt.Rows.Count == 0) return 0;
                    return int.Parse(dt.Rows[0][0].ToString());
                }
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Same distinct count, narrowed to users whose users.kind equals rodzaj. The filter on
        /// u.kind drops tour entries with no matching users row.
        /// </summary>
        int ileLacznieUserowDanegoRodzaju(int rodzaj)
        {
            try
            {
                string sql = string.Format(@"select count(*) as ile_userow from 
                  (
                   select DISTINCT tu.user from tour_user tu
				   left JOIN users u on u.id=tu.user
				   where  tu.tour in (select t.id from tours t where t.competition={0}) and u.kind={1}
                  )x", competition,rodzaj);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return 0;
                    if (dt.Rows.Count == 0) return 0;
                    return int.Parse(dt.Rows[0][0].ToString());
                }
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Falls back to 1 when the table is null, has no row or the read fails. In those cases the
        /// divisions by this value in zaladujPrzypisania and obliczBtn_Click stay nonzero.
        /// </summary>
        int ileSektorow()
        {
            try
            {
                string sql = string.Format("select sectors_count from competitions where id={0}", competition);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return 1;
                    if (dt.Rows.Count == 0) return 1;
                    return int.Parse(dt.Rows[0]["sectors_count"].ToString());
                }
            }
            catch { }
            return 1;
        }

        /// <summary>
        /// Counts saved rows for this kind, not grid rows, so unsaved kind changes are not seen.
        /// count(*) always yields one row, so the fallback 1 applies only on failure, and a count
        /// of 0 comes back as 0.
        /// </summary>
        int IleSektorowDanegoRodzaju(int rodzaj)
        {
            try
            {
                string sql = string.Format("select count(*) as sectors_count from competition_sector_kinds where competition={0} and kind={1}", competition, rodzaj);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return 1;
                    if (dt.Rows.Count == 0) return 1;
                    return int.Parse(dt.Rows[0]["sectors_count"].ToString());
                }
            }
            catch { }
            return 1;
        }

        int ileSektorowx()
        {
            return 1;
        }

        /// <summary>
        /// Binds the combo column to every user_kind row, shown as "(kod) name" and stored as its
        /// id.
        /// </summary>
        void zaladujKategorie()
        {
            try
            {
                string sql = "select id,'('||kod||') '||name as name from user_kind order by id";
                GridComboBoxColumn gridComboBoxColumn = rodzajeDGV.Columns["kind"] as GridComboBoxColumn;
                DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
                gridComboBoxColumn.DataSource = dt;
                gridComboBoxColumn.DisplayMember = "name";
                gridComboBoxColumn.ValueMember = "id";
            }
            catch { }
        }

        /// <summary>
        /// Seeds one row per configured sector, lettered from 'A' (65 + i). Each row gets kind 0,
        /// zero place numbers, both privilege flags 1 and places set to the ceiling of entrants per
        /// sector. Example: 25 entrants in 4 sectors gives 25/4 = 6, remainder 1, so 7.
        /// </summary>
        void zaladujPrzypisania()
        {
            try
            {
                int ile_sektorow = ileSektorow();
                int ile_userow = ileLacznieUserow();
                int przecietnie_userow_na_sektor = ile_userow / ile_sektorow;
                if (ile_userow % ile_sektorow > 0) przecietnie_userow_na_sektor++;
                string sql="";
                for(int i=0;i<ile_sektorow;i++)
                {
                    sql+=string.Format(@"INSERT INTO competition_sector_kinds(competition, sector, kind,places,first_place_number,last_place_number,first_place_privilige,last_place_privilige) 
                                values (" + competition + @",'{0}',0,{1},0,0,1,1)
                               on conflict (competition, sector) do nothing;",
                               ((char)(65 + i)).ToString(),
                               przecietnie_userow_na_sektor);
                }
                // Runs all seed statements in one call. Because of "on conflict do nothing",
                // sectors already saved keep their stored values.
                DB.ExecuteNonQuery(sqlite_conn, sql);

                // Reads back every row of the competition, including referee and phone_number,
                // which the seed leaves unset.
                sql=string.Format("select sector,kind,places,first_place_number,last_place_number,first_place_privilige,last_place_privilige,referee,phone_number from competition_sector_kinds where competition={0}", competition);
                DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
                // On a failed read the error text is shown and the grid is then bound to null.
                if (dt == null)
                {
                    MessageBox.Show(DB.lastError);
                }
                rodzajeDGV.DataSource = dt;
            }
            catch { }
        }

        /// <summary>
        /// Offers only kinds held by users entered in the competition's tours. With dyscyplina 5,
        /// the prefix " id=99 or " also lets kind 99 through whether or not anyone has it.
        /// </summary>
        void zaladujRodzaje()
        {
            try
            {
                string tylkoXagility = "";
                if (dyscyplina == 5) tylkoXagility = " id=99 or ";
                string sql = string.Format("select id,'('||kod||') '||name as name from user_kind "+
                    @" where {0} id in(select distinct kind from users u where u.id in (select user from tour_user tu where tu.tour in (select t.id from tours t where t.competition={1}))) order by id",tylkoXagility,competition);
                GridComboBoxColumn gridComboBoxColumn = rodzajeDGV.Columns["kind"] as GridComboBoxColumn;
                DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
                gridComboBoxColumn.DataSource = dt;
                gridComboBoxColumn.DisplayMember = "name";
                gridComboBoxColumn.ValueMember = "id";
            }
            catch { }
        }

        /// <summary>
        /// Total shown is the distinct-entrant count from ileLacznieUserow.
        /// </summary>
        private void PrzyporzadkujSektoryForm_Load(object sender, EventArgs e)
        {
            zaladujRodzaje();
            zaladujKategorie();
            zaladujPrzypisania();
            iloscZawodnikowLabel.Text = ileLacznieUserow().ToString();
        }

        /// <summary>
        /// Compares saved capacity with entrants, so it reflects the database only after a save.
        /// Example: places 7, 7, 7 and 4 sum to 25, which is enough for 25 entrants. With no rows
        /// the sum is NULL, parsing fails and the result is false.
        /// </summary>
        private bool czyJestWystarczajacoMiejscWSektorach()
        {
            try
            {
                int ile_userow = ileLacznieUserow();
                string sql = string.Format("select sum(places) as places from competition_sector_kinds where competition={0}", competition);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return false;
                    if (dt.Rows.Count == 0) return false;

                    int miejsca = int.Parse(dt.Rows[0][0].ToString());
                    if (miejsca >= ile_userow) return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Builds one script that deletes the competition's rows and re-inserts every grid row.
        /// Rows the user removed are therefore dropped from the database too.
        /// </summary>
        private void zapiszBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = string.Format("DELETE FROM competition_sector_kinds where competition={0};",competition);
                // Unparsable or empty cells fall back to privileges 0, place numbers 1 and places
                // 1. Single quotes in text columns are doubled so they stay inside the SQL
                // literals.
                foreach (DataRow row in (rodzajeDGV.DataSource as DataTable).Rows)
                {
                    int firstPriv=0;
                    int lastPriv = 0;
                    int firstNo = 1;
                    int lastNo = 1;
                    int places = 1;
                    try { firstPriv = int.Parse(row["first_place_privilige"].ToString()); } catch { }
                    try { lastPriv = int.Parse(row["last_place_privilige"].ToString()); } catch { }
                    try { places = int.Parse(row["places"].ToString()); } catch { }
                    try { firstNo = int.Parse(row["first_place_number"].ToString()); } catch { }
                    try { lastNo = int.Parse(row["last_place_number"].ToString()); } catch { }

                    sql += string.Format(@"INSERT INTO competition_sector_kinds (competition,sector,kind,places,first_place_number,last_place_number,first_place_privilige,last_place_privilige,referee,phone_number) 
                              VALUES ({0},'{1}',{2},{3},{4},{5}
                             ,{6},{7},'{8}','{9}');", competition,row["sector"].ToString().Replace("'", "''"),row["kind"],places,firstNo,lastNo,
                                           firstPriv,lastPriv,row["referee"].ToString().Replace("'","''"),row["phone_number"].ToString().Replace("'", "''"));
                }
                // Any non-negative result counts as saved. Capacity is then checked against the
                // newly written rows.
                if (DB.ExecuteNonQuery(sqlite_conn, sql) >= 0)
                {
                    if (czyJestWystarczajacoMiejscWSektorach())
                    {
                        MessageBox.Show("Zapisane!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Zapisane, ale przeznaczono za mało miejsce w sektorach dla zawodników!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(DB.lastError.ToLower());
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the highest first character of any sector name, starting from 'A'. Rows A, B, C
        /// give "C", and an empty table gives "A". If a row's sector is empty, reading its first
        /// character throws and the highest letter found so far is returned.
        /// </summary>
        string maxSektor(DataTable dt)
        {
            char ret = 'A';
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["sector"].ToString()[0] > ret)
                    {
                        ret = row["sector"].ToString()[0];
                    }
                }
            }
            catch { }
            return ret.ToString();
        }

        /// <summary>
        /// Adds an in-memory row named one letter past the highest: after C comes D, and an empty
        /// table gets B. Unset columns stay DBNull until Zapisz fills in its defaults.
        /// </summary>
        private void dodajSektorBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = rodzajeDGV.DataSource as DataTable;
                string sektor = ((char)(maxSektor(dt)[0] + 1)).ToString();
                DataRow row = dt.NewRow();
                row["sector"] = sektor;
                row["kind"] = 0;
                row["places"] = 0;
                dt.Rows.Add(row);
            }
            catch { }
        }

        /// <summary>
        /// Removes only the first row whose sector equals the highest letter. The return right
        /// after Remove keeps the loop from advancing over a modified collection.
        /// </summary>
        private void usunSektorBtn_Click(object sender, EventArgs e)
        {
            DataTable dt = rodzajeDGV.DataSource as DataTable;
            string sektor = maxSektor(dt);
            foreach (DataRow row in dt.Rows)
            {
                if (row["sector"].ToString()==sektor)
                {
                    dt.Rows.Remove(row);
                    return;
                }
            }
        }

        /// <summary>
        /// The flag value 1 means true and any other stored value means false. A missing row, null
        /// table or read failure also gives true.
        /// </summary>
        bool CzyNumeryStanowiskBezPowtorzen(int comp)
        {
            try
            {
                string sql = string.Format("SELECT rozdziel_nr_stanowisk from competitions where id={0}", comp);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) return true;
                    if (dt.Rows.Count == 0) return true;
                    if (int.Parse(dt.Rows[0][0].ToString()) == 1) return true;
                    return false;
                }
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Numbers places row by row in grid order, using per-kind counts taken from the saved
        /// rows. Kind changes therefore need saving first, or both the counts and the UPDATE's kind
        /// filter miss them.
        /// </summary>
        private void obliczBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int ile_sektorow = ileSektorow();
                bool numery_bez_powtorzen = CzyNumeryStanowiskBezPowtorzen(competition);
                int ile_userow = ileLacznieUserow();
                int przecietnie_userow_na_sektor = ile_userow / ile_sektorow;
                if (ile_userow % ile_sektorow > 0) przecietnie_userow_na_sektor++;

                DataTable dt=rodzajeDGV.DataSource as DataTable;
                string sql = "";
                int pierwszy_nr_miejsca = 1;
                int ostatni_nr_miejsca = 0;
                // Running total of places already handed out, indexed by kind id. Kind ids must
                // fall in 0..99, or the indexing throws and nothing is written.
                int[] lacznie_miejsc_dla_danego_rodzaju_zawodnika = new int[100];//max rodzajow zawodnikow
                foreach (DataRow row in dt.Rows)
                {
                    string sektor = row["sector"].ToString();

                    // Both the sector count and the entrant count for this row's kind come from
                    // the database.
                    int ile_sektorow_danego_rodzaju= IleSektorowDanegoRodzaju(int.Parse(row["kind"].ToString()));
                    int ile_userow_danego_rodzaju = ileLacznieUserowDanegoRodzaju(int.Parse(row["kind"].ToString()));
                    // Ceiling of entrants per sector of this kind. The next line keeps the floor
                    // for the adjustment check below.
                    int przecietnie_userow_danego_rodzaju_na_sektor =ile_userow_danego_rodzaju / ile_sektorow_danego_rodzaju;
                    int ile_miejsc_danego_rodzaju_na_sektor = ile_userow_danego_rodzaju / ile_sektorow_danego_rodzaju;
                    if (ile_userow_danego_rodzaju % ile_sektorow_danego_rodzaju > 0) przecietnie_userow_danego_rodzaju_na_sektor++;
                    // juz_przydzielone_miejsca is the number of places already given to this kind by earlier rows. The
                    // decrement fires only when the remaining entrant count is a multiple of the
                    // floor quotient and below it, in practice zero, and never when the floor is
                    // zero (fewer entrants than sectors). Example: 6 entrants, 4 sectors of the
                    // kind gives floor 1 and ceiling 2, so the rows get 2, 2, 2 and then 1.
                    int juz_przydzielone_miejsca = lacznie_miejsc_dla_danego_rodzaju_zawodnika[int.Parse(row["kind"].ToString())];
                    if (juz_przydzielone_miejsca > 0)
                    {
                        int ile_miejsc_juz_obsadzonych_tego_rodzaju = ile_userow_danego_rodzaju - juz_przydzielone_miejsca;
                        if (ile_miejsc_danego_rodzaju_na_sektor > 0 && (ile_miejsc_juz_obsadzonych_tego_rodzaju % ile_miejsc_danego_rodzaju_na_sektor) == 0 && ile_miejsc_juz_obsadzonych_tego_rodzaju<ile_miejsc_danego_rodzaju_na_sektor)
                        {
                            przecietnie_userow_danego_rodzaju_na_sektor--;
                        }
                    }
                    // Adds this row's places to its kind's running total, which the next row of
                    // the same kind reads.
                    lacznie_miejsc_dla_danego_rodzaju_zawodnika[int.Parse(row["kind"].ToString())] =lacznie_miejsc_dla_danego_rodzaju_zawodnika[int.Parse(row["kind"].ToString())]+ przecietnie_userow_danego_rodzaju_na_sektor;
                    // Example: with running numbers, sectors of 7 and 7 places get 1 to 7 and then
                    // 8 to 14.
                    ostatni_nr_miejsca +=przecietnie_userow_danego_rodzaju_na_sektor;

                    // The UPDATE matches on both sector and the saved kind, so it rewrites a row
                    // only if its kind in the database equals the grid value.
                    sql +=string.Format(@"UPDATE competition_sector_kinds set first_place_number ={0}, last_place_number={1},kind={2},places={3}" +
                        @" where competition={4} and sector='{5}' and kind={6};",
                        pierwszy_nr_miejsca,ostatni_nr_miejsca,row["kind"],przecietnie_userow_danego_rodzaju_na_sektor,competition,sektor.Replace("'", "''"),row["kind"]);
                    pierwszy_nr_miejsca += przecietnie_userow_danego_rodzaju_na_sektor;
                    // When numbers may repeat, every sector restarts at place 1. Otherwise pierwszy_nr_miejsca and
                    // ostatni_nr_miejsca keep running across rows in table order.
                    if (!numery_bez_powtorzen)
                    {
                        pierwszy_nr_miejsca = 1;
                        ostatni_nr_miejsca = 0;
                    }
                }
                // Runs all updates at once. The reload then rebinds the grid from the database,
                // discarding unsaved grid edits.
                DB.ExecuteNonQuery(sqlite_conn, sql);
                zaladujPrzypisania();
            }
            catch { }
        }

        private void rodzajeDGV_CurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
        {
            try
            {
                int colNum = e.DataColumn.ColumnIndex;
                DataTable dt = rodzajeDGV.DataSource as DataTable;
                string columnName = dt.Columns[colNum].ColumnName;

                DataRowView record = (DataRowView)SelectionHelper.GetRecordAtRowIndex(rodzajeDGV, e.DataRow.RowIndex);
                string sektor = record[columnName].ToString();
            }
            catch { }
        }

        /// <summary>
        /// Uses the fitted height only when it exceeds 24. Otherwise the event is left unhandled
        /// and the grid's default row height applies.
        /// </summary>
        private void rodzajeDGV_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (rodzajeDGV.DataSource == null) return;
                if (rodzajeDGV.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
                {
                    if (autoHeight > 24)
                    {
                        e.Height = autoHeight;
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }
    }
}
