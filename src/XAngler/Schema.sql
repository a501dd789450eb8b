-- XAngler database schema: run once, in one go, on a new file (DB.CreateTable), followed by
-- DB.InsertData, which adds competition_kinds id 1 'Feeder' and seasons id 1 'FEEDER 2023';
-- the seed rows below therefore leave those two ids alone.
-- Types as System.Data.SQLite maps them: INTEGER -> long, REAL -> double, NUMERIC -> decimal,
-- TEXT -> string, BLOB -> byte[], BOOLEAN -> bool. Flags the code writes as true/false are
-- BOOLEAN; flags it writes as 0/1 and reads back with int.Parse(x.ToString()) are INTEGER.

-- Dictionaries
CREATE TABLE IF NOT EXISTS competition_kinds(id INTEGER PRIMARY KEY, name TEXT, fish_calculator INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS kind_of_team(id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE IF NOT EXISTS competition_statuses(id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE IF NOT EXISTS user_kind(id INTEGER PRIMARY KEY, name TEXT, kod TEXT);
CREATE TABLE IF NOT EXISTS user_states(id INTEGER PRIMARY KEY, user_state TEXT);
CREATE TABLE IF NOT EXISTS fish(id INTEGER PRIMARY KEY, name_pl TEXT, photo TEXT); -- photo: base64 image

-- Seasons, competitions, tours (season -1 = deleted competition; start/stop as 'yyyy-MM-dd HH:mm:ss' text)
CREATE TABLE IF NOT EXISTS seasons(id INTEGER PRIMARY KEY, name TEXT, year INTEGER, competition_kind INTEGER,
  season_before INTEGER, hmt INTEGER);
CREATE TABLE IF NOT EXISTS competitions(id INTEGER PRIMARY KEY, name TEXT, season INTEGER, competition_kind INTEGER,
  individual INTEGER, status INTEGER DEFAULT 0, users_per_sector INTEGER, main_referee TEXT, technical_referee TEXT,
  main_referee_telephone TEXT, rozdziel_nr_stanowisk INTEGER, tour_as_competition INTEGER,
  available_fish TEXT, precision NUMERIC DEFAULT 1, min_subsector INTEGER DEFAULT 1, sectors_count INTEGER,
  city TEXT, okreg TEXT, notes TEXT, deleted BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS tours(id INTEGER PRIMARY KEY, competition INTEGER, name TEXT, start TEXT, stop TEXT,
  deleted BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS competition_fish_dimensions(competition INTEGER, kind INTEGER, minimum_length REAL,
  UNIQUE(competition, kind));
-- Sub-classification of a competition: the angler kinds classified on their own (printout 'Podklasyfikacja indywidualna')
CREATE TABLE IF NOT EXISTS competition_subclassifications(competition INTEGER, kind INTEGER, UNIQUE(competition, kind));
CREATE TABLE IF NOT EXISTS competition_sector_kinds(competition INTEGER, sector TEXT, kind INTEGER, places INTEGER,
  first_place_number INTEGER, last_place_number INTEGER, first_place_privilige INTEGER,
  last_place_privilige INTEGER, referee TEXT, phone_number TEXT, UNIQUE(competition, sector));

-- Anglers and teams (users.picture / teams.picture hold a pictures.id; kind 9 = team of three
-- with team_mate_1/2 pointing at users of kind 0)
CREATE TABLE IF NOT EXISTS pictures(id INTEGER PRIMARY KEY, picture BLOB);
CREATE TABLE IF NOT EXISTS users(id INTEGER PRIMARY KEY, prefix TEXT, last_name TEXT, first_name TEXT, picture INTEGER,
  kind INTEGER, individual INTEGER, team_mate_1 INTEGER, team_mate_2 INTEGER, deleted BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS teams(id INTEGER PRIMARY KEY, name TEXT, picture INTEGER, individual BOOLEAN DEFAULT 0,
  deleted BOOLEAN DEFAULT 0);
-- One team per angler: a new membership replaces the old one (plain INSERT and INSERT OR REPLACE alike).
CREATE TABLE IF NOT EXISTS users_teams(team_id INTEGER, user_id INTEGER UNIQUE ON CONFLICT REPLACE);
CREATE TABLE IF NOT EXISTS discipline_user_ranking(discipline_kind INTEGER, user INTEGER, current_ranking INTEGER,
  UNIQUE(discipline_kind, user));

-- Draw and results of a tour (ranking_points stays NULL until scored: the standings SQL relies on it)
CREATE TABLE IF NOT EXISTS tour_user(tour INTEGER, user INTEGER, individual INTEGER, start_number INTEGER, sector TEXT,
  stanowisko INTEGER, place INTEGER, ranking_points REAL, user_state INTEGER DEFAULT 0, deleted BOOLEAN DEFAULT 0,
  midsector INTEGER, start_ranking INTEGER, UNIQUE(tour, user));
CREATE TABLE IF NOT EXISTS points(tour INTEGER, user INTEGER, points REAL, bonus_points REAL, penalty_points REAL,
  best_fish REAL, UNIQUE(tour, user));
CREATE TABLE IF NOT EXISTS turki(tour INTEGER, sector TEXT, number INTEGER, user INTEGER, fish_points REAL,
  ranking_points REAL, start_order INTEGER, UNIQUE(tour, sector, number, user));
CREATE TABLE IF NOT EXISTS caught_fish(id INTEGER PRIMARY KEY, tour INTEGER, user INTEGER, kind INTEGER, length REAL,
  points REAL, adding_time DATETIME DEFAULT (datetime('now', 'localtime')), picture BLOB);
CREATE TABLE IF NOT EXISTS competition_training(competition INTEGER, training_nr INTEGER, user INTEGER, sector TEXT,
  stand INTEGER, UNIQUE(competition, training_nr, user));

-- Standings (competition_team_points is filled by INSERT ... SELECT without a column list: keep the order)
CREATE TABLE IF NOT EXISTS tour_team_points(tour INTEGER, team INTEGER, ranking_points REAL, points REAL, place INTEGER,
  UNIQUE(tour, team));
CREATE TABLE IF NOT EXISTS competition_points(competition INTEGER, user INTEGER, ranking_points REAL, individual INTEGER,
  mpoints REAL, points REAL, best_fish REAL, place INTEGER, team INTEGER, ranking TEXT, UNIQUE(competition, user));
CREATE TABLE IF NOT EXISTS competition_team_points(competition INTEGER, team INTEGER, ranking_points REAL, points REAL,
  mpoints REAL, place INTEGER, ranking TEXT, UNIQUE(competition, team));
CREATE TABLE IF NOT EXISTS season_points(season INTEGER, user INTEGER, points REAL, ranking_points REAL, mpoints REAL,
  worst_ranking_points REAL, worst_points REAL, worst_mpoints REAL, UNIQUE(season, user));
CREATE TABLE IF NOT EXISTS tury_odrzucone_ind(season INTEGER, tour INTEGER, user INTEGER);
CREATE TABLE IF NOT EXISTS tury_odrzucone_druzynowo(season INTEGER, team INTEGER, tour INTEGER);
CREATE TABLE IF NOT EXISTS zawody_odrzucone_ind(user INTEGER, competition INTEGER, season INTEGER);
CREATE TABLE IF NOT EXISTS zawody_odrzucone_druzynowo(season INTEGER, competition INTEGER, team INTEGER);

-- Draw and scoring scripts (C# source; kind: sectors, start_numbers, sector_points, training)
CREATE TABLE IF NOT EXISTS scripts(id INTEGER PRIMARY KEY, discipline INTEGER, kind TEXT, code TEXT, UNIQUE(discipline, kind));

-- Printouts and macros (a macro is an ordered list of reports)
CREATE TABLE IF NOT EXISTS reports(id INTEGER PRIMARY KEY, name TEXT, sequence INTEGER, sql TEXT, sql2 TEXT, sql3 TEXT,
  sql4 TEXT, sql5 TEXT, sql6 TEXT, sql7 TEXT, sql8 TEXT, sql9 TEXT, project TEXT);
CREATE TABLE IF NOT EXISTS makra(id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE IF NOT EXISTS makra_definition(id INTEGER PRIMARY KEY, makro INTEGER, sequence INTEGER, report INTEGER,
  tour_sequence INTEGER, sector TEXT, kind TEXT);

-- Seed rows. Disciplines: id 1 'Feeder' comes from DB.InsertData. The code treats 2, 10 and 11
-- like 1 in the sector draw, scores 5 by fish length (100 + 30 per started cm), and gives 7 heats
-- (turki) with a start order. fish_calculator > 0 enables the available-fish list and the calculator.
INSERT OR IGNORE INTO competition_kinds(id, name, fish_calculator) VALUES
  (2, 'Spławikowe', 0), (3, 'Spinningowe', 1), (4, 'Karpiowe', 0), (5, 'Muchowe', 1), (6, 'Podlodowe', 0),
  (7, 'Spinning pstrągowy (Trout Area)', 0), (8, 'Spinningowe z łodzi', 1), (9, 'Morskie', 1),
  (10, 'Method feeder', 0), (11, 'Spławikowe - wędka bolońska', 0);
-- competitions.individual: 1 = individual (every kind but 9 is assigned), otherwise teams of three (kind 9).
INSERT OR IGNORE INTO kind_of_team(id, name) VALUES (0, 'Drużynowe'), (1, 'Indywidualne');
-- status > 1 closes a competition; the Excel import lists status < 2.
INSERT OR IGNORE INTO competition_statuses(id, name) VALUES (0, 'Planowane'), (1, 'W trakcie'), (2, 'Zakończone');
-- kind 9 'T' = team of three (Excel import); 99 is the all-categories sector kind offered for discipline 5.
INSERT OR IGNORE INTO user_kind(id, name, kod) VALUES (1, 'Seniorzy', 'S'), (2, 'Kobiety', 'K'), (3, 'Juniorzy', 'J'),
  (4, 'Młodzicy', 'M'), (5, 'Weterani', 'W'), (6, 'Niepełnosprawni', 'N'), (9, 'Team', 'T'),
  (99, 'Open (wszystkie kategorie)', 'O');
-- 0 is the default of tour_user.user_state; 1 and 2 score as last place + 1 in the sector.
INSERT OR IGNORE INTO user_states(id, user_state) VALUES (0, 'Obecny'), (1, 'Nieobecny'), (2, 'Dyskwalifikacja');
INSERT OR IGNORE INTO fish(id, name_pl, photo) VALUES (1, 'Płoć', NULL), (2, 'Leszcz', NULL), (3, 'Karp', NULL),
  (4, 'Lin', NULL), (5, 'Karaś srebrzysty', NULL), (6, 'Szczupak', NULL), (7, 'Okoń', NULL), (8, 'Sandacz', NULL),
  (9, 'Pstrąg potokowy', NULL), (10, 'Pstrąg tęczowy', NULL), (11, 'Lipień', NULL), (12, 'Kleń', NULL);
-- The fish calculator lists each species with its picture; a blank one stands in.
UPDATE fish SET photo = 'iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR42mP4//8/AAX+Av4zEpUUAAAAAElFTkSuQmCC' WHERE photo IS NULL;

-- Draw and scoring scripts, for every discipline (0); Kod takes a discipline's own row first.
INSERT OR IGNORE INTO scripts(discipline, kind, code) VALUES (0, 'sectors', 'using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XAngler;

// Sector draw of a tour: xTura places club members first, never two of a club in one sector and,
// where the discipline asks it, not in a sector an angler fished in an earlier tour; then pegs.
public class Skrypt
{
    public static string Uruchom(SQLiteConnection conn, int competition, int tour, int? training)
    {
        if (tour == 0)
        {
            return "Wybierz turę, dla której losować sektory.";
        }
        DataTable sektory = DB.Sql2DataTable(conn, "select sector, kind, places, first_place_number from competition_sector_kinds where competition=@p0 order by sector", competition);
        DataTable zawodnicy = DB.Sql2DataTable(conn, "select tu.user, tu.individual, u.kind, ut.team_id from tour_user tu join users u on u.id=tu.user left join users_teams ut on ut.user_id=tu.user where tu.tour=@p0", tour);
        if (sektory.Rows.Count == 0)
        {
            return "Nie skonfigurowano sektorów dla zawodów.";
        }
        if (zawodnicy.Rows.Count == 0)
        {
            return "Brak zawodników przypisanych do tury.";
        }
        int dyscyplina = Convert.ToInt32(DB.Sql2DataTable(conn, "select competition_kind from competitions where id=@p0", competition).Rows[0][0]);
        xTura tura = new xTura(tour, true, dyscyplina, false);
        Dictionary<string, int> pierwszeStanowisko = new Dictionary<string, int>();
        List<int> rodzaje = new List<int>();
        foreach (DataRow s in sektory.Rows)
        {
            tura.DodajSektor(s["sector"].ToString(), tura.ListaSektorow.Count + 1, Convert.ToInt32(s["kind"]), Convert.ToInt32(s["places"]));
            pierwszeStanowisko[s["sector"].ToString()] = s.IsNull("first_place_number") ? 1 : Math.Max(1, Convert.ToInt32(s["first_place_number"]));
            rodzaje.Add(Convert.ToInt32(s["kind"]));
        }
        foreach (DataRow z in zawodnicy.Rows)
        {
            int rodzaj = Convert.ToInt32(z["kind"]);
            tura.DodajUsera(new xUser
            {
                Id = Convert.ToInt32(z["user"]),
                Team = z.IsNull("team_id") ? 0 : Convert.ToInt32(z["team_id"]),
                Rodzaj = rodzaje.Contains(rodzaj) ? rodzaj : 0,
                CzyStartujeDruzynowo = !z.IsNull("team_id") && Convert.ToInt32(z["individual"]) == 0
            });
        }
        if (tura.liczbaMiejscWSektorach() < tura.liczbaZawodnikow())
        {
            return "Za mało miejsc w sektorach: " + tura.liczbaMiejscWSektorach() + " na " + tura.liczbaZawodnikow() + " zawodników.";
        }
        List<xTura> poprzednie = new List<xTura>();
        foreach (DataRow t in DB.Sql2DataTable(conn, "select id from tours where competition=@p0 and deleted=false and id<@p1", competition, tour).Rows)
        {
            xTura poprzednia = new xTura(Convert.ToInt32(t["id"]), false);
            foreach (DataRow z in DB.Sql2DataTable(conn, "select user, sector from tour_user where tour=@p0", t["id"]).Rows)
            {
                poprzednia.DodajUsera(new xUser { Id = Convert.ToInt32(z["user"]), Sektor = z.IsNull("sector") ? null : new xSektor(z["sector"].ToString(), 0, 0, 0) });
            }
            poprzednie.Add(poprzednia);
        }
        if (!tura.przyporzadkujUserowDoSektorow(poprzednie))
        {
            return "Nie udało się rozlosować sektorów.";
        }
        tura.wylosujNumeryStanowisk(poprzednie);
        foreach (xUser u in tura.ListaUserow)
        {
            DB.Sql2DataTable(conn, "update tour_user set sector=@p0, stanowisko=@p1 where tour=@p2 and user=@p3", u.Sektor.Nazwa, pierwszeStanowisko[u.Sektor.Nazwa] + u.Stanowisko - 1, tour, u.Id);
        }
        return "ok";
    }
}');
INSERT OR IGNORE INTO scripts(discipline, kind, code) VALUES (0, 'start_numbers', 'using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using XAngler;

// Start numbers 1..n in random order for the anglers of a tour (tour 0: of every tour, one
// number an angler).
public class Skrypt
{
    public static string Uruchom(SQLiteConnection conn, int competition, int tour, int? training)
    {
        string tury = "select id from tours where competition=@p0 and deleted=false and (@p1=0 or id=@p1)";
        DataTable zawodnicy = DB.Sql2DataTable(conn, "select distinct user from tour_user where tour in (" + tury + ")", competition, tour);
        if (zawodnicy.Rows.Count == 0)
        {
            return "Brak zawodników przypisanych do tury.";
        }
        Random los = new Random();
        List<int> numery = Enumerable.Range(1, zawodnicy.Rows.Count).OrderBy(n => los.Next()).ToList();
        for (int i = 0; i < numery.Count; i++)
        {
            DB.Sql2DataTable(conn, "update tour_user set start_number=@p2 where user=@p3 and tour in (" + tury + ")", competition, tour, numery[i], zawodnicy.Rows[i]["user"]);
        }
        return "ok";
    }
}');
INSERT OR IGNORE INTO scripts(discipline, kind, code) VALUES (0, 'training', 'using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XAngler;

// Training draw: every angler of the competition gets a sector and a peg; training 2 avoids
// the sector of training 1.
public class Skrypt
{
    public static string Uruchom(SQLiteConnection conn, int competition, int tour, int? training)
    {
        int nr = training ?? 1;
        DataTable sektory = DB.Sql2DataTable(conn, "select sector, kind, places, first_place_number from competition_sector_kinds where competition=@p0 order by sector", competition);
        DataTable zawodnicy = DB.Sql2DataTable(conn, "select distinct u.id, u.kind from tour_user tu join users u on u.id=tu.user where tu.tour in (select id from tours where competition=@p0 and deleted=false)", competition);
        if (sektory.Rows.Count == 0)
        {
            return "Nie skonfigurowano sektorów dla zawodów.";
        }
        if (zawodnicy.Rows.Count == 0)
        {
            return "Brak zawodników przypisanych do zawodów.";
        }
        int dyscyplina = Convert.ToInt32(DB.Sql2DataTable(conn, "select competition_kind from competitions where id=@p0", competition).Rows[0][0]);
        xTura tura = new xTura(0, false, dyscyplina, true);
        Dictionary<string, int> pierwszeStanowisko = new Dictionary<string, int>();
        List<int> rodzaje = new List<int>();
        foreach (DataRow s in sektory.Rows)
        {
            tura.DodajSektor(s["sector"].ToString(), tura.ListaSektorow.Count + 1, Convert.ToInt32(s["kind"]), Convert.ToInt32(s["places"]));
            pierwszeStanowisko[s["sector"].ToString()] = s.IsNull("first_place_number") ? 1 : Math.Max(1, Convert.ToInt32(s["first_place_number"]));
            rodzaje.Add(Convert.ToInt32(s["kind"]));
        }
        foreach (DataRow z in zawodnicy.Rows)
        {
            int rodzaj = Convert.ToInt32(z["kind"]);
            tura.DodajUsera(new xUser { Id = Convert.ToInt32(z["id"]), Rodzaj = rodzaje.Contains(rodzaj) ? rodzaj : 0 });
        }
        if (tura.liczbaMiejscWSektorach() < tura.liczbaZawodnikow())
        {
            return "Za mało miejsc w sektorach: " + tura.liczbaMiejscWSektorach() + " na " + tura.liczbaZawodnikow() + " zawodników.";
        }
        List<xTura> poprzednie = new List<xTura>();
        if (nr == 2)
        {
            xTura pierwszy = new xTura(0, false);
            foreach (DataRow z in DB.Sql2DataTable(conn, "select user, sector from competition_training where competition=@p0 and training_nr=1", competition).Rows)
            {
                pierwszy.DodajUsera(new xUser { Id = Convert.ToInt32(z["user"]), Sektor = new xSektor(z["sector"].ToString(), 0, 0, 0) });
            }
            poprzednie.Add(pierwszy);
        }
        if (!tura.przyporzadkujUserowDoSektorow(poprzednie))
        {
            return "Nie udało się rozlosować treningu.";
        }
        tura.wylosujNumeryStanowisk(poprzednie);
        DB.Sql2DataTable(conn, "delete from competition_training where competition=@p0 and training_nr=@p1", competition, nr);
        foreach (xUser u in tura.ListaUserow)
        {
            DB.Sql2DataTable(conn, "insert into competition_training(competition, training_nr, user, sector, stand) values (@p0, @p1, @p2, @p3, @p4)", competition, nr, u.Id, u.Sektor.Nazwa, pierwszeStanowisko[u.Sektor.Nazwa] + u.Stanowisko - 1);
        }
        return "ok";
    }
}');
INSERT OR IGNORE INTO scripts(discipline, kind, code) VALUES (0, 'sector_points', 'using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

// Sector ranking points and places of a tour, by the scoring rules of the main window.
public class Skrypt
{
    public static string Uruchom(SQLiteConnection conn, int competition, int tour, int? training)
    {
        XFisherman.XAngler okno = Application.OpenForms.OfType<XFisherman.XAngler>().FirstOrDefault();
        if (okno == null)
        {
            return "Brak okna programu.";
        }
        okno.PoliczPktyRankingowe(tour);
        return "ok";
    }
}');

-- Printouts. The queries run without parameters; a column named as a report parameter (COMPETITION,
-- TOUR, SECTOR) is the band filter that limits the rows to the chosen competition, tour and sector
-- (0 or empty: all) and is not printed. The project text is a placeholder: the stand-in reads none of it.
INSERT OR IGNORE INTO reports(id, name, sequence, sql, project) VALUES (1, 'Lista startowa', 1,
'select t.competition as COMPETITION, tu.tour as TOUR, t.name as Tura, tu.sector as Sektor, tu.stanowisko as Stanowisko,
tu.start_number as "Nr startowy", u.last_name||'' ''||u.first_name as Zawodnik, tm.name as Klub
from tour_user tu join tours t on t.id=tu.tour join users u on u.id=tu.user
left join users_teams ut on ut.user_id=tu.user left join teams tm on tm.id=ut.team_id
where tu.deleted=false and t.deleted=false order by t.start, t.id, tu.sector, tu.stanowisko, tu.start_number',
'<Report ReportInfo.Name="Lista startowa"><ReportPage><DataBand DataSource="Dane"/></ReportPage></Report>');
INSERT OR IGNORE INTO reports(id, name, sequence, sql, project) VALUES (2, 'Wyniki tury w sektorach', 2,
'select t.competition as COMPETITION, tu.tour as TOUR, tu.sector as SECTOR, t.name as Tura, tu.sector as Sektor,
tu.place as Miejsce, tu.stanowisko as Stanowisko, u.last_name||'' ''||u.first_name as Zawodnik, tm.name as Klub,
coalesce(p.points, 0) as Punkty, tu.ranking_points as "Pkt sektorowe", us.user_state as Stan
from tour_user tu join tours t on t.id=tu.tour join users u on u.id=tu.user
left join points p on p.tour=tu.tour and p.user=tu.user left join user_states us on us.id=tu.user_state
left join users_teams ut on ut.user_id=tu.user left join teams tm on tm.id=ut.team_id
where tu.deleted=false and t.deleted=false order by t.start, t.id, tu.sector, tu.place, tu.stanowisko',
'<Report ReportInfo.Name="Wyniki tury w sektorach"><ReportPage><DataBand DataSource="Dane"/></ReportPage></Report>');
INSERT OR IGNORE INTO reports(id, name, sequence, sql, project) VALUES (3, 'Klasyfikacja indywidualna', 3,
'select cp.competition as COMPETITION, coalesce(cp.ranking, cp.place) as Miejsce, u.last_name||'' ''||u.first_name as Zawodnik,
tm.name as Klub, cp.ranking_points as "Suma pkt sektorowych", cp.points as Punkty
from competition_points cp join users u on u.id=cp.user left join teams tm on tm.id=cp.team
order by cp.competition, cp.place',
'<Report ReportInfo.Name="Klasyfikacja indywidualna"><ReportPage><DataBand DataSource="Dane"/></ReportPage></Report>');
INSERT OR IGNORE INTO reports(id, name, sequence, sql, project) VALUES (4, 'Klasyfikacja drużynowa', 4,
'select ctp.competition as COMPETITION, coalesce(ctp.ranking, ctp.place) as Miejsce, tm.name as Klub,
(select group_concat(distinct u.last_name||'' ''||u.first_name) from tour_user tu join tours t on t.id=tu.tour
join users_teams ut on ut.user_id=tu.user join users u on u.id=tu.user
where t.competition=ctp.competition and ut.team_id=ctp.team and coalesce(tu.individual, 0)=0) as Zawodnicy,
ctp.ranking_points as "Suma pkt sektorowych", ctp.points as Punkty
from competition_team_points ctp join teams tm on tm.id=ctp.team order by ctp.competition, ctp.place',
'<Report ReportInfo.Name="Klasyfikacja drużynowa"><ReportPage><DataBand DataSource="Dane"/></ReportPage></Report>');
-- Season classifications without what "Odrzuć najsłabsze tury" dropped: Dane counts the tours kept,
-- Dane2 the competitions kept (fewest sector points first, then most points).
INSERT OR IGNORE INTO reports(id, name, sequence, sql, sql2, project) VALUES (5, 'Klasyfikacja sezonu indywidualna', 5,
'select c.season as SEASON, rank() over (partition by c.season order by sum(tu.ranking_points), sum(coalesce(p.points, 0)) desc) as Miejsce,
u.last_name||'' ''||u.first_name as Zawodnik, tm.name as Klub, count(*) as Tury,
sum(tu.ranking_points) as "Suma pkt sektorowych", sum(coalesce(p.points, 0)) as Punkty
from tour_user tu join tours t on t.id=tu.tour join competitions c on c.id=t.competition join users u on u.id=tu.user
left join points p on p.tour=tu.tour and p.user=tu.user
left join users_teams ut on ut.user_id=tu.user left join teams tm on tm.id=ut.team_id
where tu.deleted=false and t.deleted=false and tu.ranking_points is not null
and not exists (select 1 from tury_odrzucone_ind o where o.season=c.season and o.tour=tu.tour and o.user=tu.user)
group by c.season, tu.user order by c.season, Miejsce',
'select c.season as SEASON, rank() over (partition by c.season order by sum(cp.ranking_points), sum(cp.points) desc) as Miejsce,
u.last_name||'' ''||u.first_name as Zawodnik, count(*) as Zawody, sum(cp.ranking_points) as "Suma pkt sektorowych", sum(cp.points) as Punkty
from competition_points cp join competitions c on c.id=cp.competition join users u on u.id=cp.user
where not exists (select 1 from zawody_odrzucone_ind o where o.season=c.season and o.competition=cp.competition and o.user=cp.user)
group by c.season, cp.user order by c.season, Miejsce',
'<Report ReportInfo.Name="Klasyfikacja sezonu indywidualna"><ReportPage><DataBand DataSource="Dane"/><DataBand DataSource="Dane2"/></ReportPage></Report>');
INSERT OR IGNORE INTO reports(id, name, sequence, sql, sql2, project) VALUES (6, 'Klasyfikacja sezonu drużynowa', 6,
'select c.season as SEASON, rank() over (partition by c.season order by sum(ttp.ranking_points), sum(ttp.points) desc) as Miejsce,
tm.name as Klub, count(*) as Tury, sum(ttp.ranking_points) as "Suma pkt sektorowych", sum(ttp.points) as Punkty
from tour_team_points ttp join tours t on t.id=ttp.tour join competitions c on c.id=t.competition join teams tm on tm.id=ttp.team
where t.deleted=false and not exists (select 1 from tury_odrzucone_druzynowo o where o.season=c.season and o.tour=ttp.tour and o.team=ttp.team)
group by c.season, ttp.team order by c.season, Miejsce',
'select c.season as SEASON, rank() over (partition by c.season order by sum(ctp.ranking_points), sum(ctp.points) desc) as Miejsce,
tm.name as Klub, count(*) as Zawody, sum(ctp.ranking_points) as "Suma pkt sektorowych", sum(ctp.points) as Punkty
from competition_team_points ctp join competitions c on c.id=ctp.competition join teams tm on tm.id=ctp.team
where not exists (select 1 from zawody_odrzucone_druzynowo o where o.season=c.season and o.competition=ctp.competition and o.team=ctp.team)
group by c.season, ctp.team order by c.season, Miejsce',
'<Report ReportInfo.Name="Klasyfikacja sezonu drużynowa"><ReportPage><DataBand DataSource="Dane"/><DataBand DataSource="Dane2"/></ReportPage></Report>');
-- The two-year classification: the season's and its predecessor's (seasons.season_before) season_points;
-- an angler without points in the predecessor comes after those with both seasons.
INSERT OR IGNORE INTO reports(id, name, sequence, sql, project) VALUES (7, 'Klasyfikacja dwuletnia', 7,
'select s.id as SEASON, rank() over (partition by s.id order by b.user is null, coalesce(a.ranking_points, 0) + coalesce(b.ranking_points, 0),
coalesce(a.points, 0) + coalesce(b.points, 0) desc) as Miejsce, u.last_name||'' ''||u.first_name as Zawodnik,
a.ranking_points as "Pkt sektorowe sezonu", b.ranking_points as "Pkt sektorowe sezonu poprzedniego",
coalesce(a.ranking_points, 0.0) + coalesce(b.ranking_points, 0.0) as "Suma pkt sektorowych", coalesce(a.points, 0.0) + coalesce(b.points, 0.0) as "Suma punktów"
from seasons s join season_points a on a.season=s.id left join season_points b on b.season=s.season_before and b.user=a.user
join users u on u.id=a.user order by s.id, Miejsce',
'<Report ReportInfo.Name="Klasyfikacja dwuletnia"><ReportPage><DataBand DataSource="Dane"/></ReportPage></Report>');
-- The individual classification within each angler kind of the competition's sub-classification.
INSERT OR IGNORE INTO reports(id, name, sequence, sql, project) VALUES (8, 'Podklasyfikacja indywidualna', 8,
'select cp.competition as COMPETITION, uk.name as Rodzaj, rank() over (partition by cp.competition, u.kind order by cp.place) as Miejsce,
u.last_name||'' ''||u.first_name as Zawodnik, tm.name as Klub, cp.ranking_points as "Suma pkt sektorowych", cp.points as Punkty
from competition_points cp join users u on u.id=cp.user
join competition_subclassifications cs on cs.competition=cp.competition and cs.kind=u.kind
join user_kind uk on uk.id=u.kind left join teams tm on tm.id=cp.team order by cp.competition, uk.id, Miejsce',
'<Report ReportInfo.Name="Podklasyfikacja indywidualna"><ReportPage><DataBand DataSource="Dane"/></ReportPage></Report>');
