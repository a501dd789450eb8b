/*
 * Shows the size of a database copy that the caller has already compressed, then sends that copy
 * to the server when the button is pressed. Success or failure appears in a status label.
 */
using System;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Wysyła skompresowaną kopię bieżącej bazy danych na serwer właściciela.</summary>
    public partial class WyslijBazeNaSerwerForm : Form
    {
        readonly byte[] plik;

        public WyslijBazeNaSerwerForm(byte[] plik)
        {
            this.plik = plik;
            InitializeComponent();
            // Size is shown in kilobytes with at most two decimals. For example, 1536 bytes gives
            // 1536 / 1024.0 = 1.5 and prints as "1.5".
            nazwaLabel.Text = "Baza danych: " + Konfiguracja.plikBazy + (plik == null ? "" : " (" + (plik.Length / 1024.0).ToString("0.##") + " KB po kompresji)");
            statusLabel.Text = plik == null ? "Nie udało się przygotować kopii bazy danych." : "";
            // A null copy leaves the button disabled, so an upload cannot be started from the form
            // without data.
            wyslijBtn.Enabled = plik != null;
        }

        private void wyslijBtn_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string komunikat;
            // The server file name is the database name plus ".gz", escaped for the query string.
            string odpowiedz = Konektor.wyslij("upload.php?owner_id=" + Konfiguracja.ownerId + "&file_name=" + Uri.EscapeDataString(Konfiguracja.plikBazy + ".gz"), plik, out komunikat);
            // A null answer counts as failure, and komunikat then supplies the reason that is
            // shown.
            statusLabel.Text = odpowiedz == null ? "Nie udało się wysłać bazy danych: " + komunikat : "Baza danych została wysłana na serwer.";
            Cursor = Cursors.Default;
        }
    }
}
