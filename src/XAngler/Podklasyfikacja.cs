/*
 * Lets the user choose which user kinds get their own classification in one competition. The
 * constructor ticks every user_kind row that already has a competition_subclassifications row for
 * this competition, and OK rewrites that competition's rows from the ticked items.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Podklasyfikacja zawodów: rodzaje zawodników klasyfikowane osobno (competition_subclassifications).</summary>
    public partial class Podklasyfikacja : Form
    {
        private SQLiteConnection sqlite_conn;
        private int competition;

        public Podklasyfikacja(SQLiteConnection conn, int competition)
        {
            sqlite_conn = conn;
            this.competition = competition;
            InitializeComponent();
            // The left join leaves wybrany null for kinds not chosen yet, so IsNull sets each
            // item's initial check state.
            foreach (DataRow r in DB.Sql2DataTable(sqlite_conn, "select k.id, k.name, s.kind as wybrany from user_kind k left join competition_subclassifications s on s.kind=k.id and s.competition=@p0 order by k.id", competition).Rows)
            {
                rodzajeCLB.Items.Add(new MyListBoxItem { Text = r["name"].ToString(), Value = Convert.ToInt32(r["id"]) }, !r.IsNull("wybrany"));
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Deleting first means unticked kinds disappear; with nothing ticked, the competition
            // is left with no subclassifications.
            DB.Sql2DataTable(sqlite_conn, "delete from competition_subclassifications where competition=@p0", competition);
            foreach (MyListBoxItem rodzaj in rodzajeCLB.CheckedItems)
            {
                DB.Sql2DataTable(sqlite_conn, "insert into competition_subclassifications(competition, kind) values (@p0, @p1)", competition, rodzaj.Value);
            }
        }
    }
}
