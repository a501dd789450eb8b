/*
 * Lets the user edit one competition in a modal dialog backed by the SQLite connection passed to
 * the constructor. On Load it fills the combo boxes, the fish checklist and an empty tours table.
 * If idTB already holds an id, it then reads that competition's row and its tours into the
 * controls. The form never writes the competition row itself. okBtn_Click checks the tour dates,
 * stores the checked fish as JSON in json and closes with OK, and the results are then read from
 * the public controls, json, Wymiary and the grid's DataTable. Season rows are the one thing it
 * writes directly, through the + and E buttons. Choosing a season selects that season's
 * discipline, and the discipline in turn decides whether the fish panel is enabled. Most handlers
 * swallow exceptions, so a failed query leaves a control empty or unchanged without any message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Events;
using System.Data.SQLite;
using System.Data;

namespace XFisherman
{
    public partial class DodajEdytujZawody : Form
    {
        /// <summary>
        /// Every query in the form runs on this connection; the form never opens or closes it.
        /// </summary>
        SQLiteConnection sqlite_conn;
        /// <summary>
        /// Assigned only in okBtn_Click, so it stays null until OK has been pressed at least once.
        /// </summary>
        public string json;
        /// <summary>
        /// okBtn_Click closes the dialog with DialogResult.OK only when the tour dates are valid;
        /// it clears this flag when a date is invalid, and FormClosing then keeps the form open.
        /// </summary>
        bool zamykac = true;

        /// <summary>
        /// Maps fish kind to minimum length. zaladujWymiary fills it with Add, so a duplicate kind
        /// throws, the catch stops the load, and only the rows before it are kept. wymiaryBtn_Click
        /// replaces the whole dictionary with the dialog's result.
        /// </summary>
        public Dictionary<int, decimal> Wymiary = new Dictionary<int, decimal>();

        /// <summary>
        /// To edit an existing competition, the creator sets idTB.Text after construction and
        /// before showing the form, because Load reads the id from there.
        /// </summary>
        public DodajEdytujZawody(SQLiteConnection _sqlite_conn)
        {
            sqlite_conn = _sqlite_conn;

            InitializeComponent();
        }

        /// <summary>
        /// True only when licenseType equals 99, which makes Load disable most editing controls.
        /// </summary>
        bool CzyPodlicencja()
        {
            if (global::XAngler.Konfiguracja.licenseType == 99)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each licensed discipline is passed through int.Parse and back to text, so "07" becomes
        /// "7". A non-numeric entry throws, and the catch then leaves competitionKindCB unbound.
        /// </summary>
        void zaladujRodzajeZawodow()
        {
            try
            {

                //tylko te rodzaje zawodów, które są licencjonowane 
                string rodzaje = "";
                bool pierwszy = true;
                foreach (dynamic rodzaj in global::XAngler.Konfiguracja.Licencja.Disciplines)
                {
                    if (pierwszy==false)
                    {
                        rodzaje += ",";
                    }
                    rodzaje += int.Parse((string)rodzaj.Discipline).ToString();
                    pierwszy = false;

                }


                // The "1=1" term always holds, so the id list is the only filter here.
                string ograniczenie = "where 1=1 and id in (" + rodzaje + ")";
                string sql = "select id,name from competition_kinds " + ograniczenie + " order by id;";

                DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

                competitionKindCB.DataSource = tbl;
                competitionKindCB.DisplayMember = "name";
                competitionKindCB.ValueMember = "id";
            }
            catch { }
        }

        /// <summary>
        /// zazn is a season id to select after rebinding, and -1 keeps the default selection. The
        /// cast to long is there because SQLite integer columns come back as Int64 and
        /// SelectedValue has to match by type. Setting DataSource or SelectedValue raises
        /// seasonCB_SelectedValueChanged.
        /// </summary>
        void zaladujSezonyZawodow(int zazn = -1)
        {
            try
            {
                string sql = "select id,name from seasons order by id;";

                DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

                seasonCB.DataSource = tbl;
                seasonCB.DisplayMember = "name";
                seasonCB.ValueMember = "id";

                if (zazn >= 0)
                {
                    seasonCB.SelectedValue = (long)zazn;
                }

            }
            catch { }
        }

        void zaladujTuryPuste()
        {
            try
            {
                // "limit 0" returns no rows but keeps the tours columns, so a new competition has
                // a table that dodajTureBtn_Click can call NewRow on.
                string sql = "select id,name,start,stop from tours limit 0";

                DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

                turyGrid.DataSource = tbl;
            }
            catch { }
        }

        /// <summary>
        /// Fills the individual/team choices. zazn works the same way as in zaladujSezonyZawodow.
        /// </summary>
        void zaladujIndywidualne(int zazn = -1)
        {
            try
            {
                string sql = "select id,name from kind_of_team order by id;";

                DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

                indywidualneCB.DataSource = tbl;
                indywidualneCB.DisplayMember = "name";
                indywidualneCB.ValueMember = "id";

                if (zazn >= 0)
                {
                    indywidualneCB.SelectedValue = (long)zazn;
                }

            }
            catch { }
        }

        /// <summary>
        /// Binds the status list before Load sets the stored status and before the licence check
        /// reads it.
        /// </summary>
        void zaladujStatusy(int zazn = -1)
        {
            try
            {
                string sql = "select id,name from competition_statuses order by id;";

                DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

                statusyCB.DataSource = tbl;
                statusyCB.DisplayMember = "name";
                statusyCB.ValueMember = "id";

                if (zazn >= 0)
                {
                    statusyCB.SelectedValue = (long)zazn;
                }

            }
            catch { }
        }

        /// <summary>
        /// DisplayMember and ValueMember point at the Text and Value properties of MyListBoxItem.
        /// Items are appended without clearing, so Load calls this once, before zaznaczRyby ticks
        /// any of them.
        /// </summary>
        void zaladujRyby()
        {
            try
            {
                string sql = "select id, name_pl as name from fish where id>0 order by name_pl";

                rybyLB.DisplayMember = "Text";
                rybyLB.ValueMember = "Value";

                using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        rybyLB.Items.Add(new global::XAngler.MyListBoxItem { Text = row["name"].ToString(), Value = int.Parse(row["id"].ToString()) }, false);
                    }
                }


            }
            catch { }
        }

        /// <summary>
        /// Expects an object with a Ryby array whose entries carry a Ryba id, for example
        /// {"Ryby":[{"Ryba":3}]}, which ticks the item whose Value is 3. Ids not in the list are
        /// ignored. Invalid JSON or a missing Ryby throws, and the catch keeps whatever was ticked
        /// before that point.
        /// </summary>
        void zaznaczRyby(string json)
        {
            try
            {
                dynamic r1 = Newtonsoft.Json.JsonConvert.DeserializeObject(json);

                foreach (dynamic d in r1.Ryby)
                {
                    for (int i = 0; i < rybyLB.Items.Count; i++)
                    {
                        if (((global::XAngler.MyListBoxItem)rybyLB.Items[i]).Value == int.Parse(d.Ryba.ToString()))
                        {
                            rybyLB.SetItemChecked(i, true);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the same shape that zaznaczRyby reads. When nothing is ticked the Ryby list is
        /// empty. "{}" is returned only when an exception occurs.
        /// </summary>
        string zaznaczoneRybyJson()
        {
            global::XAngler.ZaznaczoneRyby ryby = new global::XAngler.ZaznaczoneRyby();
            List<global::XAngler.ZaznaczonaRyba> zaznaczone = new List<global::XAngler.ZaznaczonaRyba>();
            try
            {
                for (int i = 0; i < rybyLB.Items.Count; i++)
                {
                    if (rybyLB.GetItemChecked(i))
                    {
                        global::XAngler.ZaznaczonaRyba ryba = new global::XAngler.ZaznaczonaRyba();
                        ryba.Ryba = ((global::XAngler.MyListBoxItem)rybyLB.Items[i]).Value;
                        zaznaczone.Add(ryba);
                    }

                }
                ryby.Ryby = zaznaczone;

                return Newtonsoft.Json.JsonConvert.SerializeObject(ryby);
            }
            catch
            {

            }
            return "{}";
        }

        /// <summary>
        /// The status combo changes only while the selected status is "2". If statusyCB has no
        /// selection, ToString throws, and the catch then skips every control after it.
        /// </summary>
        void zablokujEdycjeDlaPodlicencji(bool enable)
        {
            try
            {
                dodajSezonBtn.Enabled = enable;
                edytujSezonBtn.Enabled = enable;
                seasonCB.Enabled = enable;
                competitionKindCB.Enabled = enable;

                indywidualneCB.Enabled = enable;
                if (statusyCB.SelectedValue.ToString() == "2")
                {
                    statusyCB.Enabled = enable;
                }
                precisionNUD.Enabled = enable;
                minPodsektorNUD.Enabled = enable;
                rozdzielStanowiskaCB.Enabled = enable;

                iloscZawodnikowNaSektorNUD.Enabled = enable;
                rybyLB.Enabled = enable;
                iloscSektorowNUD.Enabled = enable;

                turyGrid.Enabled = enable;
                dodajTureBtn.Enabled = enable;
            }
            catch
            {

            }
        }

        void zaladujWymiary()
        {
            try
            {
                // A new competition has no id, so there are no stored dimensions to load.
                if (idTB.Text.Trim() == "")
                {
                    return;
                }

                string sql = "select kind,minimum_length from competition_fish_dimensions where competition=" + int.Parse(idTB.Text.Trim());

                using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null) { return; }
                    if (tbl.Rows.Count < 1) { return; }

                    foreach (DataRow row in tbl.Rows)
                    {
                        int kind = int.Parse(row["kind"].ToString());
                        // s2decimal turns the stored text into the decimal kept in Wymiary.
                        decimal wymiar = global::XAngler.Utils.s2decimal(row["minimum_length"].ToString());
                        Wymiary.Add(kind, wymiar);
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The lists are bound first so that the SelectedValue assignments below have items to
        /// match.
        /// </summary>
        private void DodajEdytujZawody_Load(object sender, EventArgs e)
        {
            zaladujRyby();
            zaladujStatusy();
            zaladujTuryPuste();
            zaladujIndywidualne();


            // Disciplines are bound before seasons so that the season handler, which sets
            // competitionKindCB.SelectedValue, has a list to select from.
            zaladujRodzajeZawodow();
            zaladujSezonyZawodow();

            // This runs before the id branch, so Wymiary is ready before any use of wymiaryBtn.
            zaladujWymiary();

            try
            {
                if (idTB.Text != "")
                {
                    string sql = @"select id,name, season, competition_kind 
                                ,individual, status,users_per_sector, main_referee, technical_referee,
                                rozdziel_nr_stanowisk,available_fish,precision,min_subsector,sectors_count,main_referee_telephone,city , okreg,tour_as_competition
                                from competitions where id=" + int.Parse(idTB.Text.Trim()) + " ";

                    using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                    {
                        if (tbl == null)
                        {
                            MessageBox.Show(global::XAngler.DB.lastError);
                            return;
                        }
                        if (tbl.Rows.Count < 1) { return; }


                        bool rozdzielStanowiska = false;
                        bool losujTylkoWTurze = false;

                        nameTB.Text = tbl.Rows[0]["name"].ToString();
                        sedziaGlownyTB.Text = tbl.Rows[0]["main_referee"].ToString();
                        sedziaSekretarzTB.Text = tbl.Rows[0]["technical_referee"].ToString();
                        // Setting the season raises its handler, which selects that season's
                        // discipline. The next line then overrides it with the discipline stored
                        // for the competition.
                        seasonCB.SelectedValue = tbl.Rows[0]["season"];
                        competitionKindCB.SelectedValue = tbl.Rows[0]["competition_kind"];
                        indywidualneCB.SelectedValue = tbl.Rows[0]["individual"];
                        // The status is set before the licence check, so
                        // zablokujEdycjeDlaPodlicencji sees the stored value.
                        statusyCB.SelectedValue = tbl.Rows[0]["status"];

                        // NumericUpDown.Value throws when given a value outside its range. A
                        // precision of 0 or 1001, outside 1–1000, jumps to the outer catch, shows
                        // the message and skips the remaining fields and the tours.
                        precisionNUD.Value = global::XAngler.Utils.s2decimal(tbl.Rows[0]["precision"].ToString());
                        minPodsektorNUD.Value = int.Parse(tbl.Rows[0]["min_subsector"].ToString());
                        mainRefereeTelephonTB.Text = tbl.Rows[0]["main_referee_telephone"].ToString();
                        miejscowoscTB.Text = tbl.Rows[0]["city"].ToString();
                        okregTB.Text = tbl.Rows[0]["okreg"].ToString();


                        try
                        {
                            // A sectors_count that is non-numeric or outside 1–10 falls back to 5
                            // instead of aborting the load.
                            iloscSektorowNUD.Value = int.Parse(tbl.Rows[0]["sectors_count"].ToString());
                        }
                        catch
                        {
                            iloscSektorowNUD.Value = 5;
                        }


                        // Any positive stored value ticks the checkbox. A null or non-numeric
                        // value fails to parse, stays 0 and leaves it unticked.
                        int rs = 0;
                        try
                        {
                            rs = int.Parse(tbl.Rows[0]["rozdziel_nr_stanowisk"].ToString());
                        }
                        catch { }
                        if (rs > 0)
                        {
                            rozdzielStanowiska = true;
                        }
                        else
                        {
                            rozdzielStanowiska = false;
                        }


                        int lstw = 0;
                        try
                        {
                            lstw = int.Parse(tbl.Rows[0]["tour_as_competition"].ToString());
                        }
                        catch { }
                        if (lstw > 0)
                        {
                            losujTylkoWTurze = true;
                        }
                        else
                        {
                            losujTylkoWTurze = false;
                        }
                        losujTylkoWTurzeCB.Checked = losujTylkoWTurze;
                        rozdzielStanowiskaCB.Checked = rozdzielStanowiska;

                        // The minimum here is 2, so a stored value of 0 or 1 throws and ends the
                        // load in the outer catch.
                        iloscZawodnikowNaSektorNUD.Value = int.Parse(tbl.Rows[0]["users_per_sector"].ToString());

                        zaznaczRyby(tbl.Rows[0]["available_fish"].ToString());


                    }

                    // start and stop are cast to text so the grid holds strings like the ones
                    // curTimestamp gives new rows. SprawdzDaty parses those strings. Rows flagged
                    // deleted are left out.
                    sql = "select id,name,cast(start as text) as start,cast(stop as text) as stop from tours " +
                            "where competition= " + int.Parse(idTB.Text.Trim()) + " and deleted=false;";

                    DataTable tbl1 = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

                    turyGrid.DataSource = tbl1;



                }
                else
                {
                    // A new competition starts with 25 players per sector.
                    iloscZawodnikowNaSektorNUD.Value = 25;
                }

                // The licence lock applies to both new and existing competitions.
                if (CzyPodlicencja()==true)
                {
                    zablokujEdycjeDlaPodlicencji(false);
                }

            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message);
            }

        }

        /// <summary>
        /// CURRENT_TIMESTAMP is SQLite's UTC time as "YYYY-MM-DD HH:MM:SS". An empty string is
        /// returned when the query fails or gives no row.
        /// </summary>
        private string curTimestamp()
        {
            string sql = "select CURRENT_TIMESTAMP";


            DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql);

            if (tbl == null) { return ""; }

            if (tbl.Rows.Count < 1) { return ""; }

            return tbl.Rows[0][0].ToString();
        }

        /// <summary>
        /// The new row's id and name stay null. Start and stop come from two separate queries, so
        /// they can differ by a second. If the grid has no DataTable, the cast gives null and the
        /// catch makes the click do nothing.
        /// </summary>
        private void dodajTureBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl = (turyGrid.DataSource as DataTable);
                DataRow dr = tbl.NewRow();
                dr["start"] = curTimestamp();
                dr["stop"] = curTimestamp();
                tbl.Rows.Add(dr);
            }
            catch { }

        }

        private void idTB_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the discipline stored on the season, or 1 when the query fails, gives no row or
        /// holds a non-numeric value.
        /// </summary>
        int rodzajZawodow(int season)
        {
            try
            {
                string sql = $"select competition_kind from seasons where id={season}";

                using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null) { return 1; }
                    if (tbl.Rows.Count < 1) { return 1; }

                    return int.Parse(tbl.Rows[0]["competition_kind"].ToString());
                }
            }
            catch { }

            return 1;

        }

        /// <summary>
        /// The first assignment already disables the edit button when there is no selection. In
        /// that case the parse that follows throws and ends the handler. Selecting the discipline
        /// raises competitionKindCB_SelectedValueChanged, which enables or disables the fish panel.
        /// </summary>
        private void seasonCB_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                edytujSezonBtn.Enabled = seasonCB.SelectedValue != null;
                int season = int.Parse(seasonCB.SelectedValue.ToString());
                int rodzZaw = rodzajZawodow(season);

                competitionKindCB.SelectedValue = (long)rodzZaw;

                if (seasonCB.SelectedValue == null)
                {
                    edytujSezonBtn.Enabled = false;
                }
                else
                {
                    edytujSezonBtn.Enabled = true;
                }

            }
            catch { }

        }

        /// <summary>
        /// A row is inserted only when the dialog returns OK and its idTB is still empty.
        /// </summary>
        private void dodajSezonBtn_Click(object sender, EventArgs e)
        {
            try
            {
                global::XAngler.DodajSezonForm dsf = new global::XAngler.DodajSezonForm(sqlite_conn, -1, 999);

                if (dsf.ShowDialog() == DialogResult.OK)
                {
                    if (dsf.idTB.Text.Trim() == "")
                    {
                        // Stays the SQL literal null when no previous season was chosen or its
                        // value cannot be parsed.
                        string season_before = "null";

                        try
                        {
                            if (dsf.poprzedniSezonCB.SelectedValue != null && dsf.poprzedniSezonCB.SelectedValue.ToString() != "")
                            {
                                season_before = int.Parse(dsf.poprzedniSezonCB.SelectedValue.ToString()).ToString();
                            }
                        }
                        catch { }

                        // Single quotes in the name are doubled so the text stays inside its SQL
                        // string literal. RETURNING gives back the new id, and that id is then
                        // selected in the reloaded list.
                        string sql = $@"INSERT into seasons(name,year,competition_kind,season_before,hmt) 
                                        values ('{dsf.nazwaTB.Text.Trim().Replace("'", "''")}',{dsf.yearNUD.Value},{int.Parse(dsf.competitionKindCB.SelectedValue.ToString())},{season_before},{dsf.hmtNUD.Value})
                                        returning id;";

                        using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                        {
                            // After this message, reading Rows on the null table throws, and the
                            // outer catch ends the handler without reloading.
                            if (tbl == null)
                            {
                                MessageBox.Show(global::XAngler.DB.lastError);
                            }

                            int id = int.Parse(tbl.Rows[0][0].ToString());
                            zaladujSezonyZawodow(id);

                        }
                    }

                }
            }
            catch { }

        }


        /// <summary>
        /// The id of the row to update is read back from the dialog's idTB, not from seasonCB.
        /// </summary>
        private void edytujSezonBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int season_id = int.Parse(seasonCB.SelectedValue.ToString());
                global::XAngler.DodajSezonForm dsf = new global::XAngler.DodajSezonForm(sqlite_conn, season_id, 999);

                if (dsf.ShowDialog() == DialogResult.OK)
                {
                    string season_before = "null";

                    try
                    {
                        if (dsf.poprzedniSezonCB.SelectedValue != null && dsf.poprzedniSezonCB.SelectedValue.ToString() != "")
                        {
                            season_before = int.Parse(dsf.poprzedniSezonCB.SelectedValue.ToString()).ToString();
                        }
                    }
                    catch { }

                    string sql = $@"Update seasons set name='{dsf.nazwaTB.Text.Trim().Replace("'", "''")}', year={dsf.yearNUD.Value}
                                   ,competition_kind={int.Parse(dsf.competitionKindCB.SelectedValue.ToString())}
                                   ,season_before ={season_before}
                                   ,hmt={dsf.hmtNUD.Value}
                                   where id={int.Parse(dsf.idTB.Text.Trim())}  returning id;";

                    using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                    {
                        if (tbl == null)
                        {
                            MessageBox.Show(global::XAngler.DB.lastError);
                        }

                        int id = int.Parse(tbl.Rows[0][0].ToString());
                        zaladujSezonyZawodow(id);

                    }

                }
            }
            catch { }

        }

        /// <summary>
        /// DateTime.Parse uses the current culture. A null cell gives empty text, which fails.
        /// </summary>
        bool SprawdzDate(string data)
        {
            try
            {
                DateTime.Parse(data);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reports only the first bad value and stops there. Any exception, including a grid
        /// without a DataTable, counts as valid.
        /// </summary>
        bool SprawdzDaty()
        {
            try
            {
                foreach (DataRow dr in (turyGrid.DataSource as DataTable).Rows)
                {
                    string start = dr["start"].ToString();
                    string stop = dr["stop"].ToString();
                    if (!SprawdzDate(start))
                    {
                        MessageBox.Show("Data " + start + " ma niepoprawny format!");
                        return false;
                    }
                    if (!SprawdzDate(stop))
                    {
                        MessageBox.Show("Data " + stop + " ma niepoprawny format!");
                        return false;
                    }
                }
            }
            catch
            { }

            return true;
        }

        /// <summary>
        /// json is rebuilt even when the dates fail and the form stays open. Setting DialogResult
        /// closes the modal form, and FormClosing then checks zamykac.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            if (SprawdzDaty() == false)
            {
                zamykac = false;
            }
            else
            {
                zamykac = true;
            }

            json = zaznaczoneRybyJson();
            if (zamykac)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The fish panel is enabled only when the discipline's fish_calculator is above 0. If the
        /// query fails, the panel keeps its current state.
        /// </summary>
        private void competitionKindCB_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string sql = "select fish_calculator from competition_kinds where id=" + int.Parse(competitionKindCB.SelectedValue.ToString());

                using (DataTable tbl = global::XAngler.DB.Sql2DataTable(sqlite_conn, sql))
                {
                    if (tbl == null) { return; }
                    if (tbl.Rows.Count < 1) { return; }

                    if (int.Parse(tbl.Rows[0][0].ToString()) > 0)
                    {
                        rybyGB.Enabled = true;
                    }
                    else
                    {
                        rybyGB.Enabled = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// zamykac is false only after OK has found a bad date, and only until the next OK or
        /// Cancel.
        /// </summary>
        private void DodajEdytujZawody_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (zamykac == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The button's DialogResult.Cancel closes the form after this handler runs. Resetting the
        /// flag first stops a failed OK from blocking that close.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            zamykac = true;
        }

        /// <summary>
        /// Only the "usun" column acts, and the confirmation defaults to No. The deletion removes
        /// the grid's selected records, not a row taken from e.
        /// </summary>
        private void turyGrid_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            try
            {
                if (e.Column.MappingName == "usun")
                {
                    if (MessageBox.Show("Usunąć turę", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        turyGrid.DeleteSelectedRecords();
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// idZawodow stays null for a new competition or an id that cannot be parsed. The dialog
        /// receives the current Wymiary, and its result replaces the dictionary only on OK.
        /// </summary>
        private void wymiaryBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int? idZawodow = null;

                try
                {
                    idZawodow = int.Parse(idTB.Text);
                }
                catch { }


                global::XAngler.WymiaryRyb wr = new global::XAngler.WymiaryRyb(sqlite_conn, idZawodow, Wymiary);
                if (wr.ShowDialog() == DialogResult.OK)
                {
                    Wymiary = wr.Wymiary;
                }
            }
            catch { }
        }
    }
}
