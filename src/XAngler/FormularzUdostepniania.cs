/*
 * Dialog that shows a competition's name and database file, then sends that competition's results
 * through Synchronizacja.wyslijZawody. The status label reports either the row count returned or
 * the error message.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Udostępnia na serwerze wyniki wybranych zawodów (Synchronizacja.wyslijZawody).</summary>
    public partial class FormularzUdostepniania : Form
    {
        readonly SQLiteConnection conn;
        readonly int competition;

        public FormularzUdostepniania(SQLiteConnection conn, string plikBazy, int discipline, int competition, XFisherman.XAngler owner)
        {
            this.conn = conn;
            this.competition = competition;
            InitializeComponent();
            // If the competition id has no row, the label shows the bare id instead of a name.
            DataTable dt = DB.Sql2DataTable(conn, "select name from competitions where id=@p0", competition);
            zawodyLabel.Text = "Zawody: " + (dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["name"] : competition) + "\r\nBaza danych: " + plikBazy;
        }

        private void udostepnijBtn_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The returned row count goes straight into the message; any exception is caught
                // below, so a failed send leaves the dialog open.
                statusLabel.Text = "Wyniki zawodów udostępnione na serwerze (wierszy: " + Synchronizacja.wyslijZawody(conn, competition) + ").";
            }
            catch (Exception ex)
            {
                statusLabel.Text = "Nie udało się udostępnić wyników: " + ex.Message;
            }
            // Reached after both success and a caught failure, so the wait cursor is always
            // cleared.
            Cursor = Cursors.Default;
        }
    }
}
