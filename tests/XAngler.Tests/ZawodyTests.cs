/*
 * Tests creating, editing and deleting competitions through the add and edit dialog and the main
 * form's handlers. StartZLicencja starts the form and then sets Konfiguracja.Licencja to a JSON
 * list holding discipline 1. Each dialog is driven by an action registered with Program.GdyOtwarty
 * before the handler that opens it is called. The season dialog's action is registered inside the
 * competition dialog's action, because that dialog is opened from within the other.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using XFisherman;
using Xunit;

namespace XAngler.Tests
{
    public class ZawodyTests
    {
        static XFisherman.XAngler StartZLicencja(string plik)
        {
            XFisherman.XAngler form = Program.Start(plik);
            // The JSON uses single quotes, which Newtonsoft's JObject.Parse accepts.
            Konfiguracja.Licencja = JObject.Parse("{ 'Disciplines': [ { 'Discipline': '1' } ] }");
            return form;
        }

        [Fact]
        public void ANewCompetitionIsSavedWithItsToursFishAndSizesAndAnEditDropsATour()
        {
            XFisherman.XAngler form = StartZLicencja("zawody.db");
            Program.GdyOtwarty<DodajEdytujZawody>(d =>
            {
                // Registered before dodajSezonBtn_Click, so the new season exists when the
                // competition is saved.
                Program.GdyOtwarty<DodajSezonForm>(s =>
                {
                    s.nazwaTB.Text = "FEEDER 2027";
                    s.yearNUD.Value = 2027;
                    s.competitionKindCB.SelectedValue = 1L;
                    Program.Pole<Button>(s, "okBtn").PerformClick();
                });
                Program.Wywolaj(d, "dodajSezonBtn_Click", null, EventArgs.Empty);
                d.nameTB.Text = "Puchar Wisły";
                Program.Wywolaj(d, "dodajTureBtn_Click", null, EventArgs.Empty);
                Program.Wywolaj(d, "dodajTureBtn_Click", null, EventArgs.Empty);
                DataTable tury = (DataTable)d.turyGrid.DataSource;
                tury.Rows[0]["name"] = "Tura 1";
                tury.Rows[1]["name"] = "Tura 2";
                // Checking fish items 0 and 2 stores two fish in available_fish. The minimum
                // length of 25 is kept in Wymiary, keyed by the first item's Value, and saved to
                // competition_fish_dimensions.
                d.rybyLB.SetItemChecked(0, true);
                d.rybyLB.SetItemChecked(2, true);
                d.Wymiary[((MyListBoxItem)d.rybyLB.Items[0]).Value] = 25m;
                Program.Pole<Button>(d, "okBtn").PerformClick();
            });
            Program.Wywolaj(form, "noweZawodyBtn_Click", null, EventArgs.Empty);

            DataRow z = Program.Sql(form, "select c.id, c.name, s.name as season, c.competition_kind, c.available_fish from competitions c join seasons s on s.id=c.season").Rows[0];
            Assert.Equal("Puchar Wisły", z["name"]);
            Assert.Equal("FEEDER 2027", z["season"]);
            Assert.Equal(1L, z["competition_kind"]);
            Assert.Equal(2, JObject.Parse((string)z["available_fish"])["Ryby"].Count());
            Assert.Equal(2L, Program.Sql(form, "select count(*) from tours where deleted=false").Rows[0][0]);
            Assert.Equal(25.0, Program.Sql(form, "select minimum_length from competition_fish_dimensions").Rows[0][0]);
            // After saving, the new competition is the one chosen in zawodyCB.
            Assert.Equal(z["id"], Program.Pole<ComboBox>(form, "zawodyCB").SelectedValue);

            Program.GdyOtwarty<DodajEdytujZawody>(d =>
            {
                d.nameTB.Text = "Puchar Wisły 2027";
                d.turyGrid.SelectedItem = ((DataTable)d.turyGrid.DataSource).DefaultView[1];
                // Deleting the second tour row marks that tour deleted = true instead of removing
                // it, as the asserts below read.
                d.turyGrid.DeleteSelectedRecords();
                Program.Pole<Button>(d, "okBtn").PerformClick();
            });
            Program.Wywolaj(form, "edytujBtn_Click", null, EventArgs.Empty);

            Assert.Equal("Puchar Wisły 2027", Program.Sql(form, "select name from competitions").Rows[0][0]);
            Assert.Equal("Tura 2", Program.Sql(form, "select name from tours where deleted=true").Rows[0][0]);
            Assert.Equal(1L, Program.Sql(form, "select count(*) from tours where deleted=false").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void ABadTourDateKeepsTheDialogOpenUntilTheDateIsMended()
        {
            XFisherman.XAngler form = StartZLicencja("data.db");
            DialogResult poZlejDacie = DialogResult.OK;
            Program.GdyOtwarty<DodajEdytujZawody>(d =>
            {
                d.nameTB.Text = "Puchar";
                Program.Wywolaj(d, "dodajTureBtn_Click", null, EventArgs.Empty);
                DataRow tura = ((DataTable)d.turyGrid.DataSource).Rows[0];
                string start = tura["start"].ToString();
                // A start that is not a date makes OK refuse to close. DialogResult stays None and
                // the dialog stays open. The message box this raises is closed by the Idle
                // handler.
                tura["start"] = "jutro rano";
                EventHandler komunikaty = Program.ZamykajKomunikaty();
                Program.Pole<Button>(d, "okBtn").PerformClick();
                Application.Idle -= komunikaty;
                poZlejDacie = d.DialogResult;
                tura["start"] = start;
                // The original start is restored and OK is pressed again. This saves exactly one
                // competition, with the valid start.
                Program.Pole<Button>(d, "okBtn").PerformClick();
            });
            Program.Wywolaj(form, "noweZawodyBtn_Click", null, EventArgs.Empty);

            Assert.Equal(DialogResult.None, poZlejDacie);
            Assert.NotEqual("jutro rano", Program.Sql(form, "select start from tours").Rows[0][0]);
            Assert.Equal(1L, Program.Sql(form, "select count(*) from competitions").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void ADeletedCompetitionIsListedOnlyWhenShowingDeleted()
        {
            XFisherman.XAngler form = StartZLicencja("usuwanie.db");
            Program.Wykonaj(form, "insert into competitions(id, name, season, competition_kind) values (1, 'Puchar', 1, 1), (2, 'Memoriał', 1, 1)");
            Program.Wywolaj(form, "zaladujZawody", 2);
            ComboBox zawody = Program.Pole<ComboBox>(form, "zawodyCB");

            // The confirmation window titled "Usunąć?" is accepted through its accept button.
            Program.GdyOtwarty<Form>(m => m.AcceptButton.PerformClick(), m => m.Text == "Usunąć?");
            Program.Wywolaj(form, "usunZawodyBtn_Click", null, EventArgs.Empty);
            // After the delete, zawodyCB lists one of the two competitions.
            Assert.Single(zawody.Items);

            // Showing deleted competitions lists both again.
            Program.Wywolaj(form, "pokażZawodyUsunięteToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(2, zawody.Items.Count);
            form.Close();
        }

        [Fact]
        public void ConfirmingADeleteWithNoCompetitionChosenDoesNotFail()
        {
            XFisherman.XAngler form = StartZLicencja("bezzawodow.db");
            // No competition exists. The test passes if confirming the delete throws nothing.
            Program.GdyOtwarty<Form>(m => m.AcceptButton.PerformClick(), m => m.Text == "Usunąć?");
            Program.Wywolaj(form, "usunZawodyBtn_Click", null, EventArgs.Empty);
            form.Close();
        }
    }
}
