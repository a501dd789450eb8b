using System.Data.SQLite;
using System.Windows.Forms;

namespace XAngler
{
    public class LicencjaForm : Form
    {
        public bool jestOk;

        public LicencjaForm()
        {
            this.Text = "Licencja";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
