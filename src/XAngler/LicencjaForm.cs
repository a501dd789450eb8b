using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace XAngler
{
    /// <summary>Licencja: pyta serwer o licencję właściciela i pokazuje odpowiedź.</summary>
    public partial class LicencjaForm : Form
    {
        public bool jestOk;

        public LicencjaForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the server for the owner's licence. The answer decides: a granted licence (JSON with
        /// Disciplines[].Discipline, Competition and LicenseType, 99 for a sub-licence) is kept in
        /// Konfiguracja; a refusal, an error or no answer leaves none, and the text says why.
        /// </summary>
        public static string sprawdzLicencje()
        {
            string komunikat;
            string odpowiedz = Konektor.wyslij("licencja.php?owner_id=" + Konfiguracja.ownerId, new byte[0], out komunikat);
            Konfiguracja.Licencja = null;
            Konfiguracja.licenseType = 0;
            try
            {
                JObject licencja = odpowiedz == null ? null : JObject.Parse(odpowiedz);
                if (licencja?["Disciplines"] is JArray)
                {
                    Konfiguracja.Licencja = licencja;
                    Konfiguracja.licenseType = (int?)licencja["LicenseType"] ?? 0;
                    return "Licencja dla użytkownika " + Konfiguracja.ownerId + ".\r\n" + odpowiedz;
                }
            }
            catch (JsonException)
            {
            }
            return "Brak licencji dla użytkownika " + Konfiguracja.ownerId + ".\r\n" + (odpowiedz ?? komunikat);
        }

        private void sprawdzBtn_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            statusLabel.Text = sprawdzLicencje();
            jestOk = Konfiguracja.Licencja != null;
            Cursor = Cursors.Default;
        }
    }
}
