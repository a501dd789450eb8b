// Stand-in for the maker's web server (it cannot be had here): HttpListener on 127.0.0.1 over its
// own SQLite files, with only what the XAngler client calls. It holds no licence.
using System;
using System.Collections.Specialized;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace XAnglerSerwer
{
    /// <summary>
    /// ajax.php runs the posted SQL and answers JSON rows; upload.php and download.php keep and
    /// serve gzipped databases; eksport.php and wyniki.php keep and serve a competition's PDF;
    /// licencja.php refuses every licence.
    /// </summary>
    public class Serwer
    {
        // Shared competition data: owner_id, db_file, competition_id, then the client's own columns.
        const string schemat = @"
CREATE TABLE IF NOT EXISTS versions(version TEXT);
CREATE TABLE IF NOT EXISTS fish(id INTEGER PRIMARY KEY, name_pl, photo);
CREATE TABLE IF NOT EXISTS competition_kinds(id INTEGER PRIMARY KEY, name, fish_calculator);
CREATE TABLE IF NOT EXISTS user_kind(id INTEGER PRIMARY KEY, name, kod);
CREATE TABLE IF NOT EXISTS kind_of_team(id INTEGER PRIMARY KEY, name);
CREATE TABLE IF NOT EXISTS competition_statuses(id INTEGER PRIMARY KEY, name);
CREATE TABLE IF NOT EXISTS user_states(id INTEGER PRIMARY KEY, user_state);
CREATE TABLE IF NOT EXISTS licenses.owners(id INTEGER PRIMARY KEY, last_name, first_name);
CREATE TABLE IF NOT EXISTS users.databases(id INTEGER PRIMARY KEY, owner_id, file_name, upload_time, hash, uploaded_by, data);
CREATE TABLE IF NOT EXISTS users.exports(id INTEGER PRIMARY KEY, owner_id, db_file, competition_id, upload_time, pdf);
CREATE TABLE IF NOT EXISTS users.competitions(owner_id, db_file, competition_id, id, name, season, competition_kind,
  individual, status, users_per_sector, main_referee, technical_referee, main_referee_telephone, rozdziel_nr_stanowisk,
  tour_as_competition, available_fish, precision, min_subsector, sectors_count, city, okreg, notes, deleted);
CREATE TABLE IF NOT EXISTS users.tours(owner_id, db_file, competition_id, id, competition, name, start, stop, deleted);
CREATE TABLE IF NOT EXISTS users.users(owner_id, db_file, competition_id, id, prefix, last_name, first_name, picture, kind,
  individual, team_mate_1, team_mate_2, deleted);
CREATE TABLE IF NOT EXISTS users.teams(owner_id, db_file, competition_id, id, name, picture, individual, deleted);
CREATE TABLE IF NOT EXISTS users.users_teams(owner_id, db_file, competition_id, team_id, user_id);
CREATE TABLE IF NOT EXISTS users.tour_user(owner_id, db_file, competition_id, tour, user, individual, start_number, sector,
  stanowisko, place, ranking_points, user_state, deleted, midsector, start_ranking);
CREATE TABLE IF NOT EXISTS users.points(owner_id, db_file, competition_id, tour, user, points, bonus_points, penalty_points,
  best_fish);
CREATE TABLE IF NOT EXISTS users.tour_team_points(owner_id, db_file, competition_id, tour, team, ranking_points, points, place);
CREATE TABLE IF NOT EXISTS users.competition_points(owner_id, db_file, competition_id, competition, user, ranking_points,
  individual, mpoints, points, best_fish, place, team, ranking);
CREATE TABLE IF NOT EXISTS users.competition_team_points(owner_id, db_file, competition_id, competition, team,
  ranking_points, points, mpoints, place, ranking);";

        readonly string katalog;
        HttpListener listener;
        public int Port { get; private set; }

        public Serwer(string katalog)
        {
            this.katalog = katalog;
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Użycie: mono XAnglerSerwer.exe PORT [KATALOG_DANYCH]");
                return;
            }
            Serwer serwer = new Serwer(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane"));
            serwer.Start(int.Parse(args[0]));
            Console.WriteLine("Serwer zastępczy działa pod adresem http://127.0.0.1:" + serwer.Port + "/ (Ctrl+C kończy)");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Creates the empty files on first start and listens on 127.0.0.1; port 0 takes a free one.
        /// </summary>
        public int Start(int port)
        {
            Directory.CreateDirectory(katalog);
            using (SQLiteConnection conn = polacz())
            {
                new SQLiteCommand(schemat, conn).ExecuteNonQuery();
            }
            if (port == 0)
            {
                TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
                wolny.Start();
                port = ((IPEndPoint)wolny.LocalEndpoint).Port;
                wolny.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Port = port;
            new Thread(obsluguj) { IsBackground = true }.Start();
            return port;
        }

        public void Stop()
        {
            listener.Close();
        }

        SQLiteConnection polacz()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Path.Combine(katalog, "serwer.db"));
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand("attach database @p0 as users; attach database @p1 as licenses;", conn);
            cmd.Parameters.AddWithValue("@p0", Path.Combine(katalog, "users.db"));
            cmd.Parameters.AddWithValue("@p1", Path.Combine(katalog, "licenses.db"));
            cmd.ExecuteNonQuery();
            return conn;
        }

        void obsluguj()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch
                {
                    return;
                }
                try
                {
                    odpowiedz(ctx);
                }
                catch (Exception ex)
                {
                    try
                    {
                        wyslij(ctx, 500, ex.Message);
                    }
                    catch
                    {
                    }
                }
            }
        }

        void odpowiedz(HttpListenerContext ctx)
        {
            NameValueCollection q = ctx.Request.QueryString;
            byte[] dane;
            using (MemoryStream ms = new MemoryStream())
            {
                ctx.Request.InputStream.CopyTo(ms);
                dane = ms.ToArray();
            }
            using (SQLiteConnection conn = polacz())
            {
                switch (Path.GetFileName(ctx.Request.Url.AbsolutePath))
                {
                    case "ajax.php":
                        using (SQLiteTransaction tr = conn.BeginTransaction())
                        {
                            string json;
                            using (SQLiteDataReader r = new SQLiteCommand(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(dane))["sql"], conn).ExecuteReader())
                            {
                                json = wiersze(r);
                            }
                            tr.Commit();
                            wyslij(ctx, 200, json, "application/json; charset=utf-8");
                        }
                        break;
                    case "upload.php":
                        string hash = BitConverter.ToString(MD5.Create().ComputeHash(dane)).Replace("-", "").ToLowerInvariant();
                        wyslij(ctx, 200, wykonaj(conn, "insert into users.databases(owner_id, file_name, upload_time, hash, uploaded_by, data) values (@p0, @p1, datetime('now', 'localtime'), @p2, @p0, @p3); select last_insert_rowid();",
                            long.Parse(q["owner_id"]), q["file_name"], hash, dane).ToString());
                        break;
                    case "download.php":
                        wyslij(ctx, wykonaj(conn, "select data from users.databases where id=@p0 and hash=@p1", long.Parse(q["id"]), q["hash"]) as byte[], "application/gzip");
                        break;
                    case "eksport.php":
                        wyslij(ctx, 200, wykonaj(conn, "insert into users.exports(owner_id, db_file, competition_id, upload_time, pdf) values (@p0, @p1, @p2, datetime('now', 'localtime'), @p3); select last_insert_rowid();",
                            long.Parse(q["owner_id"]), q["db_file"], long.Parse(q["competition"]), dane).ToString());
                        break;
                    case "wyniki.php":
                        wyslij(ctx, wykonaj(conn, "select pdf from users.exports where owner_id=@p0 and db_file=@p1 and competition_id=@p2 order by id desc limit 1",
                            long.Parse(q["owner_id"]), q["db_file"], long.Parse(q["competition"])) as byte[], "application/pdf");
                        break;
                    case "licencja.php":
                        wyslij(ctx, 403, "Brak licencji: serwer zastępczy nie przyznaje licencji.");
                        break;
                    default:
                        wyslij(ctx, 404, "Nie ma takiej strony.");
                        break;
                }
            }
        }

        static object wykonaj(SQLiteConnection conn, string sql, params object[] wartosci)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            for (int i = 0; i < wartosci.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, wartosci[i]);
            }
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Rows as a JSON array of objects; in strings the characters the client's plain splitting
        /// cuts on (quote, backslash, comma, colon, brackets, braces) are written as \uXXXX.
        /// </summary>
        static string wiersze(SQLiteDataReader r)
        {
            StringBuilder sb = new StringBuilder("[");
            do
            {
                while (r.Read())
                {
                    sb.Append(sb.Length > 1 ? ",{" : "{");
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        object v = r.GetValue(i);
                        sb.Append(i > 0 ? "," : "").Append(tekst(r.GetName(i))).Append(':').Append(
                            v is DBNull ? "null"
                            : v is string s ? tekst(s)
                            : v is byte[] b ? tekst(Convert.ToBase64String(b))
                            : v is double d ? d.ToString("R", CultureInfo.InvariantCulture)
                            : Convert.ToString(v, CultureInfo.InvariantCulture));
                    }
                    sb.Append('}');
                }
            }
            while (r.NextResult());
            return sb.Append(']').ToString();
        }

        static string tekst(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                sb.Append(c < ' ' || "\"\\,:[]{}".IndexOf(c) >= 0 ? "\\u" + ((int)c).ToString("x4") : c.ToString());
            }
            return sb.Append('"').ToString();
        }

        static void wyslij(HttpListenerContext ctx, int status, string tekst, string typ = "text/plain; charset=utf-8")
        {
            wyslij(ctx, status, Encoding.UTF8.GetBytes(tekst), typ);
        }

        static void wyslij(HttpListenerContext ctx, byte[] plik, string typ)
        {
            if (plik == null)
            {
                wyslij(ctx, 404, "Nie ma takiego pliku.");
                return;
            }
            wyslij(ctx, 200, plik, typ);
        }

        static void wyslij(HttpListenerContext ctx, int status, byte[] tresc, string typ)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = typ;
            ctx.Response.ContentLength64 = tresc.Length;
            ctx.Response.OutputStream.Write(tresc, 0, tresc.Length);
            ctx.Response.Close();
        }
    }
}
