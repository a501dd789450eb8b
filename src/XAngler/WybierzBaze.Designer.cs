namespace XAngler
{
    partial class WybierzBaze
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
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn1 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn2 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn3 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn4 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn5 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn6 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nowaBtn = new System.Windows.Forms.Button();
            this.WczytajBtn = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lokalnieTab = new System.Windows.Forms.TabPage();
            this.plikiDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.ZdalnieTab = new System.Windows.Forms.TabPage();
            this.plikiZdalneGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.postepLabel = new System.Windows.Forms.Label();
            this.postepPB = new System.Windows.Forms.ProgressBar();
            this.listaZSerweraBtn = new System.Windows.Forms.Button();
            this.pokazWszystkieCB = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.lokalnieTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plikiDGV)).BeginInit();
            this.ZdalnieTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plikiZdalneGrid)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nowaBtn);
            this.panel1.Controls.Add(this.WczytajBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 385);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 83);
            this.panel1.TabIndex = 0;
            // 
            // nowaBtn
            // 
            this.nowaBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nowaBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nowaBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nowaBtn.Location = new System.Drawing.Point(12, 19);
            this.nowaBtn.Name = "nowaBtn";
            this.nowaBtn.Size = new System.Drawing.Size(216, 52);
            this.nowaBtn.TabIndex = 1;
            this.nowaBtn.Text = "Nowa Baza";
            this.nowaBtn.UseVisualStyleBackColor = false;
            this.nowaBtn.Click += new System.EventHandler(this.nowaBtn_Click);
            // 
            // WczytajBtn
            // 
            this.WczytajBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WczytajBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.WczytajBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WczytajBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.WczytajBtn.Location = new System.Drawing.Point(531, 19);
            this.WczytajBtn.Name = "WczytajBtn";
            this.WczytajBtn.Size = new System.Drawing.Size(216, 52);
            this.WczytajBtn.TabIndex = 0;
            this.WczytajBtn.Text = "Wczytaj";
            this.WczytajBtn.UseVisualStyleBackColor = false;
            this.WczytajBtn.Click += new System.EventHandler(this.WczytajBtn_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.lokalnieTab);
            this.tabControl1.Controls.Add(this.ZdalnieTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(759, 385);
            this.tabControl1.TabIndex = 1;
            // 
            // lokalnieTab
            // 
            this.lokalnieTab.Controls.Add(this.plikiDGV);
            this.lokalnieTab.Location = new System.Drawing.Point(4, 27);
            this.lokalnieTab.Name = "lokalnieTab";
            this.lokalnieTab.Padding = new System.Windows.Forms.Padding(3);
            this.lokalnieTab.Size = new System.Drawing.Size(751, 354);
            this.lokalnieTab.TabIndex = 0;
            this.lokalnieTab.Text = "Lokalnie";
            this.lokalnieTab.UseVisualStyleBackColor = true;
            // 
            // plikiDGV
            // 
            this.plikiDGV.AccessibleName = "Table";
            this.plikiDGV.AllowEditing = false;
            this.plikiDGV.AllowFiltering = true;
            this.plikiDGV.AutoGenerateColumns = false;
            gridTextColumn1.AllowEditing = false;
            gridTextColumn1.AllowFiltering = true;
            gridTextColumn1.AllowResizing = true;
            gridTextColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn1.HeaderText = "Nazwa Pliku";
            gridTextColumn1.MappingName = "nazwa_pliku";
            gridTextColumn2.AllowEditing = false;
            gridTextColumn2.AllowFiltering = true;
            gridTextColumn2.AllowResizing = true;
            gridTextColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn2.HeaderText = "Data modyfikacji";
            gridTextColumn2.MappingName = "data_modyfikacji";
            this.plikiDGV.Columns.Add(gridTextColumn1);
            this.plikiDGV.Columns.Add(gridTextColumn2);
            this.plikiDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plikiDGV.LiveDataUpdateMode = Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping;
            this.plikiDGV.Location = new System.Drawing.Point(3, 3);
            this.plikiDGV.Name = "plikiDGV";
            this.plikiDGV.Size = new System.Drawing.Size(745, 348);
            this.plikiDGV.Style.CellStyle.Font.Size = 11F;
            this.plikiDGV.Style.HeaderStyle.Font.Size = 11F;
            this.plikiDGV.TabIndex = 4;
            this.plikiDGV.Text = "sfDataGrid1";
            // 
            // ZdalnieTab
            // 
            this.ZdalnieTab.Controls.Add(this.plikiZdalneGrid);
            this.ZdalnieTab.Controls.Add(this.panel2);
            this.ZdalnieTab.Location = new System.Drawing.Point(4, 27);
            this.ZdalnieTab.Name = "ZdalnieTab";
            this.ZdalnieTab.Padding = new System.Windows.Forms.Padding(3);
            this.ZdalnieTab.Size = new System.Drawing.Size(751, 354);
            this.ZdalnieTab.TabIndex = 1;
            this.ZdalnieTab.Text = "Na serwerze";
            this.ZdalnieTab.UseVisualStyleBackColor = true;
            // 
            // plikiZdalneGrid
            // 
            this.plikiZdalneGrid.AccessibleName = "Table";
            this.plikiZdalneGrid.AllowEditing = false;
            this.plikiZdalneGrid.AllowFiltering = true;
            this.plikiZdalneGrid.AutoGenerateColumns = false;
            gridTextColumn3.AllowEditing = false;
            gridTextColumn3.AllowFiltering = true;
            gridTextColumn3.AllowResizing = true;
            gridTextColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn3.HeaderText = "Id";
            gridTextColumn3.MappingName = "id";
            gridTextColumn4.AllowEditing = false;
            gridTextColumn4.AllowFiltering = true;
            gridTextColumn4.AllowResizing = true;
            gridTextColumn4.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn4.HeaderText = "Nazwa Pliku";
            gridTextColumn4.MappingName = "nazwa_pliku";
            gridTextColumn5.AllowEditing = false;
            gridTextColumn5.AllowFiltering = true;
            gridTextColumn5.AllowHeaderTextWrapping = true;
            gridTextColumn5.AllowResizing = true;
            gridTextColumn5.AllowTextWrapping = true;
            gridTextColumn5.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn5.HeaderText = "Czas wgrania";
            gridTextColumn5.MappingName = "upload_time";
            gridTextColumn6.AllowEditing = false;
            gridTextColumn6.AllowFiltering = true;
            gridTextColumn6.AllowHeaderTextWrapping = true;
            gridTextColumn6.AllowResizing = true;
            gridTextColumn6.AllowTextWrapping = true;
            gridTextColumn6.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn6.HeaderText = "Wgrał";
            gridTextColumn6.MappingName = "uploaded_by";
            this.plikiZdalneGrid.Columns.Add(gridTextColumn3);
            this.plikiZdalneGrid.Columns.Add(gridTextColumn4);
            this.plikiZdalneGrid.Columns.Add(gridTextColumn5);
            this.plikiZdalneGrid.Columns.Add(gridTextColumn6);
            this.plikiZdalneGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plikiZdalneGrid.LiveDataUpdateMode = Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping;
            this.plikiZdalneGrid.Location = new System.Drawing.Point(3, 3);
            this.plikiZdalneGrid.Name = "plikiZdalneGrid";
            this.plikiZdalneGrid.Size = new System.Drawing.Size(745, 293);
            this.plikiZdalneGrid.Style.CellStyle.Font.Size = 11F;
            this.plikiZdalneGrid.Style.HeaderStyle.Font.Size = 11F;
            this.plikiZdalneGrid.TabIndex = 5;
            this.plikiZdalneGrid.Text = "sfDataGrid1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.postepLabel);
            this.panel2.Controls.Add(this.postepPB);
            this.panel2.Controls.Add(this.listaZSerweraBtn);
            this.panel2.Controls.Add(this.pokazWszystkieCB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 296);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(745, 55);
            this.panel2.TabIndex = 0;
            // 
            // postepLabel
            // 
            this.postepLabel.AutoSize = true;
            this.postepLabel.Location = new System.Drawing.Point(5, 8);
            this.postepLabel.Name = "postepLabel";
            this.postepLabel.Size = new System.Drawing.Size(20, 18);
            this.postepLabel.TabIndex = 3;
            this.postepLabel.Text = "...";
            // 
            // postepPB
            // 
            this.postepPB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.postepPB.Location = new System.Drawing.Point(5, 29);
            this.postepPB.Name = "postepPB";
            this.postepPB.Size = new System.Drawing.Size(513, 23);
            this.postepPB.TabIndex = 2;
            // 
            // listaZSerweraBtn
            // 
            this.listaZSerweraBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.listaZSerweraBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listaZSerweraBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.listaZSerweraBtn.Location = new System.Drawing.Point(524, 6);
            this.listaZSerweraBtn.Name = "listaZSerweraBtn";
            this.listaZSerweraBtn.Size = new System.Drawing.Size(216, 46);
            this.listaZSerweraBtn.TabIndex = 1;
            this.listaZSerweraBtn.Text = "Lista z serwera";
            this.listaZSerweraBtn.UseVisualStyleBackColor = false;
            this.listaZSerweraBtn.Click += new System.EventHandler(this.listaZSerweraBtn_Click);
            // 
            // pokazWszystkieCB
            // 
            this.pokazWszystkieCB.AutoSize = true;
            this.pokazWszystkieCB.Location = new System.Drawing.Point(379, 8);
            this.pokazWszystkieCB.Name = "pokazWszystkieCB";
            this.pokazWszystkieCB.Size = new System.Drawing.Size(139, 22);
            this.pokazWszystkieCB.TabIndex = 4;
            this.pokazWszystkieCB.Text = "Pokaż wszystkie";
            this.pokazWszystkieCB.UseVisualStyleBackColor = true;
            this.pokazWszystkieCB.CheckedChanged += new System.EventHandler(this.pokazWszystkieCB_CheckedChanged);
            // 
            // WybierzBaze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 468);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "WybierzBaze";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybierz Bazę";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WybierzBaze_FormClosing);
            this.Load += new System.EventHandler(this.WybierzBaze_Load);
            this.Shown += new System.EventHandler(this.WybierzBaze_Shown);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.lokalnieTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plikiDGV)).EndInit();
            this.ZdalnieTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plikiZdalneGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button nowaBtn;
        private System.Windows.Forms.Button WczytajBtn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage lokalnieTab;
        private Syncfusion.WinForms.DataGrid.SfDataGrid plikiDGV;
        private System.Windows.Forms.TabPage ZdalnieTab;
        private Syncfusion.WinForms.DataGrid.SfDataGrid plikiZdalneGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button listaZSerweraBtn;
        private System.Windows.Forms.ProgressBar postepPB;
        private System.Windows.Forms.Label postepLabel;
        private System.Windows.Forms.CheckBox pokazWszystkieCB;
    }
}
