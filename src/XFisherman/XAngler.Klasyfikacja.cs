/*
 * Handlers for the main form's classification tools. The button handler finds the season of the
 * chosen competition and works out how many tours fall outside the classification. It then
 * rewrites four exclusion tables for that season, all in a single database call: individual and
 * team results, each by tour and by competition. Each table receives the worst results of every
 * angler or team. The other members open the two-year classification settings dialog, let two
 * Syncfusion grids grow rows to fit their content, and dispose the designer's components. State is
 * shared through the form's sqlite_conn, season, autoFitOptions and autoHeight fields.
 */
using System;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Events;
using XAngler;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        /// <summary>
        /// Marks the weakest results of the season as dropped. Each of the four SQL blocks first
        /// deletes that season's rows and then inserts the worst rows found, so running it again
        /// replaces earlier results instead of adding to them.
        /// </summary>
        private void odrzucTuryBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected, SelectedValue is null and this throws; so does int.Parse
                // on a non-numeric value. The catch below then ends the handler with a message.
                string _competition = zawodyCB.SelectedValue.ToString();
                // The result goes into the form's season field, not a local variable, so it stays
                // set after this handler returns.
                season = SeasonOfCompetition(int.Parse(_competition));
                int turyDoKlasyfikacji = ileTurDoKlasyfikacji(season);
                // The number to drop is the season's tour count minus the count that enters the
                // classification. For example, 6 tours with 4 counted gives 2 dropped per angler
                // or team.
                int odrzuconeTury = ileTurWSezonie(season) - turyDoKlasyfikacji;
                // A negative difference, such as 4 tours with 5 counted, is clamped to 0. Every rn
                // <= 0 filter below then selects nothing, so the four tables are only cleared for
                // the season.
                if (odrzuconeTury <= 0) odrzuconeTury = 0;

                // Individual tours: every tour of the season is cross joined with every user who
                // fished in the season, then left joined to that user's tour_user row and points.
                // A user with no ranking_points for a tour gets a penalty equal to the largest
                // sector, across the whole competition, among sectors whose first letter matches a
                // sector kind of the user's kind, plus one. A largest sector of 12 anglers gives
                // 13. Rows are ordered worst first (highest ranking_points, then lowest points),
                // and the first odrzuconeTury rows per user are stored.
                string sql = String.Format("delete from tury_odrzucone_ind where season={0};\r\n\r\nINSERT into tury_odrzucone_ind (season, tour,user)\r\nselect {1}, y.tour,y.user from (\r\nSELECT \r\n    tour,\r\n    \"user\",\r\n    place,\r\n    ranking_points\r\nFROM (\r\n    SELECT\r\n        q.*,\r\n        ROW_NUMBER() OVER (\r\n            PARTITION BY q.\"user\"\r\n            ORDER BY q.ranking_points DESC, q.points asc \r\n        ) AS rn\r\n    FROM (\r\n        -- TU WKLEJASZ SWÓJ ORYGINALNY SELECT BEZ ORDER BY NA KOŃCU\r\n        SELECT \r\n            tu.tour,\r\n            tuu.\"user\",\r\n            tu1.place,\r\n            case when p.points is null then 0 else p.points end as points,\r\n            CASE \r\n                WHEN tu1.ranking_points IS NULL THEN\r\n                    (SELECT x.ile \r\n                     FROM (\r\n                        SELECT \r\n                            tus.tour,\r\n                            tus.sector, \r\n                            COUNT(*) + 1 AS ile \r\n                        FROM tour_user tus \r\n                        WHERE tus.tour IN (\r\n                            SELECT id \r\n                            FROM tours t \r\n                            WHERE t.competition IN (\r\n                                SELECT t3.competition \r\n                                FROM tours t3 \r\n                                WHERE t3.id = tu.tour\r\n                            )\r\n                        )\r\n                        AND SUBSTR(tus.sector,1,1) IN (\r\n                            SELECT csk.sector \r\n                            FROM competition_sector_kinds csk \r\n                            WHERE csk.competition IN (\r\n                                SELECT t1.competition \r\n                                FROM tours t1 \r\n                                WHERE t1.id = tus.tour\r\n                            ) \r\n                            AND csk.kind = (\r\n                                SELECT u.kind \r\n                                FROM users u \r\n                                WHERE u.id = tuu.\"user\"\r\n                            )\r\n                        )\r\n                        GROUP BY tus.tour, tus.sector \r\n                        ORDER BY ile DESC \r\n                        LIMIT 1\r\n                     ) x\r\n                    )\r\n                ELSE tu1.ranking_points \r\n            END AS ranking_points\r\n        FROM \r\n            (SELECT DISTINCT tour \r\n             FROM tour_user tu \r\n             WHERE tu.tour IN (\r\n                 SELECT id \r\n                 FROM tours t \r\n                 WHERE t.competition IN (\r\n                     SELECT id \r\n                     FROM competitions c \r\n                     WHERE c.season = {2}\r\n                 )\r\n             )\r\n            ) tu\r\n        LEFT JOIN (\r\n            SELECT DISTINCT \"user\" \r\n            FROM tour_user tu \r\n            WHERE tu.tour IN (\r\n                SELECT id \r\n                FROM tours t \r\n                WHERE t.competition IN (\r\n                    SELECT id \r\n                    FROM competitions c \r\n                    WHERE c.season = {3}\r\n                )\r\n            ) \r\n            ORDER BY \"user\"\r\n        ) tuu ON 1 = 1\r\n        LEFT JOIN tour_user tu1 \r\n            ON tu.tour = tu1.tour \r\n           AND tu1.\"user\" = tuu.\"user\"\r\n           left join points p on p.tour=tu.tour and p.user=tuu.user\r\n        -- UWAGA: tutaj NIE DAJEMY order by, bo będzie wyżej\r\n    ) q\r\n) z\r\nWHERE z.rn <= {4}\r\nORDER BY \"user\", tour)y;\r\n", season,season, season, season, odrzuconeTury);
                // Team tours: teams come from users_teams for users with individual = 0 in season
                // tours that have team points. These teams are cross joined with those tours and
                // left joined to tour_team_points. Per team, rows are ordered by place descending,
                // then ranking_points descending, then points ascending. The first odrzuconeTury
                // rows are stored as that team's dropped tours.
                sql += String.Format("delete from tury_odrzucone_druzynowo where season={0} ;\r\ninsert into tury_odrzucone_druzynowo (season,team,tour)\r\nselect {1}  as season,n.team_id,n.tour FROM\r\n(\r\nWITH base AS (\r\n    SELECT \r\n        h.*,\r\n        ttp.place,ttp.ranking_points,ttp.points\r\n    FROM (\r\n        select y.team_id, q.tour \r\n        from (\r\n            select distinct ut.team_id \r\n            from (\r\n                select distinct tu1.user \r\n                from tour_user tu1 \r\n                where tu1.individual = 0 \r\n                  and tu1.tour in (\r\n                    select distinct ttp.tour \r\n                    from tour_team_points ttp \r\n                    where ttp.tour in (\r\n                        select tour \r\n                        from tour_user tu \r\n                        where tu.tour in (\r\n                            select t.id \r\n                            from tours t \r\n                            where t.competition in (\r\n                                select c.id \r\n                                from competitions c \r\n                                where season ={2} \r\n                            )\r\n                        )\r\n                    )\r\n                  )\r\n            ) x \r\n            left join users_teams ut on ut.user_id = x.user\r\n        ) y \r\n        left join (\r\n            select distinct ttp.tour \r\n            from tour_team_points ttp \r\n            where ttp.tour in (\r\n                select tour \r\n                from tour_user tu \r\n                where tu.tour in (\r\n                    select t.id \r\n                    from tours t \r\n                    where t.competition in (\r\n                        select c.id \r\n                        from competitions c \r\n                        where season = {3} \r\n                    )\r\n                )\r\n            )\r\n        ) q on 1 = 1\r\n    ) h \r\n    left join tour_team_points ttp \r\n        on ttp.tour = h.tour \r\n       and ttp.team = h.team_id\r\n),\r\nranked AS (\r\n    SELECT \r\n        base.*,\r\n        ROW_NUMBER() OVER (\r\n            PARTITION BY team_id\r\n            ORDER BY place DESC, ranking_points desc,points asc   -- największe (najgorsze) miejsca najpierw\r\n        ) AS rn\r\n    FROM base\r\n)\r\nSELECT *\r\nFROM ranked\r\nWHERE rn <= {4}             -- zostawiamy 2 najgorsze wyniki na team_id\r\nORDER BY team_id, rn\r\n)n;", season, season, season, season, odrzuconeTury);
                // Individual competitions: the user list x is not DISTINCT, so a user appears once
                // per tour fished. The per_competition step keeps one row per user and competition
                // before ranking. A missing ranking_points is replaced by a sum over the
                // competition's tours of (largest sector for the user's kind + 1). For example,
                // largest sectors of 10 and 8 give 11 + 9 = 20. The same odrzuconeTury count,
                // derived from tours, limits how many competitions are stored per user.
                sql += String.Format("delete from zawody_odrzucone_ind where season={0};\r\ninsert into zawody_odrzucone_ind (user,competition,season)\r\nselect b.user,b.competition,{0} as season from (\r\nWITH base AS (\r\n    SELECT \r\n        q.user,\r\n        q.competition,\r\n        cp.user AS quser,\r\n        CASE \r\n            WHEN cp.ranking_points IS NULL THEN \r\n            (\r\n                SELECT SUM(g.ile) AS ile \r\n                FROM (\r\n                    SELECT h.* \r\n                    FROM (\r\n                        SELECT \r\n                            f.competition,\r\n                            f.tour,\r\n                            f.kind,\r\n                            MAX(f.ile) AS ile \r\n                        FROM (\r\n                            SELECT \r\n                                tu1.tour,\r\n                                csk.kind,\r\n                                csk.competition,\r\n                                tu1.sector,\r\n                                COUNT(*) + 1 AS ile \r\n                            FROM tour_user tu1 \r\n                            LEFT JOIN competition_sector_kinds csk \r\n                                ON csk.sector = SUBSTRING(tu1.sector, 1, 1) \r\n                               AND csk.competition IN (\r\n                                    SELECT t2.competition \r\n                                    FROM tours t2 \r\n                                    WHERE t2.id = tu1.tour\r\n                               )\r\n                            WHERE tu1.tour IN (\r\n                                SELECT t.id \r\n                                FROM tours t \r\n                                WHERE t.competition IN (\r\n                                    SELECT c.id \r\n                                    FROM competitions c \r\n                                    WHERE c.season = {1}\r\n                                )\r\n                            )\r\n                            GROUP BY \r\n                                tu1.tour,\r\n                                tu1.sector,\r\n                                csk.kind,\r\n                                csk.competition\r\n                        ) f \r\n                        GROUP BY \r\n                            f.tour,\r\n                            f.kind,\r\n                            f.competition\r\n                    ) h \r\n                    WHERE h.kind = (\r\n                        SELECT uk.id \r\n                        FROM users u \r\n                        LEFT JOIN user_kind uk ON uk.id = u.kind \r\n                        WHERE u.id = q.user\r\n                    )\r\n                ) g \r\n                WHERE competition = q.competition\r\n            )\r\n            ELSE cp.ranking_points \r\n        END AS ranking_points,\r\n        CASE WHEN cp.points  IS NULL THEN 0 ELSE cp.points  END AS points,\r\n        CASE WHEN cp.mpoints IS NULL THEN 0 ELSE cp.mpoints END AS mpoints\r\n    FROM (\r\n        SELECT \r\n            x.user,\r\n            y.id AS competition \r\n        FROM (\r\n            SELECT tu.user \r\n            FROM tour_user tu \r\n            WHERE tu.tour IN (\r\n                SELECT t.id \r\n                FROM tours t \r\n                WHERE t.competition IN (\r\n                    SELECT c.id \r\n                    FROM competitions c \r\n                    WHERE c.season = {2}\r\n                )\r\n            )\r\n        ) x \r\n        LEFT JOIN (\r\n            SELECT c.id \r\n            FROM competitions c \r\n            WHERE c.season = {3}\r\n        ) y ON 1 = 1\r\n    ) q \r\n    LEFT JOIN competition_points cp \r\n        ON cp.competition = q.competition \r\n       AND cp.user       = q.user\r\n),\r\n\r\n-- 1. Najpierw wybieramy JEDEN najlepszy rekord na (user, competition)\r\nper_competition AS (\r\n    SELECT *\r\n    FROM (\r\n        SELECT \r\n            base.*,\r\n            ROW_NUMBER() OVER (\r\n                PARTITION BY \"user\", competition\r\n                ORDER BY \r\n                    ranking_points DESC,\r\n                    points ASC,\r\n                    mpoints ASC\r\n            ) AS rn_comp\r\n        FROM base\r\n    ) t\r\n    WHERE rn_comp = 1\r\n),\r\n\r\n-- 2. Teraz z tak oczyszczonych danych wybieramy 2 najlepsze competition na usera\r\nranked AS (\r\n    SELECT \r\n        per_competition.*,\r\n        ROW_NUMBER() OVER (\r\n            PARTITION BY \"user\"\r\n            ORDER BY \r\n                ranking_points DESC,\r\n                points ASC,\r\n                mpoints ASC\r\n        ) AS rn\r\n    FROM per_competition\r\n)\r\n\r\nSELECT *\r\nFROM ranked\r\nWHERE rn <= {4}\r\nORDER BY \"user\", rn)b;", season, season, season, season, odrzuconeTury);
                // Team competitions: competitions with tours in the season are cross joined with
                // the teams of non-individual participants, then left joined to
                // competition_team_points. Per team, rows are ranked by place, ranking_points,
                // points and mpoints in the same worst-first direction as the team tours. Here the
                // count goes in as {3}, because this format call has one season argument fewer.
                sql += String.Format("delete from zawody_odrzucone_druzynowo where season={0};\r\ninsert into zawody_odrzucone_druzynowo (season,competition,team)\r\nselect {0} as season, q.competition,q.team_id from (\r\nWITH base AS (\r\n    SELECT \r\n        y.competition,\r\n        z.team_id,\r\n        ctp.team AS uteam,\r\n        ctp.ranking_points,\r\n        ctp.points,\r\n        ctp.mpoints,\r\n        ctp.place\r\n    FROM (\r\n        SELECT DISTINCT t1.competition\r\n        FROM (\r\n            SELECT DISTINCT tu.tour\r\n            FROM tour_user tu\r\n            WHERE tu.tour IN (\r\n                SELECT t.id\r\n                FROM tours t\r\n                WHERE t.competition IN (\r\n                    SELECT c.id\r\n                    FROM competitions c\r\n                    WHERE c.season = {1}\r\n                )\r\n            )\r\n        ) x\r\n        LEFT JOIN tours t1 ON t1.id = x.tour\r\n    ) y\r\n    LEFT JOIN (\r\n        SELECT DISTINCT ut.team_id\r\n        FROM tour_user tu\r\n        LEFT JOIN users_teams ut ON tu.user = ut.user_id\r\n        WHERE tu.individual = 0\r\n          AND tu.tour IN (\r\n              SELECT t.id\r\n              FROM tours t\r\n              WHERE t.competition IN (\r\n                  SELECT c.id\r\n                  FROM competitions c\r\n                  WHERE c.season = {2}\r\n              )\r\n          )\r\n    ) z ON 1 = 1\r\n    LEFT JOIN competition_team_points ctp \r\n        ON ctp.competition = y.competition \r\n       AND ctp.team        = z.team_id\r\n    -- jeśli chcesz tylko wiersze, gdzie są punkty:\r\n    -- WHERE ctp.team IS NOT NULL\r\n),\r\nranked AS (\r\n    SELECT\r\n        base.*,\r\n        ROW_NUMBER() OVER (\r\n            PARTITION BY team_id\r\n            ORDER BY \r\n                place          DESC,  -- największe place\r\n                ranking_points DESC,  -- przy remisie największe ranking_points\r\n                points         ASC,   -- przy remisie najmniejsze points\r\n                mpoints        ASC    -- przy remisie najmniejsze mpoints\r\n        ) AS rn\r\n    FROM base\r\n)\r\n\r\nSELECT\r\n    competition,\r\n    team_id,\r\n    uteam,\r\n    ranking_points,\r\n    points,\r\n    mpoints,\r\n    place\r\nFROM ranked\r\nWHERE rn <= {3}\r\nORDER BY team_id, rn\r\n)q", season, season, season, odrzuconeTury);

                // All eight delete and insert statements go in one string and one call. A negative
                // return is taken as failure, and DB.lastError holds the text to show.
                int err = DB.ExecuteNonQuery(sqlite_conn, sql);
                if (err < 0)
                {
                    MessageBox.Show(DB.lastError);
                }
                else
                {
                    // Reports the tour count used as the per-row limit, not the number of rows
                    // inserted. A count of 0 is reported as well, even though then nothing was
                    // stored.
                    MessageBox.Show(String.Format("Odrzucilismy {0} tur!", odrzuconeTury));
                }


            }
            catch (Exception ex)
            {
                // A missing selection, a non-numeric competition value, or any exception from the
                // season and tour-count helpers lands here. When that happens, no SQL has been
                // run.
                MessageBox.Show("Nie udało się odrzucić najsłabszych tur: " + ex.Message);
            }
        }


        /// <summary>
        /// Opens the two-year classification settings modally on the form's SQLite connection.
        /// Control returns here only after the dialog closes.
        /// </summary>
        void klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DwuletniaKonfiguracja f = new DwuletniaKonfiguracja(sqlite_conn);
            f.ShowDialog();
        }


        /// <summary>
        /// The grid raises this for each row to ask for its height. The handler answers only when
        /// the measured content is taller than 24, so shorter rows keep the grid's default height.
        /// </summary>
        private void wydrukiSFDG_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                // GetAutoRowHeight measures the row with the form's autoFitOptions and writes the
                // result into the form's autoHeight field. That field is shared with the handler
                // for the other grid. Setting Handled is what makes the grid use e.Height instead
                // of its own value.
                if (wydrukiSFDG.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight) && autoHeight > 24)
                {
                    e.Height = autoHeight;
                    e.Handled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same rule as the handler for the print grid, applied to makraGrid. Rows are expanded
        /// only past 24, using the same shared autoFitOptions and autoHeight fields.
        /// </summary>
        private void makraGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (makraGrid.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight) && autoHeight > 24)
                {
                    e.Height = autoHeight;
                    e.Handled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call (disposing is true), and
            // only if the designer created a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs in every case, including finalizer-driven calls where
            // disposing is false.
            base.Dispose(disposing);
        }
    }
}
