/*
 * Generates reports and rankings for the main form and handles a set of menu, grid and timer
 * events. generujWydrukBtn_Click builds one report, or one report per step of a selected macro.
 * Each report goes through generujWydruk, which fills a FastReport project from SQL stored in the
 * reports table and returns a PDF stream. Macro PDFs are merged with ZlaczPdf, shown in the PDF
 * viewer, and also kept as Base64 text in the viewer's Tag. The last prepared report stays in
 * excelExportBtn.Tag so it can later be exported to Excel. The trwaGenerowanie flag blocks
 * overlapping generation, and klodkiPB.Tag holds the edit-lock state ("0" locked, "1" unlocked)
 * that the grid edit handler reads.
 */
namespace XFisherman
{
    using Syncfusion.Windows.Forms.PdfViewer;
    using Syncfusion.WinForms.DataGrid.Events;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using global::XAngler;

    public partial class XAngler : Form
    {
        /// <summary>
        /// Reads the competition from zawodyCB and the tour from the selected row of turyDGV, then
        /// runs the discipline's "sector_points" script for that pair. After that it calls
        /// przeliczPunktyDlaZawodow for the whole competition. Any other exception, such as no
        /// competition being selected, ends the handler silently.
        /// </summary>
        private void przeliczPunktyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int comp = int.Parse(zawodyCB.SelectedValue.ToString());
                int tura = 0;
                try
                {
                    // With no row selected, the cast or the indexer throws, and the catch below
                    // treats that as "no tour chosen".
                    tura = int.Parse(((DataRowView)turyDGV.SelectedItem)["id"].ToString());
                }
                catch
                {
                    MessageBox.Show("Wybierz turę w zakładce \"Przebieg zawodów\" aby przeliczyć!");
                    return;
                }

                string skrypt = Kod(discipline, "sector_points");
                // A result other than "ok" only shows a message. The competition-wide
                // recalculation below still runs.
                if (ObslugaSkryptow.UruchomSkrypt(sqlite_conn, skrypt, comp, tura, null) != "ok")
                {
                    MessageBox.Show("Błąd w wyliczaniu punktów");
                }


