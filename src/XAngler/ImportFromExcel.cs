/*
 * Loads a spreadsheet into a grid and then writes its rows into SQLite as users, teams,
 * competition entries and rankings. The user picks a file, wczytajExcela reads it with
 * ExcelDataReader and binds every sheet to daneGrid, and toggling the header checkbox reads the
 * same file again. zaimportujBtn_Click reads the first sheet by column position and, for each row,
 * calls the find-or-insert helpers dodajUsera and dodajTeam before the link and ranking helpers.
 * The Load handler fills the competition list, which matters only when rows are also assigned to a
 * competition.
 */
using ExcelDataReader;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace XAngler
{
    public partial class ImportFromExcel : Form
    {
        /// <summary>
        /// The form uses this connection as it is handed in and neither opens nor closes it.
        /// </summary>
        private SQLiteConnection sqlite_conn;
        /// <summary>
        /// Stays empty until a file is chosen, so toggling the header checkbox before that passes
        /// an empty path to File.Open, which throws, and the user sees the error message.
        /// </summary>
        private string fp = "";
        /// <summary>
        /// Set to true only when the import loop has run through every row without an exception.
        /// </summary>
        public bool zmiany = false;

        public ImportFromExcel(SQLiteConnection sqlite_conn)
        {
            this.sqlite_conn = sqlite_conn;
            InitializeComponent();
        }

 
        private void otworzPlikBtn_Click(object sender, EventArgs e)
        {

            // On Cancel the previous path and the grid's contents stay as they were.
            if (OpenexcelFD.ShowDialog() == DialogResult.OK)
            {
                fp = OpenexcelFD.FileName;
                wczytajExcela(fp);
            }
        }

        private void wczytajExcela(string filePath)
        {
            try
            {
                using (var stream = System.IO.File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        // Steps through every row of every sheet without keeping anything; the
                        // rows the grid shows come from AsDataSet below.
                        do
                        {
                            while (reader.Read())
                            {

                            }
                        } while (reader.NextResult());

                        DataSet result = reader.AsDataSet();

                        // Only the first sheet's columns take their names from its first row,
                        // which is then removed. An empty sheet or two equal header texts make
                        // this throw, and the catch leaves the grid bound to its previous data.
                        if (naglowkiCB.Checked)
                        {
                            DataTable dataTable = result.Tables[0];

                            foreach (DataColumn col in dataTable.Columns)
                            {
                                col.ColumnName = dataTable.Rows[0][col.ColumnName].ToString();
                            }
                            dataTable.Rows.RemoveAt(0);
                        }

                        // The file is read again on every header toggle, so renaming columns and
                        // removing the first row never happen twice to the same data.
                        daneGrid.DataSource = result;

                    }


                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The competition list can be used only while rows are to be assigned to a competition,
        /// and the individual checkbox is enabled only while they are not.
        /// </summary>
        private void przypiszDoZawodowCB_CheckedChanged(object sender, EventArgs e)
        {
            if (przypiszDoZawodowCB.Checked)
            {
                zawodyCB.Enabled = true;
                zawodnicyIndywidualniCB.Enabled = false;
            }
            else
            {
                zawodyCB.Enabled = false;
                zawodnicyIndywidualniCB.Enabled = true;
            }
        }

        private void zaladujZawody()
        {
            try
            {

                // Lists competitions that are not deleted and have a status below 2, newest id
                // first.
                string sql = "select id,name from competitions where deleted=false and status <2 order by id desc";


                DataTable dataTable = DB.Sql2DataTable(sqlite_conn, sql);
                // A null table signals a failed query; DB.lastError is carried into the message
                // shown below.
                if (dataTable == null) throw new Exception(DB.lastError);

                zawodyCB.DataSource = dataTable;
                zawodyCB.ValueMember = "id";
                zawodyCB.DisplayMember = "name";


            }
            catch (Exception e)
            {
                MessageBox.Show("Nie udało się wczytać listy zawodów! " + e.Message);
            }
        }

        private void ImportFromExcel_Load(object sender, EventArgs e)
        {
            zaladujZawody();
        }

        private void zawodyCB_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no item selected there is no id to look up, so the user is prompted and nothing
            // changes.
            if (zawodyCB.SelectedValue == null)
            {
                MessageBox.Show("Wybierz zawody");
                return;
            }
            string compid = zawodyCB.SelectedValue.ToString();
            string sql = "select individual, status from competitions where id=" + compid;

            using (DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql))
            {

                if (dt != null)
                {
                    try
                    {
                        // A value of 1 ticks the individual checkbox and any other number clears
                        // it. A missing row or a value that does not parse throws, and the empty
                        // catch leaves the checkbox unchanged.
                        if (int.Parse(dt.Rows[0]["individual"].ToString()) == 1)
                        {
                            zawodnicyIndywidualniCB.Checked = true;

                        }
                        else
                        {
                            zawodnicyIndywidualniCB.Checked = false;

                        }
                    }
                    catch { };
                }

            }

        }



        /// <summary>
        /// Finds a user of the given kind by name, or inserts one, and returns the id. It returns
        /// -1 when a query fails, -3 when the insert returns no row and -2 on an exception. Names
        /// match after trimming and upper-casing, so "ANNA " matches a stored "anna". The team-mate
        /// ids are written only for a new row; an existing user is returned without being updated.
        /// </summary>
        private int dodajUsera(string firstName, string LastName, int rodzaj, int indiv, int? TeamMate1, int? TeamMate2)
        {
            try
            {
                // A missing team-mate id is written into the SQL as the literal null.
                string tm1 = "null";
                string tm2 = "null";
                if (TeamMate1 != null)
                {
                    tm1 = TeamMate1.ToString();
                }
                if (TeamMate2 != null)
                {
                    tm2 = TeamMate2.ToString();
                }
                // The names are compared here rather than by SQLite's upper(), which leaves
                // letters such as ó or ł as they are.
                string sql = string.Format(@"select id, first_name, last_name from users where kind={0}", rodzaj);


                using (DataTable dataTable = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (dataTable == null)
                    {
                        return -1;
                    }
                    // When several users share a name, the first row returned is used; an id of
                    // zero or below falls through to the insert.
                    DataRow row = dataTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["first_name"].ToString().ToUpper() == firstName.Trim().ToUpper() && r["last_name"].ToString().ToUpper() == LastName.Trim().ToUpper());
                    if (row != null)
                    {
                        int userid = int.Parse(row[0].ToString());
                        if (userid > 0)
                        {
                            return userid;
                        }
                    }

                }
                // Single quotes are doubled so the names stay valid SQL literals; RETURNING id
                // gives back the new row's id.
                sql = string.Format(@"INSERT into users (first_name,last_name,picture,kind,individual,team_mate_1,team_mate_2) 
                         values('{0}','{1}',null,
                         {2},{3},{4},{5}) 
                         returning id", firstName.Trim().Replace("'", "''"), LastName.Trim().Replace("'", "''"), rodzaj, indiv, tm1, tm2);


                using (DataTable dataTable = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (dataTable == null)
                    {
                        return -1;
                    }
                    if (dataTable.Rows.Count <= 0)
                    {
                        return -3;
                    }
                    int userid = int.Parse(dataTable.Rows[0][0].ToString());
                    return userid;
                }
            }
            catch (Exception e)
            {

            }
            return -2;
        }

        /// <summary>
        /// Links a user to a team and returns true when ExecuteNonQuery gives a non-negative
        /// result, and false otherwise or on an exception.
        /// </summary>
        private bool przypiszDruzyne(int tid, int uid)
        {
            try
            {
                string sql = string.Format("INSERT or replace into users_teams(team_id,user_id) values ({0},{1});", tid, uid);


                if (DB.ExecuteNonQuery(this.sqlite_conn, sql) >= 0)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        private bool przypiszUseraDoZawodow(int uid, int competitionid, int individual)
        {
            try
            {
                // Adds one row for each tour of the competition, filled by position, so the alias
                // in the select changes nothing. A tour and user pair that already exists is left
                // alone through ON CONFLICT.
                string sql = string.Format("INSERT or replace into tour_user(tour,user,individual)  SELECT id,{0},{1} as user from tours where competition={2} on conflict (tour,user) do nothing;",
                    uid, individual, competitionid);

                if (DB.ExecuteNonQuery(this.sqlite_conn, sql) >= 0)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }


        /// <summary>
        /// Finds a team among those not deleted by its trimmed, upper-cased name, or inserts it. It
        /// uses the same return codes as dodajUsera; a deleted team of the same name is not
        /// matched, so a new one is added.
        /// </summary>
        private int dodajTeam(string Name)
        {
            try
            {
                // The names are compared here, as in dodajUsera.
                string sql = "select id, name from teams where deleted=False";


                using (DataTable dataTable = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (dataTable == null)
                    {
                        return -1;
                    }
                    DataRow row = dataTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["name"].ToString().ToUpper() == Name.Trim().ToUpper());
                    if (row != null)
                    {
                        int teamid = int.Parse(row[0].ToString());
                        if (teamid > 0)
                        {
                            return teamid;
                        }
                    }

                }
                sql = "INSERT into teams (name,picture) values('" +
                       Name.Trim().Replace("'", "''") + "',null) returning id";


                using (DataTable dataTable = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (dataTable == null)
                    {
                        return -1;
                    }
                    if (dataTable.Rows.Count <= 0)
                    {
                        return -3;
                    }
                    int id = int.Parse(dataTable.Rows[0][0].ToString());
                    return id;
                }
            }
            catch (Exception e)
            {

            }
            return -2;
        }

        /// <summary>
        /// Returns the user_kind id whose code, upper-cased, equals the trimmed input, and 0 when
        /// there is none or the query fails. The caller passes codes that are already upper-cased.
        /// </summary>
        private int getRodzaj(string r)
        {
            try
            {
                string sql = "SELECT id from user_kind where upper(kod)='" + r.Trim().Replace("'", "''") + "'";
                using (DataTable dataTable = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (dataTable == null)
                    {
                        return 0;
                    }
                    if (dataTable.Rows.Count <= 0)
                    {
                        return 0;
                    }
                    int id = int.Parse(dataTable.Rows[0]["id"].ToString());
                    return id;
                }
            }
            catch { }
            return 0;
        }

        private bool ustawRanking(int disciplineId, int userId, int ranking)
        {
            try
            {
                // Inserts the ranking, or overwrites current_ranking when this discipline and user
                // pair already exists; both placeholders take the same value.
                string sql = string.Format(@"INSERT INTO discipline_user_ranking(discipline_kind,user,current_ranking) values({0},{1},{2})
                                ON CONFLICT (discipline_kind,user) do update set current_ranking={3};", disciplineId, userId, ranking, ranking);

                if (DB.ExecuteNonQuery(this.sqlite_conn, sql) >= 0)
                {
                    return true;
                }

                return false;
            }
            catch { }
            return false;
        }

        private void zaimportujBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays -1 when nothing is selected or the value does not parse; that matters only
                // when assigning to a competition.
                int cid = -1;
                try
                {
                    cid = int.Parse(zawodyCB.SelectedValue.ToString());
                }
                catch { }

                if (cid < 0 && przypiszDoZawodowCB.Checked)
                {
                    MessageBox.Show("Nie udało się znaleźć zawodów!");
                    return;
                }
                // With no file loaded this cast fails, and the outer catch ends the import with its
                // message.
                DataTable table = ((DataSet)daneGrid.DataSource).Tables[0];


                foreach (DataRow dataRow in table.Rows)
                {

                    // Fields are read by position, not by header name: 0 last name, 1 first name,
                    // 2 team, 3 kind code, 4 individual flag. A row with fewer than five columns
                    // throws here and stops the import.
                    string team = dataRow[2].ToString().Trim().ToUpper();
                    string firstName = dataRow[1].ToString().Trim().ToUpper();
                    string lastName = dataRow[0].ToString().Trim().ToUpper();
                    string rodzaj = dataRow[3].ToString().Trim().ToUpper();
                    string sindiv = dataRow[4].ToString().Trim().ToUpper();
                    int indiv = 1;
                    // Only "I" marks a row as individual; an empty cell or any other text gives 0.
                    if (sindiv != "I")
                    {
                        indiv = 0;
                    }
                    int introdzaj = getRodzaj(rodzaj);
                    int? tm1id = null;
                    int? tm2id = null;
                    int? ranking = null;
                    // For kind T, columns 5 to 8 hold the first and last names of two team mates,
                    // looked up or created with kind 0. An id of zero or below becomes null, so
                    // the new user is written without that team mate.
                    if (rodzaj.ToUpper().Trim() == "T")
                    {
                        string tm1FirstName = dataRow[5].ToString().Trim().ToUpper();
                        string tm1LastName = dataRow[6].ToString().Trim().ToUpper();
                        int kind = 0;
                        tm1id = dodajUsera(tm1FirstName, tm1LastName, kind, 0, null, null);
                        if (tm1id <= 0) tm1id = null;
                        string tm2FirstName = dataRow[7].ToString().Trim().ToUpper();
                        string tm2LastName = dataRow[8].ToString().Trim().ToUpper();
                        kind = 0;
                        tm2id = dodajUsera(tm2FirstName, tm2LastName, kind, 0, null, null);
                        if (tm2id <= 0) tm2id = null;



                    }
                    else
                    {
                        try
                        {
                            // Column 5 holds the ranking for other kinds: "12" gives 12, while an
                            // empty or non-numeric cell, or a missing column, leaves it null and
                            // no ranking is written.
                            ranking = int.Parse(dataRow[5].ToString());
                        }
                        catch{ ranking = null; }
                    }

                    // A negative result from dodajUsera skips the team, competition and ranking
                    // steps for this row without a message.
                    int id = dodajUsera(firstName, lastName, introdzaj, indiv, tm1id, tm2id);
                    if (id > 0 && team != "")
                    {
                        int tid = 0;
                        if (team.Trim() != "")
                        {
                            tid = dodajTeam(team);

                        }
                        // A failed team lookup or insert shows DB.lastError, but the loop
                        // continues with the next row.
                        if (tid > 0)
                        {
                            if (!przypiszDruzyne(tid, id))
                            {
                                MessageBox.Show("Nie udało się Przypisać członka " + firstName + " " + lastName + " do drużyny " + team + " " + DB.lastError);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Nie udało się dodać " + team + "! " + DB.lastError);
                        }
                    }

                    // cid was checked above whenever this checkbox is ticked.
                    if (id > 0 && przypiszDoZawodowCB.Checked)
                    {
                        if (!przypiszUseraDoZawodow(id, cid, indiv))
                        {
                            MessageBox.Show("Nie udało się przypisać " + firstName + " " + lastName + " do zawodów! " + DB.lastError);
                        }

                    }

                    if (id > 0 && ranking != null)
                    {
                        // The ranking is always written for discipline_kind 7.
                        if(!ustawRanking(7,id, (int)ranking))
                        {
                            MessageBox.Show($"Nie ustawiłem rankingu usera {id}");
                        }
                    }



                }
                // Reached only if no row threw; failures reported in message boxes along the way
                // do not stop the loop.
                MessageBox.Show("Import zakończony");
                zmiany = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import przerwany, nie wszystkie wiersze zostały zaimportowane! " + ex.Message);
            }
        }

        private void naglowkiCB_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the file again from its saved path so the new header setting applies to fresh
            // data.
            wczytajExcela(fp);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
