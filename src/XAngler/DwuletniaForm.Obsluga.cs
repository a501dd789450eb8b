/*
 * Season classification editor driven by the season chosen in sezonPoprzedniCB. Choosing a season
 * moves sezonBiezacyCB to that season's season_before, or to -1 'Brak', and shows the season's
 * season_points in klasyfikacjaSezonuGrid. It also lists in wszystkieDruzynyGrid the users who
 * have no entry in the season's tours. Buttons add or remove selected users, copy users from the
 * successor season's tours, or rebuild the whole season from tour_user, points and
 * competition_points. Grid edits upsert a row only when the season has no tour participants. Every
 * change ends by reloading the grid through zaladujWyniki.
 */
using System;

namespace XAngler {
    public partial class DwuletniaForm : System.Windows.Forms.Form {
        private System.Data.SQLite.SQLiteConnection sqlite_conn;

        public DwuletniaForm(System.Data.SQLite.SQLiteConnection sqlite_conn) {
            this.sqlite_conn = sqlite_conn;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills both season combo boxes. In SQLite the final order by sorts the whole union, so
        /// 'Brak' with id -1 lands last in sezonBiezacyCB, for example 3, 2, 1, Brak.
        /// sezonPoprzedniCB gets no such row, so any value it holds is a seasons id.
        /// </summary>
        void zaladujSezony() {
            try {
                String sql = @"select -1 as id,'Brak' as name union all
SELECT id,name FROM seasons order by id desc";

                System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql);
                sezonBiezacyCB.DataSource = dt;
                sezonBiezacyCB.DisplayMember = @"name";
                sezonBiezacyCB.ValueMember = @"id";

                sql = @"SELECT id,name FROM seasons order by id desc";
                System.Data.DataTable dt2 = DB.Sql2DataTable(this.sqlite_conn, sql);
                sezonPoprzedniCB.DataSource = dt2;
                sezonPoprzedniCB.DisplayMember = @"name";
                sezonPoprzedniCB.ValueMember = @"id";
            } catch {
            }
        }

        private void DwuletniaForm_Load(object sender, System.EventArgs e) {
            this.zaladujSezony();
        }

        private void sezonBiezacyCB_SelectedValueChanged(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// Shows one season's season_points with user name, team and user_kind name, and order by 2
        /// sorts on the name column. The left joins keep rows whose user, team or kind is missing,
        /// and a user linked to two teams in users_teams appears twice. The DataSource is cleared
        /// first, so a failed query leaves an empty grid instead of the previous season.
        /// </summary>
        void zaladujWyniki(int sezon) {
            try {
                this.klasyfikacjaSezonuGrid.DataSource = null;
                String sql = System.String.Format(@"SELECT sp.user  as id,u.last_name||' '||u.first_name as name, tm.name as team_name 
                             ,uk.name as kategoria,sp.ranking_points, sp.points,sp.mpoints, sp.worst_ranking_points, sp.worst_points, sp.worst_mpoints
                             from season_points sp 
                             LEFT join users u on u.id=sp.user
                             LEFT join users_teams ut on ut.user_id = u.id
                             left join teams tm on tm.id=ut.team_id
                             left join user_kind uk on uk.id=u.kind
                             where season={0}
                             order by 2 asc ", sezon);

                System.Data.DataTable dt3 = DB.Sql2DataTable(this.sqlite_conn, sql);
                this.klasyfikacjaSezonuGrid.DataSource = dt3;
            } catch {
            }
        }

        /// <summary>
        /// For the season in sezonPoprzedniCB this moves sezonBiezacyCB to its season_before,
        /// retitles the form and reloads the classification grid. It then lists the users who can
        /// still be added by hand.
        /// </summary>
        private void sezonPoprzedniCB_SelectedValueChanged(object sender, System.EventArgs e) {
            try {
                if (sezonPoprzedniCB.SelectedValue == null) return;

                int sezon = System.Convert.ToInt32(sezonPoprzedniCB.SelectedValue);
                try {
                    String sql2 = System.String.Format(@"select season_before from seasons where id={0}", sezon);
                    using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql2)) {
                        if (dt.Rows.Count > 0) {
                            try {
                                int sezonBiezacy = System.Convert.ToInt32(dt.Rows[0]["season_before"]);
                                // The cast to long matches the Int64 ids that SQLite puts in the
                                // bound table, which an int would not equal. A null season_before
                                // makes Convert.ToInt32 throw, and the catch then selects the -1
                                // 'Brak' row, as a missing seasons row does.
                                sezonBiezacyCB.SelectedValue = (long)sezonBiezacy;
                            } catch {
                                sezonBiezacyCB.SelectedValue = -1L;
                            }
                        } else {
                            sezonBiezacyCB.SelectedValue = -1L;
                        }
                    }
                } catch {
                }

                this.tytulLabel.Text = "EDYTOWANIE WYNIKÓW SEZONU " + sezonPoprzedniCB.Text;
                this.zaladujWyniki(sezon);
                // With filtr empty, the list holds every non-deleted user who has no tour_user row
                // in any non-deleted tour of the season's non-deleted competitions.
                String filtr = "";
                String sql = System.String.Format(@"select t.id, t.last_name||' '||t.first_name as name,tt.name as team, kot.name as typ_zawodnika,p.picture, t.individual 
from users t 
left join pictures p on p.id=t.picture
left join users_teams ut on ut.user_id=t.id
left join teams tt on tt.id=ut.team_id
left join user_kind kot on kot.id=t.kind
where t.deleted=false and  t.id not in 
(select user from 
 (select user,count(*) as ile from tour_user tt where tt.tour in 
   (select id from tours where deleted=false and competition in
    (select id from competitions where season={0} and deleted=false)
   ) group by user  
 )x  {1} )", sezon, filtr);

                System.Data.DataTable dt2 = DB.Sql2DataTable(this.sqlite_conn, sql);
                this.wszystkieDruzynyGrid.DataSource = dt2;
            } catch {
            }
        }

        /// <summary>
        /// Ustal id sezonu nadrzędnego
        /// </summary>
        /// <param name="sezon"></param>
        /// <returns></returns>
        int sezonNadrzedny(int sezon) {
            try {
                // Returns the newest season whose season_before is sezon. If seasons 5 and 7 both
                // point back to 3, the result for 3 is 7. When there is no such season, or the
                // query fails, the result is -1.
                String sql = String.Format(@"select s.id from seasons s where s.season_before={0} order by id desc limit 1", sezon);

                using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql)) {
                    if (dt.Rows.Count > 0) {
                        try {
                            return System.Convert.ToInt32(dt.Rows[0]["id"]);
                        } catch {
                            return -1;
                        }
                    }
                }
            } catch {
            }
            return -1;
        }

