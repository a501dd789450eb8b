/*
 * Handles the form's exchanges with the server: checking the program version against the server's
 * versions table, packing the open database into a gzip, building the results page address for the
 * selected competition, opening it in a browser and sending the current printout. Konektor carries
 * the requests. wynikiNaSerwerze builds the relative query from Konfiguracja's owner id and
 * database file plus the selected competition, and the two button handlers prefix it with
 * Konfiguracja.adresSerwera. The export needs a printout already generated, held as base64 text in
 * pdfViewerControl1.Tag.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using XAngler;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        /// <summary>
        /// Asks the server's versions table for the newest version; at start only a newer version
        /// is reported.
        /// </summary>
        void sprawdzWersje(bool pytaj)
        {
            string komunikat;
            // A null table means the query failed, and komunikat then carries the reason shown to
            // the user.
            DataTable dt = Konektor.runAjaxQuery("select version from versions", out komunikat);
            if (dt == null)
            {
                // With pytaj false, as in a quiet check, a failed query shows nothing.
                if (pytaj)
                {
                    MessageBox.Show("Nie można sprawdzić wersji na serwerze. " + komunikat, "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            Version najnowsza = new Version(Wersja());
            foreach (DataRow r in dt.Rows)
            {
                Version v;
                if (Version.TryParse(r["version"].ToString(), out v) && v > najnowsza)
                {
                    najnowsza = v;
                }
            }
            // If no row was newer, najnowsza still equals the running version and this comparison
            // is false.
            if (najnowsza > new Version(Wersja()))
            {
                MessageBox.Show("Dostępna jest nowa wersja programu: " + najnowsza, "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (pytaj)
            {
                MessageBox.Show("Masz aktualną wersję programu.", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A gzip of a fresh copy of the open database (DB.BackupOverwrite), for sending to the server.
        /// </summary>
        byte[] kompresja()
        {
            string plik;
            // On a failed backup no data is produced and the caller gets null; otherwise plik is
            // the path of the fresh copy.
            if (!DB.BackupOverwrite(sqlite_conn, out plik))
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                // The gzip stream is closed before ms.ToArray, so the final block and footer are
                // already in the buffer when it is copied out.
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                {
                    byte[] dane = File.ReadAllBytes(plik);
                    gz.Write(dane, 0, dane.Length);
                }
                return ms.ToArray();
            }
        }

        private void wyślijDaneNaSerwerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the synchronisation dialog modally in upload mode.
            new Synchronizacja(sqlite_conn, 0, "UPLOAD", false, false, true).ShowDialog();
        }

        /// <summary>
        /// The server page of the chosen competition's exported printout (plik: eksport.php to
        /// send it, wyniki.php to read it), relative to the server address; null with no competition.
        /// </summary>
        string wynikiNaSerwerze(string plik)
        {
            if (zawodyCB.SelectedValue == null)
            {
                return null;
            }
            // Only the database file name is URL-escaped; the owner id and competition id are
            // appended as they are.
            return plik + "?owner_id=" + Konfiguracja.ownerId + "&db_file=" + Uri.EscapeDataString(Konfiguracja.plikBazy) + "&competition=" + zawodyCB.SelectedValue;
        }

        private void openInBrowserBtn_Click(object sender, EventArgs e)
        {
            // Null here means no competition is selected.
            if (wynikiNaSerwerze("wyniki.php") == null)
            {
                MessageBox.Show("Wybierz zawody, których wyniki chcesz otworzyć.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string adres = Konfiguracja.adresSerwera + wynikiNaSerwerze("wyniki.php");
            try
            {
                Process.Start(adres);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można otworzyć przeglądarki: " + ex.Message + "\r\nAdres wyników: " + adres, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void eksportNaSerwerBtn_Click(object sender, EventArgs e)
        {
            // A null Tag means no printout has been generated yet.
            if (pdfViewerControl1.Tag == null || wynikiNaSerwerze("eksport.php") == null)
            {
                MessageBox.Show("Wybierz zawody i wygeneruj wydruk, który chcesz wysłać na serwer.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string komunikat;
            // The Tag text is decoded back to the PDF bytes; a null reply from wyslij means the
            // send failed, with komunikat giving the reason.
            if (Konektor.wyslij(wynikiNaSerwerze("eksport.php"), Convert.FromBase64String(pdfViewerControl1.Tag.ToString()), out komunikat) == null)
            {
                MessageBox.Show("Eksport na serwer nie powiódł się: " + komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show("Wydruk wysłany na serwer. Adres wyników:\r\n" + Konfiguracja.adresSerwera + wynikiNaSerwerze("wyniki.php"), "Eksport", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void sprawdzLicencjeNaSerwerze()
        {
            LicencjaForm.sprawdzLicencje();
        }
    }
}
