/*
 * Starts the Windows Forms application through the Visual Basic application framework, so a splash
 * form is shown while the main form is built.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Licensing;
using Microsoft.VisualBasic.ApplicationServices;
using SplashScreen = XAngler.progressForm;
using System.Threading;

namespace XFisherman
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The Syncfusion license is registered before any form is created.
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MyApp app = new MyApp();
            app.Run(args);

        }
        class MyApp : WindowsFormsApplicationBase
        {
            protected override void OnCreateSplashScreen()
            {
                SplashScreen = new SplashScreen();
            }

            protected override void OnCreateMainForm()
            {
                // This runs while the splash form is on screen, so the three-second pause keeps it
                // visible at least that long before the main form appears.
                Thread.Sleep(3000);
                MainForm = new XAngler();
            }
        }
    }
}