        /// <summary>
        /// Adds to the selected season every user who took part in a tour of its successor, as
        /// found by sezonNadrzedny. For example, choosing season 3 whose successor is 7 inserts
        /// season 7's tour participants under season 3, with only season and user set. Users
        /// already in season 3 are skipped by on conflict do nothing.
        /// </summary>
        private void skopiujZawodnikowBtn_Click(object sender, System.EventArgs e) {
            try {
                if (sezonPoprzedniCB.SelectedValue == null) return;

                if (sezonPoprzedniCB.SelectedValue.ToString() == "-1") { System.Windows.Forms.MessageBox.Show("Nie wybrano sezonu"); return; }

                int sezonPop = System.Int32.Parse(sezonPoprzedniCB.SelectedValue.ToString());
                int season = sezonNadrzedny(sezonPop);

                if (season == -1) { System.Windows.Forms.MessageBox.Show(@"Nie znaleziono sezonu nadrzędnego dla wybranego sezonu"); return; }

                if (sezonPop == season) { System.Windows.Forms.MessageBox.Show(@"Sezon bieżący i poprzedni nie mogą być takie same"); return; }
                if (sezonPop == -1) { System.Windows.Forms.MessageBox.Show("Nie wybrano sezonu poprzedniego"); return; }
                if (season == -1) { System.Windows.Forms.MessageBox.Show("Nie wybrano sezonu bieżącego"); return; }

                String sql = String.Format(@"insert into season_points(season,user) 
select distinct {0},user from tour_user  tu where tu.tour  in (select id from tours t where t.competition in (select id from competitions c where c.season={1}))
on conflict (season,user) do nothing ", sezonPop, season);

                // A negative result from DB.ExecuteNonQuery is treated as failure and DB.lastError
                // is shown. The grid is reloaded either way.
                if (DB.ExecuteNonQuery(this.sqlite_conn, sql) < 0) {
                    System.Windows.Forms.MessageBox.Show(DB.lastError);
                }

                this.zaladujWyniki(sezonPop);
            } catch {
            }
        }

        /// <summary>
        /// Podaje ilość punktów w jednej turze dla zawodnika nie licząc pkt. rankingowych
        /// W przypadku gdy zawodnik zrezygnował z zawodów zwracane jest 0
        /// </summary>
        /// <param name="tour">Id tury</param>
        /// <param name="user">Id zawodnika</param>
        /// <returns></returns>
        public decimal ilePktWTurzeDlaUsera(int tour, int user) {
            decimal d = 0;
            try {
                // The condition p.user is not null requires a match in both tour_user and points,
                // so a user without a points row for the tour gets no row and the method returns
                // 0. A row whose points value is null makes Convert.ToDecimal throw, and d stays
                // 0.
                String sql = String.Format(@"select tu.tour,p.user,tu.ranking_points,p.points,p.* from tour_user tu
left join points p on p.tour = tu.tour and p.user = tu.user
where tu.user = {0} and tu.tour = {1} and p.user is not null", user, tour);

                using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql)) {
                    if (dt.Rows.Count > 0) {
                        try {
                            d = System.Convert.ToDecimal(dt.Rows[0]["points"]);
                        } catch {
                        }
                    } else {
                        return 0;
                    }
                }
            } catch {
            }
            return d;
        }

