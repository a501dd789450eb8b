/*
 * Lays out the results, team, ranking and printout tabs, wiring their grids and buttons to
 * handlers.
 */
using Syncfusion.WinForms.DataGrid.Enums;
using System.Windows.Forms;

namespace XFisherman
{
    public partial class XAngler : Form
    {

        /// <summary>
        /// Uses the form's resource manager only to read the PDF viewer's print location.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XAngler));
            this.splitContainer4.Panel1.Controls.Add(this.wynikiIndywidualnieGrid);
            this.splitContainer4.Panel2.BackColor = System.Drawing.Color.Azure;
            this.splitContainer4.Panel2.Controls.Add(this.przeliczBtn);
            this.splitContainer4.Panel2.Controls.Add(this.odswieZIndywidualneBtn);
            this.splitContainer4.Size = new System.Drawing.Size(1272, 333);
            this.splitContainer4.SplitterDistance = 902;
            this.splitContainer4.TabIndex = 0;
            // 
            // wynikiIndywidualnieGrid
            // 
            this.wynikiIndywidualnieGrid.AccessibleName = "Table";
            this.wynikiIndywidualnieGrid.AllowEditing = false;
            this.wynikiIndywidualnieGrid.AutoGenerateColumns = false;
            this.wynikiIndywidualnieGrid.BackColor = System.Drawing.Color.AliceBlue;
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "start_number", AllowEditing = false, AllowResizing = true, HeaderText = "Nr startowy", AllowFiltering = true, AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns, AllowGrouping = false });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "name", AllowEditing = false, AllowResizing = true, HeaderText = "Nazwa", AllowFiltering = true, AutoSizeColumnsMode = AutoSizeColumnsMode.Fill, AllowGrouping = false });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "points", AllowEditing = false, AllowResizing = true, HeaderText = "Punkty wagowe", Format = "0.0", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "penalty_points", AllowEditing = false, AllowResizing = true, HeaderText = "Punkty karne",  Format="0.0", AllowHeaderTextWrapping = true, AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "bonus_points", AllowEditing = false, HeaderText = "Pkt. bonusowe", Format = "0.0" });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "ranking_points", AllowEditing = false, HeaderText = "Pkt rankingowe", Format = "0.0" });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridComboBoxColumn() { MappingName = "user_state", AllowEditing = false, HeaderText = "Status", AllowResizing = true, DisplayMember = "user_state", ValueMember = "id", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "team", AllowEditing = false, AllowResizing = true, HeaderText = "Team", AllowHeaderTextWrapping = true, AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiIndywidualnieGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "klas", AllowEditing = false, AllowResizing = true, HeaderText = "Miejsce", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiIndywidualnieGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wynikiIndywidualnieGrid.Location = new System.Drawing.Point(0, 0);
            this.wynikiIndywidualnieGrid.Name = "wynikiIndywidualnieGrid";
            this.wynikiIndywidualnieGrid.Size = new System.Drawing.Size(902, 333);
            this.wynikiIndywidualnieGrid.Style.CellStyle.Font.Size = 11F;
            this.wynikiIndywidualnieGrid.Style.HeaderStyle.Font.Size = 11F;
            this.wynikiIndywidualnieGrid.TabIndex = 1;
            this.wynikiIndywidualnieGrid.Text = "sfDataGrid1";
            this.wynikiIndywidualnieGrid.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.punktyDGV_QueryRowStyle);
            this.wynikiIndywidualnieGrid.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.wynikiIndywidualnieGrid_QueryRowHeight);
            this.wynikiIndywidualnieGrid.Click += new System.EventHandler(this.wynikiIndywidualnieGrid_Click);
            // 
            // przeliczBtn
            // 
            this.przeliczBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.przeliczBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.przeliczBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.przeliczBtn.Location = new System.Drawing.Point(0, 0);
            this.przeliczBtn.Name = "przeliczBtn";
            this.przeliczBtn.Size = new System.Drawing.Size(366, 74);
            this.przeliczBtn.TabIndex = 1;
            this.przeliczBtn.Text = "Przelicz";
            this.przeliczBtn.UseVisualStyleBackColor = false;
            this.przeliczBtn.Click += new System.EventHandler(this.przeliczBtn_Click);
            // 
            // odswieZIndywidualneBtn
            // 
            this.odswieZIndywidualneBtn.BackColor = System.Drawing.Color.Yellow;
            this.odswieZIndywidualneBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.odswieZIndywidualneBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.odswieZIndywidualneBtn.Location = new System.Drawing.Point(0, 259);
            this.odswieZIndywidualneBtn.Name = "odswieZIndywidualneBtn";
            this.odswieZIndywidualneBtn.Size = new System.Drawing.Size(366, 74);
            this.odswieZIndywidualneBtn.TabIndex = 0;
            this.odswieZIndywidualneBtn.Text = "Odśwież";
            this.odswieZIndywidualneBtn.UseVisualStyleBackColor = false;
            this.odswieZIndywidualneBtn.Click += new System.EventHandler(this.odswieZIndywidualneBtn_Click);
            // 
            // druzynowoTab
            // 
            this.druzynowoTab.Controls.Add(this.splitContainer5);
            this.druzynowoTab.Image = null;
            this.druzynowoTab.ImageSize = new System.Drawing.Size(16, 16);
            this.druzynowoTab.Location = new System.Drawing.Point(0, 1);
            this.druzynowoTab.Name = "druzynowoTab";
            this.druzynowoTab.Padding = new System.Windows.Forms.Padding(3);
            this.druzynowoTab.ShowCloseButton = true;
            this.druzynowoTab.Size = new System.Drawing.Size(1278, 339);
            this.druzynowoTab.TabIndex = 1;
            this.druzynowoTab.Text = "Drużynowo";
            this.druzynowoTab.ThemesEnabled = false;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.wynikiDruzynowoGrid);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.odswiezDruzynoweBtn);
            this.splitContainer5.Size = new System.Drawing.Size(1272, 333);
            this.splitContainer5.SplitterDistance = 874;
            this.splitContainer5.TabIndex = 0;
            // 
            // wynikiDruzynowoGrid
            // 
            this.wynikiDruzynowoGrid.AccessibleName = "Table";
            this.wynikiDruzynowoGrid.AllowEditing = false;
            this.wynikiDruzynowoGrid.AutoGenerateColumns = false;
            this.wynikiDruzynowoGrid.BackColor = System.Drawing.Color.AliceBlue;
            this.wynikiDruzynowoGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "name", AllowEditing = false, AllowResizing = true, HeaderText = "Nazwa", AllowFiltering = true, AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns, AllowGrouping = false });
            this.wynikiDruzynowoGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "points", AllowEditing = false, AllowResizing = true, HeaderText = "Punkty wagowe", Format = "0.0", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiDruzynowoGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "penalty_points", AllowEditing = false, AllowResizing = true, HeaderText = "Punkty karne",  Format="0.0", AllowHeaderTextWrapping = true, AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiDruzynowoGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "ranking_points", AllowEditing = false, HeaderText = "Pkt rankingowe", Format = "0.0" });
            this.wynikiDruzynowoGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "zawodnicy", AllowEditing = false, MinimumWidth = 200, AllowResizing = true, HeaderText = "Zawodnicy", AllowHeaderTextWrapping = true, AutoSizeColumnsMode = AutoSizeColumnsMode.Fill, AllowMultiline = true, AllowTextWrapping = true});
            this.wynikiDruzynowoGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "klas", AllowEditing = false, AllowResizing = true, HeaderText = "Miejsce", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.wynikiDruzynowoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wynikiDruzynowoGrid.Location = new System.Drawing.Point(0, 0);
            this.wynikiDruzynowoGrid.Name = "wynikiDruzynowoGrid";
            this.wynikiDruzynowoGrid.Size = new System.Drawing.Size(874, 333);
            this.wynikiDruzynowoGrid.Style.CellStyle.Font.Size = 12F;
            this.wynikiDruzynowoGrid.Style.HeaderStyle.Font.Size = 12F;
            this.wynikiDruzynowoGrid.TabIndex = 2;
            this.wynikiDruzynowoGrid.Text = "sfDataGrid1";
            this.wynikiDruzynowoGrid.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.wynikiDruzynowoGrid_QueryRowHeight);
            // 
            // odswiezDruzynoweBtn
            // 
            this.odswiezDruzynoweBtn.BackColor = System.Drawing.Color.Yellow;
            this.odswiezDruzynoweBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.odswiezDruzynoweBtn.Location = new System.Drawing.Point(0, 259);
            this.odswiezDruzynoweBtn.Name = "odswiezDruzynoweBtn";
            this.odswiezDruzynoweBtn.Size = new System.Drawing.Size(394, 74);
            this.odswiezDruzynoweBtn.TabIndex = 1;
            this.odswiezDruzynoweBtn.Text = "Odśwież";
            this.odswiezDruzynoweBtn.UseVisualStyleBackColor = false;
            this.odswiezDruzynoweBtn.Click += new System.EventHandler(this.odswiezDruzynoweBtn_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.currentRankingDGV);
            this.tabPage3.Controls.Add(this.panel9);
            this.tabPage3.Image = null;
            this.tabPage3.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPage3.Location = new System.Drawing.Point(0, 1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ShowCloseButton = true;
            this.tabPage3.Size = new System.Drawing.Size(1278, 339);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ranking";
            this.tabPage3.ThemesEnabled = false;
            // 
            // currentRankingDGV
            // 
            this.currentRankingDGV.AccessibleName = "Table";
            this.currentRankingDGV.AllowEditing = false;
            this.currentRankingDGV.AutoGenerateColumns = false;
            this.currentRankingDGV.BackColor = System.Drawing.Color.AliceBlue;
            this.currentRankingDGV.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "id", AllowEditing = false, AllowResizing = true, HeaderText = "Id", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.currentRankingDGV.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "nazwisko", AllowEditing = false, AllowResizing = true, HeaderText = "Nazwisko", AutoSizeColumnsMode = AutoSizeColumnsMode.Fill });
            this.currentRankingDGV.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "imie", AllowEditing = false, HeaderText = "Imię", AllowResizing = true, AllowHeaderTextWrapping = true, AutoSizeColumnsMode = AutoSizeColumnsMode.Fill });
            this.currentRankingDGV.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "current_ranking", AllowEditing = false, AllowResizing = true, HeaderText = "Ranking bieżący", AllowHeaderTextWrapping = true, Format = "0", AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns });
            this.currentRankingDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentRankingDGV.Location = new System.Drawing.Point(0, 0);
            this.currentRankingDGV.Name = "currentRankingDGV";
            this.currentRankingDGV.Size = new System.Drawing.Size(1002, 339);
            this.currentRankingDGV.Style.CellStyle.Font.Size = 11F;
            this.currentRankingDGV.Style.HeaderStyle.Font.Size = 11F;
            this.currentRankingDGV.TabIndex = 2;
            this.currentRankingDGV.Text = "sfDataGrid1";
            this.currentRankingDGV.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.currentRankingDGV_QueryRowHeight);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.przeliczRankingBtn);
            this.panel9.Controls.Add(this.odswiezRankingBtn);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(1002, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(276, 339);
            this.panel9.TabIndex = 0;
            // 
            // przeliczRankingBtn
            // 
            this.przeliczRankingBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.przeliczRankingBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.przeliczRankingBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.przeliczRankingBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przeliczRankingBtn.Location = new System.Drawing.Point(0, 0);
            this.przeliczRankingBtn.Name = "przeliczRankingBtn";
            this.przeliczRankingBtn.Size = new System.Drawing.Size(276, 85);
            this.przeliczRankingBtn.TabIndex = 8;
            this.przeliczRankingBtn.Text = "Przelicz ranking";
            this.toolTip1.SetToolTip(this.przeliczRankingBtn, "Wymusza ponowne przeliczenie bieżącego rankingu");
            this.przeliczRankingBtn.UseVisualStyleBackColor = false;
            this.przeliczRankingBtn.Click += new System.EventHandler(this.przeliczRankingBtn_Click);
            // 
            // odswiezRankingBtn
            // 
            this.odswiezRankingBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.odswiezRankingBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.odswiezRankingBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.odswiezRankingBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odswiezRankingBtn.Location = new System.Drawing.Point(0, 261);
            this.odswiezRankingBtn.Name = "odswiezRankingBtn";
            this.odswiezRankingBtn.Size = new System.Drawing.Size(276, 78);
            this.odswiezRankingBtn.TabIndex = 2;
            this.odswiezRankingBtn.Text = "Odśwież ranking";
            this.toolTip1.SetToolTip(this.odswiezRankingBtn, "Odśwież ranking bieżący");
            this.odswiezRankingBtn.UseVisualStyleBackColor = false;
            this.odswiezRankingBtn.Click += new System.EventHandler(this.odswiezRankingBtn_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Azure;
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.turyWynikiCB);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1280, 39);
            this.panel8.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(942, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 18);
            this.label6.TabIndex = 7;
            this.label6.Text = "Tura:";
            // 
            // turyWynikiCB
            // 
            this.turyWynikiCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.turyWynikiCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turyWynikiCB.FormattingEnabled = true;
            this.turyWynikiCB.Location = new System.Drawing.Point(1000, 5);
            this.turyWynikiCB.Name = "turyWynikiCB";
            this.turyWynikiCB.Size = new System.Drawing.Size(277, 26);
            this.turyWynikiCB.TabIndex = 6;
            this.turyWynikiCB.SelectedValueChanged += new System.EventHandler(this.turyWynikiCB_SelectedValueChanged);
            // 
            // wydrukiTP
            // 
            this.wydrukiTP.Controls.Add(this.splitContainer3);
            this.wydrukiTP.Image = null;
            this.wydrukiTP.ImageSize = new System.Drawing.Size(16, 16);
            this.wydrukiTP.Location = new System.Drawing.Point(1, 33);
            this.wydrukiTP.Name = "wydrukiTP";
            this.wydrukiTP.ShowCloseButton = true;
            this.wydrukiTP.Size = new System.Drawing.Size(1286, 387);
            this.wydrukiTP.TabIndex = 4;
            this.wydrukiTP.Text = "Wydruki";
            this.wydrukiTP.ThemesEnabled = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.wydrukiTabControl);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer3.Panel2.Controls.Add(this.panel7);
            this.splitContainer3.Size = new System.Drawing.Size(1286, 387);
            this.splitContainer3.SplitterDistance = 377;
            this.splitContainer3.TabIndex = 0;
            // 
            // wydrukiTabControl
            // 
            this.wydrukiTabControl.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.wydrukiTabControl.BeforeTouchSize = new System.Drawing.Size(377, 387);
            this.wydrukiTabControl.Controls.Add(this.pojWydrukiTab);
            this.wydrukiTabControl.Controls.Add(this.makraTab);
            this.wydrukiTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydrukiTabControl.FocusOnTabClick = false;
            this.wydrukiTabControl.Location = new System.Drawing.Point(0, 0);
            this.wydrukiTabControl.Multiline = true;
            this.wydrukiTabControl.Name = "wydrukiTabControl";
            this.wydrukiTabControl.Size = new System.Drawing.Size(377, 387);
            this.wydrukiTabControl.TabIndex = 1;
            this.wydrukiTabControl.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.OneNoteStyleRenderer);
            this.wydrukiTabControl.TextAlignment = System.Drawing.StringAlignment.Near;
            this.wydrukiTabControl.ThemeName = "OneNoteStyleRenderer";
            this.wydrukiTabControl.ThemeStyle.PrimitiveButtonStyle.DisabledNextPageImage = null;
            this.toolTip1.SetToolTip(this.wydrukiTabControl, "Wyniki losowania treningu");
            // 
            // pojWydrukiTab
            // 
            this.pojWydrukiTab.BackColor = System.Drawing.Color.MintCream;
            this.pojWydrukiTab.Controls.Add(this.wydrukiSFDG);
            this.pojWydrukiTab.Image = null;
            this.pojWydrukiTab.ImageSize = new System.Drawing.Size(16, 16);
            this.pojWydrukiTab.Location = new System.Drawing.Point(1, 33);
            this.pojWydrukiTab.Name = "pojWydrukiTab";
            this.pojWydrukiTab.Padding = new System.Windows.Forms.Padding(3);
            this.pojWydrukiTab.ShowCloseButton = true;
            this.pojWydrukiTab.Size = new System.Drawing.Size(374, 352);
            this.pojWydrukiTab.TabIndex = 1;
            this.pojWydrukiTab.Text = "Pojedyncze wydruki";
            this.pojWydrukiTab.ThemesEnabled = false;
            // 
            // wydrukiSFDG
            // 
            this.wydrukiSFDG.AccessibleName = "druzynyGrid";
            this.wydrukiSFDG.AllowFiltering = true;
            this.wydrukiSFDG.AllowGrouping = false;
            this.wydrukiSFDG.AllowResizingColumns = true;
            this.wydrukiSFDG.AutoGenerateColumns = false;
            this.wydrukiSFDG.BackColor = System.Drawing.Color.AliceBlue;
            this.wydrukiSFDG.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "id", AllowEditing = false, HeaderText = "ID", AllowFiltering = true, AllowGrouping = false, AllowResizing = true });
            this.wydrukiSFDG.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "name", AllowEditing = false, AllowResizing = true, HeaderText = "Nazwa", AllowFiltering = true, AutoSizeColumnsMode = AutoSizeColumnsMode.Fill, AllowGrouping = false, AllowTextWrapping = true, AllowHeaderTextWrapping = true });
            this.wydrukiSFDG.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "sequence", AllowResizing = true, HeaderText = "Kol.", AllowFiltering = true, AutoSizeColumnsMode = AutoSizeColumnsMode.FillWithAutoSizeColumns, AllowGrouping = false });
            this.wydrukiSFDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydrukiSFDG.Location = new System.Drawing.Point(3, 3);
            this.wydrukiSFDG.Name = "wydrukiSFDG";
            this.wydrukiSFDG.Size = new System.Drawing.Size(368, 346);
            this.wydrukiSFDG.Style.CellStyle.Font.Size = 11F;
            this.wydrukiSFDG.Style.HeaderStyle.Font.Size = 11F;
            this.wydrukiSFDG.TabIndex = 3;
            this.wydrukiSFDG.Text = "sfDataGrid1";
            this.toolTip1.SetToolTip(this.wydrukiSFDG, "Wybierz wydruk");
            this.wydrukiSFDG.SelectionChanged += new Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventHandler(this.wydrukiSFDG_SelectionChanged);
            this.wydrukiSFDG.SelectionChanging += new Syncfusion.WinForms.DataGrid.Events.SelectionChangingEventHandler(this.wydrukiSFDG_SelectionChanging);
            this.wydrukiSFDG.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.wydrukiSFDG_QueryRowHeight);
            this.wydrukiSFDG.DoubleClick += new System.EventHandler(this.wydrukiSFDG_DoubleClick);
            // 
            // makraTab
            // 
            this.makraTab.BackColor = System.Drawing.Color.Azure;
            this.makraTab.Controls.Add(this.panel10);
            this.makraTab.Controls.Add(this.makraGrid);
            this.makraTab.Image = null;
            this.makraTab.ImageSize = new System.Drawing.Size(16, 16);
            this.makraTab.Location = new System.Drawing.Point(1, 33);
            this.makraTab.Name = "makraTab";
            this.makraTab.Padding = new System.Windows.Forms.Padding(3);
            this.makraTab.ShowCloseButton = true;
            this.makraTab.Size = new System.Drawing.Size(374, 352);
            this.makraTab.TabIndex = 1;
            this.makraTab.Text = "Makra";
            this.makraTab.ThemesEnabled = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.noweMakroBtn);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(3, 318);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(368, 31);
            this.panel10.TabIndex = 0;
            // 
            // noweMakroBtn
            // 
            this.noweMakroBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.noweMakroBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.noweMakroBtn.Location = new System.Drawing.Point(7, 5);
            this.noweMakroBtn.Name = "noweMakroBtn";
            this.noweMakroBtn.Size = new System.Drawing.Size(49, 23);
            this.noweMakroBtn.TabIndex = 1;
            this.noweMakroBtn.Text = "+";
            this.toolTip1.SetToolTip(this.noweMakroBtn, "Dodaj nowe makro");
            this.noweMakroBtn.UseVisualStyleBackColor = false;
            this.noweMakroBtn.Click += new System.EventHandler(this.noweMakroBtn_Click);
            // 
            // makraGrid
            // 
            this.makraGrid.AccessibleName = "makraGrid";
            this.makraGrid.AllowFiltering = true;
            this.makraGrid.AllowGrouping = false;
            this.makraGrid.AllowResizingColumns = true;
            this.makraGrid.AutoGenerateColumns = false;
            this.makraGrid.BackColor = System.Drawing.Color.AliceBlue;
            this.makraGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "id", AllowEditing = false, HeaderText = "ID", AllowFiltering = true, AllowResizing = true, AllowGrouping = false });
            this.makraGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "name", AllowEditing = false, HeaderText = "Nazwa", AllowFiltering = true, AutoSizeColumnsMode = AutoSizeColumnsMode.Fill, AllowGrouping = false, AllowResizing = true, AllowTextWrapping = true, AllowHeaderTextWrapping = true });
            this.makraGrid.ContextMenuStrip = this.makraCMS;
            this.makraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.makraGrid.Location = new System.Drawing.Point(3, 3);
            this.makraGrid.Name = "makraGrid";
            this.makraGrid.Size = new System.Drawing.Size(368, 346);
            this.makraGrid.Style.CellStyle.Font.Size = 11F;
            this.makraGrid.Style.HeaderStyle.Font.Size = 11F;
            this.makraGrid.TabIndex = 4;
            this.makraGrid.Text = "sfDataGrid1";
            this.toolTip1.SetToolTip(this.makraGrid, "Wybierz wydruk");
            this.makraGrid.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.makraGrid_QueryRowHeight);
            // 
            // makraCMS
            // 
            this.makraCMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.edytujMakroTSM, this.noweMakroToolStripMenuItem });
            this.makraCMS.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.makraCMS.Name = "contextMenuStripEx1";
            this.makraCMS.Size = new System.Drawing.Size(145, 48);
            this.makraCMS.ThemeName = "Default";
            // 
            // edytujMakroTSM
            // 
            this.edytujMakroTSM.Name = "edytujMakroTSM";
            this.edytujMakroTSM.Size = new System.Drawing.Size(144, 22);
            this.edytujMakroTSM.Text = "Edytuj Makro";
            this.edytujMakroTSM.Click += new System.EventHandler(this.edytujMakroTSM_Click);
            // 
            // noweMakroToolStripMenuItem
            // 
            this.noweMakroToolStripMenuItem.Name = "noweMakroToolStripMenuItem";
            this.noweMakroToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.noweMakroToolStripMenuItem.Text = "Nowe Makro";
            this.noweMakroToolStripMenuItem.Click += new System.EventHandler(this.noweMakroToolStripMenuItem_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.tabControl2.BeforeTouchSize = new System.Drawing.Size(905, 309);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.FocusOnTabClick = false;
            this.tabControl2.Location = new System.Drawing.Point(0, 78);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(905, 309);
            this.tabControl2.TabIndex = 1;
            this.tabControl2.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.OneNoteStyleRenderer);
            this.tabControl2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.tabControl2.ThemeName = "OneNoteStyleRenderer";
            this.tabControl2.ThemeStyle.PrimitiveButtonStyle.DisabledNextPageImage = null;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pdfViewerControl1);
            this.tabPage1.Image = null;
            this.tabPage1.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPage1.Location = new System.Drawing.Point(1, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.ShowCloseButton = true;
            this.tabPage1.Size = new System.Drawing.Size(902, 307);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Wizualny";
            this.tabPage1.ThemesEnabled = false;
            // 
            // pdfViewerControl1
            // 
            this.pdfViewerControl1.BackColor = System.Drawing.Color.Azure;
            this.pdfViewerControl1.CursorMode = Syncfusion.Windows.Forms.PdfViewer.PdfViewerCursorMode.TextSelectTool;
            this.pdfViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewerControl1.EnableContextMenu = true;
            this.pdfViewerControl1.EnableNotificationBar = true;
            this.pdfViewerControl1.HorizontalScrollOffset = 0;
            this.pdfViewerControl1.IsBookmarkEnabled = true;
            this.pdfViewerControl1.IsTextSearchEnabled = true;
            this.pdfViewerControl1.IsTextSelectionEnabled = true;
            this.pdfViewerControl1.Location = new System.Drawing.Point(3, 3);
            this.pdfViewerControl1.MessageBoxSettings = new Syncfusion.Windows.Forms.PdfViewer.MessageBoxSettings() { EnableNotification = true };
            this.pdfViewerControl1.MinimumZoomPercentage = 50;
            this.pdfViewerControl1.Name = "pdfViewerControl1";
            this.pdfViewerControl1.PageBorderThickness = 1;
            this.pdfViewerControl1.PrinterSettings = new Syncfusion.Windows.PdfViewer.PdfViewerPrinterSettings() { Copies = 1, PageOrientation = Syncfusion.Windows.PdfViewer.PdfViewerPrintOrientation.Auto, PageSize = Syncfusion.Windows.PdfViewer.PdfViewerPrintSize.Auto, PrintLocation = ((System.Drawing.PointF)(resources.GetObject("pdfViewerPrinterSettings1.PrintLocation"))), ShowPrintStatusDialog = true };
            this.pdfViewerControl1.ReferencePath = null;
            this.pdfViewerControl1.ScrollDisplacementValue = 0;
            this.pdfViewerControl1.ShowHorizontalScrollBar = true;
            this.pdfViewerControl1.ShowToolBar = true;
            this.pdfViewerControl1.ShowVerticalScrollBar = true;
            this.pdfViewerControl1.Size = new System.Drawing.Size(896, 301);
            this.pdfViewerControl1.SpaceBetweenPages = 8;
            this.pdfViewerControl1.TabIndex = 2;
            this.pdfViewerControl1.Text = "pdfViewerControl1";
            this.pdfViewerControl1.TextSearchSettings = new Syncfusion.Windows.Forms.PdfViewer.TextSearchSettings() { CurrentInstanceColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(64))))), HighlightAllInstance = true, OtherInstanceColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))) };
            this.pdfViewerControl1.ThemeName = "Office2016Black";
            this.pdfViewerControl1.VerticalScrollOffset = 0;
            this.pdfViewerControl1.VisualStyle = Syncfusion.Windows.Forms.PdfViewer.VisualStyle.Office2016Black;
            this.pdfViewerControl1.ZoomMode = Syncfusion.Windows.Forms.PdfViewer.ZoomMode.FitPage;
            this.pdfViewerControl1.DocumentLoading += new System.EventHandler<Syncfusion.Windows.Forms.PdfViewer.DocumentLoadingEventArgs>(this.pdfViewerControl1_DocumentLoading);
            this.pdfViewerControl1.DocumentLoaded += new Syncfusion.Windows.Forms.PdfViewer.PdfViewerControl.DocumentLoadedEventHandler(this.pdfViewerControl1_DocumentLoaded);
            // 
            // tabPage2
            // 
            this.tabPage2.Image = null;
            this.tabPage2.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPage2.Location = new System.Drawing.Point(1, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.ShowCloseButton = true;
            this.tabPage2.Size = new System.Drawing.Size(902, 307);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dane";
            this.tabPage2.ThemesEnabled = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Azure;
            this.panel7.Controls.Add(this.excelExportBtn);
            this.panel7.Controls.Add(this.podklasyfikacjaLabel);
            this.panel7.Controls.Add(this.podklasyfikacjaCB);
            this.panel7.Controls.Add(this.zapiszUstawieniaBtn);
            this.panel7.Controls.Add(this.adresEmailTB);
            this.panel7.Controls.Add(this.generujWydrukBtn);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.kategorieCB);
            this.panel7.Controls.Add(this.wyslijEmailBtn);
            this.panel7.Controls.Add(this.sektoryCB);
            this.panel7.Controls.Add(this.openInBrowserBtn);
            this.panel7.Controls.Add(this.eksportNaSerwerBtn);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.turyWydrukiCB);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(905, 78);
            this.panel7.TabIndex = 0;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // excelExportBtn
            // 
            this.excelExportBtn.BackgroundImage = global::XAngler.Properties.Resources.Benjigarner_Softdimension_Excel_48;
            this.excelExportBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.excelExportBtn.Location = new System.Drawing.Point(326, 5);
            this.excelExportBtn.Name = "excelExportBtn";
            this.excelExportBtn.Size = new System.Drawing.Size(31, 30);
            this.excelExportBtn.TabIndex = 19;
            this.toolTip1.SetToolTip(this.excelExportBtn, "Wyeksportuj do Excela");
            this.excelExportBtn.UseVisualStyleBackColor = true;
            this.excelExportBtn.Click += new System.EventHandler(this.excelExportBtn_Click);
            // 
            // podklasyfikacjaLabel
            // 
            this.podklasyfikacjaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.podklasyfikacjaLabel.AutoSize = true;
            this.podklasyfikacjaLabel.Location = new System.Drawing.Point(416, 49);
            this.podklasyfikacjaLabel.Name = "podklasyfikacjaLabel";
            this.podklasyfikacjaLabel.Size = new System.Drawing.Size(115, 18);
            this.podklasyfikacjaLabel.TabIndex = 18;
            this.podklasyfikacjaLabel.Text = "Podklasyfikacja:";
            this.podklasyfikacjaLabel.Visible = false;
            // 
            // podklasyfikacjaCB
            // 
            this.podklasyfikacjaCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.podklasyfikacjaCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.podklasyfikacjaCB.FormattingEnabled = true;
            this.podklasyfikacjaCB.Location = new System.Drawing.Point(537, 46);
            this.podklasyfikacjaCB.Name = "podklasyfikacjaCB";
            this.podklasyfikacjaCB.Size = new System.Drawing.Size(131, 26);
            this.podklasyfikacjaCB.TabIndex = 17;
            this.podklasyfikacjaCB.Visible = false;
            // 
            // zapiszUstawieniaBtn
            // 
            this.zapiszUstawieniaBtn.BackgroundImage = global::XAngler.Properties.Resources.Treetog_I_Floppy_Small_48;
            this.zapiszUstawieniaBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.zapiszUstawieniaBtn.Location = new System.Drawing.Point(326, 41);
            this.zapiszUstawieniaBtn.Name = "zapiszUstawieniaBtn";
            this.zapiszUstawieniaBtn.Size = new System.Drawing.Size(31, 30);
            this.zapiszUstawieniaBtn.TabIndex = 16;
            this.toolTip1.SetToolTip(this.zapiszUstawieniaBtn, "Zapisz adres email");
            this.zapiszUstawieniaBtn.UseVisualStyleBackColor = true;
            this.zapiszUstawieniaBtn.Click += new System.EventHandler(this.zapiszUstawieniaBtn_Click);
            // 
            // adresEmailTB
            // 
            this.adresEmailTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.adresEmailTB.Location = new System.Drawing.Point(165, 41);
            this.adresEmailTB.Name = "adresEmailTB";
            this.adresEmailTB.Size = new System.Drawing.Size(155, 26);
            this.adresEmailTB.TabIndex = 15;
            this.toolTip1.SetToolTip(this.adresEmailTB, "Wpisz tu email, na który mam wysłać PDF");
            // 
            // generujWydrukBtn
            // 
            this.generujWydrukBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.generujWydrukBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.generujWydrukBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.generujWydrukBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.generujWydrukBtn.Location = new System.Drawing.Point(817, 4);
            this.generujWydrukBtn.Name = "generujWydrukBtn";
            this.generujWydrukBtn.Size = new System.Drawing.Size(81, 68);
            this.generujWydrukBtn.TabIndex = 14;
            this.generujWydrukBtn.Text = "Generuj wydruk";
            this.generujWydrukBtn.UseVisualStyleBackColor = false;
            this.generujWydrukBtn.Click += new System.EventHandler(this.generujWydrukBtn_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(674, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 18);
            this.label8.TabIndex = 13;
            this.label8.Text = "Kategoria:";
            // 
            // kategorieCB
            // 
            this.kategorieCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kategorieCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kategorieCB.FormattingEnabled = true;
            this.kategorieCB.Location = new System.Drawing.Point(755, 46);
            this.kategorieCB.Name = "kategorieCB";
            this.kategorieCB.Size = new System.Drawing.Size(56, 26);
            this.kategorieCB.TabIndex = 12;
            this.kategorieCB.SelectedValueChanged += new System.EventHandler(this.kategorieCB_SelectedValueChanged);
            // 
            // wyslijEmailBtn
            // 
            this.wyslijEmailBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.wyslijEmailBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wyslijEmailBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wyslijEmailBtn.Location = new System.Drawing.Point(165, 3);
            this.wyslijEmailBtn.Name = "wyslijEmailBtn";
            this.wyslijEmailBtn.Size = new System.Drawing.Size(155, 28);
            this.wyslijEmailBtn.TabIndex = 11;
            this.wyslijEmailBtn.Text = "Wyślij na email";
            this.wyslijEmailBtn.UseVisualStyleBackColor = false;
            this.wyslijEmailBtn.Click += new System.EventHandler(this.wyslijEmailBtn_Click);
            // 
            // sektoryCB
            // 
            this.sektoryCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sektoryCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sektoryCB.FormattingEnabled = true;
            this.sektoryCB.Location = new System.Drawing.Point(730, 9);
            this.sektoryCB.Name = "sektoryCB";
            this.sektoryCB.Size = new System.Drawing.Size(81, 26);
            this.sektoryCB.TabIndex = 10;
            this.sektoryCB.SelectedValueChanged += new System.EventHandler(this.sektoryCB_SelectedValueChanged);
            // 
            // openInBrowserBtn
            // 
            this.openInBrowserBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        }
    }
}
