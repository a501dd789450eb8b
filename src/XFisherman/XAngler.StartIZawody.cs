/*
 * Drives the form's start-up, database opening and competition handling. startProgramu reads the
 * settings, opens the configured database and checks the licence. otworzBaze creates the schema on
 * a new file, loads lists that do not depend on a competition, then zaladujZawody fills the
 * competition combo and calls zawodyCB_SelectedValueChanged. That handler copies the competition's
 * settings into shared fields (discipline, season, status, individual, dokladnoscPktWagowych) and
 * reloads tours, clubs and anglers, so those fields hold valid values only after a competition is
 * selected. Results, club rankings and competition edits go straight to the SQLite tables through
 * DB.Sql2DataTable with positional @p0, @p1… parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using XAngler;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        /// <summary>
        /// Filled from the selected competition; 0 when the column is null.
        /// </summary>
        private int status;
        private int individual;
        /// <summary>
        /// Weight-point precision of the selected competition; 1 when the column is null.
        /// </summary>
        private decimal dokladnoscPktWagowych;
        private DateTime _lastTipAt;
        private RowAutoFitOptions autoFitOptions;
        /// <summary>
        /// Kept apart from splashWydruku so the general and the printout progress windows can be
        /// shown and closed independently.
        /// </summary>
        private progressForm splash;
        private progressForm splashWydruku;

        public XAngler()
        {
            InitializeComponent();
            autoFitOptions = new RowAutoFitOptions();
        }

        private void XFisherman_Load(object sender, EventArgs e)
        {
        }

        string Wersja()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        void zablokujOdblokujEdycje(bool odblokuj)
        {
            odblokujEdycjęToolStripMenuItem.Checked = odblokuj;
            // The handler is called directly so the lock state is applied even when Checked
            // already had this value and no change event fires.
            odblokujEdycjęToolStripMenuItem_CheckedChanged(null, null);
        }

        void startProgramu()
        {
            // A settings read failure is only reported; start-up continues with whatever
            // Konfiguracja already holds.
            try
            {
                Konfiguracja.wczytajCfg();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można odczytać ustawień: " + ex.Message);
            }
            adresEmailTB.Text = Konfiguracja.email;
            otworzBaze(Konfiguracja.plikBazy);
            sprawdzLicencjeNaSerwerze();
            sprawdzLicencjeTimer.Start();
        }

        /// <summary>
        /// Opens the database file from the DataBase folder, creating its tables on a new file,
        /// and loads the lists that do not depend on the chosen competition.
        /// </summary>
        void otworzBaze(string plik)
        {
            // The previous connection is closed before being replaced, so switching databases
            // leaves only one connection open.
            if (sqlite_conn != null)
            {
                sqlite_conn.Close();
            }
            sqlite_conn = DB.CreateConnection(plik);
            // When DB.czyUtworzona reports true, the tables are created from the embedded
            // XAngler.Schema.sql first and only then filled by DB.InsertData.
            if (DB.czyUtworzona())
            {
                using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("XAngler.Schema.sql")))
                {
                    DB.CreateTable(sqlite_conn, sr.ReadToEnd());
                }
                DB.InsertData(sqlite_conn);
            }
            nazwaBazyDanychST.Text = plik;
            wydrukiSFDG.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name, sequence from reports order by sequence");
            makraGrid.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name from makra order by name");
            // One user_states table serves as the list for the user_state column of both grids.
            DataTable stany = DB.Sql2DataTable(sqlite_conn, "select id, user_state from user_states order by id");
            ((GridComboBoxColumn)punktyDGV.Columns["user_state"]).DataSource = stany;
            ((GridComboBoxColumn)wynikiIndywidualnieGrid.Columns["user_state"]).DataSource = stany;
            // With -1 no competition is selected explicitly.
            zaladujZawody(-1);
        }

        void zaladujZawody(int selectId)
        {
            // pokazUsuniete decides whether competitions marked deleted are listed.
            string sql = "select id, name from competitions " + (pokazUsuniete ? "" : "where deleted=false ") + "order by id";
            DataTable dt = DB.Sql2DataTable(sqlite_conn, sql);
            // DataSource is cleared before the members are set so the binding is rebuilt with the
            // new display and value members.
            zawodyCB.DataSource = null;
            zawodyCB.DisplayMember = "name";
            zawodyCB.ValueMember = "id";
            zawodyCB.DataSource = dt;
            if (selectId >= 0)
            {
                // Ids are compared as long to match the Int64 values SQLite returns for integer
                // columns; a boxed int would not equal them.
                zawodyCB.SelectedValue = (long)selectId;
            }
            // Called explicitly so the dependent tabs reload even when the selection did not
            // change.
            zawodyCB_SelectedValueChanged(null, null);
        }

        private void zawodyCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the chosen competition's settings and fills every tab that depends on it.
        /// </summary>
        private void zawodyCB_SelectedValueChanged(object sender, EventArgs e)
        {
            int competition;
            // Nothing is reloaded when no competition is selected or its value is not an integer.
            if (zawodyCB.SelectedValue == null || !int.TryParse(zawodyCB.SelectedValue.ToString(), out competition))
            {
                return;
            }
            // The left join still returns a competition without a season; season_name is then
            // DBNull, which shows as an empty label.
            DataTable dt = DB.Sql2DataTable(sqlite_conn, "select c.competition_kind, c.season, c.status, c.individual, c.precision, s.name as season_name from competitions c left join seasons s on s.id=c.season where c.id=@p0", competition);
            if (dt == null || dt.Rows.Count < 1)
            {
                return;
            }
            DataRow z = dt.Rows[0];
            // A null column falls back to 0.
            discipline = z.IsNull("competition_kind") ? 0 : Convert.ToInt32(z["competition_kind"]);
            season = z.IsNull("season") ? 0 : Convert.ToInt32(z["season"]);
            status = z.IsNull("status") ? 0 : Convert.ToInt32(z["status"]);
            individual = z.IsNull("individual") ? 0 : Convert.ToInt32(z["individual"]);
            dokladnoscPktWagowych = z.IsNull("precision") ? 1 : Convert.ToDecimal(z["precision"]);
            sezonLabel.Text = z["season_name"].ToString();
            DataTable tury = DB.Sql2DataTable(sqlite_conn, "select id, name, start, stop from tours where competition=@p0 and deleted=false order by id", competition);
            turyDGV.DataSource = tury;
            // Row 0 "Wszystkie tury" comes first; the handlers reading these combos treat 0 as all
            // tours of the competition.
            DataTable listaTur = new DataTable();
            listaTur.Columns.Add("id", typeof(long));
            listaTur.Columns.Add("name");
            listaTur.Rows.Add(0L, "Wszystkie tury");
            foreach (DataRow r in tury.Rows)
            {
                listaTur.Rows.Add(r["id"], r["name"]);
            }
            foreach (ComboBox cb in new[] { przypisanieTuryCB, turyWydrukiCB, turyWynikiCB })
            {
                cb.DataSource = null;
                cb.DisplayMember = "name";
                cb.ValueMember = "id";
                // Each combo gets its own copy so they do not share one currency position and
                // selecting a tour in one does not move the others.
                cb.DataSource = listaTur.Copy();
            }
            iloscZawNaSektorTSB.Text = iloscZawNaSektor(competition).ToString();
            odswiezKoperte(competition);
            odswiezBtn_Click(null, null);
        }

        private void odswiezBtn_Click(object sender, EventArgs e)
        {
            // -1 leaves no row selected in either grid.
            zaladujDruzyny(-1);
            zaladujWedkarzy(-1);
            przypisanieTuryCB_SelectedValueChanged(null, null);
            turyDGV_SelectionChanged(null, null);
        }

        void zaladujDruzyny(int selectId)
        {
            // members joins the club's anglers as "last first" names separated by commas;
            // pokazUsunieteCB decides whether deleted clubs are listed.
            string sql = @"select t.id, t.name, (select group_concat(u.last_name||' '||u.first_name, ', ') from users_teams ut join users u on u.id=ut.user_id where ut.team_id=t.id) as members,
p.picture, t.individual, t.deleted from teams t left join pictures p on p.id=t.picture " + (pokazUsunieteCB.Checked ? "" : "where t.deleted=false ") + "order by t.name";
            zaladujSiatke(druzynyGrid, DB.Sql2DataTable(sqlite_conn, sql), selectId);
        }

        void zaladujWedkarzy(int selectId)
        {
            // The left join to users_teams gives one row per club membership, so an angler in two
            // clubs appears twice.
            string sql = @"select u.id, u.prefix, u.last_name, u.first_name, uk.name as typ_zawodnika, tt.name as team, u.individual, p.picture, u.deleted
from users u left join user_kind uk on uk.id=u.kind left join pictures p on p.id=u.picture
left join users_teams ut on ut.user_id=u.id left join teams tt on tt.id=ut.team_id " + (pokazUsunietychCB.Checked ? "" : "where u.deleted=false ") + "order by u.last_name, u.first_name";
            zaladujSiatke(usersGrid, DB.Sql2DataTable(sqlite_conn, sql), selectId);
        }

        void zaladujSiatke(SfDataGrid grid, DataTable dt, int selectId)
        {
            grid.DataSource = dt;
            if (dt == null)
            {
                return;
            }
            foreach (DataRowView drv in dt.DefaultView)
            {
                // The ids are compared as text so their column type does not matter; -1 matches no
                // row, and if several rows matched, the last would stay selected.
                if (drv["id"].ToString() == selectId.ToString())
                {
                    grid.SelectedItem = drv;
                }
            }
        }

        void odswiezKoperte(int competition)
        {
            // The envelope picture shows whether the competition's note has any non-blank text.
            WiadomoscBtn.BackgroundImage = getNotatka(competition).Trim() == ""
                ? global::XAngler.Properties.Resources.Microsoft_Fluentui_Emoji_Flat_Envelope_Flat_128
                : global::XAngler.Properties.Resources.Microsoft_Fluentui_Emoji_Flat_Envelope_With_Arrow_Flat_128;
        }

        int SaveImage(byte[] jpeg, int id)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("insert into pictures(picture) values (@picture); select last_insert_rowid();", sqlite_conn))
            {
                cmd.Parameters.AddWithValue("@picture", jpeg);
                // last_insert_rowid runs in the same command, so the returned value is the id of
                // the picture row just inserted.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        bool CzyPodlicencja()
        {
            return Konfiguracja.licenseType == 99;
        }

        string Kod(int discipline, string kind)
        {
            // Discipline 0 marks a generic script; sorting discipline descending puts a script
            // specific to the discipline first, and ExecuteScalar takes that row. For discipline 3
            // with rows for 3 and 0, the code for 3 is returned; with neither, the result is null.
            using (SQLiteCommand cmd = new SQLiteCommand("select code from scripts where discipline in (@discipline, 0) and kind=@kind order by discipline desc", sqlite_conn))
            {
                cmd.Parameters.AddWithValue("@discipline", discipline);
                cmd.Parameters.AddWithValue("@kind", kind);
                return cmd.ExecuteScalar() as string;
            }
        }

        void PokazSplash(string tekst)
        {
            splash = new progressForm(tekst);
            splash.Show(this);
            // Refresh paints the text at once instead of waiting for the message loop.
            splash.Refresh();
        }

        void UkryjSplash()
        {
            if (splash != null)
            {
                splash.Close();
                splash = null;
            }
        }

        void PokazSplashWydruku(string tekst)
        {
            splashWydruku = new progressForm(tekst);
            splashWydruku.Show(this);
            splashWydruku.Refresh();
            // splashWydrukuWidoczny is kept in step with the printout window for code that checks
            // whether it is showing.
            splashWydrukuWidoczny = true;
        }

        void UkryjSplashWydruku()
        {
            if (splashWydruku != null)
            {
                splashWydruku.Close();
                splashWydruku = null;
            }
            splashWydrukuWidoczny = false;
        }

        bool czyUruchamiacKalkulator(int competition)
        {
            using (DataTable dt = DB.Sql2DataTable(sqlite_conn, "select k.fish_calculator from competitions c join competition_kinds k on k.id=c.competition_kind where c.id=@p0", competition))
            {
                // True only when the competition exists, its kind's fish_calculator is not null
                // and is above 0.
                return dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToInt32(dt.Rows[0][0]) > 0;
            }
        }

        MemoryStream ZlaczPdf(MemoryStream first, MemoryStream next)
        {
            // The result holds the pages of first followed by those of next; ToArray copies each
            // stream's whole content regardless of its position.
            return new MemoryStream(UglyToad.PdfPig.Writer.PdfMerger.Merge(new[] { first.ToArray(), next.ToArray() }));
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
        }

        private void wynikiIndywidualnieGrid_Click(object sender, EventArgs e)
        {
        }

        private void logiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty log shows a placeholder message instead of a blank box.
            MessageBox.Show(string.IsNullOrEmpty(Logi.log) ? "Brak wpisów w logu." : Logi.log, "Logi");
        }

        private void importujDruzynyZExcelaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFromExcel f = new ImportFromExcel(sqlite_conn);
            f.ShowDialog();
            // The lists are reloaded only when the import reports changes.
            if (f.zmiany)
            {
                odswiezBtn.PerformClick();
            }
        }

        private void usuńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The angler is only marked deleted; with no selected row the cast or indexer
                // throws, and the empty catch leaves everything as it was.
                int id = int.Parse(((DataRowView)this.usersGrid.SelectedItem)["id"].ToString());
                DB.Sql2DataTable(this.sqlite_conn, "UPDATE users set deleted=true where id=@p0", id);
                this.odswiezBtn.PerformClick();
            }
            catch
            {
            }
        }

        private void zmieńAktualnyPlikBazyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WybierzBaze wb = new WybierzBaze(false, "");
            DialogResult wynik = wb.ShowDialog();
            // Only Yes or Retry with a file name goes on; any other result leaves the current
            // database open.
            if ((wynik != DialogResult.Yes && wynik != DialogResult.Retry) || string.IsNullOrEmpty(wb.FileName))
            {
                return;
            }
            if (wb.zdalny)
            {
                // A remote choice first copies the downloaded database into the DataBase folder
                // beside the program, overwriting a file of the same name.
                File.Copy(wb.kopiaBazy, Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "DataBase", wb.FileName), true);
            }
            otworzBaze(wb.FileName);
            // The choice is saved after opening so the next start opens the same file.
            Konfiguracja.plikBazy = wb.FileName;
            Konfiguracja.zapiszCfg();
        }

        /// <summary>
        /// Individual results of the tour chosen on the Wyniki tab (its sector places), or of the
        /// whole competition (tour 0) from competition_points.
        /// </summary>
        private void odswieZIndywidualneBtn_Click(object sender, EventArgs e)
        {
            if (zawodyCB.SelectedValue == null || turyWynikiCB.SelectedValue == null)
            {
                return;
            }
            // For one tour, rows come from tour_user, with missing points counted as 0 and
            // ordering by sector then place. For all tours, rows come from competition_points:
            // start_number is the lowest across the competition's tours, penalty and bonus points
            // are summed over its tours, and user_state is null because no single tour applies.
            string sql = Convert.ToInt32(turyWynikiCB.SelectedValue) > 0
                ? @"select tu.start_number, u.last_name||' '||u.first_name as name, coalesce(p.points, 0) as points, coalesce(p.penalty_points, 0) as penalty_points,
coalesce(p.bonus_points, 0) as bonus_points, tu.ranking_points, tu.user_state, t.name as team, tu.place as klas
from tour_user tu join users u on u.id=tu.user left join points p on p.tour=tu.tour and p.user=tu.user
left join users_teams ut on ut.user_id=tu.user left join teams t on t.id=ut.team_id where tu.tour=@p1 order by tu.sector, tu.place"
                : @"select (select min(tu.start_number) from tour_user tu join tours tr on tr.id=tu.tour where tr.competition=cp.competition and tu.user=cp.user) as start_number,
u.last_name||' '||u.first_name as name, cp.points, (select sum(p.penalty_points) from points p join tours tr on tr.id=p.tour where tr.competition=cp.competition and p.user=cp.user) as penalty_points,
(select sum(p.bonus_points) from points p join tours tr on tr.id=p.tour where tr.competition=cp.competition and p.user=cp.user) as bonus_points,
cp.ranking_points, null as user_state, t.name as team, cp.ranking as klas
from competition_points cp join users u on u.id=cp.user left join teams t on t.id=cp.team where cp.competition=@p0 order by cp.place";
            // Both values are always passed, as @p0 competition and @p1 tour; each query uses only
            // the ones it names.
            wynikiIndywidualnieGrid.DataSource = DB.Sql2DataTable(sqlite_conn, sql, zawodyCB.SelectedValue, turyWynikiCB.SelectedValue);
        }

        /// <summary>
        /// Team results of the chosen tour (tour_team_points) or of the whole competition
        /// (competition_team_points), with the anglers who scored for each club.
        /// </summary>
        private void odswiezDruzynoweBtn_Click(object sender, EventArgs e)
        {
            if (zawodyCB.SelectedValue == null || turyWynikiCB.SelectedValue == null)
            {
                return;
            }
            bool jednaTura = Convert.ToInt32(turyWynikiCB.SelectedValue) > 0;
            // One tour filter is shared by both subqueries; anglers marked individual in the tour
            // are left out of a club's penalty points and names.
            string tury = jednaTura ? "tu.tour=@p1" : "tu.tour in (select id from tours where competition=@p0)";
            // klas is the tour place for one tour and the ranking column for the whole
            // competition, while rows are always ordered by place.
            string sql = @"select tm.name, x.points, (select sum(p.penalty_points) from tour_user tu join users_teams ut on ut.user_id=tu.user join points p on p.tour=tu.tour and p.user=tu.user
where " + tury + @" and ut.team_id=x.team and coalesce(tu.individual, 0)=0) as penalty_points, x.ranking_points,
(select group_concat(distinct u.last_name||' '||u.first_name) from tour_user tu join users_teams ut on ut.user_id=tu.user join users u on u.id=tu.user
where " + tury + @" and ut.team_id=x.team and coalesce(tu.individual, 0)=0) as zawodnicy, x.klas from "
                + (jednaTura
                    ? "(select team, points, ranking_points, place, place as klas from tour_team_points where tour=@p1)"
                    : "(select team, points, ranking_points, place, ranking as klas from competition_team_points where competition=@p0)")
                + " x join teams tm on tm.id=x.team order by x.place";
            wynikiDruzynowoGrid.DataSource = DB.Sql2DataTable(sqlite_conn, sql, zawodyCB.SelectedValue, turyWynikiCB.SelectedValue);
        }

        private void turyWynikiCB_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the tour refreshes both result grids.
            odswieZIndywidualneBtn_Click(sender, e);
            odswiezDruzynoweBtn_Click(sender, e);
        }

        private void noweZawodyBtn_Click(object sender, EventArgs e)
        {
            edytujZawody(-1);
        }

        private void edytujBtn_Click(object sender, EventArgs e)
        {
            int competition;
            if (zawodyCB.SelectedValue != null && int.TryParse(zawodyCB.SelectedValue.ToString(), out competition))
            {
                edytujZawody(competition);
            }
        }

        /// <summary>
        /// Opens the competition dialog (empty for -1) and on OK writes the competition, its tours
        /// (those removed from the grid marked deleted) and its fish minimum lengths.
        /// </summary>
        void edytujZawody(int competition)
        {
            DodajEdytujZawody dez = new DodajEdytujZawody(sqlite_conn);
            // With -1 the id box stays empty, so the dialog opens for a new competition.
            if (competition >= 0)
            {
                dez.idTB.Text = competition.ToString();
            }
            if (dez.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Both statements return the id as a one-row result, last_insert_rowid after an insert
            // and @p17 echoed after an update, so the code that follows reads it the same way.
            string sql = competition < 0
                ? @"insert into competitions(name, season, competition_kind, individual, status, users_per_sector, main_referee, technical_referee, main_referee_telephone,
rozdziel_nr_stanowisk, tour_as_competition, available_fish, precision, min_subsector, sectors_count, city, okreg)
values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16); select last_insert_rowid();"
                : @"update competitions set name=@p0, season=@p1, competition_kind=@p2, individual=@p3, status=@p4, users_per_sector=@p5, main_referee=@p6, technical_referee=@p7,
main_referee_telephone=@p8, rozdziel_nr_stanowisk=@p9, tour_as_competition=@p10, available_fish=@p11, precision=@p12, min_subsector=@p13, sectors_count=@p14,
city=@p15, okreg=@p16 where id=@p17; select @p17;";
            // The argument order maps onto @p0 to @p17; @p17 is the competition id, which the
            // insert does not use.
            DataTable dt = DB.Sql2DataTable(sqlite_conn, sql, dez.nameTB.Text.Trim(), dez.seasonCB.SelectedValue, dez.competitionKindCB.SelectedValue,
                dez.indywidualneCB.SelectedValue, dez.statusyCB.SelectedValue, (int)dez.iloscZawodnikowNaSektorNUD.Value, dez.sedziaGlownyTB.Text.Trim(),
                dez.sedziaSekretarzTB.Text.Trim(), dez.mainRefereeTelephonTB.Text.Trim(), dez.rozdzielStanowiskaCB.Checked ? 1 : 0, dez.losujTylkoWTurzeCB.Checked ? 1 : 0,
                dez.json, dez.precisionNUD.Value, (int)dez.minPodsektorNUD.Value, (int)dez.iloscSektorowNUD.Value, dez.miejscowoscTB.Text.Trim(), dez.okregTB.Text.Trim(), competition);
            // On failure the tours and fish lengths are left untouched and DB.lastError is shown.
            if (dt == null)
            {
                MessageBox.Show(DB.lastError, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            competition = Convert.ToInt32(dt.Rows[0][0]);
            List<long> tury = new List<long>();
            foreach (DataRow r in ((DataTable)dez.turyGrid.DataSource).Rows)
            {
                // Rows removed in the grid are skipped, as reading a deleted DataRow's fields
                // throws.
                if (r.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // A row without an id is new: it is inserted and the new id is written back into
                // the row so it is counted as kept.
                if (r.IsNull("id"))
                {
                    r["id"] = DB.Sql2DataTable(sqlite_conn, "insert into tours(competition, name, start, stop) values (@p0, @p1, @p2, @p3); select last_insert_rowid();", competition, r["name"], r["start"], r["stop"]).Rows[0][0];
                }
                else
                {
                    DB.Sql2DataTable(sqlite_conn, "update tours set name=@p1, start=@p2, stop=@p3 where id=@p0", r["id"], r["name"], r["start"], r["stop"]);
                }
                tury.Add(Convert.ToInt64(r["id"]));
            }
            // Tours of the competition that are no longer in the grid are marked deleted. For
            // example, with 5, 6 and 7 in the database and 5, 7 and a new 8 in the grid, only 6 is
            // marked.
            foreach (DataRow t in DB.Sql2DataTable(sqlite_conn, "select id from tours where competition=@p0 and deleted=false", competition).Rows)
            {
                // The id is unboxed as long because SQLite returns integer columns as Int64.
                if (!tury.Contains((long)t["id"]))
                {
                    DB.Sql2DataTable(sqlite_conn, "update tours set deleted=true where id=@p0", t["id"]);
                }
            }
            // Minimum lengths are replaced as a whole: all old rows are removed, then one row per
            // entry in dez.Wymiary is inserted.
            DB.Sql2DataTable(sqlite_conn, "delete from competition_fish_dimensions where competition=@p0", competition);
            foreach (KeyValuePair<int, decimal> w in dez.Wymiary)
            {
                DB.Sql2DataTable(sqlite_conn, "insert into competition_fish_dimensions(competition, kind, minimum_length) values (@p0, @p1, @p2)", competition, w.Key, w.Value);
            }
            zaladujZawody(competition);
        }

        void pobierzTrening(int nr)
        {
            int competition;
            // nr 1 fills treningGrid and any other value fills treningGrid2.
            if (zawodyCB.SelectedValue == null || !int.TryParse(zawodyCB.SelectedValue.ToString(), out competition))
            {
                return;
            }
            (nr == 1 ? treningGrid : treningGrid2).DataSource = DB.Sql2DataTable(sqlite_conn, @"select ct.sector, ct.stand, u.last_name||' '||u.first_name as name, t.name as team, uk.name as typ, uk.kod
from competition_training ct join users u on u.id=ct.user left join users_teams ut on ut.user_id=u.id left join teams t on t.id=ut.team_id left join user_kind uk on uk.id=u.kind
where ct.competition=@p0 and ct.training_nr=@p1 order by ct.sector, ct.stand", competition, nr);
        }

        /// <summary>
        /// Stores an edited start number, sector or peg of an assigned angler in the chosen tour
        /// (tour 0: in every tour of the competition).
        /// </summary>
        private void przypisaneDruzynyGrid_CurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
        {
            string kolumna = e.DataColumn.GridColumn.MappingName;
            // The column name is spliced into the SQL, so only these three names are let through.
            if (kolumna != "start_number" && kolumna != "sector" && kolumna != "stanowisko")
            {
                return;
            }
            DataRowView dr = (DataRowView)e.DataRow.RowData;
            // With tour 0 selected, @p3=0 holds and the value is written to every tour of the
            // competition; otherwise only to that tour.
            DB.Sql2DataTable(sqlite_conn, "update tour_user set " + kolumna + "=@p0 where user=@p1 and tour in (select id from tours where competition=@p2 and (@p3=0 or id=@p3))",
                dr[kolumna], dr["id"], zawodyCB.SelectedValue, przypisanieTuryCB.SelectedValue);
        }

        /// <summary>
        /// The tour's club standings: the ranking points and catch of the anglers who scored for
        /// their club, summed; fewer ranking points, then more catch, place higher.
        /// </summary>
        void uaktualnijRankingDruzynowyDlaTury(int tour)
        {
            // The tour's rows are deleted and rebuilt, so repeated calls do not duplicate them.
            // rank() gives tied clubs the same place and skips the next ones: two clubs with 10
            // ranking points and equal catch both get 1, and the next club gets 3. Missing catch
            // counts as 0.
            DB.Sql2DataTable(sqlite_conn, @"delete from tour_team_points where tour=@p0;
insert into tour_team_points(tour, team, ranking_points, points, place)
select x.tour, x.team, x.ranking_points, x.points, rank() over (order by x.ranking_points asc, x.points desc) from
(select tu.tour, ut.team_id as team, sum(tu.ranking_points) as ranking_points, sum(coalesce(p.points, 0)) as points
from tour_user tu join users_teams ut on ut.user_id=tu.user left join points p on p.tour=tu.tour and p.user=tu.user
where tu.tour=@p0 and coalesce(tu.individual, 0)=0 group by tu.tour, ut.team_id) x", tour);
        }

    }
}
