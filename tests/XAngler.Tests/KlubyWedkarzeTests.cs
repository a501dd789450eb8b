/*
 * Exercises the club and angler editors opened from the main form, the angler delete and restore
 * path, name lookup with Polish letters and the Excel import. Each result is checked through SQL
 * on the database and through the rows bound to the main form's grids. Dialogs are filled in by
 * handlers that Program.GdyOtwarty sets up before the menu call that opens them, and message boxes
 * are closed the same way, matched by the type name MessageBoxForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.OoXML;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace XAngler.Tests
{
    public class KlubyWedkarzeTests
    {
        /// <summary>
        /// Returns the first row of the grid's DataTable view whose column equals the value, or
        /// null when none does; Equals compares boxed values, so the value must be of the column's
        /// type.
        /// </summary>
        static DataRowView Wiersz(SfDataGrid grid, string kolumna, object wartosc)
        {
            return ((DataTable)grid.DataSource).DefaultView.Cast<DataRowView>().FirstOrDefault(r => r[kolumna].Equals(wartosc));
        }

        [Fact]
        public void AClubIsSavedWithItsNamePictureAndMembers()
        {
            XFisherman.XAngler form = Program.Start("kluby.db");
            Program.Wykonaj(form, "insert into users(id, last_name, first_name, kind) values (1, 'NOWAK', 'JAN', 1), (2, 'KOWALSKI', 'PIOTR', 1)");
            Program.GdyOtwarty<EdytorDruzyn>(d =>
            {
                d.nazwaDruzynyTB.Text = "Karaś Łódź";
                d.obrazekPB.Image = new Bitmap(8, 8);
                DataTable czlonkowie = (DataTable)d.czlonkowieDG.DataSource;
                // Only the row with id 2 is flagged as a member, so users_teams is expected to
                // hold that one user for the club.
                czlonkowie.Select("id=2")[0]["member"] = 1;
                d.okBtn.PerformClick();
            });
            Program.Wywolaj(form, "dodajDruzyneToolStripMenuItem_Click", null, EventArgs.Empty);

            DataRow klub = Program.Sql(form, "select t.id, t.name, p.picture from teams t join pictures p on p.id=t.picture").Rows[0];
            Assert.Equal("Karaś Łódź", klub["name"]);
            // The stored picture bytes must turn back into an image.
            Assert.NotNull(Utils.ByteToImage((byte[])klub["picture"]));
            Assert.Equal(2L, Program.Sql(form, "select user_id from users_teams where team_id=" + klub["id"]).Rows[0][0]);
            // The club's row in the main grid lists its members as last and first name, here
            // "KOWALSKI PIOTR".
            Assert.Equal("KOWALSKI PIOTR", Wiersz(Program.Pole<SfDataGrid>(form, "druzynyGrid"), "name", "Karaś Łódź")["members"]);
            form.Close();
        }

        [Fact]
        public void AnAnglerIsAddedDeletedHiddenAndRestored()
        {
            XFisherman.XAngler form = Program.Start("wedkarze.db");
            Program.GdyOtwarty<EdytorWedkarzy>(w =>
            {
                w.nazwiskoTB.Text = "Wiśniewski";
                w.imieTB.Text = "Adam";
                w.userKindCB.SelectedValue = 1L;
                w.okBtn.PerformClick();
            });
            Program.Wywolaj(form, "dodajWedkarzaTMI_Click", null, EventArgs.Empty);
            SfDataGrid wedkarze = Program.Pole<SfDataGrid>(form, "usersGrid");
            // The name typed as "Wiśniewski" is looked for in capitals, WIŚNIEWSKI.
            Assert.NotNull(Wiersz(wedkarze, "last_name", "WIŚNIEWSKI"));

            wedkarze.SelectedItem = Wiersz(wedkarze, "last_name", "WIŚNIEWSKI");
            Program.Wywolaj(form, "usuńToolStripMenuItem_Click", null, EventArgs.Empty);
            // After deletion the row is gone from the grid, while the users table keeps it, as the
            // deleted flag checked below shows.
            Assert.Null(Wiersz(wedkarze, "last_name", "WIŚNIEWSKI"));

            // Ticking the checkbox brings the deleted angler back into the grid, so it can be
            // selected for restoring.
            Program.Pole<CheckBox>(form, "pokazUsunietychCB").Checked = true;
            wedkarze.SelectedItem = Wiersz(wedkarze, "last_name", "WIŚNIEWSKI");
            Program.Wywolaj(form, "przywróćToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(false, Program.Sql(form, "select deleted from users").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void AnAnglerWithPolishLettersIsFoundAgainByName()
        {
            XFisherman.XAngler form = Program.Start("litery.db");
            // Calling twice with the same names must return the same value, so the second call
            // finds the angler the first one added instead of adding another.
            Assert.Equal(Program.Wywolaj(form, "dodajPobierzUsera", "Łącki", "Żaneta", null), Program.Wywolaj(form, "dodajPobierzUsera", "Łącki", "Żaneta", null));
            form.Close();
        }

        [Fact]
        public void AnExcelFileOfTwoClubsAndFourAnglersIsImported()
        {
            XFisherman.XAngler form = Program.Start("import.db");
            Program.Wykonaj(form, "insert into competitions(name, season, competition_kind) values ('Puchar', 1, 1); insert into teams(name) values ('Karaś Łódź')");
            DataSet dane = new DataSet();
            DataTable arkusz = dane.Tables.Add("Zawodnicy");
            foreach (string kolumna in new[] { "Nazwisko", "Imię", "Klub", "Rodzaj", "Indywidualnie", "Ranking" })
            {
                arkusz.Columns.Add(kolumna);
            }
            arkusz.Rows.Add("Nowak", "Jan", "Karaś Łódź", "S", "I", "3");
            arkusz.Rows.Add("Kowalski", "Piotr", "Karaś Łódź", "S", "", "");
            arkusz.Rows.Add("Zając", "Anna", "Leszcz Opole", "K", "I", "");
            arkusz.Rows.Add("Wójcik", "Ewa", "Leszcz Opole", "K", "", "");
            // FastReport exports a one-band report over the Zawodnicy table to an .xlsx file,
            // giving the importer a real workbook to read.
            Report raport = new Report();
            raport.LoadFromString("<Report><ReportPage><DataBand DataSource=\"Zawodnicy\"/></ReportPage></Report>");
            raport.RegisterData(dane);
            raport.GetDataSource("Zawodnicy").Enabled = true;
            raport.Prepare();
            string plik = Path.Combine(Program.Katalog, "import.xlsx");
            using (FileStream fs = File.Create(plik))
            {
                raport.Export(new Excel2007Export(), fs);
            }

            bool przerwany = false;
            Program.GdyOtwarty<ImportFromExcel>(i =>
            {
                Program.Wywolaj(i, "wczytajExcela", plik);
                Program.GdyOtwarty<Form>(m => m.Close(), m => m.GetType().Name == "MessageBoxForm");
                Program.Wywolaj(i, "zaimportujBtn_Click", null, EventArgs.Empty);
                // Removing Ranking and Indywidualnie and rebinding the grid sets up a second
                // import that is expected to stop with a message, recorded in przerwany.
                arkusz.Columns.Remove("Ranking");
                arkusz.Columns.Remove("Indywidualnie");
                Program.Pole<SfDataGrid>(i, "daneGrid").DataSource = dane;
                Program.GdyOtwarty<Form>(m => { przerwany = true; m.Close(); }, m => m.GetType().Name == "MessageBoxForm");
                Program.Wywolaj(i, "zaimportujBtn_Click", null, EventArgs.Empty);
                i.Close();
            });
            Program.Wywolaj(form, "importujDruzynyZExcelaToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(przerwany);

            // Four anglers in all shows the stopped second import added none; the two from Leszcz
            // Opole are joined to a club stored in capitals, and the main grid lists two clubs.
            Assert.Equal(4L, Program.Sql(form, "select count(*) from users").Rows[0][0]);
            Assert.Equal(2L, Program.Sql(form, "select count(*) from users u join users_teams ut on ut.user_id=u.id join teams t on t.id=ut.team_id where t.name='LESZCZ OPOLE'").Rows[0][0]);
            Assert.Equal(2, ((DataTable)Program.Pole<SfDataGrid>(form, "druzynyGrid").DataSource).Rows.Count);
            form.Close();
        }
    }
}
