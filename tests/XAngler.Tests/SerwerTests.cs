/*
 * Runs the program's server features against an HTTP server started in-process from the
 * XAnglerSerwer library: raw queries through Konektor, uploading and downloading a whole database,
 * the licence check, downloading dictionaries, serving an exported printout and sharing results.
 * Each test gets its own folder and port, and uses Start so that Konfiguracja.adresSerwera points
 * at that port. Results come back through dialogs whose status labels or wynik fields are read by
 * handlers set up with Program.GdyOtwarty before the menu call, and message boxes are closed by
 * type name.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid;
using XAnglerSerwer;
using Xunit;

namespace XAngler.Tests
{
    /// <summary>
    /// The server jobs against the stand-in server, started here on a free port of 127.0.0.1 over
    /// empty files of its own, and stopped after each test.
    /// </summary>
    public class SerwerTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID names the folder, and xUnit builds a new instance per test, so no two tests
        /// share server files.
        /// </summary>
        readonly string katalog = Path.Combine(Path.GetTempPath(), "xangler-serwer-" + Guid.NewGuid().ToString("N"));
        readonly Serwer serwer;
        readonly string adres;

        public SerwerTests()
        {
            serwer = new Serwer(katalog);
            // The port returned by Start is built into the address that every Konektor call and
            // dialog uses.
            adres = "http://127.0.0.1:" + serwer.Start(0) + "/";
            // Owner 7 shows up later in the licence message "Brak licencji dla użytkownika 7.".
            Konfiguracja.ownerId = 7;
        }

        public void Dispose()
        {
            serwer.Stop();
            // The folder is deleted with its contents only after the server is stopped.
            Directory.Delete(katalog, true);
        }

        XFisherman.XAngler Start(string plik)
        {
            XFisherman.XAngler form = Program.Start(plik);
            // The address is assigned after Program.Start, so it is the value in force for the
            // rest of the test.
            Konfiguracja.adresSerwera = adres;
            return form;
        }

        [Fact]
        public void AQueryGivesItsRowsBadSqlTheServersErrorAndAClosedServerSaysSo()
        {
            Konfiguracja.adresSerwera = adres;
            string komunikat;
            // An insert returns a table with no rows; the second value mixes Polish letters, a
            // comma, quotes and brackets, so it reads back equal only if the transfer keeps them
            // intact.
            Assert.Empty(Konektor.runAjaxQuery("insert into versions(version) values ('1.0'), ('Łódź, \"2\": [3]')", out komunikat).Rows);

            DataTable dt = Konektor.runAjaxQuery("select version, null as uwagi from versions order by version", out komunikat);
            Assert.Equal(new object[] { "1.0", "Łódź, \"2\": [3]" }, dt.Rows.Cast<DataRow>().Select(r => r["version"]));
            // A SQL null must arrive as DBNull.Value, not as an empty string.
            Assert.Equal(DBNull.Value, dt.Rows[0]["uwagi"]);

            // A failing query gives null, with the server's SQLite message in komunikat.
            Assert.Null(Konektor.runAjaxQuery("select * from brak_tabeli", out komunikat));
            Assert.Contains("no such table: brak_tabeli", komunikat);

            // Port 9 on the loopback is expected to have no listener, so the call fails to connect
            // and the message says so.
            Konfiguracja.adresSerwera = "http://127.0.0.1:9/";
            Assert.Null(Konektor.runAjaxQuery("select 1", out komunikat));
            Assert.StartsWith("Nie można połączyć się z serwerem", komunikat);
        }

        [Fact]
        public void AnUploadedDatabaseIsListedInTheRemoteTabAndDownloadsBackIdentical()
        {
            XFisherman.XAngler form = Start("wysylana.db");
            Program.Wykonaj(form, "insert into competitions(name, season, competition_kind) values ('Puchar Odry', 1, 1)");
            string status = null;
            Program.GdyOtwarty<WyslijBazeNaSerwerForm>(f =>
            {
                Program.Pole<Button>(f, "wyslijBtn").PerformClick();
                status = Program.Pole<Label>(f, "statusLabel").Text;
                f.Close();
            });
            Program.Wywolaj(form, "wyślijBazęDanychNaSerwerToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("Baza danych została wysłana na serwer.", status);
            // The uploaded bytes are read from the Backup folder, and the downloaded file is
            // compared with them at the end.
            byte[] wyslana = File.ReadAllBytes(Path.Combine(Program.Katalog, "Backup", "wysylana.db"));
            form.Close();

            form = Start("odbiorca.db");
            // The local wysylana.db is deleted, so the file found after loading can only have come
            // from the server.
            File.Delete(Program.PlikBazy("wysylana.db"));
            DataTable lista = null;
            bool wTrakcie = false;
            Program.GdyOtwarty<WybierzBaze>(wb =>
            {
                Program.Pole<TabControl>(wb, "tabControl1").SelectedTab = Program.Pole<TabPage>(wb, "ZdalnieTab");
                Program.Pole<Button>(wb, "listaZSerweraBtn").PerformClick();
                SfDataGrid zdalne = Program.Pole<SfDataGrid>(wb, "plikiZdalneGrid");
                lista = (DataTable)zdalne.DataSource;
                zdalne.SelectedItem = lista.DefaultView.Cast<DataRowView>().First();
                // This check is queued on the dialog's thread before loading starts; it runs while
                // the download is still in progress only if the dialog keeps pumping messages, and
                // then it sees pobrane still false.
                wb.BeginInvoke((MethodInvoker)(() => wTrakcie = !Program.Pole<bool>(wb, "pobrane")));
                Program.GdyOtwarty<Form>(m => m.Close(), m => m.GetType().Name == "MessageBoxForm");
                Program.Pole<Button>(wb, "WczytajBtn").PerformClick();
            });
            Program.Wywolaj(form, "zmieńAktualnyPlikBazyToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.True(wTrakcie, "the dialog answers while the download runs");
            // The server lists the upload once, under a name ending in .gz.
            Assert.Equal("wysylana.db.gz", lista.Rows.Cast<DataRow>().Single()["nazwa_pliku"]);
            Assert.Equal("wysylana.db", Konfiguracja.plikBazy);
            Assert.Equal(wyslana, File.ReadAllBytes(Program.PlikBazy("wysylana.db")));
            Assert.Equal("Puchar Odry", Program.Sql(form, "select name from competitions").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void TheLicenceCheckAnswersNoLicence()
        {
            XFisherman.XAngler form = Start("licencja.db");
            // A licence and a type are set first, so the check visibly resets them to null and 0.
            Konfiguracja.Licencja = JObject.Parse("{ 'Disciplines': [ { 'Discipline': '1' } ] }");
            Konfiguracja.licenseType = 99;
            Program.Wywolaj(form, "sprawdzLicencjeNaSerwerze");
            Assert.Null((object)Konfiguracja.Licencja);
            Assert.Equal(0, Konfiguracja.licenseType);

            string tekst = null;
            bool jestOk = true;
            Program.GdyOtwarty<LicencjaForm>(f =>
            {
                tekst = Program.Pole<Label>(f, "statusLabel").Text;
                jestOk = f.jestOk;
                f.Close();
            });
            Program.Wywolaj(form, "lIcencjaToolStripMenuItem_Click", null, EventArgs.Empty);
            // The dialog shows owner 7 and the server's reply, and jestOk stays false.
            Assert.StartsWith("Brak licencji dla użytkownika 7.", tekst);
            Assert.Contains("serwer zastępczy nie przyznaje licencji", tekst);
            Assert.False(jestOk);
            form.Close();
        }

        [Fact]
        public void TheDictionariesDownloadFillsTheLocalFishTable()
        {
            XFisherman.XAngler form = Start("slowniki.db");
            string komunikat;
            // Three fish are written on the server side; the local table is then expected to hold
            // 14 rows, with id 13 named as on the server.
            Assert.NotNull(Konektor.runAjaxQuery("insert into fish(id, name_pl) values (1, 'Płoć'), (13, 'Boleń'), (14, 'Jaź')", out komunikat));
            string wynik = null;
            Program.GdyOtwarty<Synchronizacja>(s =>
            {
                wynik = s.wynik;
                s.Close();
            }, s => s.wynik != null);
            Program.Wywolaj(form, "pobierzZSerweraSłownikiDanychToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal("Synchronizacja zakończona.", wynik);
            Assert.Equal("Boleń", Program.Sql(form, "select name_pl from fish where id=13").Rows[0][0]);
            Assert.Equal(14L, Program.Sql(form, "select count(*) from fish").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void TheExportedPrintoutIsServedAtTheResultsAddress()
        {
            XFisherman.XAngler form = Start("eksport.db");
            Program.Wykonaj(form, "insert into competitions(id, name, season, competition_kind) values (1, 'Puchar Odry', 1, 1)");
            Program.Wywolaj(form, "zaladujZawody", 1);
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 wyniki");
            // The printout is passed as base64 in the viewer's Tag, and the file served later must
            // equal the original bytes.
            form.pdfViewerControl1.Tag = Convert.ToBase64String(pdf);
            Program.GdyOtwarty<Form>(m => m.Close(), m => m.GetType().Name == "MessageBoxForm");
            Program.Wywolaj(form, "eksportNaSerwerBtn_Click", null, EventArgs.Empty);

            // wynikiNaSerwerze yields a path for wyniki.php relative to the server address.
            string wyniki = Konfiguracja.adresSerwera + Program.Wywolaj(form, "wynikiNaSerwerze", "wyniki.php");
            Assert.StartsWith("http://127.0.0.1:", wyniki);
            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                Assert.Equal(pdf, wc.DownloadData(wyniki));
            }
            form.Close();
        }

        [Fact]
        public void SharedResultsDownloadBackAsTheSameRows()
        {
            XFisherman.XAngler form = Start("udostepniane.db");
            // The competition name holds a comma and double quotes, and the points hold 12.5 and
            // 3.25, so the round trip must keep both delimiters and decimals.
            Program.Wykonaj(form, @"insert into competitions(id, name, season, competition_kind, individual) values (1, 'Puchar, ""Odry""', 1, 1, 1);
insert into tours(id, competition, name, start) values (1, 1, 'Tura 1', '2026-05-01 08:00:00');
insert into users(id, last_name, first_name, kind) values (1, 'Nowak', 'Jan', 1), (2, 'Wiśniewski', 'Łukasz', 1);
insert into tour_user(tour, user, sector, stanowisko, place, ranking_points) values (1, 1, 'A', 1, 1, 1), (1, 2, 'A', 2, 2, 2);
insert into points(tour, user, points, bonus_points, penalty_points, best_fish) values (1, 1, 12.5, 0, 0, 3.25), (1, 2, 7, 0, 1, 2);
insert into competition_points(competition, user, ranking_points, individual, points, place) values (1, 1, 1, 1, 12.5, 1), (1, 2, 2, 1, 7, 2);");
            Program.Wywolaj(form, "zaladujZawody", 1);
            string[] tabele = { "competitions", "tours", "users", "tour_user", "points", "competition_points" };
            // Each table is dumped ordered by its first two columns, one line per row, so the
            // snapshots taken before sharing and after downloading compare as plain strings.
            Func<string> wiersze = () => string.Join("\n", tabele.SelectMany(t => Program.Sql(form, "select * from " + t + " order by 1, 2").Rows.Cast<DataRow>()
                .Select(r => t + ": " + string.Join("; ", r.ItemArray))));
            string wyslane = wiersze();

            string status = null;
            Program.GdyOtwarty<FormularzUdostepniania>(f =>
            {
                Program.Pole<Button>(f, "udostepnijBtn").PerformClick();
                status = Program.Pole<Label>(f, "statusLabel").Text;
                f.Close();
            });
            Program.Wywolaj(form, "udostepnijBtn_Click", null, EventArgs.Empty);
            Assert.StartsWith("Wyniki zawodów udostępnione na serwerze", status);

            // All six tables are emptied locally, so every row compared afterwards must have come
            // back from the server.
            Program.Wykonaj(form, string.Join("; ", tabele.Select(t => "delete from " + t)));
            string wynik = null;
            Program.GdyOtwarty<Synchronizacja>(s =>
            {
                wynik = s.wynik;
                s.Close();
            }, s => s.wynik != null);
            Program.Wywolaj(form, "synchronizujSłownikiToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal("Synchronizacja zakończona.", wynik);
            Assert.Equal(wyslane, wiersze());
            form.Close();
        }
    }
}
