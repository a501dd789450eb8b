/*
 * Shows and edits the fish one user caught in one tour, stored in the SQLite table caught_fish,
 * with the species list limited to the species IDs held in the competition's available_fish JSON.
 * The constructor reads that species list before the grid exists; on Load the form adds a summary
 * row, fills the species combo column, then loads the caught fish and their pictures. Cell edits
 * and row validation share one path: check the species and the minimum length, compute points,
 * write the row with RETURNING, and copy the stored values back into the grid row. The grid's
 * button columns either delete a catch or attach a photo, and status decides how much of this is
 * allowed.
 */
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using System.Data.SQLite;
using Newtonsoft.Json;

namespace XAngler
{
    public partial class KalkulatorRyb : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection shared with the caller and used by every query here; Dispose does not close
        /// it.
        /// </summary>
        private SQLiteConnection sqlite_conn;
        private int tour;
        private int user;
        /// <summary>
        /// Rounding step passed to Utils.zaokraglij for lengths and points; the constructor always
        /// overwrites this 0.1 default.
        /// </summary>
        private decimal dokladnoscPktWagowych = 0.1M;

        /// <summary>
        /// Species IDs parsed from the competition's available_fish JSON; zaladujGatunki joins them
        /// into an IN list, e.g. [3, 5] gives "in (3,5)".
        /// </summary>
        List<int> dostepneRyby;

        /// <summary>
        /// Contest state: above 0 the constructor turns grid editing off, above 1 the buttons and
        /// Load block editing, and exactly 2 stops saving from CurrentCellEndEdit.
        /// </summary>
        private int status = 0;
        /// <summary>
        /// Value 5 switches to the 100 + 30 per started unit scoring in policzPunkty and skips
        /// precision rounding of lengths.
        /// </summary>
        private int discipline;

        public KalkulatorRyb(SQLiteConnection sqlite_conn, int tour, int user, decimal dokladnoscPunktowWagowych, int status, int discipline)
        {
            this.sqlite_conn = sqlite_conn;
            this.tour = tour;
            this.user = user;
            this.discipline = discipline;
            dokladnoscPktWagowych = dokladnoscPunktowWagowych;
            this.status = status;

            // The species list is read here, before InitializeComponent, so it is ready before
            // Load runs zaladujGatunki.
            String available_fish = RybyJson(tour);

            dostepneRyby = DostepneRyby(available_fish);
            
            InitializeComponent();

            // KalkulatorRyb_Load sets AllowEditing again from its own status > 1 test after this
            // constructor runs.
            if (status > 0)
            {
               kalkulatorDGV.AllowEditing = false;
            }
        }

