/*
 * Manages anglers, teams and tour draws on the main form, and refreshes the per-tour points grid.
 * Anglers are added and edited through the EdytorWedkarzy dialog and saved to the SQLite users
 * table. Teams can be marked individual or deleted, and sectors or start numbers are drawn for a
 * tour by running a stored script. Most handlers read ids from the selected grid row or combo box,
 * build SQL text with the values inlined, run it on the shared sqlite_conn through
 * DB.Sql2DataTable or DB.ExecuteNonQuery, and then reload the affected grid. Small lookups return
 * a fallback value on failure instead of throwing: an empty string, a negative code, null, or
 * DateTime.Now.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using ExcelDataReader;
using FastReport;
using FastReport.Export.Pdf;
using Syncfusion.WinForms.DataGrid.Helpers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Data.SqlTypes;
using System.IO.Compression;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.Windows.PdfViewer;
using XAngler;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        /// <summary>
        /// Recomputes the derived columns of every row in punktyDGV's DataTable for tour tura,
        /// using each row's id column as the user id. Any exception is swallowed, including the one
        /// raised when the grid is not bound to a DataTable (the as-cast gives null and .Rows
        /// throws). A failure part-way through stops the loop but keeps the values already written
        /// to earlier rows.
        /// </summary>
        private void odswiezPunktacje(int tura)
        {
            try
            {
                foreach (DataRow wiersz in (this.punktyDGV.DataSource as DataTable).Rows)
                {
                    int userId = int.Parse(wiersz["id"].ToString());
                    wiersz["ranking_points"] = getPktSektorowe(tura, userId);
                    wiersz["place"] = getMiejsce(tura, userId);
                    wiersz["points"] = getPointsWagowe(tura, userId);
                    wiersz["best_fish"] = getBestFish(tura, userId);
                    // This inner try keeps a failure in the discipline 7 branch from ending the
                    // loop, so the remaining rows still get their four main columns.
                    try
                    {
                        if (discipline == 7)
                        {

                            // The turka value comes from the row currently selected in turkiDGV.
                            // If nothing is selected the cast throws, the inner catch skips the
                            // rest, and pkt_rank_w_turce and ranking keep their old values for
                            // this row.
                            int turka = int.Parse(((System.Data.DataRowView)turkiDGV.SelectedItem)["turka"].ToString());
                            wiersz["pkt_rank_w_turce"] = getPktSektoroweWTurce(tura, userId, turka);
                            wiersz["ranking"] = getCurrentRanking(discipline, userId);
                        }
                    }
                    catch
                    {
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the menu item's click, so the button and the menu item share one code path.
        /// </summary>
        private void dodajDruzyneBtn_Click(object sender, EventArgs e)
        {
            dodajDruzyneToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Runs the same handler as the menu item, which opens the angler editor for a new record.
        /// </summary>
        private void dodajWedkatrzaBtn_Click(object sender, EventArgs e)
        {
            dodajWedkarzaTMI.PerformClick();
        }

       

        /// <summary>
        /// Opens the editor with the default id of -1, so the dialog starts as a new record.
        /// </summary>
        private void dodajWedkarzaTMI_Click(object sender, EventArgs e)
        {
            dodEdytujUsera();

        }
        /// <summary>
        /// Returns the id of a user whose names match, ignoring case, or inserts a new user and
        /// returns the new id. Returns -1 when the lookup or the insert fails. For example,
        /// lastName " abc " and firstName "de" match a stored row with last_name "ABC" and
        /// first_name "DE".
        /// </summary>
        int dodajPobierzUsera(string lastName, string firstName, Image picture = null)
        {
            try
            {
                // The names are compared here rather than by SQLite's upper(), which leaves
                // letters such as Ł or Ż as they are.
                string sql = "select id, last_name, first_name from users";
                // Every user is loaded and filtered in memory, so each call reads the whole users
                // table.
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl != null)
                    {
                        // Only the input values are trimmed. A stored name that carries extra
                        // spaces therefore does not match and leads to a second insert.
                        DataRow row = tbl.Rows.Cast<DataRow>().FirstOrDefault(r => r["last_name"].ToString().ToUpper() == lastName.Trim().ToUpper() && r["first_name"].ToString().ToUpper() == firstName.ToUpper().Trim());
                        if (row != null)
                        {
                            return int.Parse(row["id"].ToString());
                        }
                    }
                };
                // The literal text null goes into the SQL when there is no picture, so the picture
                // column is stored as NULL.
                string pictureId = "null";
                if (picture != null)
                {
                    var imageBeforeBytes = Utils.ImageToByte(picture, ImageFormat.Jpeg);
                    // The picture row is saved before the user row so that its id can be placed in
                    // the insert.
                    pictureId = SaveImage(imageBeforeBytes, -1).ToString();
                }

                // Doubling single quotes keeps a name such as O'Neil inside the SQL string
                // literal. Names are trimmed but keep the case they were given, unlike
                // dodEdytujUsera, which uppercases them.
                sql = $"Insert into users (last_name,first_name, picture) values ('" + lastName.Trim().Replace("'", "''") + "','" + firstName.Trim().Replace("'", "''") + "'," + pictureId + ") returning id";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    try
                    {
                        // RETURNING id gives a table of one row and one column. If the table is
                        // null or empty the parse throws, DB.lastError is shown, and the method
                        // falls through to return -1.
                        return int.Parse(tbl.Rows[0][0].ToString());
                    }
                    catch
                    {
                        MessageBox.Show(DB.lastError);
                    }

                }
            }
            catch
            {
            }

            return -1;
        }

        /// <summary>
        /// Shows EdytorWedkarzy for the given id, or for a new record when id is -1. On OK it
        /// inserts a row if the dialog's id box is blank and updates that row otherwise, then
        /// reloads the anglers grid with the saved id passed in. Any exception is reported in a
        /// message box, not thrown.
        /// </summary>
        void dodEdytujUsera(int id = -1)
        {
            try
            {
                using EdytorWedkarzy wedkarz = new EdytorWedkarzy(sqlite_conn, id);
                // When CzyPodlicencja returns true the OK button is disabled, so the dialog cannot
                // be confirmed with it.
                if (CzyPodlicencja())
                {
                    wedkarz.okBtn.Enabled = false;
                }
                if (wedkarz.ShowDialog() == DialogResult.OK)
                {
                    // An empty id box means the dialog was filling in a new angler, so the insert
                    // branch is taken.
                    if (wedkarz.idUseraTB.Text.Trim() == "")
                    {
                        //dodaj
                        string sql ="";
                        var dr=DB.ExecuteNonQuery(sqlite_conn, sql);
                        string pictureId = "null";
                        if (wedkarz.obrazekPB.Image != null)
                        {
                            var imageBeforeBytes = Utils.ImageToByte(wedkarz.obrazekPB.Image, ImageFormat.Jpeg);
                            pictureId = SaveImage(imageBeforeBytes, -1).ToString();
                        }
                        // SelectedValue is null when no kind is chosen; the parse then throws and
                        // the outer catch reports the error.
                        int userKind = int.Parse(wedkarz.userKindCB.SelectedValue.ToString());
                        int? teamMate1 = wedkarz.tm1;
                        int? teamMate2 = wedkarz.tm2;
                        // Nullable ToString gives an empty string for no value, which would leave
                        // a gap in the VALUES list. So a missing team mate is written as 0; for
                        // example, a null tm1 turns into "0".
                        string s1 = teamMate1.ToString();
                        string s2 = teamMate2.ToString();
                        if (!teamMate1.HasValue) s1 = "0";
                        if (!teamMate2.HasValue) s2 = "0";
                        
                        bool indywidualnie = wedkarz.indywidualnieCB.Checked;
                        // The checkbox is turned into 1 or 0 for the SQL statement.
                        int intIndyw = 1;
                        if (indywidualnie == false) intIndyw = 0;

                        // Last and first names are uppercased on insert; the prefix is only
                        // trimmed. The same userKind value fills the kind placeholders.
                        sql = $@"Insert into users (prefix,last_name,first_name, picture,kind,individual,kind,team_mate_1,team_mate_2) 
                                 values ('{wedkarz.przedrostekTB.Text.Replace("'", "''").Trim()}','{wedkarz.nazwiskoTB.Text.Replace("'", "''").ToUpper()}','{wedkarz.imieTB.Text.Replace("'", "''").ToUpper()}',{pictureId}
                                ,{userKind},{intIndyw},{userKind},{s1},{s2}) returning id";
                        using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                        {
                            // res stays -1 when the new id cannot be read, and zaladujWedkarzy
                            // still runs with that value.
                            int res = -1;
                            try
                            {
                                res = int.Parse(tbl.Rows[0][0].ToString());
                            }
                            catch
                            {
                                MessageBox.Show("Błąd " + DB.lastError);
                            }
                            zaladujWedkarzy(res);
                        };
                    }
                    else
                    {
                        //update
                        int id2 = int.Parse(wedkarz.idUseraTB.Text);
                        // The user's current picture row is deleted before anything else. If the
                        // dialog has no image, picture is then set to NULL, so the saved angler
                        // ends up with no picture. If it has an image, a new picture row is
                        // created on every save.
                        string sql = $"DELETE FROM pictures where id = (select picture from users where id={id2})";
                        DB.ExecuteNonQuery(sqlite_conn, sql);

                        string pictureId = "null";
                        if (wedkarz.obrazekPB.Image != null)
                        {
                            var imageBeforeBytes = Utils.ImageToByte(wedkarz.obrazekPB.Image, ImageFormat.Jpeg);
                            pictureId = SaveImage(imageBeforeBytes, -1).ToString();
                        }

                        int? teamMate1 = wedkarz.tm1;
                        int? teamMate2 = wedkarz.tm2;
                        string s1 = teamMate1.ToString();
                        string s2 = teamMate2.ToString();
                        if (!teamMate1.HasValue) s1 = "0";
                        if (!teamMate2.HasValue) s2 = "0";

                        bool indywidualnie = wedkarz.indywidualnieCB.Checked;
                        int intIndyw = 1;
                        if (indywidualnie == false) intIndyw = 0;


                        // Updates the same fields as the insert. kind is taken straight from the
                        // combo's SelectedValue, and the names are trimmed and uppercased.
                        sql = $@"UPDATE users set prefix='{wedkarz.przedrostekTB.Text.Replace("'", "''").Trim()}',last_name='{wedkarz.nazwiskoTB.Text.Replace("'", "''").Trim().ToUpper()}', first_name='{wedkarz.imieTB.Text.Trim().Replace("'", "''").ToUpper()}'
                                , picture ={pictureId}, kind={wedkarz.userKindCB.SelectedValue.ToString()}, team_mate_1={s1},team_mate_2={s2},individual={intIndyw}  where id={id2}";
                        // A negative result from ExecuteNonQuery is treated as failure. The grid
                        // is reloaded in either case.
                        if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                        {
                            MessageBox.Show("Błąd " + DB.lastError);
                        }
                        zaladujWedkarzy(id2);

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended, so parse errors and database errors both
                // reach the user.
                MessageBox.Show("Nie udało się zapisać zawodnika: " + ex.Message);
            }

        }

        /// <summary>
        /// Opens the editor for the id of the selected usersGrid row. If nothing is selected the
        /// cast or index throws and the click is silently ignored.
        /// </summary>
        private void edytujWedkarzaTMI_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView dr = (DataRowView)usersGrid.SelectedItem;
                int id2 = int.Parse(dr["id"].ToString());
                dodEdytujUsera(id2);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Colours usersGrid rows in alternating Lavender and AliceBlue. Any row whose
        /// typ_zawodnika is "Team" is then set to LightGreen.
        /// </summary>
        private void usersGrid_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            try
            {
                if (e.RowType == RowType.DefaultRow)
                {
                    // Even row indexes get Lavender and odd ones get AliceBlue.
                    if ((e.RowIndex % 2 == 0))
                    {
                        e.Style.BackColor = Color.Lavender;
                    }
                    else
                    {
                        e.Style.BackColor = Color.AliceBlue;
                    }

                }
                // The Team check runs after the alternating colour, so it overrides that colour.
                // Rows whose data is not a DataRowView are skipped.
                DataRowView rowView = e.RowData as DataRowView;
                if (rowView != null)
                {
                    if (rowView.Row["typ_zawodnika"].ToString() == "Team")
                    {
                        e.Style.BackColor = Color.LightGreen;
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the alternating Lavender and AliceBlue colours to default rows of druzynyGrid.
        /// </summary>
        private void druzynyGrid_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            try
            {
                if (e.RowType == RowType.DefaultRow)
                {
                    if ((e.RowIndex % 2 == 0))
                    {
                        e.Style.BackColor = Color.Lavender;
                    }
                    else
                    {
                        e.Style.BackColor = Color.AliceBlue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same alternating row colours to turyDGV.
        /// </summary>
        private void turyDGV_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            try
            {
                if (e.RowType == RowType.DefaultRow)
                {
                    if ((e.RowIndex % 2 == 0))
                    {
                        e.Style.BackColor = Color.Lavender;
                    }
                    else
                    {
                        e.Style.BackColor = Color.AliceBlue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same alternating row colours to punktyDGV.
        /// </summary>
        private void punktyDGV_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            try
            {
                if (e.RowType == RowType.DefaultRow)
                {
                    if ((e.RowIndex % 2 == 0))
                    {
                        e.Style.BackColor = Color.Lavender;
                    }
                    else
                    {
                        e.Style.BackColor = Color.AliceBlue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same alternating row colours to wszystkieDruzynyGrid.
        /// </summary>
        private void wszystkieDruzynyGrid_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            try
            {
                if (e.RowType == RowType.DefaultRow)
                {
                    if ((e.RowIndex % 2 == 0))
                    {
                        e.Style.BackColor = Color.Lavender;
                    }
                    else
                    {
                        e.Style.BackColor = Color.AliceBlue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same alternating row colours to przypisaneDruzynyGrid.
        /// </summary>
        private void przypisaneDruzynyGrid_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            try
            {
                if (e.RowType == RowType.DefaultRow)
                {
                    if ((e.RowIndex % 2 == 0))
                    {
                        e.Style.BackColor = Color.Lavender;
                    }
                    else
                    {
                        e.Style.BackColor = Color.AliceBlue;
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Draws sectors for the tour chosen in przypisanieTuryCB. The checks run in this order:
        /// access to the competition, competition status, every angler having a club, and existing
        /// points for the tour. After a final confirmation the sector script runs and the
        /// assignment view is reloaded. Exceptions are shown in a message box.
        /// </summary>
        private void losujBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                // A null result from DostepneZawody allows every competition. Any other value
                // allows only that one competition id.
                int? allowedCompetition = Konfiguracja.DostepneZawody();
                if (allowedCompetition != null && allowedCompetition != competition)
                {
                    MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                // A status above 1 blocks the draw; the message tells the user the competition has
                // finished.
                if (status > 1)
                {
                    MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                int tour_id = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
                // The draw stops when any angler in the tour has no club assigned.
                if (!czyWszyscyUserzyMajaKlub(tour_id))
                {
                    MessageBox.Show("Nie wszyscy zawodnicy mają przypisany klub - proszę poprawić i spróbować ponownie!", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (czySaWpisyDlaTury(tour_id))
                {
                    if (MessageBox.Show("UWAGA! Są już wpisy punktacji dla danej tury! Ponowne rozlosowanie spowoduje wyczyszczenie punktacji, kontynuować?!", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                    // Resets place, ranking_points and user_state for the tour and deletes its
                    // points, then recalculates the competition totals so the cleared tour no
                    // longer counts. This runs before the draw confirmation below, so answering No
                    // there still leaves the tour cleared.
                    string sql = $@"update tour_user set place=0,ranking_points=0.0,user_state=0 where tour={tour_id};
                                   delete from points where tour={tour_id};";
                    DB.ExecuteNonQuery(sqlite_conn, sql);
                    przeliczPunktyDlaZawodow(competition);
                }

                if (MessageBox.Show("Rozlosować sektory dla wybranej tury?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }

                PokazSplash("Trwa losowanie sektorów...");

                // The script is chosen by the discipline and the "sectors" key. UruchomSkrypt
                // returns "ok" on success and otherwise returns text that is shown to the user.
                var skrypt = Kod(discipline, "sectors");
                string wynik = ObslugaSkryptow.UruchomSkrypt(sqlite_conn, skrypt, competition, tour_id, null);
                // The splash is hidden before any message box appears, so the message is not
                // covered.
                UkryjSplash();
                if (wynik != "ok")
                {
                    MessageBox.Show(wynik);
                }
                else
                {
                    // Calling the selection handler with null arguments reloads the tour's
                    // assignment data so the new sectors appear.
                    przypisanieTuryCB_SelectedValueChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void wydrukiSFDG_DoubleClick(object sender, EventArgs e)
        {
        }

        private void wydrukiSFDG_SelectionChanging(object sender, SelectionChangingEventArgs e)
        {
        }

        /// <summary>
        /// Fills sektoryCB with the distinct, ascending sectors of the tour's non-deleted
        /// assignments. DataSource is cleared first so the combo rebinds to the new table. Errors
        /// leave the combo empty.
        /// </summary>
        void pobierzSektory(int tura)
        {
            try
            {
                sektoryCB.DataSource = null;
                string sql = $@"select distinct sector from tour_user where deleted=false and tour={tura} order by sector";
                DataTable data = DB.Sql2DataTable(sqlite_conn, sql);
                sektoryCB.DataSource = data;
                sektoryCB.ValueMember = "sector";
                sektoryCB.DisplayMember = "sector";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the tour ids of a competition ordered by start and then by id, so tours with the
        /// same start keep a stable order. Only id is read from each row. Returns null after
        /// showing DB.lastError when the query fails, and a partial list if parsing throws part-way
        /// through.
        /// </summary>
        List<int> getTours(int competition)
        {
            List<int> lista = new List<int>();
            try
            {
                string sql = $@"select id,cast(start as text) as start,cast(stop as text) as stop from tours where competition = {competition} order by start,id";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        MessageBox.Show(DB.lastError);
                        return null;
                    }
                    foreach (DataRow dr in tbl.Rows)
                    {
                        int n = int.Parse(dr["id"].ToString());
                        lista.Add(n);
                    }
                }
            }
            catch
            {
            }
            return lista;
        }

        /// <summary>
        /// Returns the competition ids of a season in id order. Returns null after showing the
        /// error when the query fails.
        /// </summary>
        List<int> getCompetitions(int season)
        {
            List<int> lista = new List<int>();
            try
            {
                string sql = $@"select id from competitions where season = {season} order by id";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        MessageBox.Show(DB.lastError);
                        return null;
                    }
                    foreach (DataRow dr in tbl.Rows)
                    {
                        int n = int.Parse(dr["id"].ToString());
                        lista.Add(n);
                    }
                }
            }
            catch
            {
            }
            return lista;
        }
        /// <summary>
        /// Returns the season of a competition, or a distinct code for each failure: -1 when the
        /// query fails, -2 when no row matches, and -3 when parsing throws, for example on a NULL
        /// season.
        /// </summary>
        int SeasonOfCompetition(int competition)
        {
            try
            {
                string sql = $"select season from competitions where id={competition}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return -1;
                    }
                    if (tbl.Rows.Count < 1)
                    {
                        return -2;
                    }
                    return int.Parse(tbl.Rows[0]["season"].ToString());
                }
            }
            catch
            {
            }
            return -3;
        }
        /// <summary>
        /// Returns the earliest tour start of a competition. The stored text must match "yyyy-MM-dd
        /// HH:mm:ss" exactly. With no tours min(start) is NULL, the parse throws, and DateTime.Now
        /// is returned.
        /// </summary>
        DateTime dataOd(int comp)
        {
            DateTime dt = DateTime.Now;
            try
            {
                string sql = $@"  select min(start) as start, max(stop) as stop from tours where competition = {comp}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    dt = DateTime.ParseExact(tbl.Rows[0]["start"].ToString(), "yyyy-MM-dd HH:mm:ss", null);
                }
            }
            catch
            {
            }
            return dt;
        }
        /// <summary>
        /// Returns the latest tour stop of a competition, falling back to DateTime.Now in the same
        /// cases as dataOd.
        /// </summary>
        DateTime dataDo(int comp)
        {
            DateTime dt = DateTime.Now;
            try
            {
                string sql = $@"  select min(start) as start, max(stop) as stop from tours where competition = {comp}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    dt = DateTime.ParseExact(tbl.Rows[0]["stop"].ToString(), "yyyy-MM-dd HH:mm:ss", null);
                }
            }
            catch
            {
            }
            return dt;
        }
        /// <summary>
        /// Reads the name of the season held in the form's season field, or an empty string when
        /// the query fails or finds no row.
        /// </summary>
        string seasonName()
        {
            try
            {
                string sql = $"select name from seasons where id={season}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return "";
                    }
                    if (tbl.Rows.Count == 0)
                    {
                        return "";
                    }
                    return tbl.Rows[0]["name"].ToString();
                }
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// Only sets the koniecSplash flag; no window is closed here.
        /// </summary>
        void hideSplash()
        {
            koniecSplash = true;
        }
        /// <summary>
        /// Returns the city of a competition, or an empty string on failure or when no row matches.
        /// </summary>
        string GetMiejscowosc(int comp)
        {
            try
            {
                string sql = $"select city from competitions where id={comp}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return "";
                    }
                    if (tbl.Rows.Count == 0)
                    {
                        return "";
                    }
                    return tbl.Rows[0]["city"].ToString();
                }
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// Returns the okreg column of a competition, or an empty string on failure or when no row
        /// matches.
        /// </summary>
        string GetOkreg(int comp)
        {
            try
            {
                string sql = $"select okreg from competitions where id={comp}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return "";
                    }
                    if (tbl.Rows.Count == 0)
                    {
                        return "";
                    }
                    return tbl.Rows[0]["okreg"].ToString();
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Turning a WinForms Timer off and back on restarts its interval. Quick selection changes
        /// therefore lead to a single report generation once the selection stops changing.
        /// </summary>
        private void wydrukiSFDG_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                generujWydrukTimer.Enabled = false;
                generujWydrukTimer.Enabled = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills kategorieCB with the distinct user-kind codes of every angler assigned to any tour
        /// of the competition. Because of the left joins, an angler without a kind adds a NULL code
        /// entry. Rows are ordered by that code.
        /// </summary>
        void pobierzKategorie(int competition)
        {
            try
            {
                kategorieCB.DataSource = null;
                string sql1 = $@"select distinct uk.kod from tour_user tu 
left join users u on u.id=tu.user
left join user_kind uk on uk.id=u.kind
where tu.tour in (select id from tours t where t.competition={competition}) order by 1";
                DataTable data = DB.Sql2DataTable(sqlite_conn, sql1);
                kategorieCB.DataSource = data;
                kategorieCB.ValueMember = "kod";
                kategorieCB.DisplayMember = "kod";

            }
            catch
            {
            }
        }


        /// <summary>
        /// Reloads the sector and category filters for the chosen tour and competition, then
        /// restarts the report timer. If either combo has no value, the parse throws and nothing is
        /// reloaded.
        /// </summary>
        private void turyWydrukiCB_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                int tura = int.Parse(turyWydrukiCB.SelectedValue.ToString());
                pobierzSektory(tura);
                pobierzKategorie(competition);

                wydrukiSFDG_SelectionChanged(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when the points table has at least one row for the tour. It returns
        /// false on any query or parse failure, so callers then go ahead without the overwrite
        /// warning.
        /// </summary>
        bool czySaWpisyDlaTury(int tour)
        {
            try
            {
                string sql = $"select count(*) from points where tour={tour}";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return false;
                    }
                    if (tbl.Rows.Count <= 0)
                    {
                        return false;
                    }
                    if (int.Parse(tbl.Rows[0][0].ToString()) > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Draws start numbers for the chosen tour with the same access, status and club checks as
        /// the sector draw. Existing points only trigger a warning here and are not cleared. This
        /// handler has no try block, so an exception is not caught here.
        /// </summary>
        private void losujNrStartoweBtn_Click(object sender, EventArgs e)
        {
            if (zawodyCB.SelectedValue == null || przypisanieTuryCB.SelectedValue == null)
            {
                return;
            }
            int competition = int.Parse(zawodyCB.SelectedValue.ToString());
            int? allowedCompetition = Konfiguracja.DostepneZawody();
            if (allowedCompetition != null && allowedCompetition != competition)
            {
                MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (status > 1)
            {
                MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int tura = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
            if (!czyWszyscyUserzyMajaKlub(tura))
            {
                MessageBox.Show("Nie wszyscy zawodnicy mają przypisany klub - proszę poprawić i spróbować ponownie!", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (czySaWpisyDlaTury(tura))
            {
                if (MessageBox.Show("UWAGA! Są już wpisy punktacji dla danej tury, kontynuować?!", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }

            if (MessageBox.Show("Rozlosować numery startowe?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            // The script is looked up by discipline and the "start_numbers" key, and then run just
            // like the sector draw.
            var skrypt = Kod(discipline, "start_numbers");
         
            PokazSplash("Trwa losowanie numerów startowych...");

            string wynik = ObslugaSkryptow.UruchomSkrypt(sqlite_conn, skrypt, competition, tura, null);
            UkryjSplash();
            if (wynik != "ok")
            {
                MessageBox.Show(wynik);
                return;
            }
            przypisanieTuryCB_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Returns true when users_teams links at least one user to the team. There is no try
        /// block, so database or parse exceptions pass to the caller.
        /// </summary>
        bool czyDruzynaMaWedkarza(int id)
        {
            string sql = $"select count(*) from users_teams  where team_id= {id}";
            using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
            {
                if (tbl == null)
                {
                    return false;
                }
                if (tbl.Rows.Count == 0)
                {
                    return false;
                }
                if (int.Parse(tbl.Rows[0][0].ToString()) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates a user from a team's name: the first space-separated word becomes the last name
        /// and the second becomes the first name. Later words are dropped; for example, "AB CD EF"
        /// gives "AB" and "CD". A one-word name leaves the first name empty, because the index
        /// error is caught. It always inserts and never looks for an existing user. It returns the
        /// new id, or -1, -2, -4 or -5 for a failed query, a missing team, a failed insert or no
        /// returned row, and -10 when any exception occurs.
        /// </summary>
        int dodajWedkarzaZNazwyDruzyny(int team_id)
        {
            try
            {
                string sql = $"select name from teams  where id={team_id} ";
                string lastName = "";
                string firstName = "";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return -1;
                    }
                    if (tbl.Rows.Count == 0)
                    {
                        return -2;
                    }
                    // Split on a single space makes empty entries for repeated spaces, so "AB  CD"
                    // yields an empty first name.
                    string[] splitem = tbl.Rows[0][0].ToString().Split(new char[] { ' ' });
                    try
                    {
                        lastName = splitem[0];
                        firstName = splitem[1];
                    }
                    catch
                    {
                    }
                }
                int id = -3;
                sql = "Insert into users (last_name,first_name) values ('" + lastName.Replace("'", "''") + "','" + firstName.Replace("'", "''") + "') returning id";
                using (DataTable tbl = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null)
                    {
                        return -4;
                    }
                    if (tbl.Rows.Count == 0)
                    {
                        return -5;
                    }
                    id = int.Parse(tbl.Rows[0][0].ToString());
                }
                return id;
            }
            catch
            {

            }

            return -10;
        }

        /// <summary>
        /// Marks the selected teams as individual after a confirmation. A team with no linked user
        /// gets one created from its name and linked to it. The updates and links are collected
        /// into one SQL batch and run at the end. Users are inserted during the loop, so they
        /// already exist even if the batch then fails.
        /// </summary>
        private void zawodnikIndywidualnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Oznaczyć zaznaczone wiersze jako zawodnicy indywidualni?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                try
                {
                    string sql = "";

                    foreach (DataRowView item in druzynyGrid.SelectedItems)
                    {
                        int key = int.Parse(item.Row["id"].ToString());
                        sql += $"UPDATE teams  set individual=true where id={key};";
                        if (!czyDruzynaMaWedkarza(key))
                        {
                            int w = dodajWedkarzaZNazwyDruzyny(key);
                            // Only a positive id is linked; the negative error codes from
                            // dodajWedkarzaZNazwyDruzyny are skipped.
                            if (w > 0)
                            {
                                sql += $"insert into users_teams(team_id,user_id)values({key},{w});";
                            }
                        }
                    }

                    if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                    {
                        MessageBox.Show("Błąd " + DB.lastError);
                    }
                    // The grid is refreshed through odswiezBtn whether or not the batch succeeded.
                    odswiezBtn.PerformClick();
                }
                catch
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets individual to false for every selected team in one batch, without a confirmation or
        /// a result check. Users already linked to those teams stay linked.
        /// </summary>
        private void oznaczJakoDrużynaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    string sql = "";

                    foreach (DataRowView item in druzynyGrid.SelectedItems)
                    {
                        int key = int.Parse(item.Row["id"].ToString());
                        sql += $"UPDATE teams  set individual=false where id={key};";
                    }

                    DB.ExecuteNonQuery(sqlite_conn, sql);
                    odswiezBtn.PerformClick();
                }
                catch
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// startProgramu runs again only when the licence dialog reports jestOk.
        /// </summary>
        private void lIcencjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicencjaForm licencja = new LicencjaForm();
            licencja.ShowDialog();
            if (licencja.jestOk)
            {
                startProgramu();
            }
        }

        /// <summary>
        /// Opens the Synchronizacja dialog in DOWNLOAD mode for the selected competition, or for 0
        /// when none is selected or it cannot be parsed.
        /// </summary>
        private void synchronizujSłownikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int c = 0;
            try
            {
                c = int.Parse(zawodyCB.SelectedValue.ToString());
            }
            catch
            {
            }

            Synchronizacja sync = new Synchronizacja(sqlite_conn, c, "DOWNLOAD", false, false, false);
            sync.ShowDialog();

        }

        /// <summary>
        /// Records the current team id so that zaladujDruzyny can reload the grid and keep that
        /// team selected, passing -1 when no row is current.
        /// </summary>
        private void pokazUsunieteCB_CheckedChanged(object sender, EventArgs e)
        {
            int id = -1;
            try
            {
                int ri = druzynyGrid.CurrentCell.RowIndex;
                id = int.Parse(((DataRowView)druzynyGrid.CurrentItem)["id"].ToString());

            }
            catch
            {
            }


            zaladujDruzyny(id);
        }

        /// <summary>
        /// Writes a checkbox change in the individual or deleted column straight to the teams
        /// table. If ExecuteNonQuery returns a negative value, e.Cancel undoes the change in the
        /// grid, so the checkbox stays in line with the database.
        /// </summary>
        private void druzynyGrid_CellCheckBoxClick(object sender, CellCheckBoxClickEventArgs e)
        {
            try
            {
                if (e.Column.MappingName == "individual")
                {
                    int rIndex = druzynyGrid.CurrentCell.RowIndex;
                    int id = int.Parse(((DataRowView)druzynyGrid.CurrentItem)["id"].ToString());
                    bool val = false;
                    if (e.NewValue == System.Windows.Forms.CheckState.Checked)
                    {
                        val = true;
                    }
                    string sql = $"UPDATE teams set individual={val} where id={id}";
                    if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                    {
                        e.Cancel = true;
                    }
                }
                if (e.Column.MappingName == "deleted")
                {
                    int rIndex = druzynyGrid.CurrentCell.RowIndex;
                    int id = int.Parse(((DataRowView)druzynyGrid.CurrentItem)["id"].ToString());
                    bool val = false;
                    if (e.NewValue == System.Windows.Forms.CheckState.Checked)
                    {
                        val = true;
                    }
                    // This if has no braces and controls only the prompt below. Ticking deleted
                    // asks for confirmation first, while unticking it writes false with no prompt.
                    if(val)
                    if (MessageBox.Show("Zaznaczyć jako usunięte?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }


                        string sql = $"UPDATE teams set deleted={val} where id={id}";
                    if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Soft-deletes every selected team by setting deleted to true in one batch, with no
        /// confirmation. Any error is shown, and the grid is reloaded through odswiezBtn.
        /// </summary>
        private void usuńZaznaczoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    string sql = "";

                    foreach (DataRowView item in druzynyGrid.SelectedItems)
                    {
                        int key = int.Parse(item.Row["id"].ToString());
                        sql += $"UPDATE teams  set deleted=true where id={key};";
                    }

                    if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                    {
                        MessageBox.Show(DB.lastError);
                    }
                    odswiezBtn.PerformClick();
                }
                catch
                {

                }
            }
            catch
            {

            }
        }
    }
}