                przeliczPunktyDlaZawodow(comp);

            }
            catch
            {

            }
        }

        private void pdfViewerControl1_DocumentLoading(object sender, DocumentLoadingEventArgs e)
        {
        }

        private void pdfViewerControl1_DocumentLoaded(object sender, EventArgs args)
        {
            // generujWydrukBtn_Click also hides the splash at its end. Hiding it here as well
            // covers the viewer finishing its load.
            UkryjSplashWydruku();
        }

        /// <summary>
        /// Returns the name stored in user_kind for a category code. It returns "" when the table
        /// is null, has no rows, or the query throws.
        /// </summary>
        private string kategoria_name(string kod)
        {
            try
            {

                // Single quotes are doubled so the code sits inside an SQL string literal; for
                // example, O'K becomes 'O''K'.
                string sql = "select name from user_kind where kod='" + kod.Replace("'", "''") + "'";
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (dt == null) { return ""; }
                    if (dt.Rows.Count < 1) { return ""; }
                    return dt.Rows[0]["name"].ToString();
                }

            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Reads report definition idRaportu from the reports table: nine SQL texts plus a
        /// FastReport project. It runs each query against the SQLite connection and registers the
        /// results as the data sources Dane and Dane2 through Dane9. It then sets the report
        /// parameters, prepares the report and exports it to PDF. It returns the PDF in a
        /// MemoryStream positioned at 0, or null if any step throws. As side effects, it assigns
        /// the form's season field and stores the prepared report in excelExportBtn.Tag.
        /// </summary>
        private MemoryStream generujWydruk(int idRaportu, int comp, int tura, string sektor, string kategoria,
                                        string turaTekst, string kategoriaTekst, string competitionTekst)
        {
            try
            {

                var competitionTours = getTours(comp);
                // The season field is overwritten here for the selected competition before it is
                // used as SEASON and to list that season's competitions.
                season = SeasonOfCompetition(comp);
                List<int> seasonTours = getCompetitions(season);
                string sql = string.Format("select sql,sql2,sql3,sql4, sql5,sql6,sql7,sql8,sql9, project from reports where id={0}", idRaportu);
                DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
                // If no report has this id, Rows[0] throws and the method returns null through the
                // outer catch.
                string sql1 = dt.Rows[0]["sql"].ToString();
                // A blank query column is replaced by a constant "SELECT n". This lets all nine
                // tables be built and registered even when a report uses fewer of them.
                if (sql1.Trim() == "")
                {
                    sql1 = "SELECT 1";
                }
                string sql2 = dt.Rows[0]["sql2"].ToString();
                if (sql2.Trim() == "")
                {
                    sql2 = "SELECT 2";
                }
                string sql3 = dt.Rows[0]["sql3"].ToString();
                if (sql3.Trim() == "")
                {
                    sql3 = "SELECT 3";
                }
                string sql4 = dt.Rows[0]["sql4"].ToString();
                if (sql4.Trim() == "")
                {
                    sql4 = "SELECT 4";
                }
                string sql5 = dt.Rows[0]["sql5"].ToString();
                if (sql5.Trim() == "")
                {
                    sql5 = "SELECT 5";
                }
                string sql6 = dt.Rows[0]["sql6"].ToString();
                if (sql6.Trim() == "")
                {
                    sql6 = "SELECT 6";
                }
                string sql7 = dt.Rows[0]["sql7"].ToString();
                if (sql7.Trim() == "")
                {
                    sql7 = "SELECT 7";
                }
                string sql8 = dt.Rows[0]["sql8"].ToString();
                if (sql8.Trim() == "")
                {
                    sql8 = "SELECT 8";
                }
                string sql9 = dt.Rows[0]["sql9"].ToString();
                if (sql9.Trim() == "")
                {
                    sql9 = "SELECT 9";
                }
                string project = dt.Rows[0]["project"].ToString();
                FastReport.Report r = new FastReport.Report();
                r.ScriptText = "";
                r.LoadFromString(project);

                DataTable dt1 = DB.Sql2DataTable(this.sqlite_conn, sql1);
                DataTable dt2 = DB.Sql2DataTable(this.sqlite_conn, sql2);
                DataTable dt3 = DB.Sql2DataTable(this.sqlite_conn, sql3);
                DataTable dt4 = DB.Sql2DataTable(this.sqlite_conn, sql4);
                DataTable dt5 = DB.Sql2DataTable(this.sqlite_conn, sql5);
                DataTable dt6 = DB.Sql2DataTable(this.sqlite_conn, sql6);
                DataTable dt7 = DB.Sql2DataTable(this.sqlite_conn, sql7);
                DataTable dt8 = DB.Sql2DataTable(this.sqlite_conn, sql8);
                DataTable dt9 = DB.Sql2DataTable(this.sqlite_conn, sql9);

                // A failure here, such as a query that produced no table, is swallowed. If a
                // source was not registered, the lookups below can then throw, and the method
                // returns null.
                try
                {
                    dt1.TableName = "Dane";
                    dt2.TableName = "Dane2";
                    dt3.TableName = "Dane3";
                    dt4.TableName = "Dane4";
                    dt5.TableName = "Dane5";
                    dt6.TableName = "Dane6";
                    dt7.TableName = "Dane7";
                    dt8.TableName = "Dane8";
                    dt9.TableName = "Dane9";

                    // The distinct table names are the keys the report's data sources are found
                    // by, and a DataSet needs them to be unique.
                    DataSet set1 = new DataSet();
                    set1.Tables.Add(dt1);
                    set1.Tables.Add(dt2);
                    set1.Tables.Add(dt3);
                    set1.Tables.Add(dt4);
                    set1.Tables.Add(dt5);
                    set1.Tables.Add(dt6);
                    set1.Tables.Add(dt7);
                    set1.Tables.Add(dt8);
                    set1.Tables.Add(dt9);
                    r.RegisterData(set1);
                }
                catch
                {
                }

                // Each registered source is enabled explicitly so the report can read from it.
                r.GetDataSource("Dane").Enabled = true;
                r.GetDataSource("Dane2").Enabled = true;
                r.GetDataSource("Dane3").Enabled = true;
                r.GetDataSource("Dane4").Enabled = true;
                r.GetDataSource("Dane5").Enabled = true;
                r.GetDataSource("Dane6").Enabled = true;
                r.GetDataSource("Dane7").Enabled = true;
                r.GetDataSource("Dane8").Enabled = true;
                r.GetDataSource("Dane9").Enabled = true;
                r.SetParameterValue("TOUR", tura);
                r.SetParameterValue("COMPETITION", comp);
                r.SetParameterValue("SEASON", season);
                r.SetParameterValue("SEASON_NAME", seasonName());
                r.SetParameterValue("COMPETITION_NAME", competitionTekst);
                r.SetParameterValue("TOUR_NAME", turaTekst);
                r.SetParameterValue("SECTOR", sektor);
                r.SetParameterValue("DATAOD", dataOd(comp));
                r.SetParameterValue("DATADO", dataDo(comp));
                // The ten TOUR_n and ten COMPETITION_n slots start at 0 so that slots past the
                // real count still hold a value.
                r.SetParameterValue("TOUR_1", 0);
                r.SetParameterValue("TOUR_2", 0);
                r.SetParameterValue("TOUR_3", 0);
                r.SetParameterValue("TOUR_4", 0);
                r.SetParameterValue("TOUR_5", 0);
                r.SetParameterValue("TOUR_6", 0);
                r.SetParameterValue("TOUR_7", 0);
                r.SetParameterValue("TOUR_8", 0);
                r.SetParameterValue("TOUR_9", 0);
                r.SetParameterValue("TOUR_10", 0);
                r.SetParameterValue("COMPETITION_1", 0);
                r.SetParameterValue("COMPETITION_2", 0);
                r.SetParameterValue("COMPETITION_3", 0);
                r.SetParameterValue("COMPETITION_4", 0);
                r.SetParameterValue("COMPETITION_5", 0);
                r.SetParameterValue("COMPETITION_6", 0);
                r.SetParameterValue("COMPETITION_7", 0);
                r.SetParameterValue("COMPETITION_8", 0);
                r.SetParameterValue("COMPETITION_9", 0);
                r.SetParameterValue("COMPETITION_10", 0);

                r.SetParameterValue("MIEJSCOWOSC", GetMiejscowosc(comp));
                r.SetParameterValue("OKREG", GetOkreg(comp));
                r.SetParameterValue("KATEGORIA", kategoria);

                r.SetParameterValue("KATEGORIA_NAME", kategoria_name(kategoria));




                // Fills the slots in list order, starting at 1. For example, a competition with
                // tours 11, 12 and 13 gives TOUR_1=11, TOUR_2=12 and TOUR_3=13, while TOUR_4 to
                // TOUR_10 stay 0. Season competitions fill COMPETITION_n the same way.
                int i = 1;
                foreach (int t in competitionTours)
                {
                    r.SetParameterValue(string.Format("TOUR_{0}", i), t);
                    i++;
                }

                i = 1;
                foreach (int t in seasonTours)
                {
                    r.SetParameterValue(string.Format("COMPETITION_{0}", i), t);
                    i++;
                }


                r.ScriptText = r.ScriptText;
                // Prepare builds the pages that both the PDF export here and the later Excel
                // export work from.
                r.Prepare();
                // During a macro, each call overwrites this, so Excel export covers only the last
                // report generated.
                excelExportBtn.Tag = r;

                FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
                MemoryStream st = new MemoryStream();
                r.Export(pdfExport, st);
                // The stream is rewound so the viewer, or ZlaczPdf, reads it from the first byte.
                st.Position = 0;

                return st;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Produces the PDF for the current tab and shows it. On the macro tab, it runs every step
        /// of the selected macro in sequence order and merges the results. On the other tab, it
        /// generates the single report selected in wydrukiSFDG. Errors are reported in a message
        /// box. Once the flag is set, it is reset after the try/catch whatever happens, so a failed
        /// run does not block later ones.
        /// </summary>
        private void generujWydrukBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if ((wydrukiSFDG.SelectedItem == null) && (makraGrid.SelectedItem == null)) { return; }
                // Re-entry guard: a click while a report is still being built, for example from
                // generujWydrukTimer, is ignored.
                if (this.trwaGenerowanie == true) { return; }
                this.trwaGenerowanie = true;
                PokazSplashWydruku("Trwa generowanie wydruku");
                string tabName = wydrukiTabControl.SelectedTab.Name;
                int comp = int.Parse(this.zawodyCB.SelectedValue.ToString());
                int tura = int.Parse(this.turyWydrukiCB.SelectedValue.ToString());
                // kat stays empty when no category is chosen or reading it throws.
                string kat = "";
                try
                {
                    if (this.kategorieCB.SelectedValue != null)
                    {
                        kat = this.kategorieCB.SelectedValue.ToString();
                    }
                }
                catch
                {
                }
                MemoryStream st = null;
                if (tabName == "makraTab")
                {
                    int makro = int.Parse(((DataRowView)makraGrid.SelectedItem)["id"].ToString());
                    // Each macro step gives a report id, a 1-based tour position in the
                    // competition (0 or blank means the selected tour), a sector and a category
                    // code.
                    string sql = string.Format(@"select md.sequence, md.report, md.tour_sequence,md.sector,md.kind from makra_definition md 
                                    left join reports r on r.id=md.report
                                    where md.makro={0}  order by md.sequence", makro);
                    using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            int report_id = 0;
                            // TryParse leaves 0 for blank or non-numeric cells, and a report id of
                            // 0 makes the step skip at the check below.
                            int.TryParse(row["report"].ToString(), out report_id);
                            int tour_sequence = 0;
                            int.TryParse(row["tour_sequence"].ToString(), out tour_sequence);
                            string sector_ = row["sector"].ToString();
                            string kind_ = row["kind"].ToString();
                            int tour_id_ = 0;
                            // A positive position picks that tour from the competition's list. For
                            // example, position 2 with tours [11, 12, 13] gives 12. If the
                            // position is past the end of the list, tour_id_ stays 0.
                            if (tour_sequence > 0)
                            {
                                var competitionTours = getTours(comp);
                                if (competitionTours.Count >= tour_sequence)
                                {
                                    tour_id_ = competitionTours[tour_sequence - 1];
                                }
                            }
                            else
                            {
                                tour_id_ = tura;
                            }
                            if (report_id > 0)
                            {
                                // The sector comes from the macro row, and so does the category
                                // where the row names one; otherwise the combo box's is used.
                                string kat_ = kind_ != "" ? kind_ : kat;
                                // The aggregate coalesce(max(name), '') always yields one row, so
                                // Rows[0][0] exists even for an unknown tour id and gives "".
                                string turaTekst_ = tour_id_ == tura ? turyWydrukiCB.Text : DB.Sql2DataTable(sqlite_conn, "select coalesce(max(name), '') from tours where id=@p0", tour_id_).Rows[0][0].ToString();
                                // The category label follows the same rule as kat_: the macro's
                                // code when present, otherwise the combo box text.
                                MemoryStream stt = this.generujWydruk(report_id, comp, tour_id_, sector_, kat_, turaTekst_, kind_ != "" ? kind_ : kategorieCB.Text, zawodyCB.Text);
                                if (stt != null)
                                {
                                    // The first successful PDF becomes the result, and each later
                                    // one is appended with ZlaczPdf. Steps whose generation
                                    // returned null are left out of the merge.
                                    if (st == null)
                                    {
                                        st = stt;
                                    }
                                    else
                                    {
                                        st = ZlaczPdf(st, stt);
                                    }

                                }

                            }
                        }
                    }

                }
                else
                {
                    // The single-report path takes its sector from the sector combo box text and
                    // its tour from turyWydrukiCB.
                    int id = int.Parse(((DataRowView)wydrukiSFDG.SelectedItem)["id"].ToString());

                    st = generujWydruk(id, comp, tura, sektoryCB.Text, kat, turyWydrukiCB.Text, kategorieCB.Text, zawodyCB.Text);
                }
                


                // If nothing was produced, st is null here; the exception is shown and the
                // flag and splash are still reset below.
                this.pdfViewerControl1.Load(st);
                st.Position = 0;
                // ToArray copies the whole buffer regardless of Position, and the Base64 text of
                // the full document is kept in the viewer's Tag.
                string bs64 = Convert.ToBase64String(st.ToArray());
                this.pdfViewerControl1.Tag=bs64;
                                
            }
            catch(Exception ex)
            {
                MessageBox.Show("Nie udało się wygenerować wydruku: " + ex.Message);
            }
            this.trwaGenerowanie = false;
            UkryjSplashWydruku();
        }

        /// <summary>
        /// Reloads the competition list, passing the current competition id, or -1 when none is
        /// selected or it cannot be parsed. It then clears pokazUsuniete, so a "show deleted"
        /// request applies to only one reload.
        /// </summary>
        private void odswiezListeZawodowBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int nr = -1;
                try
                {
                    nr = int.Parse(this.zawodyCB.SelectedValue.ToString());
                }
                catch
                {
                }
               
                zaladujZawody(nr);
                pokazUsuniete = false;
            }
            catch
            {
            }
        }

        private void generujWydrukTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabling the timer first makes each start of it trigger just one generation.
                this.generujWydrukTimer.Enabled = false;
                this.generujWydrukBtn.PerformClick();
            }
            catch
            {
            }
        }

        private void sprawdźDostępnośćAktualizacjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                sprawdzWersje(true);
            }
            catch
            {
            }
        }

        private void stwórzKopięZapasowąToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows whatever message text DB.Backup returns.
            MessageBox.Show(DB.Backup(this.sqlite_conn));
        }

        private void pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // nr stays 0 when no competition is selected or it cannot be parsed, and that 0 is
            // passed to the dialog.
            int nr = 0;
            try
            {
                nr = int.Parse(this.zawodyCB.SelectedValue.ToString());
            }
            catch
            {
            }
            Synchronizacja f = new Synchronizacja(this.sqlite_conn, nr, "DOWNLOAD", false, false, true);
            f.ShowDialog();
        }

        /// <summary>
        /// Shows the stored ranking for the current discipline, ordered by place ascending.
        /// Clearing DataSource first makes the grid rebind to the new table. The left join keeps
        /// ranking rows whose user is missing from users, with empty names.
        /// </summary>
        private void odswiezRankingBtn_Click(object sender, EventArgs e)
        {
            try
            {


                this.currentRankingDGV.DataSource = null;
                string sql = string.Format(@"select dur.user as id, u.last_name as nazwisko, first_name as imie, dur.current_ranking 
from
 discipline_user_ranking dur
 left join users u on u.id=dur.user
 where discipline_kind={0}
 order by current_ranking", this.discipline);

                DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql);

                this.currentRankingDGV.DataSource = dt;


            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds discipline_user_ranking for the current discipline from the season of the
        /// selected competition, then reloads the grid by clicking the refresh button. Without a
        /// selected competition, the parse throws and nothing changes.
        /// </summary>
        private void przeliczRankingBtn_Click(object sender, EventArgs e)
        {
            try
            {





                int comp = int.Parse(zawodyCB.SelectedValue.ToString());



                // Every user seen in the season is paired with every tour of that season. A tour
                // the user missed, or one with no ranking points, counts as the size of that
                // tour's largest sector plus one: sectors of 12 and 10 anglers give 13. Per-user
                // sums are then ranked within the season: lower ranking points first, then lower
                // turki points, then more points, then higher best points. Because rank() gives
                // ties the same place, the places run 1, 1, 3. ON CONFLICT overwrites the place of
                // an existing (discipline_kind, user) row.
                string sql = string.Format(@"delete from discipline_user_ranking where discipline_kind={0};
insert into discipline_user_ranking(user,current_ranking,discipline_kind)
select h.user,h.miejsce,h.discipline from (
select s.competition_kind as discipline,q.*, rank() over (partition by q.season order by q.ranking_points, q.turki_ranking_points, q.points desc,q.mpoints desc) as miejsce
 from 
(
select z.individual, z.user,z.name, z.team, z.season, sum(points) as points, round(sum(z.ranking_points),1) as ranking_points,max(z.mpoints) as mpoints
,z.turki_ranking_points
from(
select y.*, rank() over (partition by y.season,y.competition order by y.ranking_points asc, y.turki_ranking_points asc, y.points desc, y.mpoints desc) as place FROM
(
select max(x.individual) as individual ,x.team, x.season, x.competition,x.user,x.name,sum(points) as points,sum(x.ranking_points) as ranking_points,max(points) as mpoints 
,x.turki_ranking_points
FROM
(
SELECT 
--case when tu.individual=1 then 'I' else 'D' end as individual
case when tu.individual is null THEN case when (select individual from tour_user tu4 where tu4.tour in (select id from tours t3 where competition=(select competition from tours t2 where t2.id=tu.tour) ) and tu4.user=tu.user limit 1) =1 then 'I' Else 'D' end else  case when tu.individual = 1 then 'I' else 'D' end end as individual
, c.season,u.last_name||' '|| u.first_name as name,tu.*,c.id as competition, c.season,case when(p.points) is null then 0.0 else p.points end as points, tm.name as team
,(select case when sum(ranking_points) is null then 0.0 else sum(ranking_points) end from turki tr where tr.tour=tu.tour and tr.sector=tu.sector and tr.user =tu.user )as turki_ranking_points
from (select q.tour,q.user,tu1.start_number,tu1.sector,tu1.stanowisko,tu1.deleted, tu1.place 
,case when tu1.ranking_points is null then
 (select max(ile)+1 from (select count(*) as ile,sector  from tour_user tu3 where tu3.tour =q.tour group by sector))
 else tu1.ranking_points end as ranking_points,
tu1.midsector,tu1.midsector,tu1.user_state,tu1.individual,tu1.start_ranking from(
select x.user,y.tour from 
(select distinct tu.user,(select id from seasons s where s.id in ((select season from competitions c where c.id in (select competition from tours t where t.id=tu.tour )))) as season from tour_user tu)x
left join 
(select distinct tu.tour,(select id from seasons s where s.id in ((select season from competitions c where c.id in (select competition from tours t where t.id=tu.tour )))) as season from tour_user tu)y on y.season=x.season
)q left join tour_user tu1 on tu1.user=q.user and tu1.tour=q.tour)tu 
left join points p on p.tour = tu.tour and p.user=tu.user
left join tours t on t.id=tu.tour 
left join competitions c on c.id=t.competition
left join users u on u.id= tu.user
left join users_teams ut on ut.user_id=tu.user
left join teams tm on tm.id=ut.team_id
)x group by x.user,x.name,x.season,x.team
)y)z group by z.individual, z.competition,z.user,z.name, z.team, z.season
)q left join seasons s on s.id=q.season)h
where season = (select season from competitions c where c.id={1})

on CONFLICT (discipline_kind,user) do update set current_ranking=excluded.current_ranking", this.discipline, comp);

                // The delete and the insert go to ExecuteNonQuery as one command text.
                DB.ExecuteNonQuery(this.sqlite_conn, sql);


                this.odswiezRankingBtn.PerformClick();


            }
            catch
            {
            }
        }

        private void zapiszUstawieniaBtn_Click(object sender, EventArgs e)
        {
            // The address is trimmed before being stored and written to the configuration file.
            Konfiguracja.email = this.adresEmailTB.Text.Trim();
            Konfiguracja.zapiszCfg();
        }

        /// <summary>
        /// Rows whose content needs more than 24 pixels get the fitted height, while shorter rows
        /// keep the grid's default. For example, a wrapped cell needing 40 pixels gets 40, and one
        /// needing 20 stays at the default. The autoHeight field is shared with the ranking grid's
        /// handler as a scratch output.
        /// </summary>
        private void wynikiDruzynowoGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (this.wynikiDruzynowoGrid.DataSource == null) { return; }

                if (this.wynikiDruzynowoGrid.AutoSizeController.GetAutoRowHeight(e.RowIndex, this.autoFitOptions, out this.autoHeight)
                    && (this.autoHeight > 24))
                {
                    e.Height = this.autoHeight;
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same rule as the team results grid: only fitted heights above 24 pixels replace
        /// the default.
        /// </summary>
        private void currentRankingDGV_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (this.currentRankingDGV.DataSource == null) { return; }
                if (this.currentRankingDGV.AutoSizeController.GetAutoRowHeight(e.RowIndex, this.autoFitOptions, out this.autoHeight)
                    && (this.autoHeight > 24))
                {
                    e.Height = this.autoHeight;
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void pokazUsunietychCB_CheckedChanged(object sender, EventArgs e)
        {
            // -1 is passed as the id to reload the angler list after the checkbox changes.
            zaladujWedkarzy(-1);
        }

        private void przywróćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row, the cast throws and the handler does nothing.
                int id = int.Parse(((DataRowView)this.usersGrid.SelectedItem)["id"].ToString());

                // The deleted=true condition makes the update change only a row that is currently
                // marked deleted.
                string sql = string.Format("UPDATE users set deleted=false where id={0} and deleted=true", id);
                DB.ExecuteNonQuery(this.sqlite_conn, sql);
                this.odswiezBtn.PerformClick();
            }
            catch
            {
            }
        }

        private void przywróćZaznaczoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    string sql = "";
                    // Builds one batch of statements, one for each selected team. For example, ids
                    // 3 and 7 give two UPDATE statements joined by semicolons.
                    foreach (DataRowView dr in this.druzynyGrid.SelectedItems)
                    {
                        int id = int.Parse(dr.Row["id"].ToString());

                        sql += string.Format("UPDATE teams  set deleted=false where id={0};", id);
                    }
                    // A negative result is shown with the library's last error text. The list is
                    // refreshed in either case.
                    if (DB.ExecuteNonQuery(this.sqlite_conn, sql) < 0)
                    {
                        MessageBox.Show(DB.lastError);
                    }
                    this.odswiezBtn.PerformClick();
                }
                catch
                {
                }
            }
            catch
            {
            }
        }
                
        private void sprawdzLicencjeTimer_Tick(object sender, EventArgs e)
        {
            // Each tick repeats the license check against the server.
            sprawdzLicencjeNaSerwerze();
        }
      
        private void plikToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void konfigurujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected competition, the parse throws and the dialog is not opened.
                int comp = int.Parse(zawodyCB.SelectedValue.ToString());
                Podklasyfikacja f = new Podklasyfikacja(this.sqlite_conn, comp);
                f.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The only place here that sets klodkiPB.Tag: "1" with the unlock image when checked, "0"
        /// with the lock image otherwise. The double-click handler and the grid's begin-edit check
        /// both rely on that value.
        /// </summary>
        private void odblokujEdycjęToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (odblokujEdycjęToolStripMenuItem.Checked)
                {
                    this.klodkiPB.Tag = "1";
                    this.klodkiPB.BackgroundImage = global::XAngler.Properties.Resources.Hopstarter_Soft_Scraps_Lock_Unlock_48;
                }
                else
                {
                    this.klodkiPB.Tag = "0";
                    this.klodkiPB.BackgroundImage = global::XAngler.Properties.Resources.Hopstarter_Soft_Scraps_Lock_Lock_48;

                }

            }
            catch
            {
            }
        }

        private void klodkiPB_DoubleClick(object sender, EventArgs e)
        {
            // Double-click flips the menu item's Checked state. Its CheckedChanged handler then
            // updates the Tag and the image, so the lock is never set directly here.
            if (klodkiPB.Tag.ToString() == "0")
            {
                this.odblokujEdycjęToolStripMenuItem.Checked = true;
                return;
            }
            odblokujEdycjęToolStripMenuItem.Checked = false;
        }

        private void klodkiPB_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the largest binary unit the size reaches and shows at most two decimals: 1023
        /// gives "1023 B", 1536 gives "1.5 KB", and 1048576 gives "1 MB". The decimal separator
        /// follows the current culture.
        /// </summary>
        private static string FormatSize(long bytes)
        {
            if (bytes >= 1024L * 1024L * 1024L)
            {
                double gb = bytes / (1024.0 * 1024.0 * 1024.0);
                return gb.ToString("0.##") + " GB";
            }
            if (bytes >= 1024L * 1024L)
            {
                double mb = bytes / (1024.0 * 1024.0);
                return mb.ToString("0.##") + " MB";
            }
            if (bytes >= 1024L)
            {
                double kb = bytes / 1024.0;
                return kb.ToString("0.##") + " KB";
            }
            return bytes.ToString() + " B";
        }

        public void wyślijBazęDanychNaSerwerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result of kompresja() is handed to the upload form, which is shown modally.
            WyslijBazeNaSerwerForm f = new WyslijBazeNaSerwerForm(this.kompresja());
            f.ShowDialog();
        }

        /// <summary>
        /// Returns false only when at least one participant of the tour has no users_teams row; the
        /// left join leaves team_id null for those. A null table, an empty result or an exception
        /// all return true.
        /// </summary>
        public bool czyWszyscyUserzyMajaKlub(int tura)
        {


            try
            {
                string sql = string.Format(@"select tu.user,ut.team_id from tour_user tu 
left join users_teams ut on ut.user_id=tu.user
where tu.tour={0} 
and ut.team_id is null", tura);
                using (DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql))
                {

                    if (dt == null)
                    {
                        return true;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }




            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Throttles tooltips: a call within TipCooldownMs of the last shown tip is dropped.
        /// Otherwise, the tip appears for 3000 ms, with its offset given relative to the control.
        /// For example, a 48×48 control gives offsets (24, -24).
        /// </summary>
        private void ShowLockTip(Control ctrl, string title, string msg)
        {
            var now = DateTime.Now;
            if ((now - _lastTipAt).TotalMilliseconds < TipCooldownMs) return;
            _lastTipAt = now;

            int offsetX = ctrl.Width / 2;
            int offsetY = -(ctrl.Height / 2); // minus = w górę

            _lockTip.ToolTipTitle = title;
            _lockTip.Show(msg, ctrl, offsetX, offsetY, 3000);
        }

        /// <summary>
        /// Cancels any edit while the lock is on, showing a tip on the padlock. When
        /// przypisanieTuryCB holds 0, only the sector and stanowisko columns are blocked. If
        /// parsing the combo value throws, the catch leaves the edit allowed.
        /// </summary>
        private void przypisaneDruzynyGrid_CurrentCellBeginEdit(object sender, CurrentCellBeginEditEventArgs e)
        {
            try
            {
                if (klodkiPB.Tag.ToString() == "0")
                {
                    ShowLockTip(klodkiPB, "Edycja zablokowana",
                        "Aby odblokować kliknij dwa razy w kłódkę");
                    e.Cancel = true;
                    return;
                }

                string kl = e.DataColumn.GridColumn.MappingName;
                if (int.Parse(this.przypisanieTuryCB.SelectedValue.ToString()) == 0)
                {
                    if ((kl == "sector") || (kl == "stanowisko"))
                    {
                        ShowLockTip(przypisanieTuryCB, "Wybierz turę", "Aby edytować to pole wybierz konkretną turę!!!");
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void przypisaneDruzynyGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void przypisaneDruzynyGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tylkoUczestniczyCB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-runs the tour selection handler with null arguments after the checkbox
                // changes.
                przypisanieTuryCB_SelectedValueChanged(null, null);
            }
            catch
            {
            }
        }

        private void edytujMakroTSM_Click(object sender, EventArgs e)
        {
            int id = 0;

            try
            {
                // Without a selected macro, the cast throws and the editor is not opened.
                id = int.Parse(((DataRowView)this.makraGrid.SelectedItem)["id"].ToString());
                MakraForm f = new MakraForm(this.sqlite_conn, id, this.discipline);
                f.ShowDialog();
                // After the editor closes, the macro list is reloaded, sorted by name, so changes
                // made in the dialog appear.
                makraGrid.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name from makra order by name");

            }
            catch
            {
            }

        }

        private void druzynyGrid_Click(object sender, EventArgs e)
        {

        }

        private void noweMakroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int id = -1;
            try
            {
                // Passes -1 as the macro id rather than the id of an existing macro.
                MakraForm f = new MakraForm(this.sqlite_conn, id, this.discipline);
                f.ShowDialog();
                makraGrid.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name from makra order by name");

            }
            catch
            {
            }
        }

        private void noweMakroBtn_Click(object sender, EventArgs e)
        {
            noweMakroToolStripMenuItem_Click(null, null);
        }

        private void usunZawodyBtn_Click(object sender, EventArgs e)
        {
            // The dialog defaults to No. The selection is checked only after the user confirms.
            if (MessageBox.Show("Usunąć zaznaczone zawody??", "Usunąć?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (this.zawodyCB.SelectedValue == null)
                {
                    return;
                }
                int nr = int.Parse(this.zawodyCB.SelectedValue.ToString());
                // Soft delete: the row is kept, marked deleted, and moved to season -1, so it
                // drops out of its season.
                string sql = string.Format("update competitions set deleted=true, season =-1 where id={0}", nr);
                DB.ExecuteNonQuery(this.sqlite_conn, sql);
                this.zaladujZawody(-1);
            }
        }

        private void pokażZawodyUsunięteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag holds for just the one reload, because that handler clears it again
            // afterwards.
            this.pokazUsuniete = true;
            this.odswiezListeZawodowBtn_Click(null, null);
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {
        }

        private void excelExportBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The report is the last one prepared by generujWydruk. If none has been prepared
                // yet, r is null, Export throws, and the failure message is shown.
                FastReport.Report r = this.excelExportBtn.Tag as FastReport.Report;
                FastReport.Export.OoXML.Excel2007Export excelExport = new FastReport.Export.OoXML.Excel2007Export();
                excelExport.ShowProgress = false;
                excelExport.PageRange = FastReport.PageRange.All;
                MemoryStream st = new MemoryStream();

                // All pages are exported to memory before the save dialog opens, so cancelling the
                // dialog discards the export.
                r.Export(excelExport, st);


                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {

                    using (var fileStream = new FileStream(sfd.FileName, FileMode.Create))
                    {
                        st.Position = 0;
                        st.CopyTo(fileStream);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie udało się wyeksportować do Excela");
            }



        }

        private void versionTB_DoubleClick(object sender, EventArgs e)
        {
            Clipboard.SetText(versionTB.Text);
            MessageBox.Show("Skopiowano do schowka");
        }

        private void wpiszWynikiPowązanegoSezonuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened with Show rather than ShowDialog, so the main form stays usable while it is
            // open.
            DwuletniaForm f = new DwuletniaForm(this.sqlite_conn);
            f.Show();

        }

        /// <summary>
        /// Counts the tours of all competitions in the season held in the form's season field. It
        /// returns -1 when the query gives no table, and 0 when there are no rows or anything
        /// throws.
        /// </summary>
        public int ileTurWSezonie(int sezon)
        {

            try
            {
                string sql = string.Format("select count(*) from tours t where t.competition in (select c.id from competitions c where c.season={0})", this.season);
                using (DataTable t = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (t == null)
                    {
                        return -1;
                    }
                    if (t.Rows.Count < 1)
                    {
                        return 0;
                    }
                    return int.Parse(t.Rows[0][0].ToString());
                }

            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Reads hmt for the season held in the form's season field. It returns 999 when there is
        /// no table, no row, or a value that does not parse; a NULL hmt, for example, becomes ""
        /// and fails the parse.
        /// </summary>
        public int ileTurDoKlasyfikacji(int sezon)
        {
            try
            {
                string sql = string.Format("select hmt from seasons s where s.id={0}", this.season);
                using (DataTable t = DB.Sql2DataTable(this.sqlite_conn, sql))
                {
                    if (t == null)
                    {
                        return 999;
                    }
                    if (t.Rows.Count < 1)
                    {
                        return 999;
                    }
                    return int.Parse(t.Rows[0][0].ToString());
                }

            }
            catch
            {
            }
            return 999;
        }
    }
}
