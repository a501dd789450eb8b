using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class MakraForm : Form
    {
        public MakraForm(SQLiteConnection conn, int makroId, int discipline)
        {
            this.Text = "Makro";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
