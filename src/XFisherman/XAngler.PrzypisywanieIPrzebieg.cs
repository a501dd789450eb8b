/*
 * Assigns competitors to the tours of a competition, edits teams, and records and recalculates
 * tour results, all through SQL run on the shared sqlite_conn. Choosing a tour in
 * przypisanieTuryCB fills two grids: users who can still be assigned and users who already are.
 * The assign and remove buttons write tour_user rows and then reload both grids. A tour id of 0
 * stands for every tour of the selected competition. Editing a row of punktyDGV writes points (or
 * turki rows when discipline is 7), runs the scoring script and refreshes the results. The small
 * get… helpers each read one stored value for a tour and user, and return 0 when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Utils;
using System.Data;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.DataGrid.Interactivity;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.PdfViewer;
using Syncfusion.Drawing;
using System.Data.Common;
using XAngler;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.Windows.Forms.Tools;
using System.Net.Http;

namespace XFisherman
{
    public partial class XAngler: System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills wszystkieDruzynyGrid with users who are not deleted and not yet assigned, filtered
        /// by user kind and optionally by season participation. For a real tour, a user is hidden
        /// as soon as they have a tour_user row in that tour. For tour 0, a user is hidden only
        /// when their tour_user rows in the competition's non-deleted tours number as many as those
        /// tours. For example, with 3 tours a user in 2 of them is still listed. Any exception is
        /// swallowed and the grid keeps its previous data.
        /// </summary>
        private void zaladujZawodnikowDoPrzypisania(int competition, int tour)
        {
            try
            {
                int iloscTur = 0;
                int season = SeasonOfCompetition(competition);
                // Kind filter: when individual is 1, every user whose kind is not 9 is listed;
                // otherwise only users of kind 9 are listed.
                string dopisek = " and t.kind=9";
                if (individual == 1)
                {
                    dopisek = " and t.kind<>9";
                }
                if (tylkoUczestniczyCB.Checked)
                {
                    if (season >= 0)
                    {
                        // Limits the list to users who already appear in some tour of any
                        // competition in the same season. This is skipped when SeasonOfCompetition
                        // returns a negative value.
                        dopisek += $" and t.id in (select user from tour_user tu where tu.tour in ( select t.id from tours t where t.competition in (select c.id from competitions c where c.season = {season}) ))";
                    }
                }
                // Counts only non-deleted tours. This number is used only by the tour 0 query, to
                // decide who is already in every tour.
                using (DataTable dtIloscTur = DB.Sql2DataTable(sqlite_conn, $"select count(*) from tours where deleted=false and competition = {competition};"))
                {
                    // A count(*) query always returns one row, so Rows[0][0] exists whenever the
                    // query succeeds. If the query fails and dt is null, this throws and the outer
                    // catch ends the method.
                    iloscTur = int.Parse(dtIloscTur.Rows[0][0].ToString());
                }
                // The left joins to users_teams and teams give a user linked to several teams one
                // row per team. A user with no team still appears, with a null team.
                string sql_string = $@"select t.id,t.last_name||' '||t.first_name as name ,tt.name as team, kot.name as typ_zawodnika ,p.picture, t.individual

from users t

left join pictures p on p.id=t.picture

left join users_teams ut on ut.user_id=t.id
left join teams tt on tt.id=ut.team_id

left join user_kind kot on kot.id=t.kind

where 
                                t.deleted=false and  t.id not in (select user from tour_user where tour={tour}) {dopisek}";
                // Tour 0 swaps in the "not in all tours" condition described above, but keeps the
                // same columns and the same kind and season filter.
                if (tour==0)
                {
                    sql_string = $@"select t.id, t.last_name||' '||t.first_name as name,tt.name as team, kot.name as typ_zawodnika,p.picture, t.individual

from users t

left join pictures p on p.id=t.picture

left join users_teams ut on ut.user_id=t.id
left join teams tt on tt.id=ut.team_id

left join user_kind kot on kot.id=t.kind

where t.deleted=false and  t.id not in (
select user from (select user,count(*) as ile from tour_user tt where tt.tour in (select id from tours where deleted=false and competition={competition}) group by user  )x where x.ile={iloscTur}
) {dopisek}";
                }
                DataTable dtWszystkieDruzyny = DB.Sql2DataTable(sqlite_conn, sql_string);
                // A null result means the query failed. The error is shown, and the grid is still
                // bound to null on the next line, which empties it.
                if (dtWszystkieDruzyny == null)
                {

                    MessageBox.Show(DB.lastError);
                }
                wszystkieDruzynyGrid.DataSource = dtWszystkieDruzyny;
            }
            catch { }
        }

        /// <summary>
        /// Fills przypisaneDruzynyGrid with the users assigned to the tour. It adds start number,
        /// sector, stanowisko and individual from tour_user, the user's current ranking for the
        /// form's discipline, and kolejnosc_wyjsc. Each per-tour field comes from a correlated
        /// subquery with limit 1, so one user yields one value even if duplicates exist.
        /// kolejnosc_wyjsc is the comma-joined start_order values of the user's turki rows, sorted
        /// by turki number.
        /// </summary>
        private void zaladujPrzypisanychZawodnikow(int competition, int tour)
        {
            try
            {
                int iloscTur = 0;
                using (DataTable dtIloscTur = DB.Sql2DataTable(sqlite_conn, $"select count(*) from tours where deleted=false and competition = {competition};"))
                {
                    iloscTur = int.Parse(dtIloscTur.Rows[0][0].ToString());
                }
                string sql_string = $@"select t.id,t.last_name||' '||t.first_name as name, kot.name as typ_zawodnika,tt.name as team,p.picture, 
                                (select distinct tt.start_number from tour_user tt where tt.tour={tour} and tt.user=t.id limit 1) as start_number,
                                (select distinct tt.sector from tour_user tt where tt.tour={tour} and tt.user=t.id limit 1) as sector,
                                (select distinct tt.stanowisko from tour_user tt where tt.tour={tour} and tt.user=t.id limit 1) as stanowisko
                                ,(select distinct tt.individual from tour_user tt where tt.tour={tour} and tt.user=t.id limit 1)  as individual
                                ,ur.current_ranking as ranking
                                ,(select group_concat(start_order) from (select tr.start_order from turki tr where tr.tour={tour} and tr.user=t.id order by tr.number)) as kolejnosc_wyjsc
                         from users t 
                         left join pictures p on p.id=t.picture
                         left join user_kind kot on kot.id=t.kind
                         left join users_teams ut on ut.user_id = t.id
                         left join teams tt on tt.id=ut.team_id
                         left join discipline_user_ranking ur on ur.discipline_kind={discipline} and ur.user=t.id
                         where t.deleted=false and  t.id in (select user from tour_user where tour={tour})";

                // For tour 0, only users present in every non-deleted tour are listed. Their start
                // number, sector, stanowisko and individual are taken from whichever of the
                // competition's tour_user rows the subquery hits first, since there is no
                // ordering.
                if (tour==0 )
                {
                    sql_string = $@"select t.id,t.last_name||' '||t.first_name as name, kot.name as typ_zawodnika,tt.name as team ,p.picture ,
                                (select distinct tt.start_number from tour_user tt where  tt.user=t.id and tt.tour in (select id from tours where competition={competition}) limit 1) as start_number,
                                (select distinct tt.sector from tour_user tt where   tt.user=t.id and tt.tour in (select id from tours where competition={competition})  limit 1) as sector,
                                (select distinct tt.stanowisko from tour_user tt where   tt.user=t.id and tt.tour in (select id from tours where competition={competition})  limit 1) as stanowisko
                                ,(select distinct tt.individual from tour_user tt where   tt.user=t.id and tt.tour in (select id from tours where competition={competition})  limit 1)  as individual
                                ,ur.current_ranking as ranking
                                ,(select group_concat(start_order) from (select tr.start_order from turki tr where tr.tour={tour} and tr.user=t.id order by tr.number)) as kolejnosc_wyjsc
from users t
left join pictures p on p.id=t.picture 
left join user_kind kot on kot.id=t.kind
left join users_teams ut on ut.user_id = t.id
left join teams tt on tt.id=ut.team_id
left join discipline_user_ranking ur on ur.discipline_kind={discipline} and ur.user=t.id
where t.deleted=false and  t.id in (
select user from (select user,count(*) as ile from tour_user tt where tt.tour in (select id from tours where deleted=false and competition={competition}) group by user  )x where x.ile={iloscTur}
)";
                }

                // Unlike the list of users to assign, a null result here is not reported and
                // simply clears the grid.
                DataTable dtPrzyspianeZawodnicy = DB.Sql2DataTable(sqlite_conn, sql_string);
                przypisaneDruzynyGrid.DataSource = dtPrzyspianeZawodnicy;

            }
            catch { }
        }

        /// <summary>
        /// Edits the team that is the current item in druzynyGrid through the EdytorDruzyn dialog.
        /// When CzyPodlicencja returns true, the OK button is disabled, so no changes can be
        /// confirmed. On OK, the team's old picture row is deleted and the new image, if any, is
        /// stored through SaveImage. The team name and picture are updated, and the membership is
        /// rebuilt from the rows marked as members. Everything except the picture delete is sent as
        /// one multi-statement batch, and the team list is then reloaded with this team.
        /// </summary>
        private void edytujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int wiersz = druzynyGrid.CurrentCell.RowIndex;
                int id = int.Parse(((DataRowView)druzynyGrid.CurrentItem)["id"].ToString());
                EdytorDruzyn druzyna = new EdytorDruzyn(sqlite_conn, id);
                if (CzyPodlicencja())
                {
                    druzyna.okBtn.Enabled = false;
                }
                if (druzyna.ShowDialog() == DialogResult.OK)
                {
                    if (druzyna.idDruzynyTB.Text.Trim() != "")
                    {
                        int idDruzyny = int.Parse(druzyna.idDruzynyTB.Text);
                        // The old picture is removed before the new one is saved. When the dialog
                        // has no image, img stays "null" and the team is left with no picture.
                        string sql_string = $"DELETE FROM pictures where id = (select picture from teams where id={idDruzyny})";
                        DB.ExecuteNonQuery(sqlite_conn, sql_string);
                        string img = "null";
                        if (druzyna.obrazekPB.Image != null)
                        {
                            byte[] foto = global::XAngler.Utils.ImageToByte(druzyna.obrazekPB.Image, ImageFormat.Jpeg);
                            img = SaveImage(foto, -1).ToString();
                        }
                        // Single quotes in the name are doubled so the value stays one SQL string
                        // literal.
                        sql_string = $@"UPDATE teams  set name='{druzyna.nazwaDruzynyTB.Text.Replace("'", "''")}', picture={img} where id={idDruzyny};";
                        sql_string += $"DELETE FROM users_teams where team_id={id};";
                        // Only rows whose member column reads "1" become memberships. All previous
                        // memberships of the team were deleted just before this loop.
                        foreach (DataRow r in ((DataTable)druzyna.czlonkowieDG.DataSource).Rows)
                        {
                            if (r["member"].ToString() == "1")
                            {
                                // Each member is first removed from every other team, so after the
                                // batch a member belongs only to this team.
                                sql_string += $"DELETE FROM users_teams where user_id={r["id"].ToString()} and team_id<>{id};";
                                sql_string += $"INSERT INTO users_teams (team_id,user_id) values ({id},{r["id"].ToString()});";
                            }
                        }
                        DB.ExecuteNonQuery(sqlite_conn, sql_string);
                        zaladujDruzyny(id);
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Reads users_per_sector for a competition. Returns -1 when the query result is null and
        /// -2 when no competition has that id. Returns 0 when parsing fails, for example when the
        /// column is empty or not an integer.
        /// </summary>
        private int iloscZawNaSektor(int zawody)
        {
            try
            {
                string sql = $"select * from competitions where id={zawody}";
                using (DataTable dt = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) { return -1; }
                    if (dt.Rows.Count < 1) { return -2; }
                    return int.Parse(dt.Rows[0]["users_per_sector"].ToString());
                }
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Runs when a tour is picked. It reloads both assignment grids and shows the per-sector
        /// count in the toolbar. If either combo box has no selected value, the parse throws and
        /// nothing is refreshed.
        /// </summary>
        private void przypisanieTuryCB_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int idZawodow = int.Parse(zawodyCB.SelectedValue.ToString());
                int idTury = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
                zaladujZawodnikowDoPrzypisania(idZawodow, idTury);
                zaladujPrzypisanychZawodnikow(idZawodow, idTury);
                iloscZawNaSektorTSB.Text = iloscZawNaSektor(idZawodow).ToString();
            }
            catch { }
        }

        /// <summary>
        /// Assigns the given users to one tour or, for tour 0, to every tour row of the
        /// competition. All INSERTs are collected into one batch, for example 2 users and 3 tours
        /// give 6 statements. individual is copied from the users table at the moment of insertion.
        /// The on conflict clause makes re-assigning an already assigned user a no-op, so their
        /// existing start number, sector and other fields are kept.
        /// </summary>
        private void przypiszDruzyny(int competition,int tour,List<int> idZawodnikow)
        {
            try
            {
                string sql = "";
                DataTable dt_toury = new DataTable();
                if (tour==0)
                {
                    string sql_tours = $"select id from tours where competition={competition}";
                    dt_toury = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql_tours);
                }
                foreach (int i in idZawodnikow)
                {
                    string sql_tour = "";
                    if (tour == 0)
                    {
                        foreach (DataRow dr in dt_toury.Rows)
                        {
                            sql_tour += $"INSERT into tour_user(tour,user,individual) values ({dr["id"]},{i},(select individual from users where id={i})) on conflict (tour,user) do nothing;";
                        }
                    }
                    else
                    {
                        sql_tour = $"INSERT into tour_user(tour,user,individual) values ({tour},{i},(select individual from users where id={i})) on conflict (tour,user)do nothing;";
                    }
                    sql += sql_tour;
                }
                global::XAngler.DB.ExecuteNonQuery(sqlite_conn, sql);
            }
            catch { }
        }

        /// <summary>
        /// Removes the given users from one tour or, for tour 0, from every tour of the
        /// competition. Both the tour_user row and the points row are deleted for each tour, all in
        /// one batch.
        /// </summary>
        private void wypiszDruzyny(int competition, int tour, List<int> idZawodnikow)
        {
            try
            {
                string sql = "";
                DataTable dt_toury = new DataTable();
                if (tour == 0)
                {
                    string sql_tours = $"select id from tours where competition={competition}";
                    dt_toury = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql_tours);
                }
                foreach (int i in idZawodnikow)
                {
                    string sql_tour = "";
                    if (tour == 0)
                    {
                        foreach (DataRow dr in dt_toury.Rows)
                        {
                            sql_tour += $"delete from tour_user where user={i} and tour={dr["id"]};";
                            sql_tour += $"delete from points where user={i} and tour={dr["id"]};";
                        }
                    }
                    else
                    {
                        sql_tour = $"delete from tour_user where user={i} and tour={tour};";
                        sql_tour += $"delete from points where user={i} and tour={tour};";
                    }
                    sql += sql_tour;
                }
                global::XAngler.DB.ExecuteNonQuery(sqlite_conn, sql);
            }
            catch { }
        }

        /// <summary>
        /// Moves the users selected in wszystkieDruzynyGrid into the chosen tour, or all tours when
        /// the tour id is 0. It refuses when status is above 1 ("Zawody zakończone!"). It also
        /// refuses when Konfiguracja.DostepneZawody returns a competition id other than the
        /// selected one. After writing, both grids are reloaded so the moved users change lists.
        /// </summary>
        private void przypiszBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int idZawodow = int.Parse(zawodyCB.SelectedValue.ToString());
                int idTury = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
                if (status >1) { MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                List<int> idZawodnikow = new List<int>();
                // SelectedItems supports multi-selection, so every highlighted row is assigned in
                // one batch.
                foreach (DataRowView c in wszystkieDruzynyGrid.SelectedItems)
                {
                    idZawodnikow.Add(int.Parse(c.Row["id"].ToString()));
                }
                int? competition = global::XAngler.Konfiguracja.DostepneZawody();
                if (competition.HasValue)
                {
                    if (competition.Value != idZawodow)
                    {
                        MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                przypiszDruzyny(idZawodow, idTury , idZawodnikow);
                zaladujZawodnikowDoPrzypisania(idZawodow, idTury);
                zaladujPrzypisanychZawodnikow(idZawodow, idTury);
            }
            catch { }
        }

        /// <summary>
        /// Mirror of przypiszBtn_Click. It removes the users selected in przypisaneDruzynyGrid,
        /// together with their points, from the chosen tour or from all tours, after the same
        /// access and status checks.
        /// </summary>
        private void usunBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int idZawodow = int.Parse(zawodyCB.SelectedValue.ToString());
                int idTury = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
                int? competition = global::XAngler.Konfiguracja.DostepneZawody();
                if (competition.HasValue)
                {
                    if (competition.Value != idZawodow)
                    {
                        MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (status > 1) { MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                List<int> idZawodnikow = new List<int>();
                foreach (DataRowView c in przypisaneDruzynyGrid.SelectedItems)
                {
                    idZawodnikow.Add(int.Parse(c.Row["id"].ToString()));
                }
                wypiszDruzyny(idZawodow, idTury, idZawodnikow);
                zaladujZawodnikowDoPrzypisania(idZawodow, idTury);
                zaladujPrzypisanychZawodnikow(idZawodow, idTury);
            }
            catch { }
        }

        /// <summary>
        /// Shows results for the tour selected in turyDGV. For disciplines other than 7, it loads
        /// one row per assigned user straight into punktyDGV. For discipline 7, it instead fills
        /// turkiDGV with that tour's turki numbers and shows the points of the first turka. Column
        /// visibility is switched so each mode shows its own columns.
        /// </summary>
        private void turyDGV_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            try
            {
                string sql;
                int id = int.Parse(((DataRowView)turyDGV.SelectedItem)["id"].ToString());
                // The points grid is cleared first, so a failed query or a discipline 7 tour with
                // no turki does not leave another tour's data visible.
                punktyDGV.DataSource = null;
                if (discipline != 7)
                {
                    punktyDGV.Columns["turka_points"].Visible = false;
                    punktyDGV.Columns["pkt_rank_w_turce"].Visible = false;
                    punktyDGV.Columns["kolejnosc_wyjscia"].Visible = false;
                    punktyDGV.Columns["stanowisko"].Visible = true;
                    // Missing points, penalty and bonus values show as 0 and are rounded to one
                    // decimal place. ranking is a constant 0 in this view. Rows are ordered by
                    // sector, then stanowisko.
                    sql = $@"select u.id,tu.start_number,tu.sector,u.last_name||' '||u.first_name as name,case when p.points is null then 0.0 else p.points end as points ,
                round(case when p.penalty_points is null then 0.0 else p.penalty_points end,1) as penalty_points,
                round(case when p.bonus_points is null then 0.0 else p.bonus_points end,1) as bonus_points ,
                round(case when tu.ranking_points is null then 0.0 else tu.ranking_points end,1)  as ranking_points,
                tu.place,
                tu.stanowisko
                ,us.id as user_state     
                ,tu.individual
                ,uk.kod as kind
                ,0 as ranking
                ,round(case when p.best_fish is null then 0.0 else p.best_fish end,1) as best_fish
                from tour_user tu
                left join users u on u.id=tu.user
                left join points p on p.tour=tu.tour and p.user=tu.user 
                left join user_states us on us.id=tu.user_state
                left join user_kind uk on uk.id=u.kind
                where tu.tour={id} order by tu.sector, tu.stanowisko";
                    DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
                    punktyDGV.DataSource = dt;
                    int idZawodow = int.Parse(zawodyCB.SelectedValue.ToString());
                    // When czyUruchamiacKalkulator reports true for the competition, the points
                    // column is read-only. Otherwise points can be typed in by hand.
                    if (czyUruchamiacKalkulator(idZawodow))
                    {
                        punktyDGV.Columns["points"].AllowEditing=false;
                    }
                    else
                    {
                        punktyDGV.Columns["points"].AllowEditing = true;
                    }
                    

                }
                else 
                {
                    // Discipline 7 never allows direct editing of points. Per-turka values are
                    // entered through turka_points instead.
                    turkiDGV.DataSource = null;
                    punktyDGV.Columns["points"].AllowEditing = false;
                    punktyDGV.Columns["turka_points"].Visible = true;
                    punktyDGV.Columns["pkt_rank_w_turce"].Visible = true;
                    punktyDGV.Columns["kolejnosc_wyjscia"].Visible = true;
                    punktyDGV.Columns["stanowisko"].Visible = false;
                    sql = $@"select distinct tour as tura,number as turka  from turki where tour = {id}  order by number";
                    DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
                    turkiDGV.DataSource = dt;
                    try
                    {
                        // Selects the record at row index 1 and calls the turki selection handler
                        // directly with null arguments to load its points. If there is no such
                        // record, the inner catch swallows the error and punktyDGV stays empty.
                        object st = SelectionHelper.GetRecordAtRowIndex(turkiDGV, 1);
                        turkiDGV.SelectedItem = st;
                        turkiDGV_SelectionChanged(null, null);
                    }
                    catch { }

                }
            }
            catch { }
        }

        /// <summary>
        /// Opens EdytorDruzyn with id -1 to add a team. If the dialog returns without a team id, a
        /// new teams row is inserted with returning id, and the marked members are linked to it. If
        /// the dialog returns an id, the team is updated the same way as in
        /// edytujToolStripMenuItem_Click. The license check disables OK in the same way.
        /// </summary>
        private void dodajDruzyneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                EdytorDruzyn druzyna = new EdytorDruzyn(sqlite_conn, -1);
                if (CzyPodlicencja())
                {
                    druzyna.okBtn.Enabled = false;
                }
                if (druzyna.ShowDialog() == DialogResult.OK)
                {
                    if (druzyna.idDruzynyTB.Text.Trim() == "")
                    {
                        string sql_string = "";
                        DB.ExecuteNonQuery(sqlite_conn, sql_string);
                        string img = "null";
                        if (druzyna.obrazekPB.Image != null)
                        {
                            byte[] foto = global::XAngler.Utils.ImageToByte(druzyna.obrazekPB.Image, ImageFormat.Jpeg);
                            img = SaveImage(foto, -1).ToString();
                        }
                        // returning id makes the insert yield the new team's id as a one-row
                        // table, which is read just below.
                        sql_string = "Insert into teams (name, picture) values ('" + druzyna.nazwaDruzynyTB.Text.Replace("'", "''") + "'," + img + ") returning id;";
                        using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql_string))
                        {
                            int id = -1;
                            try {
                                id = int.Parse(dt.Rows[0][0].ToString());
                            } catch { }
                            sql_string = $"DELETE FROM users_teams where team_id={id};";
                            // Unlike the edit handler, members are not removed from their other
                            // teams here, so a user can end up linked to several teams.
                            foreach (DataRow r in ((DataTable)druzyna.czlonkowieDG.DataSource).Rows)
                            {
                                if (r["member"].ToString() == "1")
                                {
                                    sql_string += $"INSERT INTO users_teams (team_id,user_id) values ({id},{r["id"].ToString()});";
                                }
                            }
                            DB.ExecuteNonQuery(sqlite_conn, sql_string);
                            zaladujDruzyny(id);
                        }
                    }
                    else
                    {
                        // This branch deletes memberships and re-inserts them for idDruzyny, the
                        // id the dialog returned.
                        int idDruzyny = int.Parse(druzyna.idDruzynyTB.Text);
                        string sql_string = $"DELETE FROM pictures where id = (select picture from teams where id={idDruzyny})";
                        DB.ExecuteNonQuery(sqlite_conn, sql_string);
                        string img = "null";
                        if (druzyna.obrazekPB.Image != null)
                        {
                            byte[] foto = global::XAngler.Utils.ImageToByte(druzyna.obrazekPB.Image, ImageFormat.Jpeg);
                            img = SaveImage(foto, -1).ToString();
                        }
                        sql_string = $@"UPDATE teams set name='{druzyna.nazwaDruzynyTB.Text.Replace("'", "''")}', picture={img} where id={idDruzyny};";
                        sql_string += $"DELETE FROM users_teams where team_id={idDruzyny};";
                        foreach (DataRow r in ((DataTable)druzyna.czlonkowieDG.DataSource).Rows)
                        {
                            if (r["member"].ToString() == "1")
                            {
                                sql_string += $"INSERT INTO users_teams (team_id,user_id) values ({idDruzyny},{r["id"].ToString()});";
                            }
                        }
                        DB.ExecuteNonQuery(sqlite_conn, sql_string);
                        zaladujDruzyny(idDruzyny);
                    }
                }
            }
            catch { }
        }

        private void punktyDGV_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when no tour_user row of the tour has a null or blank sector. A tour
        /// with no assigned users counts 0 such rows and therefore returns true. A failed query or
        /// a parse error returns false.
        /// </summary>
        private bool czyRozlosowanoSektory(int tour)
        {
            try
            {
                string sql = $"select count(*) as ile from tour_user where tour={tour} and (trim(sector)='' or sector is null)";
                using (DataTable dt = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) { return false; }
                    if (dt.Rows.Count < 1) { return false; }
                    if (int.Parse(dt.Rows[0]["ile"].ToString()) > 0) { return false; }
                    else return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Saves the punktyDGV row whose edit just ended. First come the access check, the
        /// sectors-drawn check and the status check. Each failed check shows a message; the last
        /// two also reload the tour's points so the unsaved edit disappears from the grid. The
        /// values are then rounded and upserted into points, or into turki plus points for
        /// discipline 7, and user_state is updated. Next the scoring script returned by
        /// Kod(discipline, "sector_points") is run. Finally the tour points are reloaded and the
        /// competition totals recalculated.
        /// </summary>
        private void punktyDGV_CurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                int? competition1 = global::XAngler.Konfiguracja.DostepneZawody();
                if (competition1.HasValue)
                {
                    if (competition1.Value != competition)
                    {
                        MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                DataRowView dr = (DataRowView)e.DataRow.RowData;
                // s2decimal parses the cell text; it is rounded to the competition's precision below.
                decimal pkt = global::XAngler.Utils.s2decimal(dr["points"].ToString());
                int tura = int.Parse(((DataRowView)turyDGV.SelectedItem)["id"].ToString());
                if (!czyRozlosowanoSektory(tura))
                {
                    MessageBox.Show("Nie rozlosowano sektorów dla wybranej tury! Wpisywanie wyników niemożliwe!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Reloading the tour's points replaces the edited value in the grid with what
                    // is stored.
                    odswiezPunktacje(tura);
                    return;
                }
                if (status == 2)
                {
                    MessageBox.Show("Zawody są już zakończone! Wpisywanie wyników niemożliwe!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    odswiezPunktacje(tura);
                    return;
                }
                decimal ppw = global::XAngler.Utils.s2decimal(dr["bonus_points"].ToString());
                decimal ppk = global::XAngler.Utils.s2decimal(dr["penalty_points"].ToString());
                // Points and bonus points are rounded to dokladnoscPktWagowych places. Penalty
                // points are rounded to a whole number.
                pkt = global::XAngler.Utils.zaokraglij(pkt, dokladnoscPktWagowych);
                ppw = global::XAngler.Utils.zaokraglij(ppw, dokladnoscPktWagowych);
                // Math.Round on a decimal uses banker's rounding by default: 2.5 becomes 2 and 3.5
                // becomes 4.
                ppk = Math.Round(ppk);
                int stan = 0;
                decimal ppt = 0;
                try
                {
                    if (discipline == 7)
                    {
                        // turka_points is rounded to a whole number. If the column is missing or
                        // unreadable, the catch leaves ppt at 0.
                        ppt = Math.Round(global::XAngler.Utils.s2decimal(dr["turka_points"].ToString()), 0);
                    }
                }
                catch { }
                // An unreadable or empty user_state is stored as 0.
                try { stan = int.Parse(dr["user_state"].ToString()); } catch { }
                string user = dr["id"].ToString();
                // decimal.ToString follows the current culture, so a comma decimal separator is
                // replaced with a dot. Otherwise a value like 12,5 would split into two SQL
                // values.
                string sql_string = $@"insert into points (user, tour, points,bonus_points,penalty_points)  values ({user},{tura},{pkt.ToString().Replace(",", ".")},
                                {ppw.ToString().Replace(",", ".")},{ppk.ToString().Replace(",", ".")})
                                on conflict(tour,user) do UPDATE set points={pkt.ToString().Replace(",", ".")}, 
                                   penalty_points={ppk.ToString().Replace(",", ".")}, 
                                   bonus_points ={ppw.ToString().Replace(",", ".")} where user={user} and tour={tura};";
                // This replaces the statement built above instead of adding to it. For discipline
                // 7 the points column is never written from the grid, only turki.fish_points,
                // bonus and penalty.
                if (discipline == 7)
                {
                    // The turka number comes from the row selected in turkiDGV. The upsert key is
                    // tour, sector, number and user, so each turka gets its own fish_points.
                    int turka = int.Parse(((DataRowView)turkiDGV.SelectedItem)["turka"].ToString());
                    string sektor = dr["sector"].ToString().Replace("'", "''");
                    sql_string = $@"INSERT into turki(tour,sector,number,user,fish_points) values ({tura},'{sektor}',{turka},{user},{ppt}) 
                             ON CONFLICT (tour,sector,number,user) DO UPDATE SET fish_points={ppt};";
                    sql_string += $@"insert into points (user, tour, bonus_points,penalty_points)  values ({user},{tura},
                                {ppw.ToString().Replace(",", ".")},{ppk.ToString().Replace(",", ".")})
                                on conflict(tour,user) do UPDATE set 
                                   penalty_points={ppk.ToString().Replace(",", ".")}, 
                                   bonus_points ={ppw.ToString().Replace(",", ".")} where user={user} and tour={tura};";
                }
                // Appended in both modes and kept last, so it needs no trailing semicolon. The
                // whole batch is executed as one call.
                sql_string += $"update tour_user set user_state={stan} where tour={tura} and user={user}";
                global::XAngler.DB.ExecuteNonQuery(sqlite_conn, sql_string);

                string kod = Kod(discipline, "sector_points");
                // The script is expected to return "ok". Any other result shows an error, but the
                // refresh below still runs.
                if (global::XAngler.ObslugaSkryptow.UruchomSkrypt(sqlite_conn, kod, competition, tura, null) !="ok") {
                    MessageBox.Show("Błąd w wyliczaniu punktów");
                }
                odswiezPunktacje(tura);
                przeliczPunktyDlaZawodow(competition);

            }
            catch { }
        }

        /// <summary>
        /// Returns the stored weight points of a user in a tour. A null value gives 0.0 from the
        /// SQL case. No row, a failed query or a parse error also give 0.
        /// </summary>
        private decimal getPointsWagowe(int tura,int User)
        {
            try
            {

                string sql_string = $@"select 
case when points is null then 0.0 else points end as points
from points tu
where tu.tour={tura} and tu.user={User}";
                using (DataTable dtW = DB.Sql2DataTable(sqlite_conn, sql_string))
                {
                    if (dtW == null)
                    {
                        return 0;
                    }
                    if (dtW.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return global::XAngler.Utils.s2decimal(dtW.Rows[0]["points"].ToString());
                }
            }
            catch (Exception) { };
            return 0.0M;
        }
        /// <summary>
        /// Returns best_fish for a user in a tour from points, with the same 0 fallbacks as
        /// getPointsWagowe.
        /// </summary>
        private decimal getBestFish(int tura, int User)
        {
            try
            {

                string sql_string = $@"select 
case when best_fish is null then 0.0 else best_fish end as best_fish
from points tu
where tu.tour={tura} and tu.user={User}";
                using (DataTable dtW = DB.Sql2DataTable(sqlite_conn, sql_string))
                {
                    if (dtW == null)
                    {
                        return 0;
                    }
                    if (dtW.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return global::XAngler.Utils.s2decimal(dtW.Rows[0]["best_fish"].ToString());
                }
            }
            catch (Exception) { };
            return 0.0M;
        }
        /// <summary>
        /// Returns tour_user.ranking_points for a user in a tour. place is selected but not used,
        /// and null or missing values give 0.
        /// </summary>
        private decimal getPktSektorowe(int tura, int User)
        {
            try
            {

                string sql_string = $@"select 
case when tu.ranking_points is null then 0.0 else tu.ranking_points end as ranking_points,
tu.place
from tour_user tu
where tu.tour={tura} and tu.user={User}";
                using (DataTable dtW = DB.Sql2DataTable(sqlite_conn, sql_string))
                {
                    if (dtW == null)
                    {
                        return 0;
                    }
                    if (dtW.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return global::XAngler.Utils.s2decimal(dtW.Rows[0]["ranking_points"].ToString());
                }
            }
            catch (Exception) { };
            return 0.0M;
        }
        /// <summary>
        /// Returns ranking_points from the user's turki row for the given turka number. limit 1
        /// keeps the result to one row, and a missing row or any error gives 0.
        /// </summary>
        private decimal getPktSektoroweWTurce(int tura, int User,int turka)
        {
            try
            {
                string sql_string = $@"select ranking_points from turki t
                                where t.tour={tura} and t.user={User} and t.number={turka} limit 1";
                using (DataTable dtW = DB.Sql2DataTable(sqlite_conn, sql_string))
                {
                    if (dtW == null)
                    {
                        return 0;
                    }
                    if (dtW.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return global::XAngler.Utils.s2decimal(dtW.Rows[0]["ranking_points"].ToString());
                }
            }
            catch (Exception) { };
            return 0.0M;
        }
        /// <summary>
        /// Returns the user's place in the tour. It returns 0 when there is no row or the query
        /// fails. It returns 1 when place cannot be parsed: a null place becomes an empty string,
        /// int.Parse throws, and the catch leads to the final return 1.
        /// </summary>
        private int getMiejsce(int tura, int User)
        {
            try
            {

                string sql_string = $@"select 
case when tu.ranking_points is null then 0.0 else tu.ranking_points end as ranking_points,
tu.place
from tour_user tu
where tu.tour={tura} and tu.user={User}";
                using (DataTable dtW = DB.Sql2DataTable(sqlite_conn, sql_string))
                {
                    if (dtW == null)
                    {
                        return 0;
                    }
                    if (dtW.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return int.Parse(dtW.Rows[0]["place"].ToString());
                }
            }
            catch { };
            return 1;
        }
        /// <summary>
        /// Returns current_ranking for the user in the given discipline. This parameter hides the
        /// form's discipline field inside the method. It returns 0 when there is no ranking row,
        /// when the value cannot be parsed, or when the query fails.
        /// </summary>
        private int getCurrentRanking(int discipline, int user)
        {
            try
            {
                string sql_string = $@"SELECT current_ranking from discipline_user_ranking where user={user} and discipline_kind={discipline}";
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql_string))
                {
                    if (dt == null)
                    {
                        return 0;
                    }
                    if (dt.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return int.Parse(dt.Rows[0]["current_ranking"].ToString());
                }
            }
            catch { };
            return 0;
        }

    }
}
