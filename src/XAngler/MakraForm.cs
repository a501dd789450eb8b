/*
 * Dialog for creating (makroId -1) or editing a macro and its steps. It fills the report combo
 * column, then loads the name and the steps with each report shown by name. Saving inserts or
 * renames the makra row, then rewrites makra_definition entirely from the grid. Steps are
 * renumbered from 1 and their report names are mapped back to ids.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Nowe (makroId -1) lub edytowane makro: nazwa i kroki (wydruk, pozycja tury, sektor, rodzaj, kolejność).</summary>
    public partial class MakraForm : Form
    {
        private SQLiteConnection conn;
        private int makroId;
        private DataTable kroki;

        public MakraForm(SQLiteConnection conn, int makroId, int discipline)
        {
            this.conn = conn;
            this.makroId = makroId;
            InitializeComponent();
            krokiDGV.AutoGenerateColumns = false;
            foreach (DataRow r in DB.Sql2DataTable(conn, "select name from reports order by sequence").Rows)
            {
                wydrukCol.Items.Add(r["name"].ToString());
            }
            DataTable makro = DB.Sql2DataTable(conn, "select name from makra where id=@p0", makroId);
            // For a new macro (id -1) no row matches, so the name stays empty.
            if (makro.Rows.Count > 0)
            {
                nazwaTB.Text = makro.Rows[0]["name"].ToString();
            }
            kroki = DB.Sql2DataTable(conn, "select md.sequence, r.name as wydruk, md.tour_sequence, md.sector, md.kind from makra_definition md join reports r on r.id=md.report where md.makro=@p0 order by md.sequence", makroId);
            krokiDGV.DataSource = kroki;
        }

        private void dodajBtn_Click(object sender, EventArgs e)
        {
            // The new step's sequence is only a sort key; saving renumbers the steps anyway.
            kroki.Rows.Add(kroki.Rows.Count + 1);
        }

        private void usunBtn_Click(object sender, EventArgs e)
        {
            if (krokiDGV.CurrentRow != null)
            {
                ((DataRowView)krokiDGV.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so its value reaches kroki before Select reads
            // it.
            krokiDGV.EndEdit();
            BindingContext[kroki].EndCurrentEdit();
            if (nazwaTB.Text.Trim() == "")
            {
                MessageBox.Show("Podaj nazwę makra", "Makro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting None keeps the dialog open so the name can be entered.
                DialogResult = DialogResult.None;
                return;
            }
            if (makroId < 0)
            {
                makroId = Convert.ToInt32(DB.Sql2DataTable(conn, "insert into makra(name) values (@p0) returning id", nazwaTB.Text.Trim()).Rows[0]["id"]);
            }
            else
            {
                DB.Sql2DataTable(conn, "update makra set name=@p0 where id=@p1", nazwaTB.Text.Trim(), makroId);
            }
            // Old steps are deleted and then reinserted, so removed grid rows disappear from the
            // database.
            DB.Sql2DataTable(conn, "delete from makra_definition where makro=@p0", makroId);
            int kolejnosc = 0;
            // Select skips deleted rows and steps with no report. For example, sequences 3, 5 and
            // 9 are saved as 1, 2 and 3.
            foreach (DataRow r in kroki.Select("wydruk is not null", "sequence"))
            {
                // The report id is looked up by name. If no report matches, nothing is inserted,
                // but the counter has already advanced.
                DB.Sql2DataTable(conn, "insert into makra_definition(makro, sequence, report, tour_sequence, sector, kind) select @p0, @p1, id, @p3, @p4, @p5 from reports where name=@p2 limit 1",
                    makroId, ++kolejnosc, r["wydruk"], r["tour_sequence"], r["sector"], r["kind"]);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
