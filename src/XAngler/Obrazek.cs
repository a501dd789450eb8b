using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Podgląd zdjęcia (np. złowionej ryby) dopasowanego do rozmiaru okna.</summary>
    public partial class Obrazek : Form
    {
        public Obrazek()
        {
            InitializeComponent();
        }
    }
}
