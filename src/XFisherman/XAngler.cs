/*
 * Recomputes results for one tour (tura) in the SQLite database behind this WinForms form and then
 * rebuilds the current ranking for the tour's competition kind. PoliczPktyRankingowe drives the
 * work sector by sector. It ranks each turki number by fish points and stores per-turki ranking
 * points, then sums fish points into the points table. It ranks the whole sector from those stored
 * values and writes tour_user.ranking_points, then calls uaktualnijMiejsca for places and
 * uaktualnijRanking for the competition-wide order. All steps share sqlite_conn and build SQL
 * batches by string concatenation, doubling single quotes in sector names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.PdfViewer;
using Syncfusion.WinForms.DataGrid;
using XAngler;


namespace XFisherman
{
	public partial class XAngler : Form
	{
		private const int TipCooldownMs = 1200;
		private bool _isLocked;
		private bool trwaGenerowanie;
		/// <summary>
		/// Connection used by every query and update batch in the ranking methods below.
		/// </summary>
		private SQLiteConnection sqlite_conn;
		private bool czyTrwaSprawdzanieSlownikow;
		private int discipline;
		private int season;
		private bool sectorsAssign;
		private bool turki;
		private bool pfVisible;
		private bool koniecSplash;
		private bool splashWydrukuWidoczny;
		private bool pokazUsuniete;
		private int autoHeight;
		private FastReport.Report report;
		private System.ComponentModel.IContainer components;
		public MenuStrip menuStrip1;
		public ToolStripMenuItem toolStripMenuItem1;
		public ToolStripMenuItem plikToolStripMenuItem;
		public Panel panel1;
		public TabControlAdv zakladniTab;
		public TabPageAdv druzynyTP;
		public TabPageAdv przebiegTP;
		public ComboBox zawodyCB;
		public Button noweZawodyBtn;
		public Button odswiezBtn;
		public TabPageAdv przypisywanieDruzynTP;
		public Panel panel2;
		public TabPageAdv wydrukiTP;
		public ToolStripMenuItem logiToolStripMenuItem;
		public DataGridView dataGridView1;
		public Button edytujBtn;
		public SplitContainer splitContainer1;
		public ContextMenuStripEx edytorDruzynCMS;
		public ToolStripMenuItem dodajDruzyneToolStripMenuItem;
		public ToolStripMenuItem edytujToolStripMenuItem;
		public SplitContainer splitContainer2;
		public SfDataGrid wszystkieDruzynyGrid;
		public Panel panel4;
		public Label label1;
		public Panel panel3;
		public Label label2;
		public Label label3;
		public ComboBox przypisanieTuryCB;
		public Button przypiszBtn;
		public Button usunBtn;
		public TabPageAdv wedkarzeTab;
		public ContextMenuStripEx edytorUzytkownikowCMS;
		public ToolStripMenuItem dodajWedkarzaTMI;
		public ToolStripMenuItem edytujWedkarzaTMI;
		public SfDataGrid usersGrid;
		public Panel panel5;
		public Button dodajWedkatrzaBtn;
		public SfDataGrid druzynyGrid;
		public Panel panel6;
		public Button dodajDruzyneBtn;
		public Button losujBtn;
		public Button losujNrStartoweBtn;
		public SplitContainer splitContainer3;
		public SfDataGrid wydrukiSFDG;
		public Panel panel7;
		public Label label4;
		public ComboBox turyWydrukiCB;
		public TabControlAdv tabControl2;
		public TabPageAdv tabPage1;
		public PdfViewerControl pdfViewerControl1;
		public TabPageAdv tabPage2;
		public ToolTip toolTip1;
		public CheckBox pokazIndywidualnychCB;
		public CheckBox pokazTeamyCB;
		public ToolStripMenuItem lIcencjaToolStripMenuItem;
		public ToolStripMenuItem synchronizujSłownikiToolStripMenuItem;
		public CheckBox pokazUsunieteCB;
		public ToolStripMenuItem usuńZaznaczoneToolStripMenuItem;
		public ToolStripMenuItem wyślijDaneNaSerwerToolStripMenuItem;
		public ToolStripMenuItem importujDruzynyZExcelaToolStripMenuItem;
		public TabPageAdv wynikiTP;
		public Label label5;
		public Button eksportNaSerwerBtn;
		public Button openInBrowserBtn;
		public ToolStripMenuItem zmieńAktualnyPlikBazyToolStripMenuItem;
		public StatusStrip statusStrip1;
		public ToolStripStatusLabel toolStripStatusLabel1;
		public ToolStripStatusLabel nazwaBazyDanychST;
		public OpenFileDialog otworzPlikBazy;
		public ToolStripMenuItem usuńToolStripMenuItem;
		public ToolStripStatusLabel toolStripStatusLabel2;
		public ToolStripStatusLabel iloscZawNaSektorTSB;
		public Button losujStanowiskoBtn;
		public SfDataGrid przypisaneDruzynyGrid;
		public TabControlAdv tabControl3;
		public TabPageAdv individualTab;
		public TabPageAdv druzynowoTab;
		public Panel panel8;
		public Label label6;
		public ComboBox turyWynikiCB;
		public SplitContainer splitContainer4;
		public SfDataGrid wynikiIndywidualnieGrid;
		public Button odswieZIndywidualneBtn;
		public SplitContainer splitContainer5;
		public SfDataGrid wynikiDruzynowoGrid;
		public System.Windows.Forms.Timer generujWydrukTimer;
		public Button odswiezDruzynoweBtn;
		public ComboBox sektoryCB;
		public Button udostepnijBtn;
		public Button wyslijEmailBtn;
		public Button przypiszSektoryBtn;
		public Button resetBtn;
		public TabPageAdv losowanieTreninguTP;
		public SplitContainer turySplitContainer;
		public SfDataGrid turyDGV;
		public Label label7;
		public SfDataGrid punktyDGV;
		public SfDataGrid turkiDGV;
		public SplitContainer splitContainer6;
		private Button rozlosujBtn;
		private Button odswiezTreningBtn;
		private ToolStripMenuItem oProgramieToolStripMenuItem;
		private ToolStripMenuItem pobierzZSerweraSłownikiDanychToolStripMenuItem;
		private TabControlAdv treningTC;
		private TabPageAdv trening1Tab;
		public SfDataGrid treningGrid;
		private TabPageAdv trening2Tab;
		public SfDataGrid treningGrid2;
		public Button WiadomoscBtn;
		public Button przeliczBtn;
		private Button usunTreningBtn;
		public ComboBox kategorieCB;
		public Label label8;
		public Button przeliczPunktyBtn;
		public Button generujWydrukBtn;
		public Button odswiezListeZawodowBtn;
		private ToolStripMenuItem sprawdźDostępnośćAktualizacjiToolStripMenuItem;
		private ToolStripMenuItem stwórzKopięZapasowąToolStripMenuItem;
		private ToolStripMenuItem pobierzWszystkieDaneSerweraDlaTejBazyDanychToolStripMenuItem;
		private TabPageAdv tabPage3;
		public SfDataGrid currentRankingDGV;
		private Panel panel9;
		public Button odswiezRankingBtn;
		public Button przeliczRankingBtn;
		private TextBox adresEmailTB;
		private Button zapiszUstawieniaBtn;
		private CheckBox pokazUsunietychCB;
		private ToolStripMenuItem przywróćToolStripMenuItem;
		private ToolStripMenuItem przywróćZaznaczoneToolStripMenuItem;
		private System.Windows.Forms.Timer sprawdzLicencjeTimer;
		private ToolStripMenuItem konfigurujToolStripMenuItem;
		public ComboBox podklasyfikacjaCB;
		public Label podklasyfikacjaLabel;
		public ContextMenuStripEx przypisaneDruzynyCMS;
		private ToolStripMenuItem odblokujEdycjęToolStripMenuItem;
		private PictureBox klodkiPB;
		private ToolStripMenuItem wyślijBazęDanychNaSerwerToolStripMenuItem;
		private ToolTip _lockTip;
		private TabControlAdv wydrukiTabControl;
		private TabPageAdv pojWydrukiTab;
		private TabPageAdv makraTab;
		public SfDataGrid makraGrid;
		private CheckBox tylkoUczestniczyCB;
		public ContextMenuStripEx makraCMS;
		private ToolStripMenuItem edytujMakroTSM;
		private ToolStripMenuItem noweMakroToolStripMenuItem;
		private Panel panel10;
		public Button noweMakroBtn;
		public Button usunZawodyBtn;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem pokażZawodyUsunięteToolStripMenuItem;
		private Button excelExportBtn;
		private ProgressBar uaktualnijRankingPB;
		private Panel panel11;
		private ToolStripMenuItem sezonToolStripMenuItem;
		private ToolStripMenuItem wpiszWynikiPowązanegoSezonuToolStripMenuItem;
		private StatusStripLabel statusStripLabel1;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private StatusStripLabel statusStripLabel2;
		private ToolStripStatusLabel sezonLabel;
		private ToolStripStatusLabel versionTB;
		public Button odrzucTuryBtn;
		private ToolStripMenuItem klasyfikacjaDwuletniaKonfiguracjaToolStripMenuItem;

		/// <summary>
		/// Scans tzm for the row whose user column equals user and returns its miejsce. It also
		/// returns points, penalty_points and user_state through the out parameters. It returns 0
		/// with zeroed outputs when the user is absent. A parse failure or a null table also gives
		/// 0, but outputs already assigned before the failure keep their values.
		/// </summary>
		private int miejsceZawodnikaWgRyb(DataTable tzm, int tura, int user, out decimal pktWagowe, out decimal pktKarne, out int userState)
		{

			pktWagowe = 0.0M;
			pktKarne = 0.0M;
			userState = 0;
			try
			{
				foreach (DataRow dr in tzm.Rows)
				{

					// Compares the parsed integer, so a row holding a non-numeric user throws and
					// ends the whole scan in the catch below.
					if (int.Parse(dr["user"].ToString()) == user)
					{
						int miejsce = int.Parse(dr["miejsce"].ToString());
						pktWagowe = Utils.s2decimal(dr["points"].ToString());
						pktKarne = Utils.s2decimal(dr["penalty_points"].ToString());
						userState = int.Parse(dr["user_state"].ToString());
						return miejsce;
					}
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Per-turki lookup: same scan as miejsceZawodnikaWgRyb, but only miejsce and points are
		/// read, so pktKarne and userState are always returned as 0.
		/// </summary>
		private int miejsceZawodnikaWTurceWgRyb(DataTable tzm, int tura, int turka, int user, out decimal pktWagowe, out decimal pktKarne, out int userState)
		{

			pktWagowe = 0.0M;
			pktKarne = 0.0M;
			userState = 0;
			try
			{
				foreach (DataRow dr in tzm.Rows)
				{
					if (int.Parse(dr["user"].ToString()) == user)
					{
						int miejsce = int.Parse(dr["miejsce"].ToString());
						pktWagowe = Utils.s2decimal(dr["points"].ToString());
						
						return miejsce;
					}
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Counts rows of tzm that share the given miejsce, which is how many players tie on that
		/// rank; a null table or unparsable value yields 0.
		/// </summary>
		private int iloscZawodnikowNaDanymMiejscu(DataTable tzm, int tura, int miejsce)
		{

			try
			{
				int count = 0;
				foreach (DataRow dr in tzm.Rows)
				{
					if (int.Parse(dr["miejsce"].ToString()) == miejsce) count++;
				}
				return count;
			}
			catch { }
			return 0;
		}

		/// <summary>
		/// Same count as iloscZawodnikowNaDanymMiejscu, used for the per-turki tables.
		/// </summary>
		private int iloscZawodnikowNaDanymMiejscuWTurce(DataTable tzm, int tura, int miejsce, int turka)
		{
			try
			{
				int count = 0;
				foreach (DataRow dr in tzm.Rows)
				{
					if (int.Parse(dr["miejsce"].ToString()) == miejsce) count++;
				}
				return count;
			}
			catch { }
			return 0;
		}

		/// <summary>
		/// The number of rows in tzm is taken as the number of players in the sector; a null table
		/// yields 0.
		/// </summary>
		private int iloscZawodnikowWSektorze(DataTable tzm, int tura)
		{
			try
			{
				return tzm.Rows.Count;

			}
			catch { }
			return 0;
		}

		/// <summary>
		/// Builds one turki round of one sector for pktRankingoweZawodnikaWTurce, returning user,
		/// tour, points and miejsce, or null if the query fails.
		/// </summary>
		private DataTable TableZajetegoMiejscaWTurce(int tura, int turka, string sektor)
		{
			try
			{
				// RANK gives tied players the same rank and skips the following ranks, e.g. points
				// 5.0, 5.0, 3.0 give miejsce 1, 1, 3. Points are rounded to one decimal and null
				// fish_points become 0 before ranking, so 2.04 and 2.01 both become 2.0 and tie.
				var sql = string.Format(@"select y.* from (select RANK() OVER (ORDER BY x.points desc) as miejsce,x.* FROM
(
select tu.user,tu.tour
,round(case when tu.fish_points is null then 0 else tu.fish_points end,1) as points 
from turki tu
where tu.tour={0} and tu.sector='{2}' and tu.number={1}
order by points desc
)x)y", tura, turka, sektor.Replace("'", "''"));
				return DB.Sql2DataTable(this.sqlite_conn, sql);
			}
			catch { }
			return null;
		}


		/// <summary>
		/// Returns the distinct sectors that have tour_user rows for the tour, sorted; on a query
		/// failure the list returned is empty, so callers simply do nothing.
		/// </summary>
		private List<string> SektoryTury(int tura)
		{
			List<string> res = new List<string>();
			try
			{
				var sql = string.Format("select distinct sector from tour_user where tour={0} order by sector", tura);
				using (DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql))
				{
					foreach (DataRow dr in dt.Rows)
					{
						var sector = dr["sector"].ToString();
						res.Add(sector);
					}
				}
				return res;
			}
			catch { }
			return res;
		}






		/// <summary>
		/// Turns a player's rank inside one turki round into ranking points, where lower is better.
		/// </summary>
		private decimal pktRankingoweZawodnikaWTurce(DataTable tzm, int tura, int user, int turka)
		{
			try
			{


				decimal pktWagowe;
				decimal pktKarne;
				int userState;


				int miejsce = miejsceZawodnikaWTurceWgRyb(tzm, tura, turka, user, out pktWagowe, out pktKarne, out userState);
				int iloscNaMiejscu = iloscZawodnikowNaDanymMiejscuWTurce(tzm, tura, miejsce, turka);
				int iloscWSektorze = iloscZawodnikowWSektorze(tzm, tura);

				// A player with zero points gets the mean of his rank and the sector size. With 10
				// players of whom 6 caught nothing, all six share rank 5 because the order is by
				// points descending, giving (5 + 10) / 2 = 7.5, the average of places 5 to 10.
				if (pktWagowe == 0)
				{

					return (miejsce + iloscWSektorze) / 2.0M;
				}
				// A rank held by one player is used as is.
				if (iloscNaMiejscu == 1)
				{

					return miejsce;
				}
				else if (iloscNaMiejscu > 1)
				{

					// Tied players get the average of the places they occupy. Two players sharing
					// rank 3 get (3 + 3 + 1) / 2 = 3.5, the mean of places 3 and 4.
					return (miejsce + miejsce + (iloscNaMiejscu - 1)) / 2.0M;
				}
			}
			catch { }
			// Also reached when the user is absent from a non-empty table, because miejsce 0 then
			// matches no row and the count is 0.
			return 0.0M;
		}



		/// <summary>
		/// Same place-to-points rule as pktRankingoweZawodnikaWTurce, applied to the sector ranking
		/// from TableZajetegoMiejsca, with penalty points added to every result.
		/// </summary>
		private decimal pktRankingoweZawodnika(DataTable tzm, int tura, int user)
		{


			decimal pktWagowe;
			decimal pktKarne;
			int userState;


			int miejsce = miejsceZawodnikaWgRyb(tzm, tura, user, out pktWagowe, out pktKarne, out userState);
			int iloscNaMiejscu = iloscZawodnikowNaDanymMiejscu(tzm, tura, miejsce);
			int iloscWSektorze = iloscZawodnikowWSektorze(tzm, tura);

			// user_state 1 or 2 puts the player one place past the sector size, e.g. 8 players in
			// the sector and 1.0 penalty give 8 + 1 + 1.0 = 10.0.
			if (userState == 1)
			{
				return iloscWSektorze + 1 + pktKarne;

			}

			if (userState == 2)
			{
				return iloscWSektorze + 1 + pktKarne;

			}

			// The zero-points averaging uses the same formula as the per-turki version; the
			// penalty is added on top.
			if (pktWagowe == 0)
			{

				return (miejsce + iloscWSektorze) / 2.0M + pktKarne;
			}
			if (iloscNaMiejscu == 1)
			{

				return miejsce + pktKarne;
			}
			else if (iloscNaMiejscu > 1)
			{

				return (miejsce + miejsce + (iloscNaMiejscu - 1)) / 2.0M + pktKarne;
			}

			return 0.0M;
		}

		/// <summary>
		/// Writes tour_user.place for every player of the tour, ranking each sector separately.
		/// Lower ranking_points rank first, then higher summed points, then the best single turki
		/// fish_points (mpoints). Every sector's updates are collected into one batch and run with
		/// a single call at the end. The method has no catch of its own, so query errors propagate
		/// to the caller.
		/// </summary>
		private void uaktualnijMiejsca(int tura)
		{
			var sql = "";

			var sektory = SektoryTury(tura);
			foreach (string sektor in sektory)
			{




				var sql1 = string.Format(

					"select x.*,rank() over(order by x.ranking_points asc, x.points desc,x.mpoints desc) as miejsce " +
					"\r\nfrom\r\n(\r\nselect tu.user, round(case when p.points is null then 0.0 else p.points end,1) as points, tu.ranking_points,\r\n(select max(fish_points) from turki t where t.tour=tu.tour and t.sector=tu.sector and t.user=tu.user) as mpoints\r\nfrom tour_user tu\r\nleft join points p on p.tour=tu.tour and p.user=tu.user\r\nwhere tu.tour={0} and tu.sector='{1}')x", tura, sektor.Replace("'", "''"));

				using (DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql1))
				{

					foreach (DataRow dr in dt.Rows)
					{

						int user = int.Parse(dr["user"].ToString());
						int miejsce = int.Parse(dr["miejsce"].ToString());
						// The sector is part of the WHERE clause, so a player listed in several
						// sectors of the tour gets each sector's place on its own row.
						sql += string.Format(@"UPDATE tour_user set place={0} where tour={1} and user={2} and sector='{3}';
", miejsce, tura, user, sektor.Replace("'", "''"));
					}
				}
			}
			DB.ExecuteNonQuery(this.sqlite_conn, sql);
		}



		/// <summary>
		/// Returns the distinct turki numbers recorded for a tour and sector; any failure yields
		/// the list built so far, normally empty.
		/// </summary>
		private List<int> GetTurki(int tura, string sector)
		{
			List<int> turki = new List<int>();
			try
			{
				var sql = string.Format("SELECT distinct number from turki where tour={0} and sector='{1}';", tura, sector.Replace("'", "''"));
				using (DataTable dtT = DB.Sql2DataTable(this.sqlite_conn, sql))
				{
					foreach (DataRow drT in dtT.Rows)
					{
						turki.Add(int.Parse(drT["number"].ToString()));
					}
				}
			}
			catch { }
			return turki;
		}

		/// <summary>
		/// Ranks every tour_user player of one sector for pktRankingoweZawodnika. The order is
		/// user_state ascending, then summed turki ranking_points ascending, then points
		/// descending, then the best single turki fish_points descending. A player with no turki
		/// rows gets 110.0 as the ranking-point sum, so in that column he sorts after any smaller
		/// sum. Missing points and penalty values count as 0. The method returns null on failure.
		/// </summary>
		private DataTable TableZajetegoMiejsca(int tura, string sektor)
		{
			string sql = "";
			try
			{
				sql = string.Format(@"select y.* from (select RANK() OVER (ORDER BY x.user_state asc,x.turki_rank_points asc,x.points desc, x.mpoints desc) as miejsce,x.* FROM
(
select tu.user,tu.tour
,round(case when p.points is null then 0 else p.points end,1) as points 
,round(case when p.penalty_points is null then 0.0 else p.penalty_points end,1) as penalty_points
,tu.user_state
,case when (select max(tr.fish_points) from turki tr where tr.tour=tu.tour and tr.user=tu.user and tr.sector=tu.sector) is null then 0.0 else  (select max(tr.fish_points) from turki tr where tr.tour=tu.tour and tr.user=tu.user and tr.sector=tu.sector) end as mpoints
,case when (select sum(tr.ranking_points) from turki tr where tr.tour=tu.tour and tr.user=tu.user and tr.sector=tu.sector) is null then 110.0 else  (select sum(tr.ranking_points) from turki tr where tr.tour=tu.tour and tr.user=tu.user and tr.sector=tu.sector) end as turki_rank_points
from tour_user tu
left join points p on p.tour=tu.tour and p.user = tu.user 
where tu.tour={0} and tu.sector='{1}'
order by points desc
)x)y  ", tura, sektor.Replace("'", "''"));
				return DB.Sql2DataTable(this.sqlite_conn, sql);
			}
			catch { }
			return null;
		}


		/// <summary>
		/// Full recomputation for one tour; the order of the steps matters because each reads what
		/// the previous one wrote. Any exception is swallowed by the outer catch, and no later step
		/// runs.
		/// </summary>
		public void PoliczPktyRankingowe(int tura)
		{
			try
			{

				var sql = "";
				var sql2 = "";
				var sektory = SektoryTury(tura);
				foreach (string sektor in sektory)
				{
					// Turki numbers are read per sector, so sectors may have different sets of
					// rounds.
					var turki = GetTurki(tura, sektor);

					string sql1 = string.Format(@"select tu.user,tu.tour from tour_user tu where tour={0} and sector='{1}'", tura, sektor.Replace("'", "''"));
					using (DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql1))
					{

						foreach (DataRow dr in dt.Rows)
						{

							int user = int.Parse(dr["user"].ToString());

							foreach (int turka in turki)
							{



								// The round's ranking table is queried again for every player;
								// each player's points come from his own row in it.
								var tzm = TableZajetegoMiejscaWTurce(tura, turka, sektor);
								decimal rp = pktRankingoweZawodnikaWTurce(tzm, tura, user, turka);

								// Math.Round on a decimal rounds halves to even by default, so
								// 7.25 becomes 7.2. The comma-to-dot replacement keeps the SQL
								// literal valid when the current culture writes decimals with a
								// comma.
								sql2 +=
									string.Format(
									"UPDATE turki set ranking_points={0} where tour={1} and user={2} and sector='{3}' and number={4};",
									Math.Round(rp, 1).ToString().Replace(",", "."), tura, user, sektor.Replace("'", "''"), turka);
							}
						}
					}

				}

				// Per-turki ranking points must be stored before TableZajetegoMiejsca sums them
				// further down.
				DB.ExecuteNonQuery(this.sqlite_conn, sql2);

				foreach (string sektor in sektory)
				{

					// The upsert replaces points for each (tour, user) with the sum of that
					// player's fish_points in the sector. SQLite requires a unique constraint on
					// (tour, user) for this ON CONFLICT target.
					sql +=
						string.Format(
						@"INSERT into points(tour,user,points) " +
						" select tour,user,sum(fish_points) as points from turki where tour={0} and sector='{1}' group by tour,user\r\n" +
						"                    on conflict(tour,user) do update set points=excluded.points;", tura, sektor.Replace("'", "''"));


				}

				DB.ExecuteNonQuery(this.sqlite_conn, sql);
				foreach (string sektor in sektory)
				{

					// Built after the points upsert has run, so it ranks by the freshly summed
					// points and turki ranking points.
					var tzm = TableZajetegoMiejsca(tura, sektor);

					string sql1 = string.Format(@"select tu.user,tu.tour from tour_user tu where tour={0} and sector='{1}'", tura, sektor.Replace("'", "''"));
					using (DataTable dt2 = DB.Sql2DataTable(this.sqlite_conn, sql1))
					{

						foreach (DataRow dr in dt2.Rows)
						{

							int user = int.Parse(dr["user"].ToString());


							decimal rp = pktRankingoweZawodnika(tzm, tura, user);

							// sql still holds the upsert statements from the previous batch, so
							// the next call runs them again before these updates. They recompute
							// the same sums.
							sql +=
								string.Format(
								"UPDATE tour_user set ranking_points={0} where tour={1} and user={2} and sector='{3}';\r\n",
								Math.Round(rp, 1).ToString().Replace(",", "."), tura, user, sektor.Replace("'", "''"));
						}
					}
				}

				DB.ExecuteNonQuery(this.sqlite_conn, sql);

				// Places depend on the ranking_points just written, so this call must follow the
				// update batch.
				uaktualnijMiejsca(tura);

				uaktualnijRanking(tura);

			}
			catch { }
		}
		/// <summary>
		/// Rebuilds discipline_user_ranking for the competition kind of the tour's competition. It
		/// returns early when the tour has no competition or the ranking query returns no rows; the
		/// existing ranking then stays as it was. Errors are swallowed.
		/// </summary>
		public void uaktualnijRanking(int tura)
		{

			try
			{
				int id_zawody = 0;
				int discipline_kind = 0;
				var sql = string.Format("select c.id,c.competition_kind from competitions c where c.id=(select t.competition from tours t where t.id={0});", tura);
				using (DataTable dt = DB.Sql2DataTable(this.sqlite_conn, sql))
				{
					if (dt == null) return;
					if (dt.Rows.Count == 0) return;
					discipline_kind = int.Parse(dt.Rows[0]["competition_kind"].ToString());
					id_zawody = int.Parse(dt.Rows[0]["id"].ToString());

				}

				// Aggregates every tour of the competition per player. It sums points,
				// penalty_points and the one-decimal-rounded ranking_points, and keeps the highest
				// per-tour points as mpoints. It ranks players by ranking_points ascending, then
				// points descending, then mpoints descending. The team and name columns are
				// computed, but only user and miejsce are read below.
				sql = string.Format(@"select user,m.miejsce
 from
(
select n.*,rank() over  (partition by n.competition  order by n.ranking_points asc,n.points desc,n.mpoints desc ) as miejsce
 from
(
select v.user,v.competition,v.start_number,v.name,v.team,v.main_referee,v.technical_referee, sum(points) as points, sum (penalty_points) as penalty_points,
max(mpoints) as mpoints
,sum (round(ranking_points,1)) as ranking_points
,v.individual
,v.user_state
from
(
select c.id as competition,q.*,q.last_name||' '||q.first_name as name, c.main_referee, c.technical_referee

from
(
select y.*
,u.last_name,u.first_name
--,(select t.name from teams t where t.id = (select ust.team_id from users_teams ust where ust.user_id=y.user)) as team
,case when u.kind<>9 then
(select t.name from teams t where t.id = (select ust.team_id from users_teams ust where ust.user_id=y.user))
else 
(select u2.last_name||' '||u2.first_name from users u2 where u2.id = u.team_mate_1 )
||', '||
(select u3.last_name||' '||u3.first_name from users u3 where u3.id = u.team_mate_2 )
end
as team
,case when u.kind<>9 then
  case when u.individual = 1 then 'I' else 'D' end 
 else 'Tm' end as individual
 FROM
(
select x.stanowisko,x.sector,case when x.individual = 1 then 'I' else 'D' end as individual ,x.tour,x.start_number, x.user,sum(x.points) as points, sum(x.penalty_points) as penalty_points, max(x.points) as mpoints, sum (ranking_points) as ranking_points, min(user_state) as user_state from
(
SELECT tu.*
,round(case when p.points is null then 0.0 else p.points end,1) as points
,round(case when p.penalty_points is null then 0.0 else p.penalty_points end,1) as penalty_points

from tour_user tu
left join points p on p.tour=tu.tour and p.user=tu.user

)x group by  x.tour,x.user,x.individual
)y LEFT join users u on y.user = u.id  

)q
left join tours t on t.id=q.tour
left join competitions c on c.id=t.competition
)v group by v.competition,v.start_number,v.name,v.team,v.main_referee,v.technical_referee, v.individual, v.user
)n)m where m.competition={0};", id_zawody);
				using (DataTable dtO = DB.Sql2DataTable(this.sqlite_conn, sql))
				{
					if (dtO == null) return;
					if (dtO.Rows.Count == 0) return;

					// Deletion is keyed on discipline_kind alone, so the ranking of that kind is
					// replaced with this competition's order. Delete and inserts go in one batch.
					sql = string.Format("DELETE FROM discipline_user_ranking where discipline_kind={0};", discipline_kind);

					foreach (DataRow dr in dtO.Rows)
					{
						// Each player's rank from the query becomes his current_ranking; tied
						// players keep the same value because RANK gives them the same number.
						sql += string.Format("INSERT INTO discipline_user_ranking(discipline_kind,user,current_ranking) values({2},{0},{1});", dr["user"].ToString(), dr["miejsce"].ToString(), discipline_kind);
					}
					if (sql != "")
					{
						DB.ExecuteNonQuery(this.sqlite_conn, sql);
					}
				}
			}
			catch { }

		}

	}
}
