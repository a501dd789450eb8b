using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using XAngler;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XAngler.Tests
{
    /// <summary>
    /// Starts the main window as the program does (XAngler_Shown) on a database file of the test's
    /// own, with the server address pointing at a closed port of this machine.
    /// </summary>
    public static class Program
    {
        public static string Katalog => Path.GetDirectoryName(typeof(Konfiguracja).Assembly.Location);

        public static string PlikBazy(string nazwa) => Path.Combine(Katalog, "DataBase", nazwa);

        public static XFisherman.XAngler Start(string plikBazy, bool nowy = true)
        {
            foreach (XFisherman.XAngler stary in Application.OpenForms.OfType<XFisherman.XAngler>().ToList())
            {
                stary.Close();
            }
            if (nowy && File.Exists(PlikBazy(plikBazy)))
            {
                SQLiteConnection.ClearAllPools();
                File.Delete(PlikBazy(plikBazy));
            }
            Konfiguracja.plikBazy = plikBazy;
            Konfiguracja.adresSerwera = "http://127.0.0.1:9/";
            Konfiguracja.zapiszCfg();
            XFisherman.XAngler form = new XFisherman.XAngler();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs akcja on the first open form that matches, once the modal loop that shows it idles.
        /// </summary>
        public static void GdyOtwarty<T>(Action<T> akcja, Func<T, bool> ktory = null) where T : Form
        {
            EventHandler obsluga = null;
            obsluga = (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (ktory == null || ktory(x)));
                if (f == null)
                {
                    return;
                }
                Application.Idle -= obsluga;
                akcja(f);
            };
            Application.Idle += obsluga;
        }

        /// <summary>
        /// Types a value into a cell of an SfDataGrid's row, as a user would, and ends the edit.
        /// </summary>
        public static void Wpisz(Syncfusion.WinForms.DataGrid.SfDataGrid grid, int wiersz, string kolumna, string wartosc)
        {
            DataGridView siatka = grid.Controls.OfType<DataGridView>().First();
            siatka.CurrentCell = siatka[siatka.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == kolumna).Index, wiersz];
            if (!siatka.BeginEdit(false))
            {
                return;
            }
            siatka.EditingControl.Text = wartosc;
            siatka.EndEdit();
        }

        /// <summary>
        /// Closes every message box that opens until the returned handler is taken off
        /// Application.Idle.
        /// </summary>
        public static EventHandler ZamykajKomunikaty()
        {
            EventHandler obsluga = (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    m.Close();
                }
            };
            Application.Idle += obsluga;
            return obsluga;
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            try
            {
                return obiekt.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obiekt, argumenty);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obiekt);
        }

        public static SQLiteConnection Polaczenie(XFisherman.XAngler form) => Pole<SQLiteConnection>(form, "sqlite_conn");

        public static DataTable Sql(XFisherman.XAngler form, string sql) => DB.Sql2DataTable(Polaczenie(form), sql);

        public static void Wykonaj(XFisherman.XAngler form, string sql)
        {
            Assert.True(DB.ExecuteNonQuery(Polaczenie(form), sql) >= 0, DB.lastError);
        }
    }
}
