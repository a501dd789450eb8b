/*
 * Builds a borderless 400×200 window centred on the screen, holding a large bold caption and a
 * marquee progress bar; all controls are created here in the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>
    /// The splash screen shown while the main window is built.
    /// </summary>
    public class progressForm : Form
    {
        private Label nazwaLabel;
        private ProgressBar postepPB;

        /// <summary>
        /// The default caption spans two lines because of the embedded CR LF.
        /// </summary>
        public progressForm(string tekst = "xTraAngler\r\nUruchamianie...")
        {
            this.nazwaLabel = new Label();
            this.postepPB = new ProgressBar();
            // Layout is suspended while properties are set, so it is computed once at
            // ResumeLayout.
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            this.nazwaLabel.Dock = DockStyle.Fill;
            this.nazwaLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.nazwaLabel.Text = tekst;
            this.nazwaLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // postepPB
            // 
            this.postepPB.Dock = DockStyle.Bottom;
            // Marquee animates without a value, since no actual progress is measured.
            this.postepPB.Style = ProgressBarStyle.Marquee;
            // 
            // progressForm
            // 
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.nazwaLabel);
            // Docking is applied to later-added controls first, so the bar takes the bottom edge
            // and the label fills what remains.
            this.Controls.Add(this.postepPB);
            // With no border there is no title bar or close button.
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
