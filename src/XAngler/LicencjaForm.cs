using System;
using System.Windows.Forms;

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
        /// Asks the server for the owner's licence. Nothing here grants one: whatever the answer,
        /// the program goes on without a licence, and the text says what the server said.
        /// </summary>
        public static string sprawdzLicencje()
        {
            string komunikat;
            string odpowiedz = Konektor.wyslij("licencja.php?owner_id=" + Konfiguracja.ownerId, new byte[0], out komunikat);
            Konfiguracja.Licencja = null;
            Konfiguracja.licenseType = 0;
            return "Brak licencji dla użytkownika " + Konfiguracja.ownerId + ".\r\n" + (odpowiedz ?? komunikat);
        }

        private void sprawdzBtn_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            statusLabel.Text = sprawdzLicencje();
            Cursor = Cursors.Default;
        }
    }
}
