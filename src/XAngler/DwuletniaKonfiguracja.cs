using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class DwuletniaKonfiguracja : Form
    {
        public DwuletniaKonfiguracja(SQLiteConnection conn)
        {
            this.Text = "Klasyfikacja dwuletnia - konfiguracja";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
