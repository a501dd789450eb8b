using System;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Edycja notatki do zawodów; po OK tekst jest w polu notatka.</summary>
    public partial class NotatkiForm : Form
    {
        public string notatka;

        public NotatkiForm(string text)
        {
            notatka = text ?? "";
            InitializeComponent();
            notatkaTB.Text = notatka;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            notatka = notatkaTB.Text;
        }
    }
}
