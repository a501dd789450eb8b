/*
 * Checks two things the main form does with a file: it builds the schema and seed data on a new
 * file and keeps the data when the file is reopened. Choosing a competition also loads that
 * competition's discipline, season and precision along with its clubs and anglers.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace XAngler.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesTheSchemaOnANewFileAndReusesItLater()
        {
            XFisherman.XAngler form = Program.Start("start.db");
            Assert.True(File.Exists(Program.PlikBazy("start.db")));
            // A new file gets at least 30 tables and the Feeder kind as id 1.
            Assert.True((long)Program.Sql(form, "select count(*) from sqlite_master where type='table'").Rows[0][0] >= 30);
            Assert.Equal("Feeder", Program.Sql(form, "select name from competition_kinds where id=1").Rows[0][0]);
            Program.Wykonaj(form, "insert into competitions(name, season, competition_kind) values ('Puchar', 1, 1)");
            form.Close();

            // With nowy: false the same file is opened again, and the competition inserted above
            // is expected to remain, next to the single season of a fresh file.
            form = Program.Start("start.db", nowy: false);
            Assert.Equal(1L, Program.Sql(form, "select count(*) from competitions").Rows[0][0]);
            Assert.Equal(1L, Program.Sql(form, "select count(*) from seasons").Rows[0][0]);
            form.Close();
        }

        [Fact]
        public void ChoosingACompetitionSetsItsDisciplineAndSeasonAndFillsClubsAndAnglers()
        {
            XFisherman.XAngler form = Program.Start("dwa.db");
            Program.Wykonaj(form, @"insert into seasons(id, name, year, competition_kind) values (2, 'SPŁAWIK 2026', 2026, 2);
insert into competitions(id, name, season, competition_kind, individual, precision) values (1, 'Feeder Cup', 1, 1, 0, 1), (2, 'Spławik Open', 2, 2, 1, 5);
insert into teams(id, name) values (1, 'Karaś Łódź');
insert into users(id, last_name, first_name, kind) values (1, 'Nowak', 'Jan', 1), (2, 'Kowalski', 'Piotr', 1);
insert into users_teams(team_id, user_id) values (1, 1);");
            Program.Wywolaj(form, "zaladujZawody", -1);
            ComboBox zawody = Program.Pole<ComboBox>(form, "zawodyCB");
            Assert.Equal(2, zawody.Items.Count);

            // Competition 2 belongs to season 2, of kind 2, with precision 5, so these three
            // fields follow it.
            zawody.SelectedValue = 2L;
            Assert.Equal(2, Program.Pole<int>(form, "discipline"));
            Assert.Equal(2, Program.Pole<int>(form, "season"));
            Assert.Equal(5m, Program.Pole<decimal>(form, "dokladnoscPktWagowych"));
            DataTable kluby = (DataTable)Program.Pole<SfDataGrid>(form, "druzynyGrid").DataSource;
            Assert.Equal("Karaś Łódź", kluby.Rows[0]["name"]);
            // Members are shown as last and first name as stored, "Nowak Jan"; Kowalski belongs to
            // no club but still counts among the two anglers.
            Assert.Equal("Nowak Jan", kluby.Rows[0]["members"]);
            Assert.Equal(2, ((DataTable)Program.Pole<SfDataGrid>(form, "usersGrid").DataSource).Rows.Count);
            form.Close();
        }
    }
}
