/*
 * Checks printouts and exports built from a scored competition. These cover PDF reports read back
 * as text with PdfPig, a macro that joins two reports into one PDF, an Excel export read with
 * ExcelDataReader, and saving a macro. Zawody seeds a second competition with an angler of its
 * own, so each printout can be shown to leave that angler out. Wydruk calls the form's
 * generujWydruk for a report number and a competition name, and joins the text of all pages with
 * newlines, so asserts can search for whole rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;
using UglyToad.PdfPig;
using Xunit;

namespace XAngler.Tests
{
    public class WydrukiTests
    {
        /// <summary>
        /// Competition 1 with two tours of sector A, scored: Kowalski (club Karaś) first, Nowak (Leszcz)
        /// second; competition 2 holds an angler of its own.
        /// </summary>
        static XFisherman.XAngler Zawody(string plik)
        {
            XFisherman.XAngler form = Program.Start(plik);
            // competition_team_points is filled without a column list, so its values follow the
            // table's own column order. Competition 2 has its own tour 3 and angler 3, who must
            // never appear in competition 1's printouts.
            Program.Wykonaj(form, @"insert into competitions(id, name, season, competition_kind, individual) values (1, 'Puchar', 1, 1, 0), (2, 'Memoriał', 1, 1, 1);
insert into tours(id, competition, name, start) values (1, 1, 'Tura 1', '2024-05-01 08:00:00'), (2, 1, 'Tura 2', '2024-05-02 08:00:00'), (3, 2, 'Tura 1', '2024-06-01 08:00:00');
insert into teams(id, name) values (1, 'Karaś'), (2, 'Leszcz');
insert into users(id, last_name, first_name) values (1, 'Kowalski', 'Jan'), (2, 'Nowak', 'Adam'), (3, 'Obcy', 'Piotr');
insert into users_teams(team_id, user_id) values (1, 1), (2, 2);
insert into tour_user(tour, user, sector, stanowisko, place, ranking_points) values (1, 1, 'A', 1, 1, 1), (1, 2, 'A', 2, 2, 2), (2, 1, 'A', 2, 1, 1), (2, 2, 'A', 1, 2, 2), (3, 3, 'A', 1, 1, 1);
insert into points(tour, user, points) values (1, 1, 12.5), (1, 2, 8), (2, 1, 10), (2, 2, 4);
insert into competition_points(competition, user, ranking_points, points, place, team, ranking) values (1, 1, 2, 22.5, 1, 1, '1'), (1, 2, 4, 12, 2, 2, '2'), (2, 3, 1, 5, 1, null, '1');
insert into competition_team_points values (1, 1, 2, 22.5, 12.5, 1, '1'), (1, 2, 4, 12, 8, 2, '2');");
            Program.Wywolaj(form, "zaladujZawody", 1);
            return form;
        }

        static List<string> Strony(byte[] pdf)
        {
            // ToList runs inside the using block, so the page texts are copied before the document
            // is disposed.
            using (PdfDocument dokument = PdfDocument.Open(pdf))
            {
                return dokument.GetPages().Select(p => p.Text).ToList();
            }
        }

        /// <summary>The text of printout raport for competition 1, all tours.</summary>
        internal static string Wydruk(XFisherman.XAngler form, int raport, string zawody)
        {
            // generujWydruk returns a MemoryStream. ToArray copies its whole contents whatever the
            // stream's position.
            MemoryStream st = (MemoryStream)Program.Wywolaj(form, "generujWydruk", raport, 1, 0, "", "", "Wszystkie tury", "", zawody);
            return string.Join("\n", Strony(st.ToArray()));
        }

        [Fact]
        public void TheIndividualStandingsPrintoutHoldsTheCompetitionsAnglersAndPlaces()
        {
            XFisherman.XAngler form = Zawody("wydruk.db");
            string tekst = Wydruk(form, 3, "Puchar");
            Assert.Contains("1 | Kowalski Jan | Karaś", tekst);
            Assert.Contains("2 | Nowak Adam | Leszcz", tekst);
            Assert.DoesNotContain("Obcy", tekst);
            form.Close();
        }

        [Fact]
        public void TheSeasonPrintoutCountsOnlyTheToursKeptAfterDroppingTheWeakest()
        {
            XFisherman.XAngler form = RankingTests.Sezon("sezon.db", 1);
            // A window whose type is named MessageBoxForm is closed as soon as it opens, so the
            // handler that drops the weakest tours can finish.
            Program.GdyOtwarty<Form>(m => m.Close(), m => m.GetType().Name == "MessageBoxForm");
            Program.Wywolaj(form, "odrzucTuryBtn_Click", null, EventArgs.Empty);
            string tekst = Wydruk(form, 5, "Wiosna");
            Assert.Contains("1 | A A |  | 1 | 1 | 10", tekst);
            Assert.Contains("2 | B B |  | 1 | 1 | 9", tekst);
            Assert.Contains("3 | C C |  | 1 | 1 | 7", tekst);
            form.Close();
        }

        [Fact]
        public void TheSubClassificationPrintoutPlacesTheAnglersWithinEachKind()
        {
            XFisherman.XAngler form = Zawody("podklasyfikacja.db");
            // Angler 4 is added only to competition 1's standings, in place 3 and with no club.
            // Angler 2 gets kind 3 and every other angler kind 2, and both kinds are
            // subclassifications of competition 1. The asserts show kind 2 printed under "Kobiety"
            // and kind 3 under "Juniorzy", each with its own places: angler 4 is third overall but
            // second under "Kobiety".
            Program.Wykonaj(form, @"insert into users(id, last_name, first_name) values (4, 'Wiśniewska', 'Ewa');
insert into competition_points(competition, user, ranking_points, points, place) values (1, 4, 6, 3, 3);
update users set kind=case id when 2 then 3 else 2 end; insert into competition_subclassifications values (1, 2), (1, 3);");
            string tekst = Wydruk(form, 8, "Puchar");
            Assert.Contains("Kobiety | 1 | Kowalski Jan | Karaś | 2 | 22.5", tekst);
            Assert.Contains("Kobiety | 2 | Wiśniewska Ewa |  | 6 | 3", tekst);
            Assert.Contains("Juniorzy | 1 | Nowak Adam | Leszcz | 4 | 12", tekst);
            Assert.DoesNotContain("Obcy", tekst);
            form.Close();
        }

        [Fact]
        public void AMacroOfTwoStepsGivesOnePdfWithBothStepsPages()
        {
            XFisherman.XAngler form = Zawody("makro.db");
            // Step 1 asks for report 1, tour sequence 2 and kind 'K', and step 2 for report 4 with
            // tour 0 and no kind. Hence the first page shows only the second tour with the
            // "Kobiety" heading, and the second page lacks that heading.
            Program.Wykonaj(form, @"insert into makra(id, name) values (1, 'Komplet');
insert into makra_definition(makro, sequence, report, tour_sequence, kind) values (1, 1, 1, 2, 'K'), (1, 2, 4, 0, null);");
            SfDataGrid makra = Program.Pole<SfDataGrid>(form, "makraGrid");
            // makraGrid is filled straight from the database, so the new macro can be selected
            // without reloading the form.
            makra.DataSource = Program.Sql(form, "select id, name from makra order by name");
            makra.SelectedItem = ((DataTable)makra.DataSource).DefaultView[0];
            // With the macros tab selected, generujWydrukBtn_Click prints the chosen macro.
            Program.Pole<TabControlAdv>(form, "wydrukiTabControl").SelectedTab = Program.Pole<TabPageAdv>(form, "makraTab");
            Program.Wywolaj(form, "generujWydrukBtn_Click", null, EventArgs.Empty);

            // The combined PDF is read back from the viewer's Tag as a base64 string.
            object pdf = Program.Pole<Control>(form, "pdfViewerControl1").Tag;
            Assert.NotNull(pdf);
            List<string> strony = Strony(Convert.FromBase64String((string)pdf));
            Assert.Equal(2, strony.Count);
            Assert.Contains("FEEDER 2023 – Puchar – Tura 2", strony[0]);
            Assert.Contains("Tura 2 | A | 1 |  | Nowak Adam", strony[0]);
            Assert.DoesNotContain("Tura 1", strony[0]);
            Assert.Contains("Kobiety", strony[0]);
            Assert.DoesNotContain("Kobiety", strony[1]);
            Assert.Contains("1 | Karaś | Kowalski Jan", strony[1]);
            form.Close();
        }

        [Fact]
        public void TheExcelExportWritesTheRowsOfThePrintout()
        {
            XFisherman.XAngler form = Zawody("excel.db");
            // Report 2 is generated first for tour 1 and sector A, so the export has rows to
            // write. The old file is then deleted, so the file read back is the export's own.
            Program.Wywolaj(form, "generujWydruk", 2, 1, 1, "A", "", "Tura 1", "", "Puchar");
            string plik = Path.Combine(Program.Katalog, "wyniki.xlsx");
            File.Delete(plik);
            Program.GdyOtwarty<Form>(f =>
            {
                // The Save As dialog is found by its title. Its second combo box takes the target
                // path, and its accept button confirms it.
                f.Controls.OfType<ComboBox>().ElementAt(1).Text = plik;
                f.AcceptButton.PerformClick();
            }, f => f.Text == "Save As");
            Program.Wywolaj(form, "excelExportBtn_Click", null, EventArgs.Empty);

            List<object[]> wiersze = new List<object[]>();
            using (FileStream fs = File.OpenRead(plik))
            using (IExcelDataReader excel = ExcelReaderFactory.CreateReader(fs))
            {
                while (excel.Read())
                {
                    wiersze.Add(Enumerable.Range(0, excel.FieldCount).Select(excel.GetValue).ToArray());
                }
            }
            // Two rows come before the header, so the data starts at row 3. Numeric cells come
            // back from the workbook as doubles, hence 1.0 and 12.5.
            Assert.Equal(new object[] { "Tura", "Sektor", "Miejsce", "Stanowisko", "Zawodnik", "Klub", "Punkty", "Pkt sektorowe", "Stan" }, wiersze[2]);
            Assert.Equal(new object[] { "Tura 1", "A", 1.0, 1.0, "Kowalski Jan", "Karaś", 12.5, 1.0, "Obecny" }, wiersze[3]);
            Assert.Equal("Nowak Adam", wiersze[4][4]);
            Assert.DoesNotContain(wiersze, w => w.Contains("Obcy Piotr"));
            form.Close();
        }

        [Fact]
        public void SavingAMacroStoresItsStepsAndReloadsTheMacroList()
        {
            XFisherman.XAngler form = Program.Start("makra.db");
            Program.GdyOtwarty<MakraForm>(m =>
            {
                Program.Pole<TextBox>(m, "nazwaTB").Text = "Na koniec";
                DataTable kroki = Program.Pole<DataTable>(m, "kroki");
                // The steps are added out of order. Read back by sequence, the step with sequence
                // 1 comes first, and the report number stored for each step follows its name: the
                // individual classification is saved as 3, the team one as 4.
                kroki.Rows.Add(2, "Klasyfikacja drużynowa", 0, null, null);
                kroki.Rows.Add(1, "Klasyfikacja indywidualna", 2, "B", "S");
                Program.Pole<Button>(m, "okBtn").PerformClick();
            });
            Program.Wywolaj(form, "noweMakroToolStripMenuItem_Click", null, EventArgs.Empty);

            DataTable kroki = Program.Sql(form, "select md.sequence, md.report, md.tour_sequence, md.sector, md.kind from makra m join makra_definition md on md.makro=m.id where m.name='Na koniec' order by md.sequence");
            Assert.Equal(new object[] { 1L, 3L, 2L, "B", "S" }, kroki.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2L, 4L, 0L, DBNull.Value, DBNull.Value }, kroki.Rows[1].ItemArray);
            // The macro list is reloaded after saving; with only this macro in the database it is
            // the first row.
            Assert.Equal("Na koniec", ((DataTable)Program.Pole<SfDataGrid>(form, "makraGrid").DataSource).Rows[0]["name"]);
            form.Close();
        }
    }
}
