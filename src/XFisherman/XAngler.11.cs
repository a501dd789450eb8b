using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using XAngler;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        void sprawdzWersje(bool pytaj)
        {
            string komunikat;
            DataTable dt = Konektor.runAjaxQuery("select max(version) as version from versions", out komunikat);
            if (!pytaj)
            {
                return;
            }
            if (dt == null || dt.Rows.Count < 1)
            {
                MessageBox.Show("Nie można sprawdzić wersji na serwerze. " + komunikat, "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (new Version(dt.Rows[0]["version"].ToString()) > new Version(Wersja()))
            {
                MessageBox.Show("Dostępna jest nowa wersja programu: " + dt.Rows[0]["version"], "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Masz aktualną wersję programu.", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A gzip of a fresh copy of the open database (DB.Backup2), for sending to the server.
        /// </summary>
        byte[] kompresja()
        {
            string plik;
            if (!DB.Backup2(sqlite_conn, out plik))
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream())
            {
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
        }

        private void openInBrowserBtn_Click(object sender, EventArgs e)
        {
        }

        private void eksportNaSerwerBtn_Click(object sender, EventArgs e)
        {
        }

        void sprawdzLicencjeNaSerwerze()
        {
        }
    }
}
