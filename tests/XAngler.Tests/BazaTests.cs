/*
 * Drives the main form through the database-choosing dialog and checks that switching files
 * changes the configured file, the status bar and the loaded competitions, and that a backup copy
 * opens with the same rows. Each dialog handler is registered with Program.GdyOtwarty before the
 * menu call that opens the dialog, and the nested handler for the name prompt is registered before
 * its button is clicked.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace XAngler.Tests
{
    public class BazaTests
    {
        [Fact]
        public void ANewDatabaseFromTheDialogIsCreatedAndUsedAndTheOldOneCanBeChosenAgain()
        {
            XFisherman.XAngler form = Program.Start("glowna.db");
            Program.Wykonaj(form, "insert into competitions(name, season, competition_kind) values ('Puchar', 1, 1)");
            Program.Wywolaj(form, "zaladujZawody", -1);
            // A proba2.db left by an earlier run is removed, so the first assertion shows that the
            // dialog created the file.
            if (File.Exists(Program.PlikBazy("proba2.db")))
            {
                File.Delete(Program.PlikBazy("proba2.db"));
            }

            Program.GdyOtwarty<Form>(wb =>
            {
                Program.GdyOtwarty<Form>(f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "proba2";
                    f.AcceptButton.PerformClick();
                }, f => f.Text == "Podaj nazwę nowej bazy");
                Program.Pole<Button>(wb, "nowaBtn").PerformClick();
            }, f => f is WybierzBaze);
            Program.Wywolaj(form, "zmieńAktualnyPlikBazyToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.True(File.Exists(Program.PlikBazy("proba2.db")));
            Assert.Equal("proba2.db", Konfiguracja.plikBazy);
            Assert.Equal("proba2.db", Program.Pole<ToolStripStatusLabel>(form, "nazwaBazyDanychST").Text);
            // The new file has no competitions, yet its competition_kinds already holds "Feeder"
            // as id 1, so it received the same seed data as a fresh start.
            Assert.Empty(Program.Pole<ComboBox>(form, "zawodyCB").Items);
            Assert.Equal("Feeder", Program.Sql(form, "select name from competition_kinds where id=1").Rows[0][0]);

            Program.GdyOtwarty<WybierzBaze>(wb =>
            {
                SfDataGrid pliki = Program.Pole<SfDataGrid>(wb, "plikiDGV");
                // The grid row is found by its nazwa_pliku column rather than by position, since
                // the list also holds proba2.db.
                pliki.SelectedItem = ((DataTable)pliki.DataSource).DefaultView.Cast<DataRowView>().First(r => (string)r["nazwa_pliku"] == "glowna.db");
                Program.Pole<Button>(wb, "WczytajBtn").PerformClick();
            });
            Program.Wywolaj(form, "zmieńAktualnyPlikBazyToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal("glowna.db", Konfiguracja.plikBazy);
            ComboBox zawody = Program.Pole<ComboBox>(form, "zawodyCB");
            Assert.Equal("Puchar", ((DataRowView)zawody.Items[0])["name"]);
            form.Close();
        }

        [Fact]
        public void TheBackupIsAReadableCopyWithTheSameRows()
        {
            XFisherman.XAngler form = Program.Start("kopia.db");
            Program.Wykonaj(form, "insert into competitions(name, season, competition_kind) values ('Puchar', 1, 1), ('Memoriał', 1, 1)");

            string komunikat = DB.Backup(Program.Polaczenie(form));
            // The backup's file name is taken as the text after the last space of the returned
            // message and is looked up in the Backup folder under Program.Katalog.
            string plik = Path.Combine(Program.Katalog, "Backup", komunikat.Substring(komunikat.LastIndexOf(' ') + 1));
            Assert.True(File.Exists(plik), komunikat);
            using (SQLiteConnection kopia = new SQLiteConnection("Data Source=" + plik))
            {
                // Both inserted competitions must be present in the copy, so count(*) is 2.
                Assert.Equal(2L, DB.Sql2DataTable(kopia, "select count(*) from competitions").Rows[0][0]);
            }
            form.Close();
        }
    }
}
