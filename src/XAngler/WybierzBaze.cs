/*
 * Lets the user pick a database file, either a local *.db file from the DataBase folder next to
 * the executable or a file listed on the server, and hands the choice back through public fields
 * and DialogResult. Picking a server file runs a download chain: WczytajBtn_Click calls pobierz,
 * which prepares the Download folder and calls startDownload; progress and completion callbacks
 * then update the UI and decompress the file. The click handler polls the shared pobrane and error
 * flags until that chain finishes. When the form is built with czyPobracZSerwera set, Shown
 * switches to the server tab, loads the list filtered to one name and selects and downloads it
 * with no user action.
 */
using Syncfusion.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace XAngler
{
    public partial class WybierzBaze : Form
    {
        /// <summary>
        /// Name of the chosen database as a bare file name: a local *.db name, name + ".db" for a
        /// new base, or the decompressed file's name after a download.
        /// </summary>
        public String FileName;
        int id;
        string hash;
        public Boolean Nowy;
        /// <summary>
        /// True only when the file came from the server.
        /// </summary>
        public Boolean zdalny;
        /// <summary>
        /// Full path of the decompressed download, written by client_DownloadFileCompleted.
        /// </summary>
        public string kopiaBazy;
        string downloadedPath,downloadedFileName;
        /// <summary>
        /// Set false just before a download starts and true on every exit from the chain, success
        /// or failure; WczytajBtn_Click's wait loop ends only when it is true, so every error path
        /// must set it.
        /// </summary>
        bool pobrane;
        /// <summary>
        /// Read only after pobrane becomes true.
        /// </summary>
        bool error;
        bool czyPobracZSerwera;
        public WybierzBaze(bool czyPobracZSerwera, string nazwaNaSerwerze)
        {
            this.czyPobracZSerwera = czyPobracZSerwera;
            // The server list holds compressed names, so a name passed as "abc" is looked up as
            // "abc.gz".
            this.nazwaNaSerwerze = nazwaNaSerwerze+".gz";
            InitializeComponent();
        }
        private void wczytajPliki()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("nazwa_pliku");
                dt.Columns.Add("data_modyfikacji");
                string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The folder is created on first use; if that fails the grid keeps its old data
                // source.
                if (!Directory.Exists(exePath + @"\DataBase"))
                {
                    try
                    {
                        Directory.CreateDirectory(exePath + @"\DataBase");
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show("Nie można utworzyć katalogu " + exePath + @"\DataBase,powód  " + e1.Message);
                        return;
                    }

                }

                foreach (string fl in Directory.GetFiles(exePath + @"\DataBase", "*.db"))
                {
                    FileInfo fi = new FileInfo(fl);
                    DataRow dr = dt.NewRow();
                    dr["nazwa_pliku"] = fi.Name;
                    // A fixed, zero-padded format, so sorting the text column also sorts by date.
                    dr["data_modyfikacji"] = fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                    dt.Rows.Add(dr);
                }
                plikiDGV.DataSource = dt;
            }
            catch { }
        }

        private void WybierzBaze_Load(object sender, EventArgs e)
        {
            // In server mode the local list is never loaded, and making a new base or showing all
            // versions is turned off.
            if (!czyPobracZSerwera)
            {
                wczytajPliki();
            }
            if (czyPobracZSerwera)
            {
                nowaBtn.Enabled = false;
                pokazWszystkieCB.Enabled = false;
            }
            
        }
        private void plikiDGV_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {

        }

        private void nowaBtn_Click(object sender, EventArgs e)
        {
            string plik = Microsoft.VisualBasic.Interaction.InputBox("Podaj nazwę", "Podaj nazwę nowej bazy", "", -1, -1);
            // An empty or null name counts as cancel.
            if (plik != "" && plik != null)
            {
                FileName = plik + ".db";
                Nowy = true;
                zamykac = true;
                // Retry rather than Yes tells the caller a new base is wanted; setting
                // DialogResult on a modal form also closes it.
                DialogResult = DialogResult.Retry;
            }
            else
            {
                zamykac = false;
                // Only a close that this click starts is stopped; later ones go ahead.
                BeginInvoke((MethodInvoker)delegate { zamykac = true; });
            }
        }
        /// <summary>
        /// Checked by WybierzBaze_FormClosing; while false, every close is cancelled.
        /// </summary>
        Boolean zamykac = true;
        private void WybierzBaze_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!zamykac)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// WebClient raises this off the UI thread, so the controls are touched only inside
        /// BeginInvoke.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            this.BeginInvoke((MethodInvoker)delegate
            {

                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                // For example 512 bytes of 2048 gives 25, which is truncated to a whole number for
                // the 0–100 bar.
                double percentage = bytesIn / totalBytes * 100;
                postepLabel.Text = "Pobrane " + e.BytesReceived.ToString() + " z " + e.TotalBytesToReceive.ToString();
                // With no content length the total is -1 (or 0), so the bar is left as it is.
                if (totalBytes > 0) this.postepPB.Value = int.Parse(Math.Truncate(percentage).ToString());
                postepLabel.Refresh();
                postepPB.Refresh();
            });
        }
        /// <summary>
        /// The server picks the file by id and hash from the selected grid row; WebClient writes it
        /// to path.
        /// </summary>
        private void startDownload(string path,int id,string hash)
        {
            string url = Konfiguracja.adresSerwera + string.Format("download.php?id={0}&hash={1}", id,hash);
            // The thread only starts the async transfer and then ends; the callbacks carry the
            // rest.
            var thread = new Thread(() => {
                try
                {
                    WebClient client = new WebClient();
                    client.DownloadProgressChanged += client_DownloadProgressChanged;
                    client.DownloadFileCompleted += client_DownloadFileCompleted;
                    client.DownloadFileAsync(new Uri(url), path);
                }
                catch(Exception e1)
                {
                    this.pobrane = true;
                    this.error = true;
                }
            });
            thread.Start();
            
        }
        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    postepLabel.Text = "Dekompresja...";
                    postepLabel.Refresh();                    
                });
                // The compressed download is read whole and expanded; dropping the last extension
                // names the output, so Download\x.db.gz becomes Download\x.db.
                var data = Utils.Decompress(File.ReadAllBytes(downloadedPath + @"\" + downloadedFileName));
                var destinationName = Path.GetFileNameWithoutExtension(downloadedPath + @"\" + downloadedFileName);
                string txtPath = downloadedPath + @"\" + destinationName;
                File.WriteAllBytes(txtPath,data);
                kopiaBazy = txtPath;
            }
            catch (Exception e1)
            {
                // A read, decompression or write failure is reported through the shared flags and
                // no longer through the UI.
                this.pobrane = true;
                this.error = true;
                return;
            }

            this.BeginInvoke((MethodInvoker)delegate
            {
                postepLabel.Text = "Ukończone";
            });
            this.pobrane = true;
            this.error = false;
        }
        void pobierz(string fileName,int id,string hash)
        {
            string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string path = "";
            try
            {
                // fileName comes from the server row, so the full path is checked to stay inside
                // the Download folder; a name holding "..\" ends the chain as a failure.
                path = exePath + @"\Download\" + fileName;
                downloadedPath = exePath + @"\Download";
                downloadedFileName = fileName;
                string katalogPobierania = Path.GetFullPath(downloadedPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                if (!Path.GetFullPath(path).StartsWith(katalogPobierania, StringComparison.OrdinalIgnoreCase))
                {
                    this.pobrane = true;
                    this.error = true;
                    return;
                }
                if (!Directory.Exists(exePath + @"\Download"))
                {
                    try
                    {
                        Directory.CreateDirectory(exePath + @"\Download");
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show("Nie można utworzyć katalogu " + exePath + @"\Download,powód  " + e1.Message);
                        this.pobrane = true;
                        this.error = true;
                        return;
                    }
                }
                // Any earlier file of that name is removed first; if that fails the chain stops as
                // a failure.
                if (File.Exists(path))
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                        MessageBox.Show("Nie można usunąć pliku " + fileName);
                        this.pobrane = true;
                        this.error = true;
                        return;
                    }
                }
            }
            catch
            {

            }
            // path stays empty only if an exception came before it was set, and then no download
            // starts.
            if (path != "")
            {
                this.pobrane = false;
                startDownload(path,id,hash);
            }
        }
        private void WczytajBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Whichever grid belongs to the visible tab must have a selected row.
                if ((tabControl1.SelectedTab == lokalnieTab ? plikiDGV : plikiZdalneGrid).SelectedItem == null)
                {
                    MessageBox.Show("Wybierz bazę z listy!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (tabControl1.SelectedTab == lokalnieTab)
                {
                    // Local choice: the dialog closes with Yes, and Nowy is false.
                    FileName = ((DataRowView)plikiDGV.SelectedItem)["nazwa_pliku"].ToString();
                    Nowy = false;
                    zamykac = true;
                    zdalny = false;
                    DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    FileName = ((DataRowView)plikiZdalneGrid.SelectedItem)["nazwa_pliku"].ToString();
                    hash = ((DataRowView)plikiZdalneGrid.SelectedItem)["hash"].ToString();
                    id = int.Parse(((DataRowView)plikiZdalneGrid.SelectedItem)["id"].ToString());
                    Nowy = true;//właściwie to true by przypominało pobranie pliku a nie wczytanie do edycji
                    zamykac = true;
                    zdalny = true;
                    string katalogBaz = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)+ @"\DataBase" ;
                    // For example "x.db.gz" is checked as DataBase\x.db; refusing to overwrite
                    // leaves the dialog open.
                    if (File.Exists(katalogBaz + @"\" + Path.GetFileNameWithoutExtension(katalogBaz + @"\" + FileName)))
                    {
                        if (MessageBox.Show("Plik o tej nazwie już istnieje. Czy chcesz go nadpisać?", "Nadpisywanie pliku", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    pobierz(FileName, id, hash);
                    // The dialog answers while the download runs, but no second download starts.
                    WczytajBtn.Enabled = false;
                    // DoEvents keeps the form painting and the BeginInvoke progress updates
                    // running while this handler waits; the 50 ms sleep keeps the loop from
                    // spinning.
                    while (!pobrane)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    WczytajBtn.Enabled = true;
                    if (error)
                    {
                        MessageBox.Show("Pobranie pliku nie powiodło się!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    MessageBox.Show("Pobranie pliku powiodło się!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.Yes;
                    // The caller gets the decompressed name, e.g. "x.db", not the ".gz" name from
                    // the grid.
                    FileName = Path.GetFileName(kopiaBazy);
                    this.Close();
                }
            }
            catch { }
        }
        string nazwaNaSerwerze = "";
        /// <summary>
        /// Fills the server grid with this owner's uploads; it is called from the button, from the
        /// checkbox and from Shown.
        /// </summary>
        private void listaZSerweraBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string komunikat;
                string sql = $"select distinct db_file as nazwa_pliku from users.competitions where owner_id={Konfiguracja.ownerId} order by db_file";
                // By default there is one row per file_name, carrying the highest id and the
                // latest upload_time; hash and uploader name are looked up by that id.
                sql=string.Format(@"select x.*, (select hash from users.databases ud2 where ud2.id=x.id) as hash
,(select last_name||' '||first_name from licenses.owners where id= (select uploaded_by from users.databases ud2 where ud2.id=x.id limit 1) limit 1) as uploaded_by
from (
select distinct max(id) as id,max(upload_time) as upload_time, file_name as nazwa_pliku from users.databases ud where owner_id={0} group by file_name
)x 

", Konfiguracja.ownerId);
                // The show-all query lists every upload, newest id first.
                if (pokazWszystkieCB.Checked)
                {
                    sql = string.Format(@"select x.*, (select hash from users.databases ud2 where ud2.id=x.id) as hash
,(select last_name||' '||first_name from licenses.owners where id= (select uploaded_by from users.databases ud2 where ud2.id=x.id limit 1) limit 1) as uploaded_by
from (
select id as id,upload_time as upload_time, file_name as nazwa_pliku from users.databases ud where owner_id={0} 
)x 
order by id desc
", Konfiguracja.ownerId);
                }
                if (czyPobracZSerwera)
                {
                    // The checkbox is disabled in this mode, so the filter is always added after
                    // the grouped query; quotes are doubled, so O'Brien.db.gz becomes
                    // 'O''Brien.db.gz'.
                    sql += " WHERE x.nazwa_pliku='"+ nazwaNaSerwerze.Replace("'", "''")+"'";
                }
                var grid_datas = Konektor.runAjaxQuery(sql, out komunikat);
                // This is assigned before the null check, so a failed query also empties the grid
                // before komunikat is shown.
                plikiZdalneGrid.DataSource = grid_datas;
                if (grid_datas == null)
                {
                    MessageBox.Show(komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (czyPobracZSerwera)
                {
                    // Queued so it runs after this handler returns and the grid has taken the new
                    // data source; the name match ignores case.
                    this.BeginInvoke((Action)(() =>
                    {
                        RecordEntry matchedRecord = plikiZdalneGrid.View.Records
                    .OfType<RecordEntry>()
                    .FirstOrDefault(r =>
                        r.Data is DataRowView drv &&
                        string.Equals(drv["nazwa_pliku"]?.ToString(),nazwaNaSerwerze, StringComparison.OrdinalIgnoreCase));
                        if (matchedRecord != null)
                        {
                            DataRowView selectedRow = matchedRecord.Data as DataRowView;
                            plikiZdalneGrid.SelectedItems.Clear();
                            plikiZdalneGrid.SelectedItems.Add(selectedRow);
                            // Runs the same remote-load path as the button, including the
                            // overwrite prompt and the download wait.
                            WczytajBtn_Click(null, null);
                        }
                    }));
                }
            }
            catch { }

        }

        private void WybierzBaze_Shown(object sender, EventArgs e)
        {
            if (czyPobracZSerwera)
            {
                // One selected row at a time, so the automatic selection set by the list handler
                // is the only one.
                plikiZdalneGrid.SelectionUnit = Syncfusion.WinForms.DataGrid.Enums.SelectionUnit.Row;
                plikiZdalneGrid.SelectionMode = Syncfusion.WinForms.DataGrid.Enums.GridSelectionMode.Single;
                tabControl1.SelectedTab = ZdalnieTab;
                listaZSerweraBtn_Click(null, null);
            }
        }

        private void pokazWszystkieCB_CheckedChanged(object sender, EventArgs e)
        {
            // Any change in the checkbox reloads the list at once with the other query.
            listaZSerweraBtn_Click(null, null);
        }
    }
}
