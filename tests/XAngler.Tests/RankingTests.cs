/*
 * Builds a small season straight in SQL and checks what the main form computes from it: the season
 * ranking, the dropping of weakest tours, the two-year link between seasons with its generated
 * season results and printout, and the sub-classification kept per competition. Sezon returns the
 * form with competition 1 loaded, and every test starts from it, so the expected numbers below are
 * all traced from its rows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace XAngler.Tests
{
    public class RankingTests
    {
        /// <summary>
        /// Season 1 (discipline 1, counting hmt tours) with competitions 1 and 2 of one tour each
        /// (tours 1 and 2), three anglers with the given ranking points and catches in both tours.
        /// </summary>
        internal static XFisherman.XAngler Sezon(string plik, int hmt = 999)
        {
            // hmt is written into season 1; the default 999 exceeds the two tours, so nothing is
            // dropped unless a test passes a smaller value.
            XFisherman.XAngler form = Program.Start(plik);
            Program.Wykonaj(form, $@"update seasons set competition_kind=1, hmt={hmt} where id=1;
insert into competitions(id, name, season, competition_kind, individual) values (1, 'Wiosna', 1, 1, 1), (2, 'Jesień', 1, 1, 1);
insert into tours(id, competition, name) values (1, 1, 'Tura 1'), (2, 2, 'Tura 1');
insert into users(id, last_name, first_name, kind) values (1, 'A', 'A', 1), (2, 'B', 'B', 1), (3, 'C', 'C', 1);
insert into tour_user(tour, user, individual, sector, ranking_points) values (1, 1, 1, 'A', 1), (1, 2, 1, 'A', 2), (1, 3, 1, 'A', 3), (2, 1, 1, 'A', 3), (2, 2, 1, 'A', 1), (2, 3, 1, 'A', 1);
insert into points(tour, user, points) values (1, 1, 10), (1, 2, 8), (1, 3, 6), (2, 1, 4), (2, 2, 9), (2, 3, 7);");
            Program.Wywolaj(form, "zaladujZawody", 1);
            return form;
        }

        [Fact]
        public void TheRankingOfASeasonOrdersAnglersByTheirSummedRankingPoints()
        {
            XFisherman.XAngler form = Sezon("ranking.db");
            Program.Wywolaj(form, "przeliczRankingBtn_Click", null, EventArgs.Empty);

            // Summed ranking points from tour_user are 1+3=4 for user 1, 2+1=3 for user 2 and
            // 3+1=4 for user 3, so user 2 comes first; users 1 and 3 tie at 4, and the test
            // expects user 1 ahead.
            DataTable ranking = Program.Sql(form, "select user, current_ranking from discipline_user_ranking where discipline_kind=1 order by current_ranking, user");
            Assert.Equal(new long[] { 2, 1, 3 }, ranking.Rows.Cast<DataRow>().Select(r => (long)r["user"]));
            Assert.Equal(new long[] { 1, 2, 3 }, ranking.Rows.Cast<DataRow>().Select(r => (long)r["current_ranking"]));
            form.Close();
        }

        [Fact]
        public void DroppingTheWeakestWithOneCountingTourOfTwoDropsOneTourAnAngler()
        {
            XFisherman.XAngler form = Sezon("odrzucanie.db", 1);
            // The message box shown by the dropping step is closed by this handler, set up before
            // the call.
            Program.GdyOtwarty<Form>(m => m.Close(), m => m.GetType().Name == "MessageBoxForm");
            Program.Wywolaj(form, "odrzucTuryBtn_Click", null, EventArgs.Empty);

            DataTable odrzucone = Program.Sql(form, "select user, tour from tury_odrzucone_ind where season=1 order by user");
            // With hmt 1 each angler keeps one tour and drops the one with more ranking points:
            // user 1 drops tour 2 (3 against 1), and users 2 and 3 drop tour 1 (2 against 1, 3
            // against 1).
            Assert.Equal(new long[] { 2, 1, 1 }, odrzucone.Rows.Cast<DataRow>().Select(r => (long)r["tour"]));
            form.Close();
        }

        [Fact]
        public void TheTwoYearConfigurationLinksTheSeasonsAndTheSeasonIsGeneratedFromItsTours()
        {
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            // The culture is switched to pl-PL and restored in finally, so a decimal comma is in
            // force only while Dwuletnia runs and the thread is left as it was found.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Dwuletnia();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        /// <summary>Under a decimal comma, with a half point caught by A in tour 1.</summary>
        static void Dwuletnia()
        {
            // Season 2 is inserted here and then linked to season 1 through season_before in the
            // configuration dialog's grid.
            XFisherman.XAngler form = Sezon("dwuletnia.db");
            Program.Wykonaj(form, "update points set points=10.5 where tour=1 and user=1");
            Program.Wykonaj(form, "insert into seasons(id, name, year, competition_kind) values (2, 'FEEDER 2024', 2024, 1)");
            Program.GdyOtwarty<DwuletniaKonfiguracja>(k =>
            {
                DataGridView sezony = k.Controls.OfType<DataGridView>().First();
                ((DataTable)sezony.DataSource).Select("id=2")[0]["season_before"] = 1L;
                Program.Pole<Button>(k, "okBtn").PerformClick();
            });
            Program.Wywolaj(form, "klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(1L, Program.Sql(form, "select season_before from seasons where id=2").Rows[0][0]);

            Program.Wywolaj(form, "wpiszWynikiPowązanegoSezonuToolStripMenuItem_Click", null, EventArgs.Empty);
            DwuletniaForm dwuletnia = Application.OpenForms.OfType<DwuletniaForm>().Single();
            Program.Pole<ComboBox>(dwuletnia, "sezonPoprzedniCB").SelectedValue = 1L;
            Program.GdyOtwarty<Form>(m => m.Close(), m => m.GetType().Name == "MessageBoxForm");
            Program.Wywolaj(dwuletnia, "wygenerujWynikiBtn_Click", null, EventArgs.Empty);
            dwuletnia.Close();

            DataTable sezon = Program.Sql(form, "select user, ranking_points, points from season_points where season=1 order by user");
            // Ranking points sum as 1+3, 2+1 and 3+1; points sum as 10.5+4=14.5, 8+9=17 and
            // 6+7=13, with the half point surviving the comma culture.
            Assert.Equal(new[] { 4.0, 3.0, 4.0 }, sezon.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["ranking_points"])));
            Assert.Equal(new[] { 14.5, 17.0, 13.0 }, sezon.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["points"])));
            // 10.5 is A's catch in tour 1, the larger of A's two catches.
            Assert.Equal(10.5, Program.Sql(form, "select mpoints from season_points where season=1 and user=1").Rows[0][0]);

            // An angler typed in by hand, with no points, is printed first.
            Program.Wykonaj(form, "insert into users(id, last_name, first_name, kind) values (4, 'D', 'D', 1); insert into season_points(season, user) values (1, 4)");
            // The printout is matched as text: D has zeros and empty columns, and A's 14.5 appears
            // as 14,5 under pl-PL.
            string wydruk = WydrukiTests.Wydruk(form, 7, "Wiosna");
            Assert.Contains("1 | D D |  |  | 0 | 0", wydruk);
            Assert.Contains("3 | A A | 4 |  | 4 | 14,5", wydruk);
            form.Close();
        }

        [Fact]
        public void ASubClassificationIsKeptForTheCompetition()
        {
            XFisherman.XAngler form = Sezon("podklasyfikacja.db");
            Program.GdyOtwarty<Podklasyfikacja>(p =>
            {
                CheckedListBox rodzaje = p.Controls.OfType<CheckedListBox>().First();
                // Checking the item at index 2 is expected to store kind 3 for competition 1, and
                // reopening the dialog must show that same index checked.
                rodzaje.SetItemChecked(2, true);
                Program.Pole<Button>(p, "okBtn").PerformClick();
            });
            Program.Wywolaj(form, "konfigurujToolStripMenuItem_Click", null, EventArgs.Empty);

            Program.GdyOtwarty<Podklasyfikacja>(p =>
            {
                CheckedListBox rodzaje = p.Controls.OfType<CheckedListBox>().First();
                Assert.Equal(new[] { 2 }, rodzaje.CheckedIndices.Cast<int>());
                p.Close();
            });
            Program.Wywolaj(form, "konfigurujToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(3L, Program.Sql(form, "select kind from competition_subclassifications where competition=1").Rows[0][0]);
            form.Close();
        }
    }
}
