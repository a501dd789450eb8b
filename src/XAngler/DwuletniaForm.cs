/*
 * Builds the two-season form: season pickers and a copy button on top, a split view with the
 * available-players grid left and the season classification grid right, arrow buttons between them
 * to move players, and a generate button below.
 */
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;

namespace XAngler
{
    public partial class DwuletniaForm : Form
    {
        System.ComponentModel.IContainer components = null;
        Panel panel1;
        Label label1;
        ComboBox sezonPoprzedniCB;
        SplitContainer splitContainer1;
        Panel panel2;
        Label tytulLabel;
        Label label2;
        /// <summary>
        /// Starts disabled, so only the combo under the "Sezon edytowany" label can be picked at
        /// first.
        /// </summary>
        ComboBox sezonBiezacyCB;
        Panel wygenerujWynikiPanel;
        Button wygenerujWynikiBtn;
        public Syncfusion.WinForms.DataGrid.SfDataGrid wszystkieDruzynyGrid;
        Panel panel3;
        public Syncfusion.WinForms.DataGrid.SfDataGrid klasyfikacjaSezonuGrid;
        Panel panel5;
        Panel panel4;
        Label label4;
        Label label5;
        Button dodajZawodnikowBtn;
        Button usunZawodnikowBtn;
        Button skopiujZawodnikowBtn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended, and the grids stay in BeginInit, until every property is set;
        /// then all are resumed in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            GridTextColumn gridTextColumn1 = new GridTextColumn();
            GridTextColumn gridTextColumn2 = new GridTextColumn();
            GridTextColumn gridTextColumn3 = new GridTextColumn();
            GridTextColumn gridTextColumn4 = new GridTextColumn();
            GridCheckBoxColumn gridCheckBoxColumn1 = new GridCheckBoxColumn();
            GridImageColumn gridImageColumn1 = new GridImageColumn();
            GridTextColumn gridTextColumn5 = new GridTextColumn();
            GridTextColumn gridTextColumn6 = new GridTextColumn();
            GridTextColumn gridTextColumn7 = new GridTextColumn();
            GridTextColumn gridTextColumn8 = new GridTextColumn();
            GridTextColumn gridTextColumn9 = new GridTextColumn();
            GridTextColumn gridTextColumn10 = new GridTextColumn();
            GridTextColumn gridTextColumn11 = new GridTextColumn();
            GridNumericColumn gridNumericColumn1 = new GridNumericColumn();
            GridNumericColumn gridNumericColumn2 = new GridNumericColumn();
            GridNumericColumn gridNumericColumn3 = new GridNumericColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DwuletniaForm));
            this.panel1 = new Panel();
            this.skopiujZawodnikowBtn = new Button();
            this.label2 = new Label();
            this.sezonBiezacyCB = new ComboBox();
            this.panel2 = new Panel();
            this.tytulLabel = new Label();
            this.label1 = new Label();
            this.sezonPoprzedniCB = new ComboBox();
            this.wygenerujWynikiPanel = new Panel();
            this.wygenerujWynikiBtn = new Button();
            this.splitContainer1 = new SplitContainer();
            this.wszystkieDruzynyGrid = new SfDataGrid();
            this.panel3 = new Panel();
            this.label4 = new Label();
            this.klasyfikacjaSezonuGrid = new SfDataGrid();
            this.panel5 = new Panel();
            this.label5 = new Label();
            this.panel4 = new Panel();
            this.usunZawodnikowBtn = new Button();
            this.dodajZawodnikowBtn = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.wygenerujWynikiPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.wszystkieDruzynyGrid).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.klasyfikacjaSezonuGrid).BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.skopiujZawodnikowBtn);
            this.panel1.Controls.Add(this.sezonBiezacyCB);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.sezonPoprzedniCB);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1101, 85);
            this.panel1.TabIndex = 0;
            // 
            // skopiujZawodnikowBtn
            // 
            this.skopiujZawodnikowBtn.Location = new Point(812, 9);
            this.skopiujZawodnikowBtn.Name = "skopiujZawodnikowBtn";
            this.skopiujZawodnikowBtn.Size = new Size(277, 39);
            this.skopiujZawodnikowBtn.TabIndex = 5;
            this.skopiujZawodnikowBtn.Text = "Skopiuj zawodników z sezonu bieżącego";
            this.skopiujZawodnikowBtn.UseVisualStyleBackColor = true;
            this.skopiujZawodnikowBtn.Click += new System.EventHandler(this.skopiujZawodnikowBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(452, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sezon poprzedni";
            // 
            // sezonBiezacyCB
            // 
            this.sezonBiezacyCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sezonBiezacyCB.Enabled = false;
            this.sezonBiezacyCB.FormattingEnabled = true;
            this.sezonBiezacyCB.Location = new Point(455, 28);
            this.sezonBiezacyCB.Name = "sezonBiezacyCB";
            this.sezonBiezacyCB.Size = new Size(351, 21);
            this.sezonBiezacyCB.TabIndex = 2;
            this.sezonBiezacyCB.SelectedValueChanged += new System.EventHandler(this.sezonBiezacyCB_SelectedValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tytulLabel);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1101, 33);
            this.panel2.TabIndex = 4;
            // 
            // tytulLabel
            // 
            this.tytulLabel.BackColor = Color.LightCyan;
            this.tytulLabel.Dock = DockStyle.Fill;
            this.tytulLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tytulLabel.Location = new Point(0, 0);
            this.tytulLabel.Name = "tytulLabel";
            this.tytulLabel.Size = new Size(1101, 33);
            this.tytulLabel.TabIndex = 0;
            this.tytulLabel.Text = "EDYTOWANIE WYNIKÓW SEZONU";
            this.tytulLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sezon edytowany";
            // 
            // sezonPoprzedniCB
            // 
            this.sezonPoprzedniCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sezonPoprzedniCB.FormattingEnabled = true;
            this.sezonPoprzedniCB.Location = new Point(12, 28);
            this.sezonPoprzedniCB.Name = "sezonPoprzedniCB";
            this.sezonPoprzedniCB.Size = new Size(392, 21);
            this.sezonPoprzedniCB.TabIndex = 0;
            this.sezonPoprzedniCB.SelectionChangeCommitted += new System.EventHandler(this.sezonPoprzedniCB_SelectionChangeCommitted);
            this.sezonPoprzedniCB.SelectedValueChanged += new System.EventHandler(this.sezonPoprzedniCB_SelectedValueChanged);
            // 
            // wygenerujWynikiPanel
            // 
            this.wygenerujWynikiPanel.Controls.Add(this.wygenerujWynikiBtn);
            this.wygenerujWynikiPanel.Dock = DockStyle.Bottom;
            this.wygenerujWynikiPanel.Location = new Point(0, 524);
            this.wygenerujWynikiPanel.Name = "wygenerujWynikiPanel";
            this.wygenerujWynikiPanel.Size = new Size(1101, 100);
            this.wygenerujWynikiPanel.TabIndex = 1;
            // 
            // wygenerujWynikiBtn
            // 
            this.wygenerujWynikiBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.wygenerujWynikiBtn.Location = new Point(892, 18);
            this.wygenerujWynikiBtn.Name = "wygenerujWynikiBtn";
            this.wygenerujWynikiBtn.Size = new Size(197, 70);
            this.wygenerujWynikiBtn.TabIndex = 0;
            this.wygenerujWynikiBtn.Text = "Wygeneruj wyniki dla sezonu (jeśli istnieją zawody)";
            this.wygenerujWynikiBtn.UseVisualStyleBackColor = true;
            this.wygenerujWynikiBtn.Click += new System.EventHandler(this.wygenerujWynikiBtn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 85);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.wszystkieDruzynyGrid);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.klasyfikacjaSezonuGrid);
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Size = new Size(1101, 439);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 2;
            // 
            // wszystkieDruzynyGrid
            // 
            this.wszystkieDruzynyGrid.AccessibleName = "druzynyGrid";
            this.wszystkieDruzynyGrid.AllowEditing = false;
            this.wszystkieDruzynyGrid.AllowFiltering = true;
            this.wszystkieDruzynyGrid.AllowGrouping = false;
            this.wszystkieDruzynyGrid.AllowResizingColumns = true;
            this.wszystkieDruzynyGrid.AutoGenerateColumns = false;
            this.wszystkieDruzynyGrid.BackColor = Color.AliceBlue;
            gridTextColumn1.AllowEditing = false;
            gridTextColumn1.AllowFiltering = true;
            gridTextColumn1.AllowGrouping = false;
            gridTextColumn1.AllowResizing = true;
            gridTextColumn1.HeaderText = "ID";
            gridTextColumn1.MappingName = "id";
            gridTextColumn2.AllowEditing = false;
            gridTextColumn2.AllowFiltering = true;
            gridTextColumn2.AllowGrouping = false;
            gridTextColumn2.AllowResizing = true;
            gridTextColumn2.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            gridTextColumn2.HeaderText = "Nazwa";
            gridTextColumn2.MappingName = "name";
            gridTextColumn3.AllowEditing = false;
            gridTextColumn3.AllowFiltering = true;
            gridTextColumn3.AllowGrouping = false;
            gridTextColumn3.AllowResizing = true;
            gridTextColumn3.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            gridTextColumn3.HeaderText = "Drużyna";
            gridTextColumn3.MappingName = "team";
            gridTextColumn4.AllowEditing = false;
            gridTextColumn4.AllowFiltering = true;
            gridTextColumn4.AllowGrouping = false;
            gridTextColumn4.AllowResizing = true;
            gridTextColumn4.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridTextColumn4.HeaderText = "Kategoria";
            gridTextColumn4.MappingName = "typ_zawodnika";
            gridCheckBoxColumn1.AllowEditing = false;
            gridCheckBoxColumn1.AllowFiltering = true;
            gridCheckBoxColumn1.AllowGrouping = false;
            gridCheckBoxColumn1.AllowResizing = true;
            gridCheckBoxColumn1.FalseValue = "0";
            gridCheckBoxColumn1.HeaderText = "Inywid.";
            gridCheckBoxColumn1.MappingName = "individual";
            gridCheckBoxColumn1.TrueValue = "1";
            gridImageColumn1.AllowEditing = false;
            gridImageColumn1.AllowGrouping = false;
            gridImageColumn1.AllowResizing = true;
            gridImageColumn1.AllowSorting = false;
            gridImageColumn1.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridImageColumn1.HeaderText = "Picture";
            gridImageColumn1.ImageLayout = ImageLayout.Zoom;
            gridImageColumn1.MappingName = "picture";
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn1);
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn2);
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn3);
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn4);
            this.wszystkieDruzynyGrid.Columns.Add(gridCheckBoxColumn1);
            this.wszystkieDruzynyGrid.Columns.Add(gridImageColumn1);
            this.wszystkieDruzynyGrid.Dock = DockStyle.Fill;
            this.wszystkieDruzynyGrid.Location = new Point(0, 32);
            this.wszystkieDruzynyGrid.Name = "wszystkieDruzynyGrid";
            this.wszystkieDruzynyGrid.NavigationMode = NavigationMode.Row;
            this.wszystkieDruzynyGrid.SelectionMode = GridSelectionMode.Extended;
            this.wszystkieDruzynyGrid.Size = new Size(451, 407);
            this.wszystkieDruzynyGrid.Style.CellStyle.Font.Size = 11F;
            this.wszystkieDruzynyGrid.Style.HeaderStyle.Font.Size = 11F;
            this.wszystkieDruzynyGrid.TabIndex = 3;
            this.wszystkieDruzynyGrid.Text = " ";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(451, 32);
            this.panel3.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = Color.PaleTurquoise;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(451, 32);
            this.label4.TabIndex = 1;
            this.label4.Text = "DOSTĘPNI ZAWODNICY W BIEŻĄCYM SEZONIE";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // klasyfikacjaSezonuGrid
            // 
            this.klasyfikacjaSezonuGrid.AccessibleName = "druzynyGrid";
            this.klasyfikacjaSezonuGrid.AllowFiltering = true;
            this.klasyfikacjaSezonuGrid.AllowGrouping = false;
            this.klasyfikacjaSezonuGrid.AllowResizingColumns = true;
            this.klasyfikacjaSezonuGrid.AutoGenerateColumns = false;
            this.klasyfikacjaSezonuGrid.BackColor = Color.AliceBlue;
            gridTextColumn5.AllowEditing = false;
            gridTextColumn5.AllowFiltering = true;
            gridTextColumn5.AllowGrouping = false;
            gridTextColumn5.AllowResizing = true;
            gridTextColumn5.HeaderText = "ID";
            gridTextColumn5.MappingName = "id";
            gridTextColumn5.MaximumWidth = 50D;
            gridTextColumn6.AllowEditing = false;
            gridTextColumn6.AllowFiltering = true;
            gridTextColumn6.AllowGrouping = false;
            gridTextColumn6.AllowResizing = true;
            gridTextColumn6.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            gridTextColumn6.HeaderText = "Nazwa";
            gridTextColumn6.MappingName = "name";
            gridTextColumn6.MinimumWidth = 200D;
            gridTextColumn7.AllowEditing = false;
            gridTextColumn7.AllowFiltering = true;
            gridTextColumn7.AllowGrouping = false;
            gridTextColumn7.AllowResizing = true;
            gridTextColumn7.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            gridTextColumn7.HeaderText = "Drużyna";
            gridTextColumn7.MappingName = "team_name";
            gridTextColumn7.MinimumWidth = 200D;
            gridTextColumn8.AllowEditing = false;
            gridTextColumn8.AllowFiltering = true;
            gridTextColumn8.AllowGrouping = false;
            gridTextColumn8.AllowResizing = true;
            gridTextColumn8.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridTextColumn8.HeaderText = "Kategoria";
            gridTextColumn8.MappingName = "kategoria";
            gridTextColumn8.MaximumWidth = 100D;
            gridTextColumn9.AllowFiltering = true;
            gridTextColumn9.AllowGrouping = false;
            gridTextColumn9.AllowResizing = true;
            gridTextColumn9.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridTextColumn9.HeaderText = "Pkt. ranking.";
            gridTextColumn9.MappingName = "ranking_points";
            gridTextColumn9.MaximumWidth = 100D;
            gridTextColumn10.AllowFiltering = true;
            gridTextColumn10.AllowGrouping = false;
            gridTextColumn10.AllowHeaderTextWrapping = true;
            gridTextColumn10.AllowResizing = true;
            gridTextColumn10.AllowTextWrapping = true;
            gridTextColumn10.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridTextColumn10.HeaderText = "Punkty za ryby";
            gridTextColumn10.MappingName = "points";
            gridTextColumn10.MaximumWidth = 100D;
            gridTextColumn11.AllowFiltering = true;
            gridTextColumn11.AllowGrouping = false;
            gridTextColumn11.AllowHeaderTextWrapping = true;
            gridTextColumn11.AllowResizing = true;
            gridTextColumn11.AllowTextWrapping = true;
            gridTextColumn11.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridTextColumn11.HeaderText = "Pkt max/Najdł. ryba";
            gridTextColumn11.MappingName = "mpoints";
            gridTextColumn11.MaximumWidth = 100D;
            gridNumericColumn1.AllowFiltering = true;
            gridNumericColumn1.AllowGrouping = false;
            gridNumericColumn1.AllowHeaderTextWrapping = true;
            gridNumericColumn1.AllowResizing = true;
            gridNumericColumn1.AllowTextWrapping = true;
            gridNumericColumn1.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridNumericColumn1.Format = "0.0";
            gridNumericColumn1.HeaderText = "Pkt. sekt. najsłabszych zawodów";
            gridNumericColumn1.MappingName = "worst_ranking_points";
            gridNumericColumn1.MaximumWidth = 100D;
            gridNumericColumn2.AllowFiltering = true;
            gridNumericColumn2.AllowGrouping = false;
            gridNumericColumn2.AllowHeaderTextWrapping = true;
            gridNumericColumn2.AllowResizing = true;
            gridNumericColumn2.AllowTextWrapping = true;
            gridNumericColumn2.Format = "0";
            gridNumericColumn2.HeaderText = "Pkt. za ryby najsłabszych zawodów";
            gridNumericColumn2.MappingName = "worst_points";
            gridNumericColumn2.MaximumWidth = 100D;
            gridNumericColumn3.AllowFiltering = true;
            gridNumericColumn3.AllowGrouping = false;
            gridNumericColumn3.AllowResizing = true;
            gridNumericColumn3.AutoSizeColumnsMode = AutoSizeColumnsMode.AllCells;
            gridNumericColumn3.Format = "0";
            gridNumericColumn3.HeaderText = "Maks. pkt w najgorszych zaodach";
            gridNumericColumn3.MappingName = "worst_mpoints";
            gridNumericColumn3.MaximumWidth = 100D;
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn5);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn6);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn7);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn8);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn9);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn10);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridTextColumn11);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridNumericColumn1);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridNumericColumn2);
            this.klasyfikacjaSezonuGrid.Columns.Add(gridNumericColumn3);
            this.klasyfikacjaSezonuGrid.Dock = DockStyle.Fill;
            this.klasyfikacjaSezonuGrid.Location = new Point(53, 32);
            this.klasyfikacjaSezonuGrid.Name = "klasyfikacjaSezonuGrid";
            this.klasyfikacjaSezonuGrid.SelectionMode = GridSelectionMode.Extended;
            this.klasyfikacjaSezonuGrid.Size = new Size(593, 407);
            this.klasyfikacjaSezonuGrid.Style.CellStyle.Font.Size = 11F;
            this.klasyfikacjaSezonuGrid.Style.HeaderStyle.Font.Size = 11F;
            this.klasyfikacjaSezonuGrid.TabIndex = 4;
            this.klasyfikacjaSezonuGrid.Text = " ";
            this.klasyfikacjaSezonuGrid.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.klasyfikacjaSezonuGrid_CurrentCellEndEdit);
            this.klasyfikacjaSezonuGrid.Click += new System.EventHandler(this.klasyfikacjaSezonuGrid_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(53, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(593, 32);
            this.panel5.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Lavender;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(593, 32);
            this.label5.TabIndex = 1;
            this.label5.Text = "KLASYFIKACJA BIORĄCYCH UDZIAŁ W ZAWODCH W SEZONIE";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.usunZawodnikowBtn);
            this.panel4.Controls.Add(this.dodajZawodnikowBtn);
            this.panel4.Dock = DockStyle.Left;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(53, 439);
            this.panel4.TabIndex = 0;
            // 
            // usunZawodnikowBtn
            // 
            this.usunZawodnikowBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.usunZawodnikowBtn.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.usunZawodnikowBtn.Location = new Point(3, 231);
            this.usunZawodnikowBtn.Name = "usunZawodnikowBtn";
            this.usunZawodnikowBtn.Size = new Size(44, 100);
            this.usunZawodnikowBtn.TabIndex = 1;
            this.usunZawodnikowBtn.Text = "⇽";
            this.usunZawodnikowBtn.UseVisualStyleBackColor = true;
            this.usunZawodnikowBtn.Click += new System.EventHandler(this.usunZawodnikowBtn_Click);
            // 
            // dodajZawodnikowBtn
            // 
            this.dodajZawodnikowBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dodajZawodnikowBtn.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dodajZawodnikowBtn.Location = new Point(3, 89);
            this.dodajZawodnikowBtn.Name = "dodajZawodnikowBtn";
            this.dodajZawodnikowBtn.Size = new Size(44, 100);
            this.dodajZawodnikowBtn.TabIndex = 0;
            this.dodajZawodnikowBtn.Text = "⇾";
            this.dodajZawodnikowBtn.UseVisualStyleBackColor = true;
            this.dodajZawodnikowBtn.Click += new System.EventHandler(this.dodajZawodnikowBtn_Click);
            // 
            // DwuletniaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Azure;
            this.ClientSize = new Size(1101, 624);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.wygenerujWynikiPanel);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DwuletniaForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dwuletnia klasyfikacja ";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DwuletniaForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.wygenerujWynikiPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.wszystkieDruzynyGrid).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.klasyfikacjaSezonuGrid).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
