using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class WyslijBazeNaSerwerForm : Form
    {
        public WyslijBazeNaSerwerForm(byte[] plik)
        {
            this.Text = "Wyślij bazę danych na serwer";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
