using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class FormularzUdostepniania : Form
    {
        public FormularzUdostepniania(SQLiteConnection conn, string plikBazy, int discipline, int competition, XFisherman.XAngler owner)
        {
            this.Text = "Udostępnianie";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
