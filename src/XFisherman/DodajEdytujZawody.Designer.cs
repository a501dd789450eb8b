namespace XFisherman
{
    partial class DodajEdytujZawody
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn1 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn2 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridDateTimeColumn gridDateTimeColumn1 = new Syncfusion.WinForms.DataGrid.GridDateTimeColumn();
            Syncfusion.WinForms.DataGrid.GridDateTimeColumn gridDateTimeColumn2 = new Syncfusion.WinForms.DataGrid.GridDateTimeColumn();
            Syncfusion.WinForms.DataGrid.GridButtonColumn gridButtonColumn1 = new Syncfusion.WinForms.DataGrid.GridButtonColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DodajEdytujZawody));
            this.nameTB = new System.Windows.Forms.TextBox();
            this.competitionKindCB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.seasonCB = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.turyGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.dodajTureBtn = new System.Windows.Forms.Button();
            this.idTB = new System.Windows.Forms.TextBox();
            this.dodajSezonBtn = new System.Windows.Forms.Button();
            this.edytujSezonBtn = new System.Windows.Forms.Button();
            this.edytujRodzajBtn = new System.Windows.Forms.Button();
            this.dodajRodzajBtn = new System.Windows.Forms.Button();
            this.indywidualneCB = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.statusyCB = new System.Windows.Forms.ComboBox();
            this.iloscZawodnikowNaSektorNUD = new System.Windows.Forms.NumericUpDown();
            this.sedziaGlownyTB = new System.Windows.Forms.TextBox();
            this.sedziaSekretarzTB = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mainRefereeTelephonTB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rozdzielStanowiskaCB = new System.Windows.Forms.CheckBox();
            this.rybyGB = new System.Windows.Forms.GroupBox();
            this.rybyLB = new System.Windows.Forms.CheckedListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.wymiaryBtn = new System.Windows.Forms.Button();
            this.precisionNUD = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.minPodsektorNUD = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.iloscSektorowNUD = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.miejscowoscTB = new System.Windows.Forms.TextBox();
            this.okregTB = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.losujTylkoWTurzeCB = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.turyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscZawodnikowNaSektorNUD)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.rybyGB.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.precisionNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minPodsektorNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscSektorowNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // nameTB
            // 
            this.nameTB.Location = new System.Drawing.Point(210, 118);
            this.nameTB.Name = "nameTB";
            this.nameTB.Size = new System.Drawing.Size(378, 20);
            this.nameTB.TabIndex = 0;
            this.toolTip1.SetToolTip(this.nameTB, "Podaj nazwę zawodów");
            // 
            // competitionKindCB
            // 
            this.competitionKindCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionKindCB.Enabled = false;
            this.competitionKindCB.FormattingEnabled = true;
            this.competitionKindCB.Location = new System.Drawing.Point(210, 82);
            this.competitionKindCB.Name = "competitionKindCB";
            this.competitionKindCB.Size = new System.Drawing.Size(313, 21);
            this.competitionKindCB.TabIndex = 1;
            this.toolTip1.SetToolTip(this.competitionKindCB, "Dyscyplina");
            this.competitionKindCB.SelectedValueChanged += new System.EventHandler(this.competitionKindCB_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dyscyplina:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nazwa:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Sezon";
            // 
            // seasonCB
            // 
            this.seasonCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seasonCB.FormattingEnabled = true;
            this.seasonCB.Location = new System.Drawing.Point(210, 46);
            this.seasonCB.Name = "seasonCB";
            this.seasonCB.Size = new System.Drawing.Size(313, 21);
            this.seasonCB.TabIndex = 4;
            this.toolTip1.SetToolTip(this.seasonCB, "Wybierz sezon");
            this.seasonCB.SelectedValueChanged += new System.EventHandler(this.seasonCB_SelectedValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Controls.Add(this.okBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 538);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(858, 58);
            this.panel1.TabIndex = 6;
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Location = new System.Drawing.Point(12, 7);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(164, 41);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "&Anuluj";
            this.toolTip1.SetToolTip(this.cancelBtn, "Wyjdź bez zapisywania");
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Location = new System.Drawing.Point(684, 7);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(164, 41);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "&OK";
            this.toolTip1.SetToolTip(this.okBtn, "Zapisz i wyjdź");
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.turyGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 403);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(858, 135);
            this.panel2.TabIndex = 7;
            // 
            // turyGrid
            // 
            this.turyGrid.AccessibleName = "Table";
            this.turyGrid.AllowDeleting = true;
            this.turyGrid.AllowFiltering = true;
            gridTextColumn1.AllowEditing = false;
            gridTextColumn1.AllowFiltering = true;
            gridTextColumn1.AllowResizing = true;
            gridTextColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn1.HeaderText = "ID";
            gridTextColumn1.MappingName = "id";
            gridTextColumn2.AllowFiltering = true;
            gridTextColumn2.AllowResizing = true;
            gridTextColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn2.HeaderText = "Nazwa tury";
            gridTextColumn2.MappingName = "name";
            gridDateTimeColumn1.AllowFiltering = true;
            gridDateTimeColumn1.AllowResizing = true;
            gridDateTimeColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridDateTimeColumn1.Format = "dd.MM.yyyy HH:mm";
            gridDateTimeColumn1.HeaderText = "Data rozpoczęcia";
            gridDateTimeColumn1.MappingName = "start";
            gridDateTimeColumn1.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            gridDateTimeColumn1.Pattern = Syncfusion.WinForms.Input.Enums.DateTimePattern.Custom;
            gridDateTimeColumn2.AllowFiltering = true;
            gridDateTimeColumn2.AllowResizing = true;
            gridDateTimeColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridDateTimeColumn2.Format = "dd.MM.yyyy HH:mm";
            gridDateTimeColumn2.HeaderText = "Data zakończenia";
            gridDateTimeColumn2.MappingName = "stop";
            gridDateTimeColumn2.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            gridDateTimeColumn2.Pattern = Syncfusion.WinForms.Input.Enums.DateTimePattern.Custom;
            gridButtonColumn1.AllowDefaultButtonText = true;
            gridButtonColumn1.AllowFiltering = true;
            gridButtonColumn1.AllowResizing = true;
            gridButtonColumn1.AllowTextWrapping = true;
            gridButtonColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridButtonColumn1.ButtonSize = new System.Drawing.Size(0, 0);
            gridButtonColumn1.CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            gridButtonColumn1.CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            gridButtonColumn1.DefaultButtonText = "Usuń turę";
            gridButtonColumn1.HeaderText = "Akcja";
            gridButtonColumn1.ImageSize = new System.Drawing.Size(0, 0);
            gridButtonColumn1.MappingName = "usun";
            gridButtonColumn1.NullDisplayText = "Usuń turę";
            gridButtonColumn1.ShowToolTip = true;
            this.turyGrid.Columns.Add(gridTextColumn1);
            this.turyGrid.Columns.Add(gridTextColumn2);
            this.turyGrid.Columns.Add(gridDateTimeColumn1);
            this.turyGrid.Columns.Add(gridDateTimeColumn2);
            this.turyGrid.Columns.Add(gridButtonColumn1);
            this.turyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.turyGrid.Location = new System.Drawing.Point(0, 0);
            this.turyGrid.Name = "turyGrid";
            this.turyGrid.Size = new System.Drawing.Size(858, 135);
            this.turyGrid.TabIndex = 1;
            this.turyGrid.Text = "sfDataGrid1";
            this.turyGrid.CellButtonClick += new Syncfusion.WinForms.DataGrid.Events.CellButtonClickEventHandler(this.turyGrid_CellButtonClick);
            // 
            // dodajTureBtn
            // 
            this.dodajTureBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dodajTureBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dodajTureBtn.Location = new System.Drawing.Point(434, 359);
            this.dodajTureBtn.Name = "dodajTureBtn";
            this.dodajTureBtn.Size = new System.Drawing.Size(163, 34);
            this.dodajTureBtn.TabIndex = 8;
            this.dodajTureBtn.Text = "Dodaj turę";
            this.toolTip1.SetToolTip(this.dodajTureBtn, "Dodaj nową turę zawodów");
            this.dodajTureBtn.UseVisualStyleBackColor = false;
            this.dodajTureBtn.Click += new System.EventHandler(this.dodajTureBtn_Click);
            // 
            // idTB
            // 
            this.idTB.Location = new System.Drawing.Point(451, 12);
            this.idTB.Name = "idTB";
            this.idTB.ReadOnly = true;
            this.idTB.Size = new System.Drawing.Size(100, 20);
            this.idTB.TabIndex = 9;
            this.idTB.TextChanged += new System.EventHandler(this.idTB_TextChanged);
            // 
            // dodajSezonBtn
            // 
            this.dodajSezonBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dodajSezonBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dodajSezonBtn.Location = new System.Drawing.Point(529, 44);
            this.dodajSezonBtn.Name = "dodajSezonBtn";
            this.dodajSezonBtn.Size = new System.Drawing.Size(28, 23);
            this.dodajSezonBtn.TabIndex = 10;
            this.dodajSezonBtn.Text = "+";
            this.toolTip1.SetToolTip(this.dodajSezonBtn, "Dodaj nowy sezon");
            this.dodajSezonBtn.UseVisualStyleBackColor = false;
            this.dodajSezonBtn.Click += new System.EventHandler(this.dodajSezonBtn_Click);
            // 
            // edytujSezonBtn
            // 
            this.edytujSezonBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.edytujSezonBtn.Enabled = false;
            this.edytujSezonBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.edytujSezonBtn.Location = new System.Drawing.Point(563, 44);
            this.edytujSezonBtn.Name = "edytujSezonBtn";
            this.edytujSezonBtn.Size = new System.Drawing.Size(28, 23);
            this.edytujSezonBtn.TabIndex = 11;
            this.edytujSezonBtn.Text = "E";
            this.toolTip1.SetToolTip(this.edytujSezonBtn, "Edytuj sezon");
            this.edytujSezonBtn.UseVisualStyleBackColor = false;
            this.edytujSezonBtn.Click += new System.EventHandler(this.edytujSezonBtn_Click);
            // 
            // edytujRodzajBtn
            // 
            this.edytujRodzajBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.edytujRodzajBtn.Enabled = false;
            this.edytujRodzajBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.edytujRodzajBtn.Location = new System.Drawing.Point(563, 82);
            this.edytujRodzajBtn.Name = "edytujRodzajBtn";
            this.edytujRodzajBtn.Size = new System.Drawing.Size(28, 23);
            this.edytujRodzajBtn.TabIndex = 13;
            this.edytujRodzajBtn.Text = "E";
            this.edytujRodzajBtn.UseVisualStyleBackColor = false;
            // 
            // dodajRodzajBtn
            // 
            this.dodajRodzajBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dodajRodzajBtn.Enabled = false;
            this.dodajRodzajBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dodajRodzajBtn.Location = new System.Drawing.Point(529, 82);
            this.dodajRodzajBtn.Name = "dodajRodzajBtn";
            this.dodajRodzajBtn.Size = new System.Drawing.Size(28, 23);
            this.dodajRodzajBtn.TabIndex = 12;
            this.dodajRodzajBtn.Text = "+";
            this.dodajRodzajBtn.UseVisualStyleBackColor = false;
            // 
            // indywidualneCB
            // 
            this.indywidualneCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indywidualneCB.FormattingEnabled = true;
            this.indywidualneCB.Location = new System.Drawing.Point(180, 188);
            this.indywidualneCB.Name = "indywidualneCB";
            this.indywidualneCB.Size = new System.Drawing.Size(136, 21);
            this.indywidualneCB.TabIndex = 14;
            this.toolTip1.SetToolTip(this.indywidualneCB, "Indywidualne oznacza, że w zawodach każdy zawodnik łowi sam, teamowe że w parze");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Indywidualne/teamowe";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(349, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Status";
            // 
            // statusyCB
            // 
            this.statusyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusyCB.FormattingEnabled = true;
            this.statusyCB.Location = new System.Drawing.Point(392, 185);
            this.statusyCB.Name = "statusyCB";
            this.statusyCB.Size = new System.Drawing.Size(196, 21);
            this.statusyCB.TabIndex = 16;
            this.toolTip1.SetToolTip(this.statusyCB, "Status zawodów. \r\nW zawodach zakończonych już nie można nic zmieniać\r\n");
            // 
            // iloscZawodnikowNaSektorNUD
            // 
            this.iloscZawodnikowNaSektorNUD.Location = new System.Drawing.Point(37, 12);
            this.iloscZawodnikowNaSektorNUD.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.iloscZawodnikowNaSektorNUD.Name = "iloscZawodnikowNaSektorNUD";
            this.iloscZawodnikowNaSektorNUD.Size = new System.Drawing.Size(66, 20);
            this.iloscZawodnikowNaSektorNUD.TabIndex = 18;
            this.iloscZawodnikowNaSektorNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iloscZawodnikowNaSektorNUD.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.iloscZawodnikowNaSektorNUD.Visible = false;
            // 
            // sedziaGlownyTB
            // 
            this.sedziaGlownyTB.Location = new System.Drawing.Point(132, 28);
            this.sedziaGlownyTB.Name = "sedziaGlownyTB";
            this.sedziaGlownyTB.Size = new System.Drawing.Size(227, 20);
            this.sedziaGlownyTB.TabIndex = 19;
            this.toolTip1.SetToolTip(this.sedziaGlownyTB, "Nazwisko i imię sędziego głównego");
            // 
            // sedziaSekretarzTB
            // 
            this.sedziaSekretarzTB.Location = new System.Drawing.Point(132, 87);
            this.sedziaSekretarzTB.Name = "sedziaSekretarzTB";
            this.sedziaSekretarzTB.Size = new System.Drawing.Size(227, 20);
            this.sedziaSekretarzTB.TabIndex = 21;
            this.toolTip1.SetToolTip(this.sedziaSekretarzTB, "Nazwisko i imię sędziego sekretarza");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.mainRefereeTelephonTB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.sedziaGlownyTB);
            this.groupBox1.Controls.Add(this.sedziaSekretarzTB);
            this.groupBox1.Location = new System.Drawing.Point(47, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 117);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sędziowie";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Nr telefonu:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mainRefereeTelephonTB
            // 
            this.mainRefereeTelephonTB.Location = new System.Drawing.Point(132, 57);
            this.mainRefereeTelephonTB.Name = "mainRefereeTelephonTB";
            this.mainRefereeTelephonTB.Size = new System.Drawing.Size(227, 20);
            this.mainRefereeTelephonTB.TabIndex = 20;
            this.toolTip1.SetToolTip(this.mainRefereeTelephonTB, "Telefon do sędziego");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Sędzia sekretarz:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Sędzia główny:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(418, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Ilość sektorów:";
            // 
            // rozdzielStanowiskaCB
            // 
            this.rozdzielStanowiskaCB.AutoSize = true;
            this.rozdzielStanowiskaCB.Location = new System.Drawing.Point(47, 155);
            this.rozdzielStanowiskaCB.Name = "rozdzielStanowiskaCB";
            this.rozdzielStanowiskaCB.Size = new System.Drawing.Size(184, 17);
            this.rozdzielStanowiskaCB.TabIndex = 23;
            this.rozdzielStanowiskaCB.Text = "Numery stanowisk bez powtórzeń";
            this.toolTip1.SetToolTip(this.rozdzielStanowiskaCB, resources.GetString("rozdzielStanowiskaCB.ToolTip"));
            this.rozdzielStanowiskaCB.UseVisualStyleBackColor = true;
            // 
            // rybyGB
            // 
            this.rybyGB.Controls.Add(this.rybyLB);
            this.rybyGB.Controls.Add(this.panel3);
            this.rybyGB.Dock = System.Windows.Forms.DockStyle.Right;
            this.rybyGB.Enabled = false;
            this.rybyGB.Location = new System.Drawing.Point(603, 0);
            this.rybyGB.Name = "rybyGB";
            this.rybyGB.Size = new System.Drawing.Size(255, 403);
            this.rybyGB.TabIndex = 24;
            this.rybyGB.TabStop = false;
            this.rybyGB.Text = "Dostępne ryby";
            // 
            // rybyLB
            // 
            this.rybyLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rybyLB.FormattingEnabled = true;
            this.rybyLB.Location = new System.Drawing.Point(3, 16);
            this.rybyLB.Name = "rybyLB";
            this.rybyLB.Size = new System.Drawing.Size(249, 354);
            this.rybyLB.TabIndex = 2;
            this.toolTip1.SetToolTip(this.rybyLB, "Wybierz gatunki biorące udział w zawodach");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.wymiaryBtn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 370);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(249, 30);
            this.panel3.TabIndex = 0;
            // 
            // wymiaryBtn
            // 
            this.wymiaryBtn.BackColor = System.Drawing.Color.Violet;
            this.wymiaryBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wymiaryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wymiaryBtn.Location = new System.Drawing.Point(0, 0);
            this.wymiaryBtn.Name = "wymiaryBtn";
            this.wymiaryBtn.Size = new System.Drawing.Size(249, 30);
            this.wymiaryBtn.TabIndex = 1;
            this.wymiaryBtn.Text = "&Skonfiguruj wymiary";
            this.toolTip1.SetToolTip(this.wymiaryBtn, "Zapisz i wyjdź");
            this.wymiaryBtn.UseVisualStyleBackColor = false;
            this.wymiaryBtn.Click += new System.EventHandler(this.wymiaryBtn_Click);
            // 
            // precisionNUD
            // 
            this.precisionNUD.Location = new System.Drawing.Point(536, 301);
            this.precisionNUD.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.precisionNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.precisionNUD.Name = "precisionNUD";
            this.precisionNUD.Size = new System.Drawing.Size(55, 20);
            this.precisionNUD.TabIndex = 25;
            this.precisionNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.precisionNUD, "Do ilu gramów/mm/szt zaokrąglać wynik");
            this.precisionNUD.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(451, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Dokładność:";
            // 
            // minPodsektorNUD
            // 
            this.minPodsektorNUD.Location = new System.Drawing.Point(536, 333);
            this.minPodsektorNUD.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.minPodsektorNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minPodsektorNUD.Name = "minPodsektorNUD";
            this.minPodsektorNUD.Size = new System.Drawing.Size(55, 20);
            this.minPodsektorNUD.TabIndex = 27;
            this.minPodsektorNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.minPodsektorNUD, "Do ilu zawodników nie nalezy dzielić sektor na podsektory.\r\nJeśli w sektorze znajdzie się ilość zawodników większa, system podzieli sektor na podsektory \r\n(w dyscyplinach, których to dotyczy)");
            this.minPodsektorNUD.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(421, 335);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Od ilu zaw. podsektor";
            // 
            // iloscSektorowNUD
            // 
            this.iloscSektorowNUD.Location = new System.Drawing.Point(533, 152);
            this.iloscSektorowNUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.iloscSektorowNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.iloscSektorowNUD.Name = "iloscSektorowNUD";
            this.iloscSektorowNUD.Size = new System.Drawing.Size(55, 20);
            this.iloscSektorowNUD.TabIndex = 29;
            this.iloscSektorowNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.iloscSektorowNUD, "Liczba sektorów w zawodach");
            this.iloscSektorowNUD.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // miejscowoscTB
            // 
            this.miejscowoscTB.Location = new System.Drawing.Point(129, 224);
            this.miejscowoscTB.Name = "miejscowoscTB";
            this.miejscowoscTB.Size = new System.Drawing.Size(187, 20);
            this.miejscowoscTB.TabIndex = 30;
            this.toolTip1.SetToolTip(this.miejscowoscTB, "Nazwa miejscowości do wydruków");
            // 
            // okregTB
            // 
            this.okregTB.Location = new System.Drawing.Point(392, 224);
            this.okregTB.Name = "okregTB";
            this.okregTB.Size = new System.Drawing.Size(196, 20);
            this.okregTB.TabIndex = 32;
            this.toolTip1.SetToolTip(this.okregTB, "Nazwa organizatora  do wydruków");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(46, 227);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "Miejscowość";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(322, 227);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Organizator:";
            // 
            // losujTylkoWTurzeCB
            // 
            this.losujTylkoWTurzeCB.AutoSize = true;
            this.losujTylkoWTurzeCB.Location = new System.Drawing.Point(47, 257);
            this.losujTylkoWTurzeCB.Name = "losujTylkoWTurzeCB";
            this.losujTylkoWTurzeCB.Size = new System.Drawing.Size(288, 17);
            this.losujTylkoWTurzeCB.TabIndex = 34;
            this.losujTylkoWTurzeCB.Text = "Traktuj każdą turę przy losowaniu jak oddzielne zawody";
            this.losujTylkoWTurzeCB.UseVisualStyleBackColor = true;
            // 
            // DodajEdytujZawody
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(858, 596);
            this.ControlBox = false;
            this.Controls.Add(this.losujTylkoWTurzeCB);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.okregTB);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.miejscowoscTB);
            this.Controls.Add(this.iloscSektorowNUD);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.minPodsektorNUD);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.precisionNUD);
            this.Controls.Add(this.rybyGB);
            this.Controls.Add(this.rozdzielStanowiskaCB);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.iloscZawodnikowNaSektorNUD);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.statusyCB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.indywidualneCB);
            this.Controls.Add(this.edytujRodzajBtn);
            this.Controls.Add(this.dodajRodzajBtn);
            this.Controls.Add(this.edytujSezonBtn);
            this.Controls.Add(this.dodajSezonBtn);
            this.Controls.Add(this.idTB);
            this.Controls.Add(this.dodajTureBtn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.seasonCB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competitionKindCB);
            this.Controls.Add(this.nameTB);
            this.Name = "DodajEdytujZawody";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodaj i Edytuj Zawody";
            this.toolTip1.SetToolTip(this.losujTylkoWTurzeCB, "Zaznacz jeśli program ma NIE SPRAWDZAĆ zawodników w innych turach danych zawodów podczas losowania");
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DodajEdytujZawody_FormClosing);
            this.Load += new System.EventHandler(this.DodajEdytujZawody_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.turyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscZawodnikowNaSektorNUD)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.rybyGB.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.precisionNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minPodsektorNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscSektorowNUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button dodajTureBtn;
        public System.Windows.Forms.TextBox nameTB;
        public System.Windows.Forms.ComboBox competitionKindCB;
        public System.Windows.Forms.ComboBox seasonCB;
        public System.Windows.Forms.TextBox idTB;
        private System.Windows.Forms.Button dodajSezonBtn;
        private System.Windows.Forms.Button edytujSezonBtn;
        private System.Windows.Forms.Button edytujRodzajBtn;
        private System.Windows.Forms.Button dodajRodzajBtn;
        public System.Windows.Forms.ComboBox indywidualneCB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox statusyCB;
        public System.Windows.Forms.NumericUpDown iloscZawodnikowNaSektorNUD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox sedziaGlownyTB;
        public System.Windows.Forms.TextBox sedziaSekretarzTB;
        public System.Windows.Forms.CheckBox rozdzielStanowiskaCB;
        private System.Windows.Forms.GroupBox rybyGB;
        public System.Windows.Forms.NumericUpDown precisionNUD;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown minPodsektorNUD;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.NumericUpDown iloscSektorowNUD;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox mainRefereeTelephonTB;
        public System.Windows.Forms.TextBox miejscowoscTB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox okregTB;
        public Syncfusion.WinForms.DataGrid.SfDataGrid turyGrid;
        public System.Windows.Forms.CheckedListBox rybyLB;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button wymiaryBtn;
        public System.Windows.Forms.CheckBox losujTylkoWTurzeCB;
    }
}