        /// <summary>
        /// Podaje ilość punktów rankingowych w jednej turze dla zawodnika
        /// </summary>
        /// <param name="tour">Id tury</param>
        /// <param name="user">Id zawodnika</param>
        /// <param name="kind">Kategoria</param>        
        /// <returns></returns>
        public decimal ilePktRankingowycWTurzeDlaUsera(int tour, int user, int kind) {
            decimal d = 0;
            try {
                String sql = String.Format(@"select tu.tour,p.user,tu.ranking_points,p.points,p.* from tour_user tu
left join points p on p.tour = tu.tour and p.user = tu.user
where tu.user = {0} and tu.tour = {1} and p.user is not null", user, tour);

                using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql)) {
                    if (dt.Rows.Count > 0) {
                        try {
                            d = System.Convert.ToDecimal(dt.Rows[0]["ranking_points"]);
                        } catch {
                        }
                    } else {
                        // A user without a matching tour_user and points row scores one more than
                        // the largest sector count of their kind in that tour. With 8 users in the
                        // biggest sector the result is 9. The kind argument is used only here.
                        d = IloscZawodnikowWNajliczniejObsadzonymSektorzeDanejKategorii(tour, kind) + 1;
                    }
                }
            } catch {
            }
            return d;
        }

        /// <summary>
        /// Counts, sector by sector, the tour_user rows of the given kind in the tour and returns
        /// the largest count. Sectors A with 8 and B with 6 give 8. The result is 0 when nobody of
        /// that kind took part or the query fails.
        /// </summary>
        int IloscZawodnikowWNajliczniejObsadzonymSektorzeDanejKategorii(int tour, int kind) {
            try {
                String sql = String.Format(@"select x.sector,count(*) as ile FROM
(
select tu.user,tu.sector from tour_user tu 
left join users u on u.id=tu.user
where tu.tour={0} and u.kind={1}
)x group by sector order by ile desc limit 1", tour, kind);

                using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql)) {
                    if (dt == null) return 0;
                    if (dt.Rows.Count < 1) return 0;
                    return System.Int32.Parse(dt.Rows[0]["ile"].ToString());
                }
            } catch {
            }
            return 0;
        }

        /// <summary>
        /// Reports whether any tour_user row exists in tours of the season's competitions, deleted
        /// tours included. It returns null only on failure, and both callers read that as false
        /// through ?? false. A true result allows generation and blocks manual edits.
        /// </summary>
        private bool? czySaZawodyDlaSezonu(int sezon) {
            try {
                String sql = String.Format(@"select distinct tu.user,u.kind from tour_user tu
left join users u on u.id=tu.user
where tour in (select id from tours t where t.competition in (select id from competitions where season={0}) ) ", sezon);
                using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql)) {
                    if (dt == null) return null;
                    if (dt.Rows.Count > 0) return true;
                    return false;
                }
            } catch {
            }
            return null;
        }

        /// <summary>
        /// Returns ranking_points and passes out points and mpoints for the single competition the
        /// query picks for this user in the season. A missing row, or a failed conversion, returns
        /// 0.
        /// </summary>
        private decimal NajgorszePktRankingoweDlaUseraWSezonie(int season, int user, out int points, out int mpoints) {
            points = 0;
            mpoints = 0;
            try {
                // base pairs every tour_user entry of the season with every competition of the
                // season and looks up competition_points for each pair. A missing ranking_points
                // is replaced by a sum over the competition's tours of the largest sector count
                // plus one for the user's kind, with sectors matched on the first character of
                // tu1.sector. per_competition keeps one row per user and competition, and ranked
                // keeps the user's top competition by ranking_points descending, then points and
                // mpoints ascending.
                String sql = String.Format(@"select b.user,b.competition,{0} as season,b.ranking_points,b.points,b.mpoints from (
WITH base AS (
    SELECT 
        q.user,
        q.competition,
        cp.user AS quser,
        CASE 
            WHEN cp.ranking_points IS NULL THEN 
            (
                SELECT SUM(g.ile) AS ile 
                FROM (
                    SELECT h.* 
                    FROM (
                        SELECT 
                            f.competition,
                            f.tour,
                            f.kind,
                            MAX(f.ile) AS ile 
                        FROM (
                            SELECT 
                                tu1.tour,
                                csk.kind,
                                csk.competition,
                                tu1.sector,
                                COUNT(*) + 1 AS ile 
                            FROM tour_user tu1 
                            LEFT JOIN competition_sector_kinds csk 
                                ON csk.sector = SUBSTRING(tu1.sector, 1, 1) 
                               AND csk.competition IN (
                                    SELECT t2.competition 
                                    FROM tours t2 
                                    WHERE t2.id = tu1.tour
                               )
                            WHERE tu1.tour IN (
                                SELECT t.id 
                                FROM tours t 
                                WHERE t.competition IN (
                                    SELECT c.id 
                                    FROM competitions c 
                                    WHERE c.season = {1}
                                )
                            )
                            GROUP BY 
                                tu1.tour,
                                tu1.sector,
                                csk.kind,
                                csk.competition
                        ) f 
                        GROUP BY 
                            f.tour,
                            f.kind,
                            f.competition
                    ) h 
                    WHERE h.kind = (
                        SELECT uk.id 
                        FROM users u 
                        LEFT JOIN user_kind uk ON uk.id = u.kind 
                        WHERE u.id = q.user
                    )
                ) g 
                WHERE competition = q.competition
            )
            ELSE cp.ranking_points 
        END AS ranking_points,
        CASE WHEN cp.points  IS NULL THEN 0 ELSE cp.points  END AS points,
        CASE WHEN cp.mpoints IS NULL THEN 0 ELSE cp.mpoints END AS mpoints
    FROM (
        SELECT 
            x.user,
            y.id AS competition 
        FROM (
            SELECT tu.user 
            FROM tour_user tu 
            WHERE tu.tour IN (
                SELECT t.id 
                FROM tours t 
                WHERE t.competition IN (
                    SELECT c.id 
                    FROM competitions c 
                    WHERE c.season = {2}
                )
            )
        ) x 
        LEFT JOIN (
            SELECT c.id 
            FROM competitions c 
            WHERE c.season = {3}
        ) y ON 1 = 1
    ) q 
    LEFT JOIN competition_points cp 
        ON cp.competition = q.competition 
       AND cp.user       = q.user
),

-- 1. Najpierw wybieramy JEDEN najlepszy rekord na (user, competition)
per_competition AS (
    SELECT *
    FROM (
        SELECT 
            base.*,
            ROW_NUMBER() OVER (
                PARTITION BY ""user"", competition
                ORDER BY 
                    ranking_points DESC,
                    points ASC,
                    mpoints ASC
            ) AS rn_comp
        FROM base
    ) t
    WHERE rn_comp = 1
),

-- 2. Teraz z tak oczyszczonych danych wybieramy 2 najlepsze competition na usera
ranked AS (
    SELECT 
        per_competition.*,
        ROW_NUMBER() OVER (
            PARTITION BY ""user""
            ORDER BY 
                ranking_points DESC,
                points ASC,
                mpoints ASC
        ) AS rn
    FROM per_competition
)

SELECT *
FROM ranked
WHERE rn <= 1
ORDER BY ""user"", rn)b where b.user={4};", season, season, season, season, user);

                // For example, take competition A with ranking_points 8 and competition B with no
                // competition_points row, whose two tours had 10 and 11 users of the kind in their
                // biggest sectors. B scores 11 + 12 = 23 and wins over A, so the method returns 23
                // with points and mpoints 0.
                using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql)) {
                    if (dt.Rows.Count > 0) {
                        try {
                            decimal d = System.Convert.ToDecimal(dt.Rows[0]["ranking_points"]);
                            points = System.Convert.ToInt32(dt.Rows[0]["points"]);
                            mpoints = System.Convert.ToInt32(dt.Rows[0]["mpoints"]);
                            return d;
                        } catch {
                        }
                    } else {
                        return 0;
                    }
                }
            } catch {
            }
            return 0;
        }

        /// <summary>
        /// Rebuilds the season's classification as one script: a delete of all its season_points
        /// followed by one insert per distinct participant. The script runs in a single
        /// DB.ExecuteNonQuery call only after every row is computed, so an exception along the way
        /// leaves season_points unchanged.
        /// </summary>
        private void wygenerujWynikiBtn_Click(object sender, System.EventArgs e) {
            try {
                int sezon = System.Int32.Parse(sezonPoprzedniCB.SelectedValue.ToString());

                // Generation needs at least one tour participant, and a null from a failed check
                // counts as none.
                var czyZawody = this.czySaZawodyDlaSezonu(sezon);
                if (!(czyZawody ?? false)) {
                    System.Windows.Forms.MessageBox.Show(@"Brak zawodów dla wybranego bieżącego sezonu");
                    return;
                }

                String sql = System.String.Format(@"DELETE FROM season_points where season={0};
",sezon);
                
            String sql2 = System.String.Format(@"select distinct tu.user,u.kind from tour_user tu
left join users u on u.id=tu.user
where tour in (select id from tours t where t.competition in (select id from competitions where season={0}) ) ", sezon);
            using (System.Data.DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql2)) {
                    foreach (System.Data.DataRow dr in dt.Rows) {
                        // A tour_user row with no matching users row gives an empty kind, so
                        // int.Parse throws and the whole run ends with the error message.
                        int user = int.Parse(dr["user"].ToString());
                        int kind = int.Parse(dr["kind"].ToString());

                        // The season's non-deleted tours are read again for each user. Tours the
                        // user missed still count through the ranking fallback.
                        String sql3 = System.String.Format(@"select t.id from tours t where t.deleted=false and t.competition in (select id from competitions where season={0}) order by t.id", sezon);
                        using (System.Data.DataTable dt2 = DB.Sql2DataTable(this.sqlite_conn, sql3)) {
                            decimal pkt_ranking = 0;
                            decimal points = 0;
                            decimal mpoints = 0;

                            int wp = 0;
                            int wmpts = 0;
                            decimal wrp = NajgorszePktRankingoweDlaUseraWSezonie(sezon, user, out wp, out wmpts);

                            // Take tours 10, 11 and 12 with points 30, 45 and no points row in 12.
                            // With ranking points 3 and 5, plus 9 from the sector fallback in tour
                            // 12, the row gets ranking_points 17, points 75 and mpoints 45, the
                            // best single tour.
                            foreach (System.Data.DataRow drr in dt2.Rows) {
                                int tour = int.Parse(drr["id"].ToString());
                                decimal d = ilePktRankingowycWTurzeDlaUsera(tour, user, kind);
                                pkt_ranking += d;

                                decimal d2 = ilePktWTurzeDlaUsera(tour, user);
                                points += d2;
                                if (mpoints < d2) mpoints = d2;
                            }
                            // Replace turns a culture decimal comma into a dot, because a
                            // Polish-culture value such as 12,5 would otherwise split into two SQL
                            // values. wp and wmpts are ints and need no change.
                            sql += System.String.Format(@"insert into season_points(season,user,points,ranking_points,mpoints,worst_ranking_points,worst_points,worst_mpoints) values({0},{1},{2},{3},{4},{5},{6},{7});
                                       ", sezon, user, points.ToString().Replace(",", "."), pkt_ranking.ToString().Replace(",", "."), mpoints.ToString().Replace(",", "."),wrp.ToString().Replace(",", "."),wp,wmpts);
                        }
                    }
                }

                if (DB.ExecuteNonQuery(this.sqlite_conn, sql) < 0) {
                    System.Windows.Forms.MessageBox.Show(DB.lastError);
                } else {
                    System.Windows.Forms.MessageBox.Show(@"Punktacja sezonu wygnerowana");
                    this.zaladujWyniki(sezon);
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(@"Nie udało się wygenerować punktacji sezonu! " + ex.Message);
            }
        }

        /// <summary>
        /// Inserts zeroed season_points rows for the users selected in wszystkieDruzynyGrid, then
        /// reloads the grid. on conflict skips users already in the season, so a repeated click
        /// changes nothing.
        /// </summary>
        private void dodajZawodnikowBtn_Click(object sender, System.EventArgs e) {
            //Dodaj zawodnika
            try {
                int sezon = System.Int32.Parse(sezonPoprzedniCB.SelectedValue.ToString());

                System.Collections.Generic.List<int> selected = new System.Collections.Generic.List<int>();
                foreach (System.Data.DataRowView row in this.wszystkieDruzynyGrid.SelectedItems) {
                    selected.Add(System.Int32.Parse(row.Row["id"].ToString()));
                }
                String sql = "";
                foreach (int user_id in selected) {
                    sql += System.String.Format(@"insert into season_points (season,user, ranking_points,points,mpoints) values ({0},{1},0,0,0) on conflict (season,user) do nothing;", sezon, user_id);
                }
                DB.ExecuteNonQuery(this.sqlite_conn, sql);
                this.zaladujWyniki(sezon);
            } catch {
            }

        }

        /// <summary>
        /// Saves an edited classification row as an upsert into season_points, but only for seasons
        /// without tour participants. Each field falls back to 0 when it is null or not a number.
        /// points, mpoints and worst_points pass through Convert.ToInt32, which rounds, so 12.6
        /// becomes 13, while ranking values keep their decimals. worst_mpoints is not written.
        /// </summary>
        private void klasyfikacjaSezonuGrid_CurrentCellEndEdit(object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventArgs e) {
            try {
                System.Data.DataRowView row = (System.Data.DataRowView)e.DataRow.RowData;
                int season = System.Int32.Parse(sezonPoprzedniCB.SelectedValue.ToString());
                var can = this.czySaZawodyDlaSezonu(season);
                if (can ?? false) {
                    System.Windows.Forms.MessageBox.Show("Nie można edytować punktacji sezonu, dla którego są zawody. Punktacja jest generowana automatycznie.");
                    return;
                }

                int user = System.Int32.Parse(row["id"].ToString());

                decimal points = 0;
                decimal pkt_rank = 0;
                decimal mpoints = 0;
                decimal wrpkt = 0;
                decimal wpkt = 0;

                try { points = System.Convert.ToInt32(row["points"]); } catch {
                }
                try { pkt_rank = System.Convert.ToDecimal(row["ranking_points"]); } catch {
                }
                try { mpoints = System.Convert.ToInt32(row["mpoints"]); } catch {
                }
                try { wpkt = System.Convert.ToInt32(row["worst_points"]); } catch {
                }
                try { wrpkt = System.Convert.ToDecimal(row["worst_ranking_points"]); } catch {
                }

                String sql = String.Format(@"insert into season_points(season,user,points,ranking_points,mpoints,worst_ranking_points,worst_points) 
                                values ({0},{1},{2},{3},{4}
                                ,{5},{6})
                                on conflict(season,user) do update set points={7}, ranking_points={8}
                                ,mpoints={9}, worst_ranking_points={10},worst_points={11}", season, user, points.ToString().Replace(",", "."), pkt_rank.ToString().Replace(",", "."), mpoints.ToString().Replace(",", ".")
                                , wrpkt.ToString().Replace(",", "."), wpkt, points.ToString().Replace(",", "."), pkt_rank.ToString().Replace(",", "."), mpoints.ToString().Replace(",", "."), wrpkt.ToString().Replace(",", "."), wpkt);

                DB.ExecuteNonQuery(this.sqlite_conn, sql);
            } catch {
            }

        }

        /// <summary>
        /// Deletes, in one script, the season_points row of each user selected in
        /// klasyfikacjaSezonuGrid for the chosen season, then reloads the grid.
        /// </summary>
        private void usunZawodnikowBtn_Click(object sender, System.EventArgs e) {
            try {
                int sezon = System.Int32.Parse(sezonPoprzedniCB.SelectedValue.ToString());

                System.Collections.Generic.List<int> selected = new System.Collections.Generic.List<int>();
                foreach (System.Data.DataRowView row in this.klasyfikacjaSezonuGrid.SelectedItems) {
                    selected.Add(System.Int32.Parse(row.Row["id"].ToString()));
                }
                String sql = "";
                foreach (int user_id in selected) {
                    sql += System.String.Format(@"delete from season_points where season={0} and user={1};", sezon, user_id);
                }
                DB.ExecuteNonQuery(this.sqlite_conn, sql);
                this.zaladujWyniki(sezon);
            } catch {
            }
        }

        private void klasyfikacjaSezonuGrid_Click(object sender, System.EventArgs e) {

        }

        private void sezonPoprzedniCB_SelectionChangeCommitted(object sender, System.EventArgs e) {

        }
    }
}
