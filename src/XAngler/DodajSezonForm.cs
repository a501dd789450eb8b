/*
 * Season dialog that fills its public controls with defaults when idSezonu is below zero, or from
 * one seasons row otherwise, and on OK only validates, leaving the values for the caller to read.
 * The constructor stores the connection, the id and the default hmt before InitializeComponent,
 * and DodajSezonForm_Load uses them once the controls exist. Both combo boxes are bound to their
 * tables before any stored value is selected in them.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Dodawanie i edycja sezonu; zapis do seasons robi wywołujący.</summary>
    public partial class DodajSezonForm : Form
    {
        SQLiteConnection sqlite_conn;
        int idSezonu;
        int domyslneHmt;

        public DodajSezonForm(SQLiteConnection sqlite_conn, int idSezonu, int domyslneHmt)
        {
            this.sqlite_conn = sqlite_conn;
            this.idSezonu = idSezonu;
            this.domyslneHmt = domyslneHmt;
            InitializeComponent();
        }

        /// <summary>
        /// Clamps wartosc to the control's Minimum..Maximum range, because assigning Value outside
        /// that range throws. With yearNUD at 2000..2100, 1995 gives 2000 and 2150 gives 2100.
        /// </summary>
        static decimal wZakresie(NumericUpDown nud, decimal wartosc)
        {
            return Math.Max(nud.Minimum, Math.Min(nud.Maximum, wartosc));
        }

        private void DodajSezonForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Raises hmtNUD's designer maximum of 999 when domyslneHmt is larger, so the clamp
                // below does not cut the default down. For example, a domyslneHmt of 1200 becomes
                // the new maximum.
                hmtNUD.Maximum = Math.Max(hmtNUD.Maximum, domyslneHmt);
                yearNUD.Value = wZakresie(yearNUD, DateTime.Now.Year);
                hmtNUD.Value = wZakresie(hmtNUD, domyslneHmt);

                competitionKindCB.DisplayMember = "name";
                competitionKindCB.ValueMember = "id";
                competitionKindCB.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name from competition_kinds order by id");

                DataTable sezony = DB.Sql2DataTable(sqlite_conn, "select id, name from seasons where id <> @p0 order by id", idSezonu);
                // A blank first row without an id lets the user leave poprzedniSezonCB with no
                // previous season.
                DataRow pusty = sezony.NewRow();
                pusty["name"] = "";
                sezony.Rows.InsertAt(pusty, 0);
                poprzedniSezonCB.DisplayMember = "name";
                poprzedniSezonCB.ValueMember = "id";
                poprzedniSezonCB.DataSource = sezony;

                if (idSezonu < 0)
                {
                    return;
                }

                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, "select name, year, competition_kind, season_before, hmt from seasons where id = @p0", idSezonu))
                {
                    // An unknown id shows a message and leaves the default values in place.
                    if (dt.Rows.Count < 1)
                    {
                        MessageBox.Show("Nie znaleziono sezonu o id " + idSezonu);
                        return;
                    }
                    DataRow r = dt.Rows[0];
                    idTB.Text = idSezonu.ToString();
                    nazwaTB.Text = r["name"].ToString();
                    int rok;
                    // TryParse keeps the current year when the stored year is null or not a
                    // number.
                    if (int.TryParse(r["year"].ToString(), out rok))
                    {
                        yearNUD.Value = wZakresie(yearNUD, rok);
                    }
                    int hmt;
                    if (int.TryParse(r["hmt"].ToString(), out hmt))
                    {
                        hmtNUD.Maximum = Math.Max(hmtNUD.Maximum, hmt);
                        hmtNUD.Value = wZakresie(hmtNUD, hmt);
                    }
                    Utils.ustawWartosc(competitionKindCB, r["competition_kind"]);
                    Utils.ustawWartosc(poprzedniSezonCB, r["season_before"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // okBtn has no DialogResult of its own, so the dialog closes with OK only through the
            // else branch. DialogResult.None keeps the dialog open after a blank or
            // whitespace-only name, or when no competition kind is chosen.
            if (nazwaTB.Text.Trim() == "")
            {
                MessageBox.Show("Nazwa sezonu nie może być pusta!");
                DialogResult = DialogResult.None;
            }
            else if (competitionKindCB.SelectedValue == null)
            {
                MessageBox.Show("Wybierz rodzaj zawodów!");
                DialogResult = DialogResult.None;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
