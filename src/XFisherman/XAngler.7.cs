using System;
using System.Windows.Forms;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Creates every control and suspends layout; InitializeComponentPart2 to Part5 then
        /// continue the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn1 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn2 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn3 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn1 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn1 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn2 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lIcencjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchronizujSłownikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pobierzZSerweraSłownikiDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyślijBazęDanychNaSerwerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyślijDaneNaSerwerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importujDruzynyZExcelaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmieńAktualnyPlikBazyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawdźDostępnośćAktualizacjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stwórzKopięZapasowąToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konfigurujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sezonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wpiszWynikiPowązanegoSezonuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.odrzucTuryBtn = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.uaktualnijRankingPB = new System.Windows.Forms.ProgressBar();
            this.przeliczPunktyBtn = new System.Windows.Forms.Button();
            this.przypiszSektoryBtn = new System.Windows.Forms.Button();
            this.odswiezBtn = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.nazwaBazyDanychST = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.iloscZawNaSektorTSB = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripLabel1 = new Syncfusion.Windows.Forms.Tools.StatusStripLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripLabel2 = new Syncfusion.Windows.Forms.Tools.StatusStripLabel();
            this.sezonLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionTB = new System.Windows.Forms.ToolStripStatusLabel();
            this.zakladniTab = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.druzynyTP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.druzynyGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.edytorDruzynCMS = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.dodajDruzyneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edytujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńZaznaczoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przywróćZaznaczoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pokazUsunieteCB = new System.Windows.Forms.CheckBox();
            this.pokazIndywidualnychCB = new System.Windows.Forms.CheckBox();
            this.pokazTeamyCB = new System.Windows.Forms.CheckBox();
            this.dodajDruzyneBtn = new System.Windows.Forms.Button();
            this.wedkarzeTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.usersGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.edytorUzytkownikowCMS = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.dodajWedkarzaTMI = new System.Windows.Forms.ToolStripMenuItem();
            this.edytujWedkarzaTMI = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przywróćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pokazUsunietychCB = new System.Windows.Forms.CheckBox();
            this.dodajWedkatrzaBtn = new System.Windows.Forms.Button();
            this.przypisywanieDruzynTP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.wszystkieDruzynyGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tylkoUczestniczyCB = new System.Windows.Forms.CheckBox();
            this.przypiszBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.klodkiPB = new System.Windows.Forms.PictureBox();
            this.przypisaneDruzynyGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.przypisaneDruzynyCMS = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.odblokujEdycjęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.resetBtn = new System.Windows.Forms.Button();
            this.losujStanowiskoBtn = new System.Windows.Forms.Button();
            this.losujBtn = new System.Windows.Forms.Button();
            this.losujNrStartoweBtn = new System.Windows.Forms.Button();
            this.usunBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.przypisanieTuryCB = new System.Windows.Forms.ComboBox();
            this.losowanieTreninguTP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.usunTreningBtn = new System.Windows.Forms.Button();
            this.odswiezTreningBtn = new System.Windows.Forms.Button();
            this.rozlosujBtn = new System.Windows.Forms.Button();
            this.treningTC = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.trening1Tab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.treningGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.trening2Tab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.treningGrid2 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.przebiegTP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.turySplitContainer = new System.Windows.Forms.SplitContainer();
            this.turyDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.turkiDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.punktyDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.wynikiTP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabControl3 = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.individualTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.wynikiIndywidualnieGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.przeliczBtn = new System.Windows.Forms.Button();
            this.odswieZIndywidualneBtn = new System.Windows.Forms.Button();
            this.druzynowoTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.wynikiDruzynowoGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.odswiezDruzynoweBtn = new System.Windows.Forms.Button();
            this.tabPage3 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.currentRankingDGV = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel9 = new System.Windows.Forms.Panel();
            this.przeliczRankingBtn = new System.Windows.Forms.Button();
            this.odswiezRankingBtn = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.turyWynikiCB = new System.Windows.Forms.ComboBox();
            this.wydrukiTP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.wydrukiTabControl = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.pojWydrukiTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.wydrukiSFDG = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.makraTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.makraGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.makraCMS = new Syncfusion.Windows.Forms.Tools.ContextMenuStripEx();
            this.edytujMakroTSM = new System.Windows.Forms.ToolStripMenuItem();
            this.noweMakroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl2 = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPage1 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.pdfViewerControl1 = new Syncfusion.Windows.Forms.PdfViewer.PdfViewerControl();
            this.tabPage2 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.panel7 = new System.Windows.Forms.Panel();
            this.excelExportBtn = new System.Windows.Forms.Button();
            this.podklasyfikacjaLabel = new System.Windows.Forms.Label();
            this.podklasyfikacjaCB = new System.Windows.Forms.ComboBox();
            this.zapiszUstawieniaBtn = new System.Windows.Forms.Button();
            this.adresEmailTB = new System.Windows.Forms.TextBox();
            this.generujWydrukBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.kategorieCB = new System.Windows.Forms.ComboBox();
            this.wyslijEmailBtn = new System.Windows.Forms.Button();
            this.sektoryCB = new System.Windows.Forms.ComboBox();
            this.openInBrowserBtn = new System.Windows.Forms.Button();
            this.eksportNaSerwerBtn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.turyWydrukiCB = new System.Windows.Forms.ComboBox();
            this.zawodyCB = new System.Windows.Forms.ComboBox();
            this.noweZawodyBtn = new System.Windows.Forms.Button();
            this.edytujBtn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.usunBtn1 = new System.Windows.Forms.Button();
            this.odswiezListeZawodowBtn = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pokażZawodyUsunięteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WiadomoscBtn = new System.Windows.Forms.Button();
            this.otworzPlikBazy = new System.Windows.Forms.OpenFileDialog();
            this.generujWydrukTimer = new System.Windows.Forms.Timer(this.components);
            this.udostepnijBtn = new System.Windows.Forms.Button();
            this.sprawdzLicencjeTimer = new System.Windows.Forms.Timer(this.components);
            this._lockTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zakladniTab)).BeginInit();
            this.zakladniTab.SuspendLayout();
            this.druzynyTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.druzynyGrid)).BeginInit();
            this.edytorDruzynCMS.SuspendLayout();
            this.panel6.SuspendLayout();
            this.wedkarzeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersGrid)).BeginInit();
            this.edytorUzytkownikowCMS.SuspendLayout();
            this.panel5.SuspendLayout();
            this.przypisywanieDruzynTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wszystkieDruzynyGrid)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.klodkiPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przypisaneDruzynyGrid)).BeginInit();
            this.przypisaneDruzynyCMS.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.losowanieTreninguTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treningTC)).BeginInit();
            this.treningTC.SuspendLayout();
            this.trening1Tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treningGrid)).BeginInit();
            this.trening2Tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treningGrid2)).BeginInit();
            this.przebiegTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.turySplitContainer)).BeginInit();
            this.turySplitContainer.Panel1.SuspendLayout();
            this.turySplitContainer.Panel2.SuspendLayout();
            this.turySplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.turyDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turkiDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.punktyDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.wynikiTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.individualTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wynikiIndywidualnieGrid)).BeginInit();
            this.druzynowoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wynikiDruzynowoGrid)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentRankingDGV)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.wydrukiTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydrukiTabControl)).BeginInit();
            this.wydrukiTabControl.SuspendLayout();
            this.pojWydrukiTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydrukiSFDG)).BeginInit();
            this.makraTab.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.makraGrid)).BeginInit();
            this.makraCMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Azure;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.plikToolStripMenuItem,
            this.sezonToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1289, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 24);
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logiToolStripMenuItem,
            this.lIcencjaToolStripMenuItem,
            this.synchronizujSłownikiToolStripMenuItem,
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem,
            this.pobierzZSerweraSłownikiDanychToolStripMenuItem,
            this.wyślijBazęDanychNaSerwerToolStripMenuItem,
            this.wyślijDaneNaSerwerToolStripMenuItem,
            this.importujDruzynyZExcelaToolStripMenuItem,
            this.zmieńAktualnyPlikBazyToolStripMenuItem,
            this.sprawdźDostępnośćAktualizacjiToolStripMenuItem,
            this.stwórzKopięZapasowąToolStripMenuItem,
            this.konfigurujToolStripMenuItem,
            this.oProgramieToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.plikToolStripMenuItem.Text = "&Plik";
            this.plikToolStripMenuItem.Click += new System.EventHandler(this.plikToolStripMenuItem_Click);
            // 
            // logiToolStripMenuItem
            // 
            this.logiToolStripMenuItem.Name = "logiToolStripMenuItem";
            this.logiToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.logiToolStripMenuItem.Text = "&Logi";
            this.logiToolStripMenuItem.Click += new System.EventHandler(this.logiToolStripMenuItem_Click);
            // 
            // lIcencjaToolStripMenuItem
            // 
            this.lIcencjaToolStripMenuItem.Name = "lIcencjaToolStripMenuItem";
            this.lIcencjaToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.lIcencjaToolStripMenuItem.Text = "Licencja";
            this.lIcencjaToolStripMenuItem.Click += new System.EventHandler(this.lIcencjaToolStripMenuItem_Click);
            // 
            // synchronizujSłownikiToolStripMenuItem
            // 
            this.synchronizujSłownikiToolStripMenuItem.Name = "synchronizujSłownikiToolStripMenuItem";
            this.synchronizujSłownikiToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.synchronizujSłownikiToolStripMenuItem.Text = "Pobierz dane z serwera dla bieżących zawodów";
            this.synchronizujSłownikiToolStripMenuItem.Visible = false;
            this.synchronizujSłownikiToolStripMenuItem.Click += new System.EventHandler(this.synchronizujSłownikiToolStripMenuItem_Click);
            // 
            // pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem
            // 
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem.Name = "pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem";
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem.Text = "Pobierz wszystkie dane serwera dla tej bazy danych!";
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem.Visible = false;
            this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem.Click += new System.EventHandler(this.pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem_Click);
            // 
            // pobierzZSerweraSłownikiDanychToolStripMenuItem
            // 
            this.pobierzZSerweraSłownikiDanychToolStripMenuItem.Name = "pobierzZSerweraSłownikiDanychToolStripMenuItem";
            this.pobierzZSerweraSłownikiDanychToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.pobierzZSerweraSłownikiDanychToolStripMenuItem.Text = "Pobierz z serwera słowniki danych";
            this.pobierzZSerweraSłownikiDanychToolStripMenuItem.Click += new System.EventHandler(this.pobierzZSerweraSłownikiDanychToolStripMenuItem_Click);
            // 
            // wyślijBazęDanychNaSerwerToolStripMenuItem
            // 
            this.wyślijBazęDanychNaSerwerToolStripMenuItem.Name = "wyślijBazęDanychNaSerwerToolStripMenuItem";
            this.wyślijBazęDanychNaSerwerToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.wyślijBazęDanychNaSerwerToolStripMenuItem.Text = "Wyślij bazę danych na serwer";
            this.wyślijBazęDanychNaSerwerToolStripMenuItem.Click += new System.EventHandler(this.wyślijBazęDanychNaSerwerToolStripMenuItem_Click);
            // 
            // wyślijDaneNaSerwerToolStripMenuItem
            // 
            this.wyślijDaneNaSerwerToolStripMenuItem.Name = "wyślijDaneNaSerwerToolStripMenuItem";
            this.wyślijDaneNaSerwerToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.wyślijDaneNaSerwerToolStripMenuItem.Text = "Wyślij dane na serwer";
            this.wyślijDaneNaSerwerToolStripMenuItem.Visible = false;
            this.wyślijDaneNaSerwerToolStripMenuItem.Click += new System.EventHandler(this.wyślijDaneNaSerwerToolStripMenuItem_Click);
            // 
            // importujDruzynyZExcelaToolStripMenuItem
            // 
            this.importujDruzynyZExcelaToolStripMenuItem.Name = "importujDruzynyZExcelaToolStripMenuItem";
            this.importujDruzynyZExcelaToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.importujDruzynyZExcelaToolStripMenuItem.Text = "Importuj druzyny z Excela";
            this.importujDruzynyZExcelaToolStripMenuItem.Click += new System.EventHandler(this.importujDruzynyZExcelaToolStripMenuItem_Click);
            // 
            // zmieńAktualnyPlikBazyToolStripMenuItem
            // 
            this.zmieńAktualnyPlikBazyToolStripMenuItem.Name = "zmieńAktualnyPlikBazyToolStripMenuItem";
            this.zmieńAktualnyPlikBazyToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.zmieńAktualnyPlikBazyToolStripMenuItem.Text = "Zmień aktualny plik bazy";
            this.zmieńAktualnyPlikBazyToolStripMenuItem.Click += new System.EventHandler(this.zmieńAktualnyPlikBazyToolStripMenuItem_Click);
            // 
            // sprawdźDostępnośćAktualizacjiToolStripMenuItem
            // 
            this.sprawdźDostępnośćAktualizacjiToolStripMenuItem.Name = "sprawdźDostępnośćAktualizacjiToolStripMenuItem";
            this.sprawdźDostępnośćAktualizacjiToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.sprawdźDostępnośćAktualizacjiToolStripMenuItem.Text = "Sprawdź dostępność aktualizacji";
            this.sprawdźDostępnośćAktualizacjiToolStripMenuItem.Click += new System.EventHandler(this.sprawdźDostępnośćAktualizacjiToolStripMenuItem_Click);
            // 
            // stwórzKopięZapasowąToolStripMenuItem
            // 
            this.stwórzKopięZapasowąToolStripMenuItem.Name = "stwórzKopięZapasowąToolStripMenuItem";
            this.stwórzKopięZapasowąToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.stwórzKopięZapasowąToolStripMenuItem.Text = "Stwórz kopię zapasową";
            this.stwórzKopięZapasowąToolStripMenuItem.Click += new System.EventHandler(this.stwórzKopięZapasowąToolStripMenuItem_Click);
            // 
            // konfigurujToolStripMenuItem
            // 
            this.konfigurujToolStripMenuItem.Name = "konfigurujToolStripMenuItem";
            this.konfigurujToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.konfigurujToolStripMenuItem.Text = "Konfiguruj podklasyfikację";
            this.konfigurujToolStripMenuItem.Click += new System.EventHandler(this.konfigurujToolStripMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(420, 24);
            this.oProgramieToolStripMenuItem.Text = "O programie";
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // sezonToolStripMenuItem
            // 
            this.sezonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wpiszWynikiPowązanegoSezonuToolStripMenuItem,
            this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem});
            this.sezonToolStripMenuItem.Name = "sezonToolStripMenuItem";
            this.sezonToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.sezonToolStripMenuItem.Text = "Sezon";
            // 
            // wpiszWynikiPowązanegoSezonuToolStripMenuItem
            // 
            this.wpiszWynikiPowązanegoSezonuToolStripMenuItem.Name = "wpiszWynikiPowązanegoSezonuToolStripMenuItem";
            this.wpiszWynikiPowązanegoSezonuToolStripMenuItem.Size = new System.Drawing.Size(320, 24);
            this.wpiszWynikiPowązanegoSezonuToolStripMenuItem.Text = "Klasyfikacja dwuletnia -edycja";
            this.wpiszWynikiPowązanegoSezonuToolStripMenuItem.Click += new System.EventHandler(this.wpiszWynikiPowązanegoSezonuToolStripMenuItem_Click);
            // 
            // klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem
            // 
            this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem.Name = "klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem";
            this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem.Size = new System.Drawing.Size(320, 24);
            this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem.Text = "Klasyfikacja dwuletnia - konfiguracja";
            this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem.Click += new System.EventHandler(this.klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.Controls.Add(this.odrzucTuryBtn);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.przypiszSektoryBtn);
            this.panel1.Controls.Add(this.odswiezBtn);
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 450);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1289, 85);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // odrzucTuryBtn
            // 
            this.odrzucTuryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.odrzucTuryBtn.BackColor = System.Drawing.Color.LightPink;
            this.odrzucTuryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.odrzucTuryBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odrzucTuryBtn.Location = new System.Drawing.Point(646, 5);
            this.odrzucTuryBtn.Name = "odrzucTuryBtn";
            this.odrzucTuryBtn.Size = new System.Drawing.Size(205, 53);
            this.odrzucTuryBtn.TabIndex = 10;
            this.odrzucTuryBtn.Text = "Odrzuć najsłabsze tury";
            this.toolTip1.SetToolTip(this.odrzucTuryBtn, "Przyporządkuj sektory do określonego rodzaju zawodnika");
            this.odrzucTuryBtn.UseVisualStyleBackColor = false;
            this.odrzucTuryBtn.Click += new System.EventHandler(this.odrzucTuryBtn_Click);
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.Controls.Add(this.uaktualnijRankingPB);
            this.panel11.Controls.Add(this.przeliczPunktyBtn);
            this.panel11.Location = new System.Drawing.Point(857, 6);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(206, 53);
            this.panel11.TabIndex = 9;
            // 
            // uaktualnijRankingPB
            // 
            this.uaktualnijRankingPB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uaktualnijRankingPB.Location = new System.Drawing.Point(0, 43);
            this.uaktualnijRankingPB.Name = "uaktualnijRankingPB";
            this.uaktualnijRankingPB.Size = new System.Drawing.Size(206, 10);
            this.uaktualnijRankingPB.TabIndex = 8;
            this.uaktualnijRankingPB.Visible = false;
            // 
            // przeliczPunktyBtn
            // 
            this.przeliczPunktyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.przeliczPunktyBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.przeliczPunktyBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.przeliczPunktyBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przeliczPunktyBtn.Location = new System.Drawing.Point(1, 0);
            this.przeliczPunktyBtn.Name = "przeliczPunktyBtn";
            this.przeliczPunktyBtn.Size = new System.Drawing.Size(205, 53);
            this.przeliczPunktyBtn.TabIndex = 7;
            this.przeliczPunktyBtn.Text = "Przelicz i generuj klasyfikację drużynową";
            this.toolTip1.SetToolTip(this.przeliczPunktyBtn, "Wymusza ponowne przeliczenie punktów dla wybranej tury");
            this.przeliczPunktyBtn.UseVisualStyleBackColor = false;
            this.przeliczPunktyBtn.Click += new System.EventHandler(this.przeliczPunktyBtn_Click);
            // 
            // przypiszSektoryBtn
            // 
            this.przypiszSektoryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.przypiszSektoryBtn.BackColor = System.Drawing.Color.PowderBlue;
            this.przypiszSektoryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.przypiszSektoryBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przypiszSektoryBtn.Location = new System.Drawing.Point(1069, 5);
            this.przypiszSektoryBtn.Name = "przypiszSektoryBtn";
            this.przypiszSektoryBtn.Size = new System.Drawing.Size(205, 53);
            this.przypiszSektoryBtn.TabIndex = 5;
            this.przypiszSektoryBtn.Text = "Konfiguracja sektorów";
            this.toolTip1.SetToolTip(this.przypiszSektoryBtn, "Przyporządkuj sektory do określonego rodzaju zawodnika");
            this.przypiszSektoryBtn.UseVisualStyleBackColor = false;
            this.przypiszSektoryBtn.Click += new System.EventHandler(this.przypiszSektoryBtn_Click);
            // 
            // odswiezBtn
            // 
            this.odswiezBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.odswiezBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.odswiezBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odswiezBtn.Location = new System.Drawing.Point(7, 6);
            this.odswiezBtn.Name = "odswiezBtn";
            this.odswiezBtn.Size = new System.Drawing.Size(199, 54);
            this.odswiezBtn.TabIndex = 1;
            this.odswiezBtn.Text = "Odśwież";
            this.toolTip1.SetToolTip(this.odswiezBtn, "Odśwież listę");
            this.odswiezBtn.UseVisualStyleBackColor = false;
            this.odswiezBtn.Click += new System.EventHandler(this.odswiezBtn_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.nazwaBazyDanychST,
            this.toolStripStatusLabel2,
            this.iloscZawNaSektorTSB,
            this.statusStripLabel1,
            this.toolStripStatusLabel3,
            this.statusStripLabel2,
            this.sezonLabel,
            this.versionTB});
            this.statusStrip1.Location = new System.Drawing.Point(0, 63);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1289, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(140, 17);
            this.toolStripStatusLabel1.Text = "Podłączona baza danych:";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // nazwaBazyDanychST
            // 
            this.nazwaBazyDanychST.ForeColor = System.Drawing.Color.Red;
            this.nazwaBazyDanychST.Name = "nazwaBazyDanychST";
            this.nazwaBazyDanychST.Size = new System.Drawing.Size(19, 17);
            this.nazwaBazyDanychST.Text = "....";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(154, 17);
            this.toolStripStatusLabel2.Text = "Ilość zawodników na sektor:";
            // 
            // iloscZawNaSektorTSB
            // 
            this.iloscZawNaSektorTSB.Name = "iloscZawNaSektorTSB";
            this.iloscZawNaSektorTSB.Size = new System.Drawing.Size(19, 17);
            this.iloscZawNaSektorTSB.Text = "....";
            // 
            // statusStripLabel1
            // 
            this.statusStripLabel1.AutoSize = false;
            this.statusStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusStripLabel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.statusStripLabel1.Name = "statusStripLabel1";
            this.statusStripLabel1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.statusStripLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(826, 17);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // statusStripLabel2
            // 
            this.statusStripLabel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.statusStripLabel2.Name = "statusStripLabel2";
            this.statusStripLabel2.Size = new System.Drawing.Size(90, 17);
            this.statusStripLabel2.Text = "Wybrany sezon:";
            // 
            // sezonLabel
            // 
            this.sezonLabel.Name = "sezonLabel";
            this.sezonLabel.Size = new System.Drawing.Size(16, 17);
            this.sezonLabel.Text = "...";
            // 
            // versionTB
            // 
            this.versionTB.DoubleClickEnabled = true;
            this.versionTB.Name = "versionTB";
            this.versionTB.Size = new System.Drawing.Size(10, 17);
            this.versionTB.Text = ".";
            this.versionTB.DoubleClick += new System.EventHandler(this.versionTB_DoubleClick);
            // 
            // zakladniTab
            // 
            this.zakladniTab.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.zakladniTab.BeforeTouchSize = new System.Drawing.Size(1289, 422);
            this.zakladniTab.Controls.Add(this.druzynyTP);
            this.zakladniTab.Controls.Add(this.wedkarzeTab);
            this.zakladniTab.Controls.Add(this.przypisywanieDruzynTP);
            this.zakladniTab.Controls.Add(this.losowanieTreninguTP);
            this.zakladniTab.Controls.Add(this.przebiegTP);
            this.zakladniTab.Controls.Add(this.wynikiTP);
            this.zakladniTab.Controls.Add(this.wydrukiTP);
            this.zakladniTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakladniTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zakladniTab.HotTrack = true;
            this.zakladniTab.Location = new System.Drawing.Point(0, 28);
            this.zakladniTab.Multiline = true;
            this.zakladniTab.Name = "zakladniTab";
            this.zakladniTab.ShowToolTips = true;
            this.zakladniTab.Size = new System.Drawing.Size(1289, 422);
            this.zakladniTab.TabIndex = 2;
            this.zakladniTab.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.OneNoteStyleRenderer);
            this.zakladniTab.TextAlignment = System.Drawing.StringAlignment.Near;
            this.zakladniTab.ThemeName = "OneNoteStyleRenderer";
            this.zakladniTab.ThemeStyle.PrimitiveButtonStyle.DisabledNextPageImage = null;
            // 
            // druzynyTP
            // 
            this.druzynyTP.Controls.Add(this.druzynyGrid);
            this.druzynyTP.Controls.Add(this.panel6);
            this.druzynyTP.Image = null;
            this.druzynyTP.ImageSize = new System.Drawing.Size(16, 16);
            this.druzynyTP.Location = new System.Drawing.Point(1, 33);
            this.druzynyTP.Name = "druzynyTP";
            this.druzynyTP.Padding = new System.Windows.Forms.Padding(3);
            this.druzynyTP.ShowCloseButton = true;
            this.druzynyTP.Size = new System.Drawing.Size(1286, 387);
            this.druzynyTP.TabIndex = 1;
            this.druzynyTP.Text = "Kluby";
            this.druzynyTP.ThemesEnabled = false;
            // 
            // druzynyGrid
            // 
            this.druzynyGrid.AccessibleName = "druzynyGrid";
            this.druzynyGrid.AllowFiltering = true;
            this.druzynyGrid.AllowGrouping = false;
            this.druzynyGrid.AllowResizingColumns = true;
            this.druzynyGrid.AllowSelectionOnMouseDown = true;
            this.druzynyGrid.AutoGenerateColumns = false;
            this.druzynyGrid.BackColor = System.Drawing.Color.AliceBlue;
            gridTextColumn1.AllowEditing = false;
            gridTextColumn1.AllowFiltering = true;
            gridTextColumn1.AllowGrouping = false;
            gridTextColumn1.AllowResizing = true;
            gridTextColumn1.HeaderText = "ID";
            gridTextColumn1.MappingName = "id";
            gridTextColumn2.AllowFiltering = true;
            gridTextColumn2.AllowGrouping = false;
            gridTextColumn2.AllowResizing = true;
            gridTextColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            gridTextColumn2.HeaderText = "Nazwa";
            gridTextColumn2.MappingName = "name";
            gridTextColumn3.AllowEditing = false;
            gridTextColumn3.AllowFiltering = true;
            gridTextColumn3.AllowGrouping = false;
            gridTextColumn3.AllowResizing = true;
            gridTextColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            gridTextColumn3.HeaderText = "Członkowie";
            gridTextColumn3.MappingName = "members";
            gridImageColumn1.AllowEditing = false;
            gridImageColumn1.AllowGrouping = false;
            gridImageColumn1.AllowResizing = true;
            gridImageColumn1.AllowSorting = false;
            gridImageColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridImageColumn1.HeaderText = "Picture";
            gridImageColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            gridImageColumn1.MappingName = "picture";
            gridCheckBoxColumn1.AllowFiltering = true;
            gridCheckBoxColumn1.AllowGrouping = false;
            gridCheckBoxColumn1.AllowResizing = true;
            gridCheckBoxColumn1.FalseValue = "false";
            gridCheckBoxColumn1.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridCheckBoxColumn1.HeaderText = "Indywidualnie";
            gridCheckBoxColumn1.MappingName = "individual";
            gridCheckBoxColumn1.TrueValue = "true";
            gridCheckBoxColumn2.AllowFiltering = true;
            gridCheckBoxColumn2.AllowGrouping = false;
            gridCheckBoxColumn2.AllowResizing = true;
            gridCheckBoxColumn2.HeaderText = "Usunięte";
            gridCheckBoxColumn2.MappingName = "deleted";
            this.druzynyGrid.Columns.Add(gridTextColumn1);
            this.druzynyGrid.Columns.Add(gridTextColumn2);
            this.druzynyGrid.Columns.Add(gridTextColumn3);
            this.druzynyGrid.Columns.Add(gridImageColumn1);
            this.druzynyGrid.Columns.Add(gridCheckBoxColumn1);
            this.druzynyGrid.Columns.Add(gridCheckBoxColumn2);
            this.druzynyGrid.ContextMenuStrip = this.edytorDruzynCMS;
            this.druzynyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.druzynyGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.druzynyGrid.Location = new System.Drawing.Point(3, 3);
            this.druzynyGrid.Name = "druzynyGrid";
            this.druzynyGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.druzynyGrid.SelectionMode = Syncfusion.WinForms.DataGrid.Enums.GridSelectionMode.Extended;
            this.druzynyGrid.Size = new System.Drawing.Size(1280, 346);
            this.druzynyGrid.Style.CellStyle.Font.Size = 11F;
            this.druzynyGrid.Style.HeaderStyle.Font.Size = 11F;
            this.druzynyGrid.TabIndex = 1;
            this.druzynyGrid.Text = "druzynyGrid";
            this.druzynyGrid.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.druzynyGrid_QueryRowStyle);
            this.druzynyGrid.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.druzynyGrid_QueryRowHeight);
            this.druzynyGrid.CellCheckBoxClick += new Syncfusion.WinForms.DataGrid.Events.CellCheckBoxClickEventHandler(this.druzynyGrid_CellCheckBoxClick);
            this.druzynyGrid.Click += new System.EventHandler(this.druzynyGrid_Click);
            // 
            // edytorDruzynCMS
            // 
            this.edytorDruzynCMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajDruzyneToolStripMenuItem,
            this.edytujToolStripMenuItem,
            this.usuńZaznaczoneToolStripMenuItem,
            this.przywróćZaznaczoneToolStripMenuItem});
            this.edytorDruzynCMS.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.edytorDruzynCMS.Name = "contextMenuStripEx1";
            this.edytorDruzynCMS.Size = new System.Drawing.Size(186, 92);
            this.edytorDruzynCMS.ThemeName = "Default";
            // 
            // dodajDruzyneToolStripMenuItem
            // 
            this.dodajDruzyneToolStripMenuItem.Name = "dodajDruzyneToolStripMenuItem";
            this.dodajDruzyneToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.dodajDruzyneToolStripMenuItem.Text = "Dodaj drużynę";
            this.dodajDruzyneToolStripMenuItem.Click += new System.EventHandler(this.menuKontekstoweToolStripMenuItem_Click);
            // 
            // edytujToolStripMenuItem
            // 
            this.edytujToolStripMenuItem.Name = "edytujToolStripMenuItem";
            this.edytujToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.edytujToolStripMenuItem.Text = "Edytuj";
            this.edytujToolStripMenuItem.Click += new System.EventHandler(this.edytujToolStripMenuItem_Click);
            // 
            // usuńZaznaczoneToolStripMenuItem
            // 
            this.usuńZaznaczoneToolStripMenuItem.Name = "usuńZaznaczoneToolStripMenuItem";
            this.usuńZaznaczoneToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.usuńZaznaczoneToolStripMenuItem.Text = "Usuń zaznaczone";
            this.usuńZaznaczoneToolStripMenuItem.Click += new System.EventHandler(this.usuńZaznaczoneToolStripMenuItem_Click);
            // 
            // przywróćZaznaczoneToolStripMenuItem
            // 
            this.przywróćZaznaczoneToolStripMenuItem.Name = "przywróćZaznaczoneToolStripMenuItem";
            this.przywróćZaznaczoneToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.przywróćZaznaczoneToolStripMenuItem.Text = "Przywróć zaznaczone";
            this.przywróćZaznaczoneToolStripMenuItem.Click += new System.EventHandler(this.przywróćZaznaczoneToolStripMenuItem_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Azure;
            this.panel6.Controls.Add(this.pokazUsunieteCB);
            this.panel6.Controls.Add(this.pokazIndywidualnychCB);
            this.panel6.Controls.Add(this.pokazTeamyCB);
            this.panel6.Controls.Add(this.dodajDruzyneBtn);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 349);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1280, 35);
            this.panel6.TabIndex = 0;
            // 
            // pokazUsunieteCB
            // 
            this.pokazUsunieteCB.AutoSize = true;
            this.pokazUsunieteCB.Location = new System.Drawing.Point(72, 7);
            this.pokazUsunieteCB.Name = "pokazUsunieteCB";
            this.pokazUsunieteCB.Size = new System.Drawing.Size(167, 22);
            this.pokazUsunieteCB.TabIndex = 4;
            this.pokazUsunieteCB.Text = "Pokaż usunięte kluby";
            this.pokazUsunieteCB.UseVisualStyleBackColor = true;
            this.pokazUsunieteCB.CheckedChanged += new System.EventHandler(this.pokazUsunieteCB_CheckedChanged);
            // 
            // pokazIndywidualnychCB
            // 
            this.pokazIndywidualnychCB.AutoSize = true;
            this.pokazIndywidualnychCB.Checked = true;
            this.pokazIndywidualnychCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pokazIndywidualnychCB.Location = new System.Drawing.Point(746, 6);
            this.pokazIndywidualnychCB.Name = "pokazIndywidualnychCB";
            this.pokazIndywidualnychCB.Size = new System.Drawing.Size(259, 22);
            this.pokazIndywidualnychCB.TabIndex = 3;
            this.pokazIndywidualnychCB.Text = "Pokaż zawodników indywidualnych";
            this.pokazIndywidualnychCB.UseVisualStyleBackColor = true;
            this.pokazIndywidualnychCB.Visible = false;
            // 
            // pokazTeamyCB
            // 
            this.pokazTeamyCB.AutoSize = true;
            this.pokazTeamyCB.Checked = true;
            this.pokazTeamyCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pokazTeamyCB.Location = new System.Drawing.Point(1011, 6);
            this.pokazTeamyCB.Name = "pokazTeamyCB";
            this.pokazTeamyCB.Size = new System.Drawing.Size(114, 22);
            this.pokazTeamyCB.TabIndex = 2;
            this.pokazTeamyCB.Text = "Pokaż teamy";
            this.pokazTeamyCB.UseVisualStyleBackColor = true;
            this.pokazTeamyCB.Visible = false;
            // 
            // dodajDruzyneBtn
            // 
            this.dodajDruzyneBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dodajDruzyneBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dodajDruzyneBtn.Location = new System.Drawing.Point(5, 6);
            this.dodajDruzyneBtn.Name = "dodajDruzyneBtn";
            this.dodajDruzyneBtn.Size = new System.Drawing.Size(49, 23);
            this.dodajDruzyneBtn.TabIndex = 1;
            this.dodajDruzyneBtn.Text = "+";
            this.toolTip1.SetToolTip(this.dodajDruzyneBtn, "Dodaj nowy klub");
            this.dodajDruzyneBtn.UseVisualStyleBackColor = false;
            this.dodajDruzyneBtn.Click += new System.EventHandler(this.dodajDruzyneBtn_Click);
            // 
            // wedkarzeTab
            // 
            this.wedkarzeTab.Controls.Add(this.usersGrid);
            this.wedkarzeTab.Controls.Add(this.panel5);
            this.wedkarzeTab.Image = null;
            this.wedkarzeTab.ImageSize = new System.Drawing.Size(16, 16);
            this.wedkarzeTab.Location = new System.Drawing.Point(1, 33);
            this.wedkarzeTab.Name = "wedkarzeTab";
            this.wedkarzeTab.ShowCloseButton = true;
            this.wedkarzeTab.Size = new System.Drawing.Size(1286, 387);
            this.wedkarzeTab.TabIndex = 5;
            this.wedkarzeTab.Text = "Zawodnicy/Teamy";
            this.wedkarzeTab.ThemesEnabled = false;
            // 
            // usersGrid
            // 
            this.usersGrid.AccessibleName = "druzynyGrid";
            this.usersGrid.AllowFiltering = true;
            this.usersGrid.AllowGrouping = false;
            this.usersGrid.AllowResizingColumns = true;
            this.usersGrid.AutoGenerateColumns = false;
            this.usersGrid.BackColor = System.Drawing.Color.AliceBlue;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion InitializeComponent
    }
}
