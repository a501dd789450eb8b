/*
 * Builds the main angling-competition form: the menu, the bottom button panel with its status
 * strip, and the tab control with its clubs grid, then passes on to further setup parts.
 */
using System.Windows.Forms;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        #region InitializeComponent
        /// <summary>
        /// The usersGrid setup starts here and its columns are added in InitializeComponentPart2,
        /// so the four part calls must stay in their current order.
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
            this.noweMakroBtn = new System.Windows.Forms.Button();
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
            this.usunZawodyBtn = new System.Windows.Forms.Button();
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
            this.dodajDruzyneToolStripMenuItem.Click += new System.EventHandler(this.dodajDruzyneToolStripMenuItem_Click);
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

        /// <summary>
        /// Lays out the anglers tab, the assignment tab and the training-draw tab. The padlock's Tag
        /// starts at "0" (locked), so assigned-grid edits are refused until it is unlocked. Ends on
        /// the head of treningGrid; InitializeComponentPart3 continues with its columns.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn4 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn5 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn6 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn7 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn8 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn9 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn4 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn2 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn10 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn11 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn12 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn13 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn3 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn5 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn14 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn15 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn16 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn17 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn4 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn gridNumericColumn1 = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn18 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn gridNumericColumn2 = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridCheckBoxColumn6 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridNumericColumn gridNumericColumn3 = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn19 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            gridTextColumn4.AllowEditing = false;
            gridTextColumn4.AllowFiltering = true;
            gridTextColumn4.AllowGrouping = false;
            gridTextColumn4.AllowResizing = true;
            gridTextColumn4.HeaderText = "ID";
            gridTextColumn4.MappingName = "id";
            gridTextColumn4.Visible = false;
            gridTextColumn5.AllowEditing = false;
            gridTextColumn5.AllowFiltering = true;
            gridTextColumn5.AllowGrouping = false;
            gridTextColumn5.AllowResizing = true;
            gridTextColumn5.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn5.HeaderText = "Przedrostek";
            gridTextColumn5.MappingName = "prefix";
            gridTextColumn6.AllowEditing = false;
            gridTextColumn6.AllowFiltering = true;
            gridTextColumn6.AllowGrouping = false;
            gridTextColumn6.AllowResizing = true;
            gridTextColumn6.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn6.HeaderText = "Nazwisko";
            gridTextColumn6.MappingName = "last_name";
            gridTextColumn7.AllowEditing = false;
            gridTextColumn7.AllowFiltering = true;
            gridTextColumn7.AllowGrouping = false;
            gridTextColumn7.AllowResizing = true;
            gridTextColumn7.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn7.HeaderText = "Imię";
            gridTextColumn7.MappingName = "first_name";
            gridTextColumn8.AllowEditing = false;
            gridTextColumn8.AllowFiltering = true;
            gridTextColumn8.AllowGrouping = false;
            gridTextColumn8.AllowResizing = true;
            gridTextColumn8.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn8.HeaderText = "Rodzaj";
            gridTextColumn8.MappingName = "typ_zawodnika";
            gridTextColumn9.AllowEditing = false;
            gridTextColumn9.AllowFiltering = true;
            gridTextColumn9.AllowGrouping = false;
            gridTextColumn9.AllowResizing = true;
            gridTextColumn9.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn9.HeaderText = "Drużyna";
            gridTextColumn9.MappingName = "team";
            gridTextColumn9.MinimumWidth = 50D;
            gridCheckBoxColumn4.AllowEditing = false;
            gridCheckBoxColumn4.AllowFiltering = true;
            gridCheckBoxColumn4.AllowGrouping = false;
            gridCheckBoxColumn4.AllowResizing = true;
            gridCheckBoxColumn4.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridCheckBoxColumn4.FalseValue = ((object)("0"));
            gridCheckBoxColumn4.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            gridCheckBoxColumn4.HeaderText = "Indywidualnie";
            gridCheckBoxColumn4.MappingName = "individual";
            gridCheckBoxColumn4.TrueValue = ((object)("1"));
            gridImageColumn2.AllowEditing = false;
            gridImageColumn2.AllowGrouping = false;
            gridImageColumn2.AllowResizing = true;
            gridImageColumn2.AllowSorting = false;
            gridImageColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridImageColumn2.HeaderText = "Zdjęcie";
            gridImageColumn2.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            gridImageColumn2.MappingName = "picture";
            this.usersGrid.Columns.Add(gridTextColumn4);
            this.usersGrid.Columns.Add(gridTextColumn5);
            this.usersGrid.Columns.Add(gridTextColumn6);
            this.usersGrid.Columns.Add(gridTextColumn7);
            this.usersGrid.Columns.Add(gridTextColumn8);
            this.usersGrid.Columns.Add(gridTextColumn9);
            this.usersGrid.Columns.Add(gridCheckBoxColumn4);
            this.usersGrid.Columns.Add(gridImageColumn2);
            this.usersGrid.ContextMenuStrip = this.edytorUzytkownikowCMS;
            this.usersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersGrid.Location = new System.Drawing.Point(0, 0);
            this.usersGrid.Name = "usersGrid";
            this.usersGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.usersGrid.Size = new System.Drawing.Size(1286, 352);
            this.usersGrid.Style.CellStyle.Font.Size = 11F;
            this.usersGrid.Style.HeaderStyle.Font.Size = 11F;
            this.usersGrid.TabIndex = 1;
            this.usersGrid.Text = "usersGrid";
            this.usersGrid.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.usersGrid_QueryRowStyle);
            this.usersGrid.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.usersGrid_QueryRowHeight);
            // 
            // edytorUzytkownikowCMS
            // 
            this.edytorUzytkownikowCMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajWedkarzaTMI,
            this.edytujWedkarzaTMI,
            this.usuńToolStripMenuItem,
            this.przywróćToolStripMenuItem});
            this.edytorUzytkownikowCMS.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.edytorUzytkownikowCMS.Name = "edytorUzytkownikowCMS";
            this.edytorUzytkownikowCMS.Size = new System.Drawing.Size(122, 92);
            this.edytorUzytkownikowCMS.ThemeName = "Default";
            // 
            // dodajWedkarzaTMI
            // 
            this.dodajWedkarzaTMI.Name = "dodajWedkarzaTMI";
            this.dodajWedkarzaTMI.Size = new System.Drawing.Size(121, 22);
            this.dodajWedkarzaTMI.Text = "Dodaj";
            this.dodajWedkarzaTMI.Click += new System.EventHandler(this.dodajWedkarzaTMI_Click);
            // 
            // edytujWedkarzaTMI
            // 
            this.edytujWedkarzaTMI.Name = "edytujWedkarzaTMI";
            this.edytujWedkarzaTMI.Size = new System.Drawing.Size(121, 22);
            this.edytujWedkarzaTMI.Text = "Edytuj";
            this.edytujWedkarzaTMI.Click += new System.EventHandler(this.edytujWedkarzaTMI_Click);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usuńToolStripMenuItem_Click);
            // 
            // przywróćToolStripMenuItem
            // 
            this.przywróćToolStripMenuItem.Name = "przywróćToolStripMenuItem";
            this.przywróćToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.przywróćToolStripMenuItem.Text = "Przywróć";
            this.przywróćToolStripMenuItem.Click += new System.EventHandler(this.przywróćToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Azure;
            this.panel5.Controls.Add(this.pokazUsunietychCB);
            this.panel5.Controls.Add(this.dodajWedkatrzaBtn);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 352);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1286, 35);
            this.panel5.TabIndex = 0;
            // 
            // pokazUsunietychCB
            // 
            this.pokazUsunietychCB.AutoSize = true;
            this.pokazUsunietychCB.Location = new System.Drawing.Point(153, 7);
            this.pokazUsunietychCB.Name = "pokazUsunietychCB";
            this.pokazUsunietychCB.Size = new System.Drawing.Size(141, 22);
            this.pokazUsunietychCB.TabIndex = 2;
            this.pokazUsunietychCB.Text = "Pokaż usuniętych";
            this.pokazUsunietychCB.UseVisualStyleBackColor = true;
            this.pokazUsunietychCB.CheckedChanged += new System.EventHandler(this.pokazUsunietychCB_CheckedChanged);
            // 
            // dodajWedkatrzaBtn
            // 
            this.dodajWedkatrzaBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dodajWedkatrzaBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dodajWedkatrzaBtn.Location = new System.Drawing.Point(5, 5);
            this.dodajWedkatrzaBtn.Name = "dodajWedkatrzaBtn";
            this.dodajWedkatrzaBtn.Size = new System.Drawing.Size(135, 26);
            this.dodajWedkatrzaBtn.TabIndex = 1;
            this.dodajWedkatrzaBtn.Text = "Dodaj wędkarza";
            this.toolTip1.SetToolTip(this.dodajWedkatrzaBtn, "Dodaj nowego zawodnika");
            this.dodajWedkatrzaBtn.UseVisualStyleBackColor = false;
            this.dodajWedkatrzaBtn.Click += new System.EventHandler(this.dodajWedkatrzaBtn_Click);
            // 
            // przypisywanieDruzynTP
            // 
            this.przypisywanieDruzynTP.Controls.Add(this.splitContainer2);
            this.przypisywanieDruzynTP.Controls.Add(this.panel2);
            this.przypisywanieDruzynTP.Image = null;
            this.przypisywanieDruzynTP.ImageSize = new System.Drawing.Size(16, 16);
            this.przypisywanieDruzynTP.Location = new System.Drawing.Point(1, 33);
            this.przypisywanieDruzynTP.Name = "przypisywanieDruzynTP";
            this.przypisywanieDruzynTP.Padding = new System.Windows.Forms.Padding(3);
            this.przypisywanieDruzynTP.ShowCloseButton = true;
            this.przypisywanieDruzynTP.Size = new System.Drawing.Size(1286, 387);
            this.przypisywanieDruzynTP.TabIndex = 2;
            this.przypisywanieDruzynTP.Text = "Przypisywanie zawodników";
            this.przypisywanieDruzynTP.ThemesEnabled = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 42);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.wszystkieDruzynyGrid);
            this.splitContainer2.Panel1.Controls.Add(this.panel4);
            this.splitContainer2.Panel1.Controls.Add(this.klodkiPB);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.przypisaneDruzynyGrid);
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Size = new System.Drawing.Size(1280, 342);
            this.splitContainer2.SplitterDistance = 638;
            this.splitContainer2.TabIndex = 1;
            // 
            // wszystkieDruzynyGrid
            // 
            this.wszystkieDruzynyGrid.AccessibleName = "wszystkieDruzynyGrid";
            this.wszystkieDruzynyGrid.AllowFiltering = true;
            this.wszystkieDruzynyGrid.AllowGrouping = false;
            this.wszystkieDruzynyGrid.AllowResizingColumns = true;
            this.wszystkieDruzynyGrid.AllowSelectionOnMouseDown = true;
            this.wszystkieDruzynyGrid.AutoGenerateColumns = false;
            this.wszystkieDruzynyGrid.BackColor = System.Drawing.Color.AliceBlue;
            gridTextColumn10.AllowEditing = false;
            gridTextColumn10.AllowFiltering = true;
            gridTextColumn10.AllowGrouping = false;
            gridTextColumn10.AllowResizing = true;
            gridTextColumn10.HeaderText = "ID";
            gridTextColumn10.MappingName = "id";
            gridTextColumn10.Visible = false;
            gridTextColumn11.AllowEditing = false;
            gridTextColumn11.AllowFiltering = true;
            gridTextColumn11.AllowGrouping = false;
            gridTextColumn11.AllowResizing = true;
            gridTextColumn11.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn11.HeaderText = "Nazwisko i imię";
            gridTextColumn11.MappingName = "name";
            gridTextColumn11.MinimumWidth = 120D;
            gridTextColumn12.AllowEditing = false;
            gridTextColumn12.AllowFiltering = true;
            gridTextColumn12.AllowGrouping = false;
            gridTextColumn12.AllowResizing = true;
            gridTextColumn12.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn12.HeaderText = "Klub/Drużyna";
            gridTextColumn12.MappingName = "team";
            gridTextColumn12.MinimumWidth = 50D;
            gridTextColumn13.AllowEditing = false;
            gridTextColumn13.AllowFiltering = true;
            gridTextColumn13.AllowGrouping = false;
            gridTextColumn13.AllowResizing = true;
            gridTextColumn13.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn13.HeaderText = "Rodzaj";
            gridTextColumn13.MappingName = "typ_zawodnika";
            gridImageColumn3.AllowEditing = false;
            gridImageColumn3.AllowGrouping = false;
            gridImageColumn3.AllowResizing = true;
            gridImageColumn3.AllowSorting = false;
            gridImageColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridImageColumn3.HeaderText = "Zdjęcie";
            gridImageColumn3.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            gridImageColumn3.MappingName = "picture";
            gridCheckBoxColumn5.AllowEditing = false;
            gridCheckBoxColumn5.AllowFiltering = true;
            gridCheckBoxColumn5.AllowGrouping = false;
            gridCheckBoxColumn5.AllowHeaderTextWrapping = true;
            gridCheckBoxColumn5.AllowResizing = true;
            gridCheckBoxColumn5.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridCheckBoxColumn5.FalseValue = ((object)("0"));
            gridCheckBoxColumn5.HeaderText = "Indywidualnie";
            gridCheckBoxColumn5.MappingName = "individual";
            gridCheckBoxColumn5.TrueValue = ((object)("1"));
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn10);
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn11);
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn12);
            this.wszystkieDruzynyGrid.Columns.Add(gridTextColumn13);
            this.wszystkieDruzynyGrid.Columns.Add(gridImageColumn3);
            this.wszystkieDruzynyGrid.Columns.Add(gridCheckBoxColumn5);
            this.wszystkieDruzynyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wszystkieDruzynyGrid.Location = new System.Drawing.Point(0, 0);
            this.wszystkieDruzynyGrid.Name = "wszystkieDruzynyGrid";
            this.wszystkieDruzynyGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.wszystkieDruzynyGrid.SelectionMode = Syncfusion.WinForms.DataGrid.Enums.GridSelectionMode.Extended;
            this.wszystkieDruzynyGrid.Size = new System.Drawing.Size(590, 270);
            this.wszystkieDruzynyGrid.Style.CellStyle.Font.Size = 11F;
            this.wszystkieDruzynyGrid.Style.HeaderStyle.Font.Size = 11F;
            this.wszystkieDruzynyGrid.TabIndex = 0;
            this.wszystkieDruzynyGrid.Text = "wszystkieDruzynyGrid";
            this.wszystkieDruzynyGrid.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.wszystkieDruzynyGrid_QueryRowStyle);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Azure;
            this.panel4.Controls.Add(this.tylkoUczestniczyCB);
            this.panel4.Controls.Add(this.przypiszBtn);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 270);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(590, 72);
            this.panel4.TabIndex = 1;
            // 
            // tylkoUczestniczyCB
            // 
            this.tylkoUczestniczyCB.AutoSize = true;
            this.tylkoUczestniczyCB.Location = new System.Drawing.Point(9, 40);
            this.tylkoUczestniczyCB.Name = "tylkoUczestniczyCB";
            this.tylkoUczestniczyCB.Size = new System.Drawing.Size(158, 22);
            this.tylkoUczestniczyCB.TabIndex = 1;
            this.tylkoUczestniczyCB.Text = "Tylko uczestniczący";
            this.toolTip1.SetToolTip(this.tylkoUczestniczyCB, "Pokaż tylko zawodników startujących w zawodach tego sezonu");
            this.tylkoUczestniczyCB.UseVisualStyleBackColor = true;
            this.tylkoUczestniczyCB.CheckedChanged += new System.EventHandler(this.tylkoUczestniczyCB_CheckedChanged);
            // 
            // przypiszBtn
            // 
            this.przypiszBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.przypiszBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.przypiszBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.przypiszBtn.Location = new System.Drawing.Point(462, 36);
            this.przypiszBtn.Name = "przypiszBtn";
            this.przypiszBtn.Size = new System.Drawing.Size(120, 30);
            this.przypiszBtn.TabIndex = 0;
            this.przypiszBtn.Text = "Przypisz >>";
            this.toolTip1.SetToolTip(this.przypiszBtn, "Przypisz zaznaczonych zawodników do wybranej tury");
            this.przypiszBtn.UseVisualStyleBackColor = false;
            this.przypiszBtn.Click += new System.EventHandler(this.przypiszBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "Zawodnicy do przypisania";
            // 
            // klodkiPB
            // 
            this.klodkiPB.BackgroundImage = global::XAngler.Properties.Resources.Hopstarter_Soft_Scraps_Lock_Lock_48;
            this.klodkiPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.klodkiPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.klodkiPB.Dock = System.Windows.Forms.DockStyle.Right;
            this.klodkiPB.Location = new System.Drawing.Point(590, 0);
            this.klodkiPB.Name = "klodkiPB";
            this.klodkiPB.Size = new System.Drawing.Size(48, 342);
            this.klodkiPB.TabIndex = 2;
            this.klodkiPB.TabStop = false;
            this.klodkiPB.Tag = "0";
            this.toolTip1.SetToolTip(this.klodkiPB, "Kliknij dwa razy, aby zablokować lub odblokować edycję");
            this.klodkiPB.Click += new System.EventHandler(this.klodkiPB_Click);
            this.klodkiPB.DoubleClick += new System.EventHandler(this.klodkiPB_DoubleClick);
            // 
            // przypisaneDruzynyGrid
            // 
            this.przypisaneDruzynyGrid.AccessibleName = "przypisaneDruzynyGrid";
            this.przypisaneDruzynyGrid.AllowEditing = true;
            this.przypisaneDruzynyGrid.AllowFiltering = true;
            this.przypisaneDruzynyGrid.AllowGrouping = false;
            this.przypisaneDruzynyGrid.AllowResizingColumns = true;
            this.przypisaneDruzynyGrid.AllowSelectionOnMouseDown = true;
            this.przypisaneDruzynyGrid.AutoGenerateColumns = false;
            this.przypisaneDruzynyGrid.BackColor = System.Drawing.Color.AliceBlue;
            gridTextColumn14.AllowEditing = false;
            gridTextColumn14.AllowFiltering = true;
            gridTextColumn14.AllowGrouping = false;
            gridTextColumn14.AllowResizing = true;
            gridTextColumn14.HeaderText = "ID";
            gridTextColumn14.MappingName = "id";
            gridTextColumn14.Visible = false;
            gridTextColumn15.AllowEditing = false;
            gridTextColumn15.AllowFiltering = true;
            gridTextColumn15.AllowGrouping = false;
            gridTextColumn15.AllowResizing = true;
            gridTextColumn15.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn15.HeaderText = "Nazwisko i imię";
            gridTextColumn15.MappingName = "name";
            gridTextColumn15.MinimumWidth = 120D;
            gridTextColumn16.AllowEditing = false;
            gridTextColumn16.AllowFiltering = true;
            gridTextColumn16.AllowGrouping = false;
            gridTextColumn16.AllowResizing = true;
            gridTextColumn16.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn16.HeaderText = "Rodzaj";
            gridTextColumn16.MappingName = "typ_zawodnika";
            gridTextColumn17.AllowEditing = false;
            gridTextColumn17.AllowFiltering = true;
            gridTextColumn17.AllowGrouping = false;
            gridTextColumn17.AllowResizing = true;
            gridTextColumn17.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            gridTextColumn17.HeaderText = "Klub/Drużyna";
            gridTextColumn17.MappingName = "team";
            gridTextColumn17.MinimumWidth = 50D;
            gridImageColumn4.AllowEditing = false;
            gridImageColumn4.AllowGrouping = false;
            gridImageColumn4.AllowResizing = true;
            gridImageColumn4.AllowSorting = false;
            gridImageColumn4.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridImageColumn4.HeaderText = "Zdjęcie";
            gridImageColumn4.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            gridImageColumn4.MappingName = "picture";
            gridNumericColumn1.AllowFiltering = true;
            gridNumericColumn1.AllowHeaderTextWrapping = true;
            gridNumericColumn1.AllowResizing = true;
            gridNumericColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridNumericColumn1.CellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            gridNumericColumn1.Format = "0";
            gridNumericColumn1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            gridNumericColumn1.HeaderText = "Nr startowy";
            gridNumericColumn1.MappingName = "start_number";
            gridNumericColumn1.MaximumWidth = 80D;
            gridTextColumn18.AllowFiltering = true;
            gridTextColumn18.AllowGrouping = false;
            gridTextColumn18.AllowHeaderTextWrapping = true;
            gridTextColumn18.AllowResizing = true;
            gridTextColumn18.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn18.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
            gridTextColumn18.HeaderText = "Sektor";
            gridTextColumn18.MappingName = "sector";
            gridTextColumn18.MaximumWidth = 70D;
            gridTextColumn18.MinimumWidth = 20D;
            gridNumericColumn2.AllowFiltering = true;
            gridNumericColumn2.AllowHeaderTextWrapping = true;
            gridNumericColumn2.AllowResizing = true;
            gridNumericColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridNumericColumn2.Format = "0";
            gridNumericColumn2.HeaderStyle.BackColor = System.Drawing.Color.Turquoise;
            gridNumericColumn2.HeaderText = "Stanowisko";
            gridNumericColumn2.MappingName = "stanowisko";
            gridNumericColumn2.MaximumWidth = 100D;
            gridNumericColumn2.MinimumWidth = 20D;
            gridCheckBoxColumn6.AllowFiltering = true;
            gridCheckBoxColumn6.AllowGrouping = false;
            gridCheckBoxColumn6.AllowHeaderTextWrapping = true;
            gridCheckBoxColumn6.AllowResizing = true;
            gridCheckBoxColumn6.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridCheckBoxColumn6.FalseValue = ((object)("0"));
            gridCheckBoxColumn6.HeaderText = "Indywidualnie";
            gridCheckBoxColumn6.MappingName = "individual";
            gridCheckBoxColumn6.MinimumWidth = 10D;
            gridCheckBoxColumn6.TrueValue = ((object)("1"));
            gridNumericColumn3.AllowEditing = false;
            gridNumericColumn3.AllowFiltering = true;
            gridNumericColumn3.AllowHeaderTextWrapping = true;
            gridNumericColumn3.AllowResizing = true;
            gridNumericColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridNumericColumn3.Format = "0";
            gridNumericColumn3.HeaderText = "Ranking bieżący";
            gridNumericColumn3.MappingName = "ranking";
            gridNumericColumn3.MaximumWidth = 80D;
            gridTextColumn19.AllowEditing = false;
            gridTextColumn19.AllowFiltering = true;
            gridTextColumn19.AllowGrouping = false;
            gridTextColumn19.AllowHeaderTextWrapping = true;
            gridTextColumn19.AllowResizing = true;
            gridTextColumn19.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            gridTextColumn19.HeaderText = "Kolejność wyjść";
            gridTextColumn19.MappingName = "kolejnosc_wyjsc";
            gridTextColumn19.MaximumWidth = 100D;
            this.przypisaneDruzynyGrid.Columns.Add(gridTextColumn14);
            this.przypisaneDruzynyGrid.Columns.Add(gridTextColumn15);
            this.przypisaneDruzynyGrid.Columns.Add(gridTextColumn16);
            this.przypisaneDruzynyGrid.Columns.Add(gridTextColumn17);
            this.przypisaneDruzynyGrid.Columns.Add(gridImageColumn4);
            this.przypisaneDruzynyGrid.Columns.Add(gridNumericColumn1);
            this.przypisaneDruzynyGrid.Columns.Add(gridTextColumn18);
            this.przypisaneDruzynyGrid.Columns.Add(gridNumericColumn2);
            this.przypisaneDruzynyGrid.Columns.Add(gridCheckBoxColumn6);
            this.przypisaneDruzynyGrid.Columns.Add(gridNumericColumn3);
            this.przypisaneDruzynyGrid.Columns.Add(gridTextColumn19);
            this.przypisaneDruzynyGrid.ContextMenuStrip = this.przypisaneDruzynyCMS;
            this.przypisaneDruzynyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przypisaneDruzynyGrid.Location = new System.Drawing.Point(0, 0);
            this.przypisaneDruzynyGrid.Name = "przypisaneDruzynyGrid";
            this.przypisaneDruzynyGrid.SelectionMode = Syncfusion.WinForms.DataGrid.Enums.GridSelectionMode.Extended;
            this.przypisaneDruzynyGrid.Size = new System.Drawing.Size(638, 270);
            this.przypisaneDruzynyGrid.Style.CellStyle.Font.Size = 11F;
            this.przypisaneDruzynyGrid.Style.HeaderStyle.Font.Size = 11F;
            this.przypisaneDruzynyGrid.TabIndex = 0;
            this.przypisaneDruzynyGrid.Text = "przypisaneDruzynyGrid";
            this.przypisaneDruzynyGrid.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.przypisaneDruzynyGrid_QueryRowStyle);
            this.przypisaneDruzynyGrid.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.przypisaneDruzynyGrid_QueryRowHeight);
            this.przypisaneDruzynyGrid.QueryProgressBarCellStyle += this.przypisaneDruzynyGrid_QueryProgressBarCellStyle;
            this.przypisaneDruzynyGrid.CellCheckBoxClick += new Syncfusion.WinForms.DataGrid.Events.CellCheckBoxClickEventHandler(this.przypisaneDruzynyGrid_CellCheckBoxClick);
            this.przypisaneDruzynyGrid.CurrentCellBeginEdit += this.przypisaneDruzynyGrid_CurrentCellBeginEdit;
            this.przypisaneDruzynyGrid.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.przypisaneDruzynyGrid_CurrentCellEndEdit);
            this.przypisaneDruzynyGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.przypisaneDruzynyGrid_KeyDown);
            this.przypisaneDruzynyGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.przypisaneDruzynyGrid_KeyPress);
            // 
            // przypisaneDruzynyCMS
            // 
            this.przypisaneDruzynyCMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odblokujEdycjęToolStripMenuItem});
            this.przypisaneDruzynyCMS.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.przypisaneDruzynyCMS.Name = "przypisaneDruzynyCMS";
            this.przypisaneDruzynyCMS.Size = new System.Drawing.Size(165, 26);
            this.przypisaneDruzynyCMS.ThemeName = "Default";
            // 
            // odblokujEdycjęToolStripMenuItem
            // 
            this.odblokujEdycjęToolStripMenuItem.CheckOnClick = true;
            this.odblokujEdycjęToolStripMenuItem.Name = "odblokujEdycjęToolStripMenuItem";
            this.odblokujEdycjęToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.odblokujEdycjęToolStripMenuItem.Text = "Odblokuj edycję";
            this.odblokujEdycjęToolStripMenuItem.CheckedChanged += new System.EventHandler(this.odblokujEdycjęToolStripMenuItem_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Azure;
            this.panel3.Controls.Add(this.resetBtn);
            this.panel3.Controls.Add(this.losujStanowiskoBtn);
            this.panel3.Controls.Add(this.losujBtn);
            this.panel3.Controls.Add(this.losujNrStartoweBtn);
            this.panel3.Controls.Add(this.usunBtn);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 270);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(638, 72);
            this.panel3.TabIndex = 1;
            // 
            // resetBtn
            // 
            this.resetBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.resetBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetBtn.Location = new System.Drawing.Point(560, 36);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new System.Drawing.Size(72, 30);
            this.resetBtn.TabIndex = 4;
            this.resetBtn.Text = "Reset";
            this.toolTip1.SetToolTip(this.resetBtn, "Wyczyść wylosowane sektory, stanowiska i numery startowe tury");
            this.resetBtn.UseVisualStyleBackColor = false;
            this.resetBtn.Click += new System.EventHandler(this.resetBtn_Click);
            // 
            // losujStanowiskoBtn
            // 
            this.losujStanowiskoBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.losujStanowiskoBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.losujStanowiskoBtn.Location = new System.Drawing.Point(238, 36);
            this.losujStanowiskoBtn.Name = "losujStanowiskoBtn";
            this.losujStanowiskoBtn.Size = new System.Drawing.Size(130, 30);
            this.losujStanowiskoBtn.TabIndex = 2;
            this.losujStanowiskoBtn.Text = "Losuj stanowiska";
            this.losujStanowiskoBtn.UseVisualStyleBackColor = false;
            this.losujStanowiskoBtn.Visible = false;
            // 
            // losujBtn
            // 
            this.losujBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.losujBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.losujBtn.Location = new System.Drawing.Point(112, 36);
            this.losujBtn.Name = "losujBtn";
            this.losujBtn.Size = new System.Drawing.Size(120, 30);
            this.losujBtn.TabIndex = 1;
            this.losujBtn.Text = "Losuj sektory";
            this.toolTip1.SetToolTip(this.losujBtn, "Rozlosuj zawodników na sektory");
            this.losujBtn.UseVisualStyleBackColor = false;
            this.losujBtn.Click += new System.EventHandler(this.losujBtn_Click);
            // 
            // losujNrStartoweBtn
            // 
            this.losujNrStartoweBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.losujNrStartoweBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.losujNrStartoweBtn.Location = new System.Drawing.Point(374, 36);
            this.losujNrStartoweBtn.Name = "losujNrStartoweBtn";
            this.losujNrStartoweBtn.Size = new System.Drawing.Size(180, 30);
            this.losujNrStartoweBtn.TabIndex = 3;
            this.losujNrStartoweBtn.Text = "Losuj numery startowe";
            this.losujNrStartoweBtn.UseVisualStyleBackColor = false;
            this.losujNrStartoweBtn.Click += new System.EventHandler(this.losujNrStartoweBtn_Click);
            // 
            // usunBtn
            // 
            this.usunBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.usunBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.usunBtn.Location = new System.Drawing.Point(6, 36);
            this.usunBtn.Name = "usunBtn";
            this.usunBtn.Size = new System.Drawing.Size(100, 30);
            this.usunBtn.TabIndex = 0;
            this.usunBtn.Text = "<< Usuń";
            this.toolTip1.SetToolTip(this.usunBtn, "Usuń zaznaczonych zawodników z wybranej tury");
            this.usunBtn.UseVisualStyleBackColor = false;
            this.usunBtn.Click += new System.EventHandler(this.usunBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "Zawodnicy przypisani";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Azure;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.przypisanieTuryCB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1280, 39);
            this.panel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 18);
            this.label3.TabIndex = 1;
            this.label3.Text = "Tura:";
            // 
            // przypisanieTuryCB
            // 
            this.przypisanieTuryCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.przypisanieTuryCB.FormattingEnabled = true;
            this.przypisanieTuryCB.Location = new System.Drawing.Point(54, 6);
            this.przypisanieTuryCB.Name = "przypisanieTuryCB";
            this.przypisanieTuryCB.Size = new System.Drawing.Size(277, 26);
            this.przypisanieTuryCB.TabIndex = 0;
            this.toolTip1.SetToolTip(this.przypisanieTuryCB, "Wybierz turę");
            this.przypisanieTuryCB.SelectedValueChanged += new System.EventHandler(this.przypisanieTuryCB_SelectedValueChanged);
            // 
            // losowanieTreninguTP
            // 
            this.losowanieTreninguTP.Controls.Add(this.splitContainer6);
            this.losowanieTreninguTP.Image = null;
            this.losowanieTreninguTP.ImageSize = new System.Drawing.Size(16, 16);
            this.losowanieTreninguTP.Location = new System.Drawing.Point(1, 33);
            this.losowanieTreninguTP.Name = "losowanieTreninguTP";
            this.losowanieTreninguTP.Padding = new System.Windows.Forms.Padding(3);
            this.losowanieTreninguTP.ShowCloseButton = true;
            this.losowanieTreninguTP.Size = new System.Drawing.Size(1286, 387);
            this.losowanieTreninguTP.TabIndex = 3;
            this.losowanieTreninguTP.Text = "Losowanie treningu";
            this.losowanieTreninguTP.ThemesEnabled = false;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.BackColor = System.Drawing.Color.Azure;
            this.splitContainer6.Panel1.Controls.Add(this.usunTreningBtn);
            this.splitContainer6.Panel1.Controls.Add(this.odswiezTreningBtn);
            this.splitContainer6.Panel1.Controls.Add(this.rozlosujBtn);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.treningTC);
            this.splitContainer6.Size = new System.Drawing.Size(1280, 381);
            this.splitContainer6.SplitterDistance = 281;
            this.splitContainer6.TabIndex = 0;
            // 
            // usunTreningBtn
            // 
            this.usunTreningBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.usunTreningBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usunTreningBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.usunTreningBtn.Location = new System.Drawing.Point(0, 233);
            this.usunTreningBtn.Name = "usunTreningBtn";
            this.usunTreningBtn.Size = new System.Drawing.Size(281, 74);
            this.usunTreningBtn.TabIndex = 2;
            this.usunTreningBtn.Text = "Usuń";
            this.toolTip1.SetToolTip(this.usunTreningBtn, "Usuń losowanie wybranego treningu");
            this.usunTreningBtn.UseVisualStyleBackColor = false;
            this.usunTreningBtn.Click += new System.EventHandler(this.usunTreningBtn_Click);
            // 
            // odswiezTreningBtn
            // 
            this.odswiezTreningBtn.BackColor = System.Drawing.Color.Yellow;
            this.odswiezTreningBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.odswiezTreningBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.odswiezTreningBtn.Location = new System.Drawing.Point(0, 307);
            this.odswiezTreningBtn.Name = "odswiezTreningBtn";
            this.odswiezTreningBtn.Size = new System.Drawing.Size(281, 74);
            this.odswiezTreningBtn.TabIndex = 1;
            this.odswiezTreningBtn.Text = "Odśwież";
            this.odswiezTreningBtn.UseVisualStyleBackColor = false;
            this.odswiezTreningBtn.Click += new System.EventHandler(this.odswiezTreningBtn_Click);
            // 
            // rozlosujBtn
            // 
            this.rozlosujBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rozlosujBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rozlosujBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rozlosujBtn.Location = new System.Drawing.Point(0, 0);
            this.rozlosujBtn.Name = "rozlosujBtn";
            this.rozlosujBtn.Size = new System.Drawing.Size(281, 74);
            this.rozlosujBtn.TabIndex = 0;
            this.rozlosujBtn.Text = "Rozlosuj";
            this.toolTip1.SetToolTip(this.rozlosujBtn, "Rozlosuj wybrany trening");
            this.rozlosujBtn.UseVisualStyleBackColor = false;
            this.rozlosujBtn.Click += new System.EventHandler(this.rozlosujBtn_Click);
            // 
            // treningTC
            // 
            this.treningTC.ActiveTabFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.treningTC.BeforeTouchSize = new System.Drawing.Size(995, 381);
            this.treningTC.Controls.Add(this.trening1Tab);
            this.treningTC.Controls.Add(this.trening2Tab);
            this.treningTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treningTC.FocusOnTabClick = false;
            this.treningTC.Location = new System.Drawing.Point(0, 0);
            this.treningTC.Name = "treningTC";
            this.treningTC.Size = new System.Drawing.Size(995, 381);
            this.treningTC.TabIndex = 0;
            this.treningTC.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.OneNoteStyleRenderer);
            this.treningTC.TextAlignment = System.Drawing.StringAlignment.Near;
            this.treningTC.ThemeName = "OneNoteStyleRenderer";
            this.treningTC.ThemeStyle.PrimitiveButtonStyle.DisabledNextPageImage = null;
            this.toolTip1.SetToolTip(this.treningTC, "Wyniki losowania treningu");
            // 
            // trening1Tab
            // 
            this.trening1Tab.BackColor = System.Drawing.Color.Azure;
            this.trening1Tab.Controls.Add(this.treningGrid);
            this.trening1Tab.Image = null;
            this.trening1Tab.ImageSize = new System.Drawing.Size(16, 16);
            this.trening1Tab.Location = new System.Drawing.Point(1, 0);
            this.trening1Tab.Name = "trening1Tab";
            this.trening1Tab.Padding = new System.Windows.Forms.Padding(3);
            this.trening1Tab.ShowCloseButton = true;
            this.trening1Tab.Size = new System.Drawing.Size(992, 379);
            this.trening1Tab.TabIndex = 0;
            this.trening1Tab.Text = "Trening 1";
            this.trening1Tab.ThemesEnabled = false;
            // 
            // treningGrid
            // 
            this.treningGrid.AccessibleName = "treningGrid";
            this.treningGrid.AllowFiltering = true;
            this.treningGrid.AllowGrouping = false;
            this.treningGrid.AllowResizingColumns = true;
            this.treningGrid.AutoGenerateColumns = false;
            this.treningGrid.BackColor = System.Drawing.Color.AliceBlue;
        }

        #endregion InitializeComponent
    }
}
