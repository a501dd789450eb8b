namespace XAngler
{
    partial class PrzyporzadkujSektoryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn1 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridComboBoxColumn gridComboBoxColumn1 = new Syncfusion.WinForms.DataGrid.GridComboBoxColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn gridNumericColumn1 = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn gridNumericColumn2 = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn gridNumericColumn3 = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn1 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn2 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn2 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn3 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzyporzadkujSektoryForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.iloscZawodnikowLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.obliczBtn = new System.Windows.Forms.Button();
            this.usunSektorBtn = new System.Windows.Forms.Button();
            this.dodajSektorBtn = new System.Windows.Forms.Button();
            this.zapiszBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rodzajeDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajeDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.iloscZawodnikowLabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.obliczBtn);
            this.panel1.Controls.Add(this.usunSektorBtn);
            this.panel1.Controls.Add(this.dodajSektorBtn);
            this.panel1.Controls.Add(this.zapiszBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 412);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1063, 80);
            this.panel1.TabIndex = 0;
            // 
            // iloscZawodnikowLabel
            // 
            this.iloscZawodnikowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.iloscZawodnikowLabel.Location = new System.Drawing.Point(456, 44);
            this.iloscZawodnikowLabel.Name = "iloscZawodnikowLabel";
            this.iloscZawodnikowLabel.Size = new System.Drawing.Size(173, 23);
            this.iloscZawodnikowLabel.TabIndex = 5;
            this.iloscZawodnikowLabel.Text = "0";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(456, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ilość zawodników:";
            // 
            // obliczBtn
            // 
            this.obliczBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.obliczBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.obliczBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.obliczBtn.Location = new System.Drawing.Point(308, 19);
            this.obliczBtn.Name = "obliczBtn";
            this.obliczBtn.Size = new System.Drawing.Size(142, 49);
            this.obliczBtn.TabIndex = 3;
            this.obliczBtn.Text = "Wylicz miejsca";
            this.toolTip1.SetToolTip(this.obliczBtn, "Oblicz ile miejsc w każdym z sektorów jest potrzebne");
            this.obliczBtn.UseVisualStyleBackColor = false;
            this.obliczBtn.Click += new System.EventHandler(this.obliczBtn_Click);
            // 
            // usunSektorBtn
            // 
            this.usunSektorBtn.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.usunSektorBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.usunSektorBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usunSektorBtn.Location = new System.Drawing.Point(160, 18);
            this.usunSektorBtn.Name = "usunSektorBtn";
            this.usunSektorBtn.Size = new System.Drawing.Size(142, 49);
            this.usunSektorBtn.TabIndex = 2;
            this.usunSektorBtn.Text = "Usun Ostatni Sektor";
            this.toolTip1.SetToolTip(this.usunSektorBtn, "Usuń ostatni sektor z listy");
            this.usunSektorBtn.UseVisualStyleBackColor = false;
            this.usunSektorBtn.Click += new System.EventHandler(this.usunSektorBtn_Click);
            // 
            // dodajSektorBtn
            // 
            this.dodajSektorBtn.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
            this.dodajSektorBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dodajSektorBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dodajSektorBtn.Location = new System.Drawing.Point(12, 18);
            this.dodajSektorBtn.Name = "dodajSektorBtn";
            this.dodajSektorBtn.Size = new System.Drawing.Size(142, 49);
            this.dodajSektorBtn.TabIndex = 1;
            this.dodajSektorBtn.Text = "Dodaj Sektor";
            this.toolTip1.SetToolTip(this.dodajSektorBtn, "Dodaj sektor do listy");
            this.dodajSektorBtn.UseVisualStyleBackColor = false;
            this.dodajSektorBtn.Click += new System.EventHandler(this.dodajSektorBtn_Click);
            // 
            // zapiszBtn
            // 
            this.zapiszBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zapiszBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.zapiszBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zapiszBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zapiszBtn.Location = new System.Drawing.Point(834, 18);
            this.zapiszBtn.Name = "zapiszBtn";
            this.zapiszBtn.Size = new System.Drawing.Size(215, 49);
            this.zapiszBtn.TabIndex = 0;
            this.zapiszBtn.Text = "Zapisz";
            this.toolTip1.SetToolTip(this.zapiszBtn, "Zapisz definicję sektorów");
            this.zapiszBtn.UseVisualStyleBackColor = false;
            this.zapiszBtn.Click += new System.EventHandler(this.zapiszBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1063, 60);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1063, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "Przypisz sektory do rodzaju zawodnika";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rodzajeDGV
            // 
            this.rodzajeDGV.AccessibleName = "Table";
            this.rodzajeDGV.AutoGenerateColumns = false;
            gridTextColumn1.AllowEditing = false;
            gridTextColumn1.AllowHeaderTextWrapping = true;
            gridTextColumn1.AllowResizing = true;
            gridTextColumn1.AllowTextWrapping = true;
            gridTextColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn1.HeaderStyle.BackColor = System.Drawing.SystemColors.InactiveBorder;
            gridTextColumn1.HeaderText = "Sektor";
            gridTextColumn1.MappingName = "sector";
            gridTextColumn1.MinimumWidth = 50D;
            gridComboBoxColumn1.AllowHeaderTextWrapping = true;
            gridComboBoxColumn1.AllowResizing = true;
            gridComboBoxColumn1.AllowTextWrapping = true;
            gridComboBoxColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridComboBoxColumn1.HeaderStyle.BackColor = System.Drawing.Color.MintCream;
            gridComboBoxColumn1.HeaderText = "Kategoria zawodnika";
            gridComboBoxColumn1.MappingName = "kind";
            gridComboBoxColumn1.MinimumWidth = 200D;
            gridNumericColumn1.AllowHeaderTextWrapping = true;
            gridNumericColumn1.AllowResizing = true;
            gridNumericColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridNumericColumn1.Format = "0";
            gridNumericColumn1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            gridNumericColumn1.HeaderText = "Ilość miejsc w sektorze";
            gridNumericColumn1.MappingName = "places";
            gridNumericColumn1.MaximumWidth = 100D;
            gridNumericColumn2.AllowHeaderTextWrapping = true;
            gridNumericColumn2.AllowResizing = true;
            gridNumericColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridNumericColumn2.Format = "0";
            gridNumericColumn2.HeaderStyle.BackColor = System.Drawing.SystemColors.Info;
            gridNumericColumn2.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridNumericColumn2.HeaderStyle.Font.Size = 8F;
            gridNumericColumn2.HeaderText = "Nr pierwszego miejsca w sektorze";
            gridNumericColumn2.MappingName = "first_place_number";
            gridNumericColumn2.MaximumWidth = 100D;
            gridNumericColumn3.AllowHeaderTextWrapping = true;
            gridNumericColumn3.AllowResizing = true;
            gridNumericColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridNumericColumn3.Format = "0";
            gridNumericColumn3.HeaderStyle.BackColor = System.Drawing.SystemColors.Info;
            gridNumericColumn3.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridNumericColumn3.HeaderStyle.Font.Size = 8F;
            gridNumericColumn3.HeaderText = "Nr ostatniego miejsca w sektorze";
            gridNumericColumn3.MappingName = "last_place_number";
            gridNumericColumn3.MaximumWidth = 100D;
            gridCheckBoxColumn1.AllowHeaderTextWrapping = true;
            gridCheckBoxColumn1.AllowResizing = true;
            gridCheckBoxColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridCheckBoxColumn1.FalseValue = "0";
            gridCheckBoxColumn1.HeaderStyle.BackColor = System.Drawing.Color.Azure;
            gridCheckBoxColumn1.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridCheckBoxColumn1.HeaderStyle.Font.Size = 8F;
            gridCheckBoxColumn1.HeaderText = "Pierwsze miejsce uprzywilejowane";
            gridCheckBoxColumn1.MappingName = "first_place_privilige";
            gridCheckBoxColumn1.MaximumWidth = 100D;
            gridCheckBoxColumn1.TrueValue = "1";
            gridCheckBoxColumn2.AllowHeaderTextWrapping = true;
            gridCheckBoxColumn2.AllowResizing = true;
            gridCheckBoxColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridCheckBoxColumn2.FalseValue = "0";
            gridCheckBoxColumn2.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridCheckBoxColumn2.HeaderStyle.Font.Size = 8F;
            gridCheckBoxColumn2.HeaderText = "Ostatnie miejsce uprzywilejowane";
            gridCheckBoxColumn2.MappingName = "last_place_privilige";
            gridCheckBoxColumn2.MaximumWidth = 100D;
            gridCheckBoxColumn2.TrueValue = "1";
            gridTextColumn2.AllowHeaderTextWrapping = true;
            gridTextColumn2.AllowResizing = true;
            gridTextColumn2.AllowTextWrapping = true;
            gridTextColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn2.HeaderStyle.BackColor = System.Drawing.Color.PaleTurquoise;
            gridTextColumn2.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridTextColumn2.HeaderStyle.Font.Size = 8F;
            gridTextColumn2.HeaderText = "Sędzia sektorowy";
            gridTextColumn2.MappingName = "referee";
            gridTextColumn3.AllowHeaderTextWrapping = true;
            gridTextColumn3.AllowResizing = true;
            gridTextColumn3.AllowTextWrapping = true;
            gridTextColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn3.HeaderStyle.BackColor = System.Drawing.Color.Thistle;
            gridTextColumn3.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridTextColumn3.HeaderText = "Nr telefonu";
            gridTextColumn3.MappingName = "phone_number";
            this.rodzajeDGV.Columns.Add(gridTextColumn1);
            this.rodzajeDGV.Columns.Add(gridComboBoxColumn1);
            this.rodzajeDGV.Columns.Add(gridNumericColumn1);
            this.rodzajeDGV.Columns.Add(gridNumericColumn2);
            this.rodzajeDGV.Columns.Add(gridNumericColumn3);
            this.rodzajeDGV.Columns.Add(gridCheckBoxColumn1);
            this.rodzajeDGV.Columns.Add(gridCheckBoxColumn2);
            this.rodzajeDGV.Columns.Add(gridTextColumn2);
            this.rodzajeDGV.Columns.Add(gridTextColumn3);
            this.rodzajeDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rodzajeDGV.LiveDataUpdateMode = Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping;
            this.rodzajeDGV.Location = new System.Drawing.Point(0, 60);
            this.rodzajeDGV.Name = "rodzajeDGV";
            this.rodzajeDGV.Size = new System.Drawing.Size(1063, 352);
            this.rodzajeDGV.Style.CellStyle.Font.Size = 11F;
            this.rodzajeDGV.Style.HeaderStyle.Font.Size = 11F;
            this.rodzajeDGV.TabIndex = 3;
            this.rodzajeDGV.Text = "sfDataGrid1";
            this.rodzajeDGV.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.rodzajeDGV_QueryRowHeight);
            this.rodzajeDGV.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.rodzajeDGV_CurrentCellEndEdit);
            // 
            // PrzyporzadkujSektoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 492);
            this.Controls.Add(this.rodzajeDGV);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrzyporzadkujSektoryForm";
            this.ShowInTaskbar = false;
            this.Text = "Przyporzadkuj Sektory";
            this.Load += new System.EventHandler(this.PrzyporzadkujSektoryForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rodzajeDGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.WinForms.DataGrid.SfDataGrid rodzajeDGV;
        private System.Windows.Forms.Button zapiszBtn;
        private System.Windows.Forms.Button dodajSektorBtn;
        private System.Windows.Forms.Button usunSektorBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button obliczBtn;
        private System.Windows.Forms.Label iloscZawodnikowLabel;
        private System.Windows.Forms.Label label2;
    }
}
