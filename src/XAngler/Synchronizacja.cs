using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class Synchronizacja : Form
    {
        public Synchronizacja(SQLiteConnection conn, int competition, string kierunek, bool slowniki, bool daneZawodow, bool wszystkieDane)
        {
            this.Text = "Synchronizacja z serwerem";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
