/*
 * Tests the results tab: the sector-points script, typed catches rolling up into the competition
 * and team standings, rounding to the competition's precision, and the fish calculator. Zawody
 * seeds five anglers, all in sector A of both tours, each on the peg equal to their id; angler 5
 * starts individually. WybierzTure selects a tour and calls the selection handler, so the points
 * grid shows that tour. Catches typed into punktyDGV with Program.Wpisz are stored in points and
 * recomputed into the standings. The calculator is opened by a double click on the angler's name
 * cell. DataGridView's OnCellDoubleClick is not public, so the tests reach it and
 * ProcessDataGridViewKey through reflection.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace XAngler.Tests
{
    public class WynikiTests
    {
        /// <summary>
        /// Competition 1 of discipline 1 (or 3, which has the fish calculator) with two tours and
        /// one sector A of five anglers drawn in both; anglers 1-2 fish for club 1, 3-4 for club 2.
        /// </summary>
        static XFisherman.XAngler Zawody(string plik, int dyscyplina = 1)
        {
            XFisherman.XAngler form = Program.Start(plik);
            // In the interpolated verbatim string, doubled braces and quotes stand for single
            // ones, so available_fish holds JSON. Precision 1 rounds to whole numbers: the
            // calculator test's 52.4 is stored as 52.
            Program.Wykonaj(form, $@"insert into competitions(id, name, season, competition_kind, individual, precision, available_fish) values (1, 'Puchar', 1, {dyscyplina}, 1, 1, '{{""Ryby"":[{{""Ryba"":1}}]}}');
insert into tours(id, competition, name) values (1, 1, 'Tura 1'), (2, 1, 'Tura 2');
insert into teams(id, name) values (1, 'Karaś'), (2, 'Leszcz');
insert into users(id, last_name, first_name, kind) values (1, 'A', 'A', 1), (2, 'B', 'B', 1), (3, 'C', 'C', 1), (4, 'D', 'D', 1), (5, 'E', 'E', 1);
insert into users_teams(team_id, user_id) values (1, 1), (1, 2), (2, 3), (2, 4);
insert into tour_user(tour, user, individual, sector, stanowisko) select t.id, u.id, case when u.id=5 then 1 else 0 end, 'A', u.id from tours t, users u;");
            Program.Wywolaj(form, "zaladujZawody", 1);
            return form;
        }

        static void WybierzTure(XFisherman.XAngler form, int tura)
        {
            SfDataGrid tury = Program.Pole<SfDataGrid>(form, "turyDGV");
            // The tour ids are longs. The first row with the wanted id becomes the selected item.
            tury.SelectedItem = ((DataTable)tury.DataSource).DefaultView.Cast<DataRowView>().First(r => (long)r["id"] == tura);
            // The handler is called directly after the selection, so the points grid reloads for
            // that tour.
            Program.Wywolaj(form, "turyDGV_SelectionChanged", null, null);
        }

        [Fact]
        public void SectorPointsAverageTiesPutAZeroCatchLowAndAnAbsentAnglerBelowTheSector()
        {
            XFisherman.XAngler form = Zawody("punkty.db");
            // Tour 1 catches are 10, 8, 8 and 0. Angler 5 has no catch and user_state 1, the
            // absent angler of the test's name.
            Program.Wykonaj(form, "insert into points(tour, user, points) values (1, 1, 10), (1, 2, 8), (1, 3, 8), (1, 4, 0); update tour_user set user_state=1 where tour=1 and user=5");
            string kod = (string)Program.Wywolaj(form, "Kod", 1, "sector_points");
            Assert.Equal("ok", ObslugaSkryptow.UruchomSkrypt(Program.Polaczenie(form), kod, 1, 1, null));

            DataTable wynik = Program.Sql(form, "select user, ranking_points, place from tour_user where tour=1 order by user");
            // 10 ranks first. The two 8s share places 2 and 3, so each gets (2 + 3) / 2 = 2.5 and
            // place 2. The zero catch shares places 4 and 5, giving 4.5 and place 4. The absent
            // angler gets 6, one below the five places of the sector.
            Assert.Equal(new[] { 1.0, 2.5, 2.5, 4.5, 6.0 }, wynik.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["ranking_points"])));
            Assert.Equal(new long[] { 1, 2, 2, 4, 5 }, wynik.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["place"])));
        }

        [Fact]
        public void TypedCatchesOfTwoToursAddUpInTheStandingsAndOnTheResultsTab()
        {
            XFisherman.XAngler form = Zawody("dwie.db");
            SfDataGrid punkty = Program.Pole<SfDataGrid>(form, "punktyDGV");
            foreach (int tura in new[] { 1, 2 })
            {
                WybierzTure(form, tura);
                // Rows 0 to 4 follow anglers 1 to 5. Tour 1 ranks them 1 to 5. In tour 2 the order
                // is B 1, C 2, D 3, E 4, A 5, so the sums are A 1 + 5 = 6, B 3, C 5, D 7 and E 9.
                string[] polowy = tura == 1 ? new[] { "10", "8", "6", "4", "2" } : new[] { "1", "9", "7", "5", "3" };
                for (int i = 0; i < 5; i++)
                {
                    Program.Wpisz(punkty, i, "points", polowy[i]);
                }
            }
            // Typing "x" into angler 1's tour 2 cell leaves the stored catch alone. Angler 1 still
            // totals 10 + 1 = 11.
            Program.Wpisz(punkty, 0, "points", "x");

            DataTable zawody = Program.Sql(form, "select user, ranking_points, points, place from competition_points order by user");
            Assert.Equal(new[] { 6.0, 3.0, 5.0, 7.0, 9.0 }, zawody.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["ranking_points"])));
            Assert.Equal(11.0, zawody.Rows[0]["points"]);
            Assert.Equal(1L, zawody.Rows[1]["place"]);
            // Angler 5 starts individually and is left out of the clubs. In tour 2, club 2 has 2 +
            // 3 = 5 sector points against club 1's 5 + 1 = 6, so club 2 is first. Over both tours,
            // club 1 has 6 + 3 = 9 against club 2's 5 + 7 = 12, so club 1 is first.
            Assert.Equal(1L, Program.Sql(form, "select place from tour_team_points where tour=2 and team=2").Rows[0][0]);
            Assert.Equal(1L, Program.Sql(form, "select place from competition_team_points where team=1").Rows[0][0]);

            // This refreshes the results tab. Angler B, on 3 sector points, heads the individual
            // grid, and club 1's row lists its anglers' names joined by a comma.
            Program.Wywolaj(form, "turyWynikiCB_SelectedValueChanged", null, EventArgs.Empty);
            DataTable indywidualnie = (DataTable)Program.Pole<SfDataGrid>(form, "wynikiIndywidualnieGrid").DataSource;
            Assert.Equal("B B", indywidualnie.Rows[0]["name"]);
            DataTable druzynowo = (DataTable)Program.Pole<SfDataGrid>(form, "wynikiDruzynowoGrid").DataSource;
            Assert.Equal("Karaś", druzynowo.Rows[0]["name"]);
            Assert.Equal("A A,B B", druzynowo.Rows[0]["zawodnicy"]);
            form.Close();
        }

        [Fact]
        public void TypedPointsAreRoundedOnceToTheCompetitionsPrecision()
        {
            XFisherman.XAngler form = Zawody("dokladnosc.db");
            Program.Wykonaj(form, "update competitions set precision=0.01");
            Program.Wywolaj(form, "zaladujZawody", 1);
            WybierzTure(form, 1);
            // The number is formatted with the current culture before it is typed. Rounding 12.345
            // once at a precision of 0.01 gives the 12.35 that is read back.
            Program.Wpisz(Program.Pole<SfDataGrid>(form, "punktyDGV"), 0, "points", 12.345.ToString());
            Assert.Equal(12.35, Program.Sql(form, "select points from points where tour=1 and user=1").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void CatchesEnteredInTheFishCalculatorSumIntoTheAnglersPoints()
        {
            XFisherman.XAngler form = Zawody("kalkulator.db", 3);
            WybierzTure(form, 1);
            SfDataGrid punkty = Program.Pole<SfDataGrid>(form, "punktyDGV");
            Program.GdyOtwarty<KalkulatorRyb>(k =>
            {
                SfDataGrid ryby = Program.Pole<SfDataGrid>(k, "kalkulatorDGV");
                DataTable tabela = (DataTable)ryby.DataSource;
                // Two calculator rows are added for fish kind 1, and only their lengths are then
                // typed in. The asserts expect the angler's points to be the rounded sum, 56, and
                // both fish stored.
                tabela.Rows.Add(DBNull.Value, DateTime.Now, 1L, 0, 0);
                tabela.Rows.Add(DBNull.Value, DateTime.Now, 1L, 0, 0);
                Program.Wpisz(ryby, 0, "length", "31,4");
                Program.Wpisz(ryby, 1, "length", "25");
                k.Close();
            });
            DataGridView siatka = punkty.Controls.OfType<DataGridView>().First();
            // The action registered above runs when this double click opens the calculator.
            // Closing the calculator is what writes the fish sum to points.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(siatka, new object[] { new DataGridViewCellEventArgs(siatka.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "name").Index, 0) });

            Assert.Equal(56.0, Program.Sql(form, "select points from points where tour=1 and user=1").Rows[0][0]);
            Assert.Equal(2L, Program.Sql(form, "select count(*) from caught_fish where user=1").Rows[0][0]);
            form.Close();
        }

        /// <summary>
        /// Picks the species and types the length on the calculator's new row, as a user would, then
        /// presses Enter.
        /// </summary>
        static void NowaRyba(SfDataGrid ryby, string gatunek, string dlugosc)
        {
            // The inner DataGridView's last row is the row for adding new records.
            DataGridView siatka = ryby.Controls.OfType<DataGridView>().First();
            int nowy = siatka.Rows.Count - 1;
            // A null species leaves the kind cell as it stands. The test uses this to correct a
            // refused row by its length alone.
            if (gatunek != null)
            {
                siatka.CurrentCell = siatka[siatka.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "kind").Index, nowy];
                siatka.BeginEdit(false);
                ComboBox lista = (ComboBox)siatka.EditingControl;
                // FindStringExact picks the species by its displayed name.
                lista.SelectedIndex = lista.FindStringExact(gatunek);
            }
            Program.Wpisz(ryby, nowy, "length", dlugosc);
            // ProcessDataGridViewKey is not public. Pressing Enter through it commits the new row
            // as a keypress would.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(siatka, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void FishAddedOnTheCalculatorsNewRowStayListedAndStoredOnceAndARefusedOneIsCorrectedInPlace()
        {
            XFisherman.XAngler form = Zawody("gatunek.db", 3);
            // Fish 6 and 7 become available, and fish 6 needs at least 45, so a 30-long fish 6 is
            // refused.
            Program.Wykonaj(form, @"update competitions set available_fish='{""Ryby"":[{""Ryba"":1},{""Ryba"":6},{""Ryba"":7}]}';
insert into competition_fish_dimensions(competition, kind, minimum_length) values (1, 6, 45)");
            WybierzTure(form, 1);
            EventHandler komunikaty = Program.ZamykajKomunikaty();
            object poOdrzuconej = null;
            long[] lista = null;
            string podsumowanie = null;
            Program.GdyOtwarty<KalkulatorRyb>(k =>
            {
                SfDataGrid ryby = Program.Pole<SfDataGrid>(k, "kalkulatorDGV");
                NowaRyba(ryby, "Szczupak", "52.4");
                NowaRyba(ryby, "Okoń", "40");
                NowaRyba(ryby, "Szczupak", "30");
                // Counted after the refused fish: only the first two fish are stored.
                poOdrzuconej = Program.Sql(form, "select count(*) from caught_fish").Rows[0][0];
                // With no species given, the refused row keeps kind 6 and takes the length 47.
                // This is why the grid ends with 6, 7, 6 and not with a fourth row.
                NowaRyba(ryby, null, "47");
                lista = ((DataTable)ryby.DataSource).Rows.Cast<DataRow>().Select(r => (long)r["kind"]).ToArray();
                podsumowanie = ryby.Controls.OfType<Label>().First().Text;
                k.Close();
            });
            DataGridView punkty = Program.Pole<SfDataGrid>(form, "punktyDGV").Controls.OfType<DataGridView>().First();
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(punkty, new object[] { new DataGridViewCellEventArgs(punkty.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "name").Index, 0) });
            Application.Idle -= komunikaty;

            Assert.Equal(2L, poOdrzuconej);
            Assert.Equal(new long[] { 6, 7, 6 }, lista);
            // The sum is 52 + 40 + 47 = 139, with 52.4 rounded to 52 at precision 1. It is
            // formatted with two decimals, followed by the fish count 3.
            Assert.Equal(139.0.ToString("f") + "    Liczba ryb: 3", podsumowanie);

            DataTable zlowione = Program.Sql(form, "select kind, length from caught_fish where user=1 order by id");
            Assert.Equal(new object[] { 6L, 52.0, 7L, 40.0, 6L, 47.0 }, zlowione.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            Assert.Equal(139.0, Program.Sql(form, "select points from points where tour=1 and user=1").Rows[0][0]);
            form.Close();
        }
    }
}
