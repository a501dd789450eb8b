/*
 * Team create-or-edit dialog backed by SQLite: it shows the team's name and picture, and lists
 * every user in a grid whose 0/1 member column marks membership in this team. On load it first
 * binds an empty result with the grid's columns, then for an existing team fills the id, name and
 * stored picture, adds a member-only filter and finally binds the full user list. A picture chosen
 * from disk replaces the shown one, and OK closes the dialog only when the name is not blank.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Data;

namespace XAngler
{
    public class EdytorDruzyn : Form
    {
        SQLiteConnection sqlite_conn = null;
        /// <summary>
        /// Team id; the default -1 means a new team. Values of 0 or more load the name and picture,
        /// but only values above 0 add the member-only filter, so team 0 starts showing all users.
        /// </summary>
        int idDruzyny;

        private System.ComponentModel.IContainer components = null;
        public PictureBox obrazekPB;
        public TextBox nazwaDruzynyTB;
        public Label label1;
        public Panel panel1;
        public Syncfusion.WinForms.DataGrid.SfDataGrid czlonkowieDG;
        public Label label2;
        public OpenFileDialog pictureOpenDialog;
        public TextBox idDruzynyTB;
        private Button cancelBtn;
        private Button pokazWszystkichBtn;
        public Button okBtn;

        public EdytorDruzyn(SQLiteConnection _sqlite_conn, int _idDruzyny = -1)
        {
            sqlite_conn = _sqlite_conn;
            idDruzyny = _idDruzyny;
            InitializeComponent();
        }

        /// <summary>
        /// Encodes the image into a memory stream in the given format and returns the stream's
        /// bytes.
        /// </summary>
        public byte[] ImageToByte(Image image, ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, format);

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Wraps the bytes in a stream and decodes a Bitmap from it. The stream is left open
        /// because a Bitmap made from a stream needs that stream for its lifetime.
        /// </summary>
        public Image ByteToImage(Byte[] imageBytes)
        {
            var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            ms.Write(imageBytes, 0, imageBytes.Length);
            return new Bitmap(ms);
        }

        /// <summary>
        /// Reads the picture blob with the given id from the pictures table into the picture box;
        /// if several rows match, the last one read is shown. Errors from the query or the decoding
        /// are shown in a message box instead of being thrown.
        /// </summary>
        private void zaladujObrazek(int id)
        {
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand(string.Format("SELECT picture FROM pictures WHERE id={0};", id), sqlite_conn))
                using (IDataReader dbReader = cmd.ExecuteReader())
                try
                {
                    while (dbReader.Read())
                    {
                        byte[] raw = (byte[])dbReader[0];
                        obrazekPB.Image = ByteToImage(raw);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The member column is 1 when at least one users_teams row links the user to this team, so
        /// a user with two link rows still shows 1. For a new team, every user shows 0 unless some
        /// link row uses team id -1. If the query fails, the error is shown and the grid is bound
        /// to null.
        /// </summary>
        private void zaladujCzlonkow()
        {
            try
            {
                string sql = string.Format(@"select distinct id,last_name, first_name,  
                         case when (select count(*) from users_teams ut where ut.user_id=u.id and ut.team_id={0}) >0 then 1 else 0 end as member
                         from users u order by last_name, first_name	", idDruzyny);
                DataTable sqlDataTable = DB.Sql2DataTable(sqlite_conn, sql);
                if (sqlDataTable == null) MessageBox.Show(DB.lastError);

                czlonkowieDG.DataSource = sqlDataTable;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With LIMIT 0 the query returns the grid's columns, member included, but no rows, so the
        /// grid is bound before Load adds the filter on that column.
        /// </summary>
        private void ZaladujPusteUsery()
        {
            try
            {
                string sql = @"select id,last_name, first_name,  
                               0 as member
                         from users u order by last_name, first_name limit 0";
                DataTable sqlDataTable = DB.Sql2DataTable(sqlite_conn, sql);
                if (sqlDataTable == null) MessageBox.Show(DB.lastError);

                czlonkowieDG.DataSource = sqlDataTable;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void EdytorDruzyn_Load(object sender, EventArgs e)
        {

            ZaladujPusteUsery();

            if (idDruzyny >= 0)
            {
                string sql = string.Format("select name, picture from teams where id={0}", idDruzyny);

                idDruzynyTB.Text = idDruzyny.ToString();

                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    // Reads row 0 of the result, so the team id must match an existing teams row.
                    nazwaDruzynyTB.Text = dt.Rows[0]["name"].ToString();

                    int pid = -1;
                    try
                    {
                        pid = int.Parse(dt.Rows[0]["picture"].ToString());
                    }
                    catch
                    {
                        //if picture id is empty it could not be parsed - no problem
                    }

                    if (pid >= 0)
                    {
                        zaladujObrazek(pid);
                    }
                }


            }

            if (idDruzyny > 0)
            {
                // Starts the grid on members only (member equal to 1); the show-all button clears
                // this filter.
                czlonkowieDG.Columns["member"].FilterPredicates.Add(
                    new FilterPredicate { FilterType = Syncfusion.Data.FilterType.Equals, FilterValue = 1, PredicateType = PredicateType.Or });
            }

            zaladujCzlonkow();

        }

        private void obrazekPB_Click(object sender, EventArgs e)
        {
            if (pictureOpenDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is copied and closed, and the picture it replaces is released.
                Image stary = obrazekPB.Image;
                using (Image img = Image.FromFile(pictureOpenDialog.FileName)) obrazekPB.Image = new Bitmap(img);
                stary?.Dispose();
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Trim makes a name of spaces only count as empty.
            if (nazwaDruzynyTB.Text.Trim() == "")
            {
                MessageBox.Show("Nazwa drużyny nie może być pusta!");
                // The dialog stays open when the name is empty or all whitespace.
                DialogResult = DialogResult.None;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void pokazWszystkichBtn_Click(object sender, EventArgs e)
        {
            czlonkowieDG.ClearFilters();
        }

        /// <summary>
        /// Reruns the membership query and rebinds the grid with a fresh table.
        /// </summary>
        private void individualCB_CheckedChanged(object sender, EventArgs e)
        {
            zaladujCzlonkow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns' MappingName values match the column names the queries return. The
        /// check-box column maps "1" and "0" to checked and unchecked. The cancel button returns
        /// Cancel, and Enter triggers the OK button's name check.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn1 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn2 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn3 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn1 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            this.obrazekPB = new PictureBox();
            this.nazwaDruzynyTB = new TextBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.czlonkowieDG = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.label2 = new Label();
            this.pictureOpenDialog = new OpenFileDialog();
            this.idDruzynyTB = new TextBox();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.pokazWszystkichBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPB)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.czlonkowieDG)).BeginInit();
            this.SuspendLayout();
            // 
            // obrazekPB
            // 
            this.obrazekPB.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.obrazekPB.BorderStyle = BorderStyle.FixedSingle;
            this.obrazekPB.Location = new Point(479, 12);
            this.obrazekPB.Name = "obrazekPB";
            this.obrazekPB.Size = new Size(309, 310);
            this.obrazekPB.SizeMode = PictureBoxSizeMode.Zoom;
            this.obrazekPB.TabIndex = 0;
            this.obrazekPB.TabStop = false;
            this.obrazekPB.Click += new EventHandler(this.obrazekPB_Click);
            // 
            // nazwaDruzynyTB
            // 
            this.nazwaDruzynyTB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.nazwaDruzynyTB.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.nazwaDruzynyTB.Location = new Point(12, 73);
            this.nazwaDruzynyTB.Name = "nazwaDruzynyTB";
            this.nazwaDruzynyTB.Size = new Size(461, 26);
            this.nazwaDruzynyTB.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nazwa klubu/drużyny:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.czlonkowieDG);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 328);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 250);
            this.panel1.TabIndex = 3;
            // 
            // czlonkowieDG
            // 
            this.czlonkowieDG.AccessibleName = "Table";
            this.czlonkowieDG.AllowFiltering = true;
            gridTextColumn1.AllowEditing = false;
            gridTextColumn1.AllowFiltering = true;
            gridTextColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.None;
            gridTextColumn1.HeaderText = "ID";
            gridTextColumn1.MappingName = "id";
            gridTextColumn2.AllowEditing = false;
            gridTextColumn2.AllowFiltering = true;
            gridTextColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn2.HeaderText = "Imię";
            gridTextColumn2.MappingName = "first_name";
            gridTextColumn3.AllowEditing = false;
            gridTextColumn3.AllowFiltering = true;
            gridTextColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn3.HeaderText = "Nazwisko";
            gridTextColumn3.MappingName = "last_name";
            gridCheckBoxColumn1.AllowFiltering = true;
            gridCheckBoxColumn1.FalseValue = "0";
            gridCheckBoxColumn1.HeaderText = "Członek";
            gridCheckBoxColumn1.MappingName = "member";
            gridCheckBoxColumn1.TrueValue = "1";
            this.czlonkowieDG.Columns.Add(gridTextColumn1);
            this.czlonkowieDG.Columns.Add(gridTextColumn2);
            this.czlonkowieDG.Columns.Add(gridTextColumn3);
            this.czlonkowieDG.Columns.Add(gridCheckBoxColumn1);
            this.czlonkowieDG.Dock = DockStyle.Fill;
            this.czlonkowieDG.Location = new Point(0, 0);
            this.czlonkowieDG.Name = "czlonkowieDG";
            this.czlonkowieDG.Size = new Size(800, 250);
            this.czlonkowieDG.TabIndex = 0;
            this.czlonkowieDG.Text = "sfDataGrid1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 304);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Członkowie drużyny:";
            // 
            // pictureOpenDialog
            // 
            this.pictureOpenDialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            // 
            // idDruzynyTB
            // 
            this.idDruzynyTB.Location = new Point(343, 25);
            this.idDruzynyTB.Name = "idDruzynyTB";
            this.idDruzynyTB.ReadOnly = true;
            this.idDruzynyTB.Size = new Size(129, 20);
            this.idDruzynyTB.TabIndex = 5;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.okBtn.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.okBtn.FlatStyle = FlatStyle.Flat;
            this.okBtn.Location = new Point(306, 210);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(166, 83);
            this.okBtn.TabIndex = 3;
            this.okBtn.Text = "&OK";
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.FlatStyle = FlatStyle.Flat;
            this.cancelBtn.Location = new Point(12, 210);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(166, 83);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "&Anuluj";
            this.cancelBtn.UseVisualStyleBackColor = false;
            // 
            // pokazWszystkichBtn
            // 
            this.pokazWszystkichBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pokazWszystkichBtn.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pokazWszystkichBtn.FlatStyle = FlatStyle.Flat;
            this.pokazWszystkichBtn.Location = new Point(358, 299);
            this.pokazWszystkichBtn.Name = "pokazWszystkichBtn";
            this.pokazWszystkichBtn.Size = new Size(114, 23);
            this.pokazWszystkichBtn.TabIndex = 5;
            this.pokazWszystkichBtn.Text = "Pokaż wszystkich";
            this.pokazWszystkichBtn.UseVisualStyleBackColor = false;
            this.pokazWszystkichBtn.Click += new EventHandler(this.pokazWszystkichBtn_Click);
            // 
            // EdytorDruzyn
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(800, 578);
            this.Controls.Add(this.pokazWszystkichBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.idDruzynyTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nazwaDruzynyTB);
            this.Controls.Add(this.obrazekPB);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EdytorDruzyn";
            this.Text = "Edytor Klubów/Drużyn";
            this.TopMost = true;
            this.Load += new EventHandler(this.EdytorDruzyn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPB)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.czlonkowieDG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
