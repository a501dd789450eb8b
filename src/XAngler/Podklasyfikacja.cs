using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class Podklasyfikacja : Form
    {
        public Podklasyfikacja(SQLiteConnection conn, int competition)
        {
            this.Text = "Podklasyfikacja";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
