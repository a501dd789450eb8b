/*
 * Tests how anglers are handled per tour: assigning them to a tour, locking the sector grid,
 * configuring sector kinds, the in-memory draw of sectors and pegs, and the scripts that draw
 * sectors, start numbers and training sectors. Each UI test builds its data through Zawody, which
 * starts the form on the test's own database file, seeds one competition with SQL and loads it.
 * The test then calls private handlers by name through Program.Wywolaj and reads the outcome back
 * with Program.Sql. Skrypt fetches a script's code from the form by its kind and runs it on the
 * form's connection, returning its message, "ok" on success. A dialog's actions are registered
 * with Program.GdyOtwarty before the handler that opens it is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace XAngler.Tests
{
    public class TuryTests
    {
        /// <summary>
        /// An individual competition of discipline 1 with two tours, sectors A (pegs 1-3) and B
        /// (pegs 4-6), and six anglers in three clubs, all in tour 1 scoring for their clubs.
        /// </summary>
        static XFisherman.XAngler Zawody(string plik)
        {
            // Each test passes its own file name, so the databases of the tests stay apart.
            XFisherman.XAngler form = Program.Start(plik);
            // No tour_user rows are seeded, so each test decides itself which anglers enter which
            // tour.
            Program.Wykonaj(form, @"insert into competitions(id, name, season, competition_kind, individual, users_per_sector) values (1, 'Puchar', 1, 1, 1, 3);
insert into tours(id, competition, name) values (1, 1, 'Tura 1'), (2, 1, 'Tura 2');
insert into competition_sector_kinds(competition, sector, kind, places, first_place_number, last_place_number) values (1, 'A', 0, 3, 1, 3), (1, 'B', 0, 3, 4, 6);
insert into teams(id, name) values (1, 'Karaś'), (2, 'Leszcz'), (3, 'Płoć');
insert into users(id, last_name, first_name, kind, individual) values (1, 'A', 'A', 1, 0), (2, 'B', 'B', 1, 0), (3, 'C', 'C', 1, 0), (4, 'D', 'D', 1, 0), (5, 'E', 'E', 1, 0), (6, 'F', 'F', 1, 0);
insert into users_teams(team_id, user_id) values (1, 1), (1, 2), (2, 3), (2, 4), (3, 5), (3, 6);");
            // Loads competition 1 into the form, so its grids and combo boxes refer to the seeded
            // data.
            Program.Wywolaj(form, "zaladujZawody", 1);
            return form;
        }

        /// <summary>
        /// The script's code comes from the form's Kod for competition 1 and the given kind; tura 0
        /// is passed where a script works on the whole competition, and trening is the training
        /// number, null outside trainings.
        /// </summary>
        static string Skrypt(XFisherman.XAngler form, string rodzaj, int tura, int? trening = null)
        {
            return ObslugaSkryptow.UruchomSkrypt(Program.Polaczenie(form), (string)Program.Wywolaj(form, "Kod", 1, rodzaj), 1, tura, trening);
        }

        [Fact]
        public void AssigningMovesTheChosenAnglersIntoTheTourAndBack()
        {
            XFisherman.XAngler form = Zawody("przypisanie.db");
            // The value is a long because the ids read from the database are Int64. Choosing tour
            // 2 fills the free grid with all six anglers, none of whom is in that tour yet.
            Program.Pole<ComboBox>(form, "przypisanieTuryCB").SelectedValue = 2L;
            SfDataGrid wolni = Program.Pole<SfDataGrid>(form, "wszystkieDruzynyGrid");
            Assert.Equal(6, ((DataTable)wolni.DataSource).Rows.Count);
            // Two of the six free rows are selected, so after assigning, the counts are 2 assigned
            // and 6 − 2 = 4 free.
            wolni.SelectedItems.Add(((DataTable)wolni.DataSource).DefaultView[0]);
            wolni.SelectedItems.Add(((DataTable)wolni.DataSource).DefaultView[1]);
            Program.Wywolaj(form, "przypiszBtn_Click", null, EventArgs.Empty);
            SfDataGrid przypisani = Program.Pole<SfDataGrid>(form, "przypisaneDruzynyGrid");
            Assert.Equal(2, ((DataTable)przypisani.DataSource).Rows.Count);
            Assert.Equal(4, ((DataTable)wolni.DataSource).Rows.Count);

            // Removing one of the two assigned anglers leaves one tour_user row for tour 2. This
            // is checked in the database, not in the grid.
            przypisani.SelectedItems.Add(((DataTable)przypisani.DataSource).DefaultView[0]);
            Program.Wywolaj(form, "usunBtn_Click", null, EventArgs.Empty);
            Assert.Equal(1L, Program.Sql(form, "select count(*) from tour_user where tour=2").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void ALockedGridRefusesTheEditOfASector()
        {
            XFisherman.XAngler form = Zawody("blokada.db");
            // Angler 1 enters tour 1 with no sector, so the sector read back starts as null.
            Program.Wykonaj(form, "insert into tour_user(tour, user, individual) values (1, 1, 0)");
            Program.Pole<ComboBox>(form, "przypisanieTuryCB").SelectedValue = 1L;
            SfDataGrid przypisani = Program.Pole<SfDataGrid>(form, "przypisaneDruzynyGrid");
            // Program.Wpisz edits the cell as a user would. While klodkiPB's Tag is not "1", the
            // edit never reaches the database.
            Program.Wpisz(przypisani, 0, "sector", "C");
            Assert.Equal(DBNull.Value, Program.Sql(form, "select sector from tour_user where user=1").Rows[0][0]);

            // With the Tag set to "1", the same edit is stored.
            Program.Pole<PictureBox>(form, "klodkiPB").Tag = "1";
            Program.Wpisz(przypisani, 0, "sector", "C");
            Assert.Equal("C", Program.Sql(form, "select sector from tour_user where user=1").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void TheSectorConfigurationGivesTheSectorsOfAKindTheirPlaces()
        {
            XFisherman.XAngler form = Zawody("konfiguracja.db");
            // Deleting every sector kind and setting sectors_count to 2 leaves the dialog to
            // produce two sectors. All six anglers enter tour 1, so places come out as 6 / 2 = 3
            // per sector.
            Program.Wykonaj(form, "delete from competition_sector_kinds; update competitions set sectors_count=2; insert into tour_user(tour, user, individual) select 1, id, 0 from users");
            // The returned handler is hooked to Application.Idle to close message boxes. It stays
            // hooked until it is removed after the dialog run.
            EventHandler komunikaty = Program.ZamykajKomunikaty();
            Program.GdyOtwarty<PrzyporzadkujSektoryForm>(p =>
            {
                foreach (DataRow r in ((DataTable)Program.Pole<SfDataGrid>(p, "rodzajeDGV").DataSource).Rows)
                {
                    // The column holds Int64, so kind is set as 1L; the last assert reads it back
                    // from sector B.
                    r["kind"] = 1L;
                }
                Program.Wywolaj(p, "zapiszBtn_Click", null, EventArgs.Empty);
                // The places filled by obliczBtn reach competition_sector_kinds through the second
                // save.
                Program.Wywolaj(p, "obliczBtn_Click", null, EventArgs.Empty);
                Program.Wywolaj(p, "zapiszBtn_Click", null, EventArgs.Empty);
                p.Close();
            });
            Program.Wywolaj(form, "przypiszSektoryBtn_Click", null, EventArgs.Empty);
            Application.Idle -= komunikaty;

            DataTable sektory = Program.Sql(form, "select sector, kind, places, first_place_number, last_place_number from competition_sector_kinds order by sector");
            Assert.Equal(new[] { "A", "B" }, sektory.Rows.Cast<DataRow>().Select(r => (string)r["sector"]));
            Assert.All(sektory.Rows.Cast<DataRow>(), r => Assert.Equal(3L, r["places"]));
            Assert.Equal(1L, sektory.Rows[1]["kind"]);

            // Only angler 1 stays in tour 1. The dialog is only recomputed and closed without
            // saving, yet both sectors then hold 1 place each.
            Program.Wykonaj(form, "delete from tour_user where user > 1");
            Program.GdyOtwarty<PrzyporzadkujSektoryForm>(p => { Program.Wywolaj(p, "obliczBtn_Click", null, EventArgs.Empty); p.Close(); });
            Program.Wywolaj(form, "przypiszSektoryBtn_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { 1L, 1L }, Program.Sql(form, "select places from competition_sector_kinds order by sector").Rows.Cast<DataRow>().Select(r => r[0]));
            form.Close();
        }

        [Fact]
        public void TheDrawKeepsClubMatesApartAndGivesDistinctPegs()
        {
            xTura tura = new xTura(1, true, 1, false);
            tura.DodajSektor("A", 1, 0, 3);
            tura.DodajSektor("B", 2, 0, 3);
            for (int i = 1; i <= 6; i++)
            {
                // (i + 1) / 2 pairs the anglers into clubs: anglers 1 and 2 go to club 1, 3 and 4
                // to club 2, 5 and 6 to club 3, as in Zawody.
                tura.DodajUsera(new xUser { Id = i, Team = (i + 1) / 2, CzyStartujeDruzynowo = true });
            }
            Assert.True(tura.przyporzadkujUserowDoSektorow());
            tura.wylosujNumeryStanowisk();
            // A second draw on pegs already drawn runs in a task with a five-second limit, so the
            // test fails instead of hanging if it never returns.
            Assert.True(System.Threading.Tasks.Task.Run(() => tura.wylosujNumeryStanowisk()).Wait(5000));

            // Each club's two anglers must land in two different sectors, and each sector's three
            // anglers must get three different pegs.
            Assert.All(tura.ListaUserow.GroupBy(u => u.Team), klub => Assert.Equal(2, klub.Select(u => u.Sektor.Nazwa).Distinct().Count()));
            Assert.All(tura.ListaUserow.GroupBy(u => u.Sektor.Nazwa), sektor => Assert.Equal(3, sektor.Select(u => u.Stanowisko).Distinct().Count()));
        }

        [Fact]
        public void TheSectorScriptGivesEveryAnglerOfTheTourASectorAndAPegAndAvoidsTheEarlierSector()
        {
            XFisherman.XAngler form = Zawody("sektory.db");
            // The cross join puts each of the six anglers in both tours, giving 12 rows.
            Program.Wykonaj(form, "insert into tour_user(tour, user, individual) select t.id, u.id, 0 from tours t, users u");
            Assert.Equal("ok", Skrypt(form, "sectors", 1));
            Assert.Equal("ok", Skrypt(form, "sectors", 2));

            DataTable wynik = Program.Sql(form, "select tour, user, sector, stanowisko, (select team_id from users_teams where user_id=tu.user) as team from tour_user tu");
            Assert.All(wynik.Rows.Cast<DataRow>(), r => Assert.Contains((string)r["sector"], new[] { "A", "B" }));
            // In tour 1 the pegs are exactly 1 to 6, each used once.
            Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6 }, wynik.Select("tour=1").Select(r => (long)r["stanowisko"]).OrderBy(x => x));
            Assert.All(wynik.Select("tour=1").GroupBy(r => r["team"]), klub => Assert.Equal(2, klub.Select(r => r["sector"]).Distinct().Count()));
            // Sector A must pair with pegs up to 3 and sector B with pegs above 3, matching the
            // first and last place numbers seeded for each sector.
            Assert.All(wynik.Rows.Cast<DataRow>(), r => Assert.Equal((string)r["sector"] == "A", (long)r["stanowisko"] <= 3));
        }

        [Fact]
        public void TheSectorScriptSaysWhatIsMissing()
        {
            XFisherman.XAngler form = Zawody("brak.db");
            // With no tour_user rows, the script returns this message instead of "ok".
            Assert.Equal("Brak zawodników przypisanych do tury.", Skrypt(form, "sectors", 1));
            // A seventh angler with no club joins the six, so seven anglers face 3 + 3 = 6 places.
            Program.Wykonaj(form, "insert into tour_user(tour, user, individual) select 1, id, 0 from users; insert into users(id, last_name, kind) values (7, 'G', 1); insert into tour_user(tour, user) values (1, 7)");
            Assert.StartsWith("Za mało miejsc w sektorach", Skrypt(form, "sectors", 1));
            // Code that fails to compile comes back as a message starting "1: " rather than as an
            // exception.
            Assert.StartsWith("1: ", ObslugaSkryptow.UruchomSkrypt(Program.Polaczenie(form), "public class Skrypt { nie kompiluje się }", 1, 1, null));
        }

        [Fact]
        public void StartNumbersAreDistinct()
        {
            XFisherman.XAngler form = Zawody("numery.db");
            Program.Wykonaj(form, "insert into tour_user(tour, user, individual) select t.id, u.id, 0 from tours t, users u");
            // Tour 0 draws for the whole competition. Across both tours the numbers are exactly 1
            // to 6, and each angler keeps a single number in both tours.
            Assert.Equal("ok", Skrypt(form, "start_numbers", 0));
            DataTable numery = Program.Sql(form, "select user, start_number from tour_user");
            Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6 }, numery.Select("").Select(r => (long)r["start_number"]).Distinct().OrderBy(x => x));
            Assert.All(numery.Rows.Cast<DataRow>().GroupBy(r => r["user"]), u => Assert.Single(u.Select(r => r["start_number"]).Distinct()));
        }

        [Fact]
        public void TheStartNumberDrawWithNoCompetitionChosenDoesNotFail()
        {
            // No competition is seeded or loaded. The test passes if the handler throws nothing.
            XFisherman.XAngler form = Program.Start("bezzawodow.db");
            Program.Wywolaj(form, "losujNrStartoweBtn_Click", null, EventArgs.Empty);
            form.Close();
        }

        [Fact]
        public void TheSecondTrainingPutsEveryAnglerInAnotherSectorAndShowsOnTheTrainingTab()
        {
            XFisherman.XAngler form = Zawody("trening.db");
            Program.Wykonaj(form, "insert into tour_user(tour, user, individual) select 1, id, 0 from users");
            Assert.Equal("ok", Skrypt(form, "training", 0, 1));
            // The second training runs after the first, because it must avoid each angler's sector
            // from training 1. The self-join below counts anglers who kept the same sector and
            // must find none.
            Assert.Equal("ok", Skrypt(form, "training", 0, 2));
            // The refresh fills treningGrid2, which must list all six anglers.
            Program.Wywolaj(form, "odswiezTreningBtn_Click", null, EventArgs.Empty);

            DataTable drugi = (DataTable)Program.Pole<SfDataGrid>(form, "treningGrid2").DataSource;
            Assert.Equal(6, drugi.Rows.Count);
            Assert.Equal(0L, Program.Sql(form, "select count(*) from competition_training a join competition_training b on a.user=b.user and a.sector=b.sector where a.training_nr=1 and b.training_nr=2").Rows[0][0]);
            form.Close();
        }
    }
}