        /// <summary>
        /// Follows tour to its competition and returns that competition's available_fish text; any
        /// failure, a null table or no row gives "{}".
        /// </summary>
        private string RybyJson(int tour)
        {
            String s = "{}";
            try
            {
                string query = String.Format(@"select available_fish from competitions where id= (select competition from tours where id={0}) ", tour);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, query))
                {
                    if (dt == null) return s;
                    if (dt.Rows.Count == 0) return s;
                    s = dt.Rows[0][0].ToString();
                }
            }
            catch { };
            return s;
        }

        /// <summary>
        /// Expects an object with a Ryby array whose items carry a Ryba value, e.g.
        /// {"Ryby":[{"Ryba":3},{"Ryba":5}]} gives [3, 5]. On "{}" Ryby is missing, the loop throws,
        /// and the exception is swallowed, so the list comes back empty; items parsed before a bad
        /// one are kept.
        /// </summary>
        private List<int> DostepneRyby(string json)
        {
            List<int> result = new List<int>();
            try
            {
                dynamic jsonR = JsonConvert.DeserializeObject(json);
                foreach (dynamic ryba in jsonR.Ryby) { result.Add(int.Parse(ryba.Ryba.ToString())); };
            }
            catch { }
            return result;
        }

        private void zaladujRyby()
        {
            try
            {
                // picture is selected as a NULL blob only to create the column in the DataTable;
                // uzupelnijObrazyRyb fills it afterwards one row at a time.
                string query = string.Format(@"select  cf.id,cf.adding_time,cf.kind, round(cf.length,1) as length ,cf.points
                                ,cast(null as blob) as picture
                                from caught_fish cf
                                left join fish f on cf.kind=f.id
                                where cf.tour={0} and cf.user ={1} order by cf.id"
                                , tour, user);

                DataTable dt = DB.Sql2DataTable(sqlite_conn, query);
                kalkulatorDGV.DataSource = dt;
                // Pictures are filled after DataSource is set, so the grid shows the rows first
                // and gets the images through the same DataRow objects.
                uzupelnijObrazyRyb(dt);
            }
            catch { };
        }

        System.Windows.Forms.ImageList iList;

        private void zaladujGatunki()
        {
            try
            {
                // The same query runs twice: once for the ImageList photos and once as the combo
                // column's data source.
                string query = @"select id,name_pl as name, photo from fish where id in (" + String.Join(",", dostepneRyby.ToArray()) + ") order by id";
                iList = new ImageList();
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, query))
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        iList.Images.Add(Utils.Base64ToImage(r["photo"].ToString()));
                    }                    
                }

                // The kind column maps each stored species id to its name_pl text, so only species
                // in dostepneRyby can be picked.
                GridComboBoxColumn gatunekColumn = kalkulatorDGV.Columns["kind"] as GridComboBoxColumn;
                gatunekColumn.DataSource = DB.Sql2DataTable(sqlite_conn, query);
                gatunekColumn.DisplayMember = "name";
                gatunekColumn.ValueMember = "id";                

            }
            catch { };
        }

        /// <summary>
        /// Tries two storage forms of a catch's picture. First it reads the value as Base64 text;
        /// if that decodes to an image, the row is rewritten as JPEG bytes through zapiszRybeWBazie
        /// and the decoded image is returned in its own format. Otherwise the raw blob is returned,
        /// where fewer than 10 bytes, a NULL or any error count as no picture and give null.
        /// </summary>
        private byte[] ImgZBazy(int id)
        {
            //stary sposób
            try
            {
                string query = string.Format(@"select cast(picture as text) as picture from caught_fish where id={0}", id);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, query))
                {
                    if (dt == null) return null;
                    if (dt.Rows.Count == 0) return null;
                    Image img = Utils.Base64ToImage(dt.Rows[0]["picture"].ToString());
                    if (img != null)
                    {
                        // Later calls find JPEG bytes in this row and so take the second branch.
                        zapiszRybeWBazie(id, img);
                        return ImageToByteArray(img);
                    }
                }
            }
            catch { }
            //kolejny
            try
            {
                string query = string.Format(@"select picture from caught_fish where id={0}", id);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, query))
                {
                    if (dt == null) return null;
                    if (dt.Rows.Count == 0) return null;
                    byte[] img = (byte[])dt.Rows[0]["picture"];
                    // Very short blobs are treated as no picture rather than handed on as image
                    // data.
                    if (img.Length < 10) return null;
                    return img;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Runs one or two queries per row; an exception on any row ends the loop, and later rows
        /// stay without pictures.
        /// </summary>
        private void uzupelnijObrazyRyb(DataTable dt)
        {
            try { 
            
                foreach(DataRow r in dt.Rows)
                {
                    int id = int.Parse(r["id"].ToString());
                    byte[] img = ImgZBazy(id);
                    if (img!= null)
                    {
                        r["picture"] = img;
                    }

                }
            }catch { }
        }


        /// <summary>
        /// Finds the grid row whose id matches and reloads only its picture, so one photo upload
        /// needs no reload of the whole table.
        /// </summary>
        private void wczytajObrazekRyby(int id)
        {
            try
            {
                DataTable dt = kalkulatorDGV.DataSource as DataTable;
                foreach (DataRow r in dt.Rows)
                {
                    if (int.Parse(r["id"].ToString()) == id)
                    {
                        byte[] img = ImgZBazy(id);
                        if (img == null) return;
                        r["picture"] = img;
                        return;
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the image as JPEG bytes through a bound binary parameter. RETURNING id yields a
        /// row only when the id exists, so for an unknown id reader[0] throws and the message box
        /// shows before false is returned.
        /// </summary>
        private bool zapiszRybeWBazie(int id, Image img)
        {
            try
            {
                byte[] bytesimg = Utils.ImageToByte(img, System.Drawing.Imaging.ImageFormat.Jpeg);
                string command_string = String.Format(@"Update caught_fish set picture = @0 where id={0} returning id;", id);
                SQLiteCommand command = sqlite_conn.CreateCommand();
                command.CommandText = command_string;
                command.Parameters.Add(new SQLiteParameter("@0", DbType.Binary) { Value = bytesimg });
                try
                {
                    SQLiteDataReader reader = command.ExecuteReader();
                    reader.Read() ;
                    int insertedId = int.Parse(reader[0].ToString());
                    reader.Close();
                    return true;
                }
                catch (Exception excep)
                {
                    MessageBox.Show(excep.Message);
                    return false;
                }

            }
            catch { }
            return false;
        }

        private void kalkulatorDGV_CellButtonClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellButtonClickEventArgs e)
        {
            try
            {
                // Only finished contests (status above 1) block the buttons; status 1 still allows
                // deleting and photos.
                if (status > 1)
                {
                    MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The add-new row has no stored id, so button clicks on it end here or at the
                // parse below.
                if (((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.RowIndex))["id"] == null) return;

                int raw_fish_id = int.Parse(((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.RowIndex))["id"].ToString());

                    
                // Only the delete column has its own branch; a click in any other button column
                // opens the photo dialog.
                if (e.Column.MappingName == "usun_btn")
                {

                    // The default button is No, so pressing Enter does not delete.
                    if (MessageBox.Show("Usunąć wpis o rybie?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string delete_string = string.Format(@"delete from caught_fish where id={0}", raw_fish_id);
                        DB.ExecuteNonQuery(sqlite_conn, delete_string);
                        // The whole table is reloaded after the delete, pictures included.
                        zaladujRyby();
                    }
                }
                else
                {

                    if (otworzPlikZdjęć.ShowDialog() == DialogResult.OK)
                    {
                        // The loaded image is disposed after zapiszRybeWBazie has turned it into
                        // JPEG bytes; the grid then gets those bytes back from the database.
                        using (Image img = Image.FromFile(otworzPlikZdjęć.FileName))
                        if (zapiszRybeWBazie(raw_fish_id, img))
                        {
                            wczytajObrazekRyby(raw_fish_id);
                        }

                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Presets a new row with the species last validated or edited; before any such row
        /// lastKind is -1, which RowValidating rejects with the choose-species message.
        /// </summary>
        private void kalkulatorDGV_AddNewRowInitiating(object sender, Syncfusion.WinForms.DataGrid.Events.AddNewRowInitiatingEventArgs e)
        {
            try
            {
                DataRow dr = (DataRow)e.NewObject;
                dr["kind"] = lastKind;
                dr["adding_time"] = DateTime.Now;
            }
            catch { }
        }

        /// <summary>
        /// Minimum length for this species in the tour's competition; with no matching row or on
        /// error it returns 0.1, so almost any positive length passes.
        /// </summary>
        private decimal wymiarOchronny(int kind)
        {
            try
            {
                string query = String.Format(@"select minimum_length from competition_fish_dimensions where competition=(select competition from tours where id={0}) and kind={1}", tour,kind);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, query))
                {
                    if (dt.Rows == null) return 0.1M;
                    if (dt.Rows.Count == 0) return 0.1M;
                    return Utils.s2decimal(dt.Rows[0]["minimum_length"].ToString());
                }
            }
            catch { }
            return 0.1M;
        }

        /// <summary>
        /// Outside discipline 5 the points are the length rounded by Utils.zaokraglij to
        /// dokladnoscPktWagowych. In discipline 5 the length is rounded up to a whole number and
        /// scored as 100 plus 30 each: 12.3 gives 13 and 100 + 390 = 490, while 12.0 gives 460. Any
        /// exception gives 0.1.
        /// </summary>
        private decimal policzPunkty(int kind, decimal length)
        {
            try
            {
                decimal punkty = 0.1M;
                if (kind == 1)
                {
                    punkty = 7;
                }
                else
                {
                    punkty = 9.8M;
                }

                punkty = Utils.zaokraglij(length, dokladnoscPktWagowych);

                if (discipline == 5)
                {
                    punkty = 100;
                    // Truncate then increment when something was cut off is a ceiling that works
                    // on positive lengths.
                    int i = (int)Math.Truncate(length);
                    if (i < length) i++;
                    punkty = punkty + i * 30.0M;
                }

                return punkty;
            }
            catch (Exception excep)
            {
                return 0.1M;
            }
        }

        /// <summary>
        /// Species of the last validated or edited row, shared by RowValidating, CurrentCellEndEdit
        /// and AddNewRowInitiating.
        /// </summary>
        int lastKind = -1;

        private void kalkulatorDGV_RowValidating(object sender, Syncfusion.WinForms.DataGrid.Events.RowValidatingEventArgs e)
        {
            try
            {
                // A bare DataRow here is the object built for the add-new row, so only that case
                // is inserted; an existing row arrives as a DataRowView and is only recalculated
                // in memory.
                DataRow dr = e.DataRow.RowData as DataRow;
                bool add2DB = true;
                if (dr == null)
                {
                    dr = (e.DataRow.RowData as DataRowView).Row;
                    add2DB = false;
                }

                try
                {
                    int kind = int.Parse(dr["kind"].ToString());

                    if (kind < 0)
                    {
                        MessageBox.Show("Wybierz gatunek!!", "Info");
                        e.IsValid = false;
                        return;
                    }

                    // Remembered before length checks, so a rejected row still sets the species
                    // for the next new row.
                    lastKind = kind;


                    decimal len = decimal.MinusOne;
                    try
                    {
                        // The entered length is rounded to one decimal before any other check,
                        // e.g. 12.34 becomes 12.3.
                        len = Math.Round(decimal.Parse(dr["length"].ToString()), 1);
                    }
                    catch
                    {
                        MessageBox.Show("Błędna długość!", "Info");
                        e.IsValid = false;
                        return;
                    }

                    if (discipline != 5)
                    {
                        len = Utils.zaokraglij(len, dokladnoscPktWagowych);
                    }

                    // The length is compared with the minimum only after rounding, so a value just
                    // below the minimum can pass or fail depending on the precision step.
                    decimal wo = wymiarOchronny(kind);
                    if (len < wo)
                    {
                        MessageBeep();
                        MessageBox.Show("Złowiona ryba jest za mała!", "Info");
                        e.IsValid = false;
                        return;
                    }

                    decimal punkty = policzPunkty(kind, len);

                    dr["adding_time"] = DateTime.Now;
                    dr["points"] = punkty;
                    dr["length"] = len;

                    if (add2DB)
                    {
                        // Decimals are formatted with the current culture, so commas are swapped
                        // for dots to keep the SQL number literal valid, e.g. 12,5 becomes 12.5.
                        string insert_string = String.Format(@"insert into caught_fish(tour,user,kind,length,points) values ({0},{1},{2},{3},{4}) returning id,adding_time,length,points;", tour, user, kind, len.ToString().Replace(",", "."), punkty.ToString().Replace(",", "."));
                        using (DataTable dt = DB.Sql2DataTable(sqlite_conn, insert_string))
                        {
                            int id = int.Parse(dt.Rows[0]["id"].ToString());
                            string dateTime = dt.Rows[0]["adding_time"].ToString();
                            
                            // Values returned by the database replace the computed ones, so the
                            // grid shows what was actually stored.
                            len = Utils.s2decimal(dt.Rows[0]["length"].ToString());
                            punkty = Utils.s2decimal(dt.Rows[0]["points"].ToString());

                            dr["id"] = id;
                            dr["adding_time"] = dateTime;
                            dr["points"] = punkty;
                            dr["length"] = len;

                        }
                    }

                }
                catch (Exception excep)
                {
                    MessageBox.Show(excep.Message);
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message + " " + excep.InnerException);
            }

        }

        /// <summary>
        /// Works only on the picture column of saved rows, and reads the image from the database
        /// rather than from the cell.
        /// </summary>
        private void kalkulatorDGV_CellDoubleClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
            try
            {
                if (e.DataColumn.GridColumn.MappingName != "picture") return;
                DataRowView dataRow = (DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.DataRow.RowIndex);
                if (dataRow == null) return;
                if (dataRow.IsNew) return;
                int id = int.Parse(((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.DataRow.RowIndex))["id"].ToString());
                Image img = Utils.ByteToImage(ImgZBazy(id));
                if (img != null)
                {
                    var o = new Obrazek();
                    o.obrazekPB.Image = img;
                    o.Show();
                }
                else MessageBox.Show("Brak zdjęcia");


            }
            catch { }
        }

        /// <summary>
        /// Returns "last_name first_name" for the title label, or an empty string when the user is
        /// missing or the query fails.
        /// </summary>
        private string userName(int user)
        {
            try
            {
                string query = string.Format(@"select last_name||' '||first_name as name  from users where id={0}", user);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, query))
                {
                    if (dt.Rows == null) return "";
                    if (dt.Rows.Count == 0) return "";
                    
                    return dt.Rows[0]["name"].ToString();
                }
            }
            catch { }
            return "";

        }

        private void zamknijBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Saves a row after each cell edit: an UPDATE when the row has an id, and an INSERT when
        /// the id cannot be parsed (-1). Unlike RowValidating it cannot reject the edit, so a
        /// too-small fish only gets a warning and the grid keeps the typed value unsaved.
        /// </summary>
        private void kalkulatorDGV_CurrentCellEndEdit(object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventArgs e)
        {
            try
            {
                if (status == 2)
                {
                    MessageBox.Show("Zawody już sięzakończyły");
                    return;
                }

                DataRow row = ((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.DataRow.RowIndex)).Row;

                string length = ((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.DataRow.RowIndex))["length"].ToString();
                int fish_id = -1;
                try
                {
                    fish_id = int.Parse(((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.DataRow.RowIndex))["id"].ToString());
                }
                catch { }

                int kind = int.Parse(((DataRowView)kalkulatorDGV.GetRecordAtRowIndex(e.DataRow.RowIndex))["kind"].ToString());
                lastKind = kind;

                decimal wo = wymiarOchronny(kind);
                // Same rounding as RowValidating: one decimal, then the precision step outside
                // discipline 5, so both paths store equal lengths.
                decimal oczeniany_wynik = Math.Round(Utils.s2decimal(length), 1);

                if (discipline != 5)
                {
                    oczeniany_wynik = Utils.zaokraglij(oczeniany_wynik, dokladnoscPktWagowych);
                }

                if (oczeniany_wynik < wo)
                {
                    MessageBeep();
                    MessageBox.Show("Złowiona ryba jest za mała!", "Info");
                    return;
                }

                decimal points = policzPunkty(kind, oczeniany_wynik);
                string update_string = String.Format(@"UPDATE caught_fish set kind={0},length={1}, points={2} where id={3} returning adding_time,length,points;", kind, oczeniany_wynik.ToString().Replace(",", "."), points.ToString().Replace(",", "."), fish_id);
                if (fish_id < 0)
                {
                    update_string = String.Format(@"insert into caught_fish(tour,user,kind,length,points) values ({0},{1},{2},{3},{4}) returning id,adding_time,length,points;", tour, user, kind, oczeniany_wynik.ToString().Replace(",", "."), points.ToString().Replace(",", "."));
                }
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, update_string))
                {
                    // A null table means the statement failed; DB.lastError carries the reason.
                    if (dt == null)
                    {
                        MessageBox.Show("Nie udało się zapisać ryby! " + DB.lastError, "Błąd");
                        return;
                    }
                    // After an INSERT the new id is written into the grid row, so later edits of
                    // that row go down the UPDATE branch.
                    if (fish_id < 0)
                    {
                        fish_id = int.Parse(dt.Rows[0]["id"].ToString());
                        row["id"] = fish_id;
                    }

                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;
                    string dateTime = dt.Rows[0]["adding_time"].ToString();
                    oczeniany_wynik = Utils.s2decimal(dt.Rows[0]["length"].ToString());
                    points = Utils.s2decimal(dt.Rows[0]["points"].ToString());

                    row["adding_time"] = dateTime;
                    row["points"] = points;
                    row["length"] = oczeniany_wynik;
                }




            }
            catch { }
        }

        /// <summary>
        /// Keeps the image's own encoded format instead of recompressing it.
        /// </summary>
        public byte[] ImageToByteArray(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Wired to the grid's image cell style event; its body is empty, so image cells keep the
        /// column's Zoom layout.
        /// </summary>
        private void kalkulatorDGV_QueryImageCellStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryImageCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Wired to RowValidated with an empty body; all row checks and writes happen in
        /// kalkulatorDGV_RowValidating.
        /// </summary>
        private void kalkulatorDGV_RowValidated(object sender, Syncfusion.WinForms.DataGrid.Events.RowValidatedEventArgs e)
        {
        }

        private void KalkulatorRyb_Load(object sender, EventArgs e)
        {
            try
            {
                // A table summary at the top of the grid shows the total of points with two
                // decimals and the number of catches, counted over the kind column.
                GridTableSummaryRow summaryRecord1 = new GridTableSummaryRow()
                {
                    Name = "TableSummary",
                    ShowSummaryInRow = false,
                    Position = Syncfusion.WinForms.DataGrid.Enums.VerticalPosition.Top,
                };

                GridSummaryColumn summaryColumn3 = new GridSummaryColumn()
                {
                    Name = "TotalProduct",
                    SummaryType = Syncfusion.Data.SummaryType.DoubleAggregate,
                    Format = "{Sum:f}",
                    MappingName = "points"
                };

                summaryRecord1.SummaryColumns.Add(summaryColumn3);

                GridSummaryColumn summaryColumn4 = new GridSummaryColumn
                {
                    Name = "Liczba_ryb",
                    SummaryType = Syncfusion.Data.SummaryType.CountAggregate,
                    Format = "Liczba ryb: {Count:d}",
                    MappingName = "kind"
                };
                summaryRecord1.SummaryColumns.Add(summaryColumn4);
                kalkulatorDGV.TableSummaryRows.Add(summaryRecord1);

                if (status > 1)
                {
                    kalkulatorDGV.AllowEditing = false;
                }
                else
                {
                    kalkulatorDGV.AllowEditing = true;
                }
            }
            catch { }

            try
            {
                tytulLabel.Text = "Złowione ryby przez zawodnika/team: " + this.userName(this.user);

                // Species are loaded first, so the kind column already has its id-to-name list
                // when the catch rows arrive.
                zaladujGatunki();
                zaladujRyby();
            }
            catch { }
        }
    }
}
