namespace XAngler
{
    partial class ImportFromExcel
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.naglowkiCB = new System.Windows.Forms.CheckBox();
            this.zaimportujBtn = new System.Windows.Forms.Button();
            this.zawodyCB = new System.Windows.Forms.ComboBox();
            this.przypiszDoZawodowCB = new System.Windows.Forms.CheckBox();
            this.zawodnicyIndywidualniCB = new System.Windows.Forms.CheckBox();
            this.otworzPlikBtn = new System.Windows.Forms.Button();
            this.OpenexcelFD = new System.Windows.Forms.OpenFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.daneGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daneGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.naglowkiCB);
            this.panel1.Controls.Add(this.zaimportujBtn);
            this.panel1.Controls.Add(this.zawodyCB);
            this.panel1.Controls.Add(this.przypiszDoZawodowCB);
            this.panel1.Controls.Add(this.zawodnicyIndywidualniCB);
            this.panel1.Controls.Add(this.otworzPlikBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 523);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1096, 69);
            this.panel1.TabIndex = 0;
            // 
            // naglowkiCB
            // 
            this.naglowkiCB.AutoSize = true;
            this.naglowkiCB.Checked = true;
            this.naglowkiCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.naglowkiCB.Location = new System.Drawing.Point(325, 15);
            this.naglowkiCB.Name = "naglowkiCB";
            this.naglowkiCB.Size = new System.Drawing.Size(130, 17);
            this.naglowkiCB.TabIndex = 5;
            this.naglowkiCB.Text = "Plik posiada nagłówki";
            this.naglowkiCB.UseVisualStyleBackColor = true;
            this.naglowkiCB.CheckedChanged += new System.EventHandler(this.naglowkiCB_CheckedChanged);
            // 
            // zaimportujBtn
            // 
            this.zaimportujBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zaimportujBtn.Location = new System.Drawing.Point(973, 18);
            this.zaimportujBtn.Name = "zaimportujBtn";
            this.zaimportujBtn.Size = new System.Drawing.Size(111, 38);
            this.zaimportujBtn.TabIndex = 4;
            this.zaimportujBtn.Text = "Zaimportuj";
            this.zaimportujBtn.UseVisualStyleBackColor = true;
            this.zaimportujBtn.Click += new System.EventHandler(this.zaimportujBtn_Click);
            // 
            // zawodyCB
            // 
            this.zawodyCB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zawodyCB.Enabled = false;
            this.zawodyCB.FormattingEnabled = true;
            this.zawodyCB.Location = new System.Drawing.Point(325, 38);
            this.zawodyCB.Name = "zawodyCB";
            this.zawodyCB.Size = new System.Drawing.Size(592, 21);
            this.zawodyCB.TabIndex = 3;
            this.zawodyCB.SelectedValueChanged += new System.EventHandler(this.zawodyCB_SelectedValueChanged);
            // 
            // przypiszDoZawodowCB
            // 
            this.przypiszDoZawodowCB.AutoSize = true;
            this.przypiszDoZawodowCB.Location = new System.Drawing.Point(137, 40);
            this.przypiszDoZawodowCB.Name = "przypiszDoZawodowCB";
            this.przypiszDoZawodowCB.Size = new System.Drawing.Size(165, 17);
            this.przypiszDoZawodowCB.TabIndex = 2;
            this.przypiszDoZawodowCB.Text = "Przypisz od razu do zawodów";
            this.przypiszDoZawodowCB.UseVisualStyleBackColor = true;
            this.przypiszDoZawodowCB.CheckedChanged += new System.EventHandler(this.przypiszDoZawodowCB_CheckedChanged);
            // 
            // zawodnicyIndywidualniCB
            // 
            this.zawodnicyIndywidualniCB.AutoSize = true;
            this.zawodnicyIndywidualniCB.Location = new System.Drawing.Point(137, 17);
            this.zawodnicyIndywidualniCB.Name = "zawodnicyIndywidualniCB";
            this.zawodnicyIndywidualniCB.Size = new System.Drawing.Size(138, 17);
            this.zawodnicyIndywidualniCB.TabIndex = 1;
            this.zawodnicyIndywidualniCB.Text = "Zawodnicy indywidualni";
            this.zawodnicyIndywidualniCB.UseVisualStyleBackColor = true;
            this.zawodnicyIndywidualniCB.Visible = false;
            // 
            // otworzPlikBtn
            // 
            this.otworzPlikBtn.Location = new System.Drawing.Point(12, 18);
            this.otworzPlikBtn.Name = "otworzPlikBtn";
            this.otworzPlikBtn.Size = new System.Drawing.Size(111, 38);
            this.otworzPlikBtn.TabIndex = 0;
            this.otworzPlikBtn.Text = "Otwórz plik Excela";
            this.otworzPlikBtn.UseVisualStyleBackColor = true;
            this.otworzPlikBtn.Click += new System.EventHandler(this.otworzPlikBtn_Click);
            // 
            // OpenexcelFD
            // 
            this.OpenexcelFD.DefaultExt = "*.xlsx";
            this.OpenexcelFD.Filter = "Pliki excel|*.xlsx;*.csv|Wszystkie pliki|*.*";
            this.OpenexcelFD.ShowReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1096, 56);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1096, 56);
            this.label1.TabIndex = 0;
            this.label1.Text = "Plik powinien być z nagłókami lub bez w formacie:\r\nNazwisko, Imię, Nazwa drużyny " +
    "(lub puste pole gdy indywidualnie), Rodzaj zawodnika (S/K/J)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // daneGrid
            // 
            this.daneGrid.AccessibleName = "Table";
            this.daneGrid.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            this.daneGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneGrid.Location = new System.Drawing.Point(0, 56);
            this.daneGrid.Name = "daneGrid";
            this.daneGrid.Size = new System.Drawing.Size(1096, 467);
            this.daneGrid.TabIndex = 2;
            this.daneGrid.Text = "sfDataGrid1";
            // 
            // ImportFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 592);
            this.Controls.Add(this.daneGrid);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ImportFromExcel";
            this.ShowInTaskbar = false;
            this.Text = "Import From Excel";
            this.Load += new System.EventHandler(this.ImportFromExcel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.daneGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button otworzPlikBtn;
        private System.Windows.Forms.OpenFileDialog OpenexcelFD;
        private System.Windows.Forms.CheckBox zawodnicyIndywidualniCB;
        private System.Windows.Forms.Button zaimportujBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private Syncfusion.WinForms.DataGrid.SfDataGrid daneGrid;
        private System.Windows.Forms.CheckBox naglowkiCB;
        public System.Windows.Forms.ComboBox zawodyCB;
        public System.Windows.Forms.CheckBox przypiszDoZawodowCB;
    }
}
