/*
 * Holds one round's competitors and sectors and assigns each competitor a sector and then a
 * numbered place inside it by random draws with retries. przyporzadkujUserowDoSektorow drives the
 * sector step: it puts team starters first (each group in random order), resets the sectors, then
 * calls wylosujNieZajetySektorUserowi for each user. That method gets candidates from
 * MozliweSektory (sector kind, earlier rounds, teammates) and draws until a sector fits, and a
 * single failure restarts the whole pass. wylosujNumeryStanowisk must run after that step, because
 * it reads each user's Sektor. The static Random and the kom message buffer are shared by all
 * these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace XAngler
{
    public class xTura
    {
        //Klasa odwzorowująca tury w zawodach
        //W turze są listy sektorów, oraz przypisanych do nich userów (zawodników), którzy
        //połowią w końcu w tej turze. Sektory, po tym jak zawodnik przypisany jest do sektora,    
        // zmniejsza się o 1 iloscWolnychMiejsc

        int id;
        /// <summary>
        /// When true, Shuffle follows its random shuffle with SortujPoTeamie.
        /// </summary>
        bool czySortowacPoTeamie;
        /// <summary>
        /// Values 1, 2, 10 and 11 switch off the earlier-round sector exclusion, but only while
        /// CzyTrening is false.
        /// </summary>
        int dyscyplina;
        bool czyTrening;
        public bool CzyTrening { get => czyTrening; set => czyTrening = value; }
        public int Dyscyplina { get => dyscyplina; set => dyscyplina = value; }
        public string SektorPriorytetowy { get => sektorPriorytetowy; set => sektorPriorytetowy = value; }


        /// <summary>
        /// Counts sectors whose Rodzaj equals rodzaj and gives 0 when none match. MozliweSektory
        /// and wylosujNieZajetySektorUserowi use this count both for the single-sector shortcut and
        /// to decide whether earlier rounds are checked at all.
        /// </summary>
        public int ileSektorowDanegoRodzaju(int rodzaj)
        {
            int n = 0;
            foreach(xSektor s in ListaSektorow)
            {
                if (s.Rodzaj == rodzaj)
                {
                    n++;
                }

            }
            return n;
        }

        /// <summary>
        /// Builds a new list each call, in ListaSektorow order, so callers may modify it without
        /// touching the round's own list.
        /// </summary>
        public List<xSektor> listSektorowDanegoRodzaju(int rodzaj)
        {
            List<xSektor> l = new List<xSektor>();
            l.Clear();
            foreach (xSektor s in ListaSektorow)
            {
                if (s.Rodzaj == rodzaj)
                {
                    l.Add(s);
                }

            }

            return l;
        }
        /// <summary>
        /// List.Find returns null when no user has this id.
        /// </summary>
        public xUser GetUser(int id)
        {
            return listaUserow.Find(x => x.Id == id);
        }
        /// <summary>
        /// A place counts as taken when any user in this round holds a sector with this name and
        /// this number. Every user's Sektor is read, so all users need a sector assigned before
        /// this is called. Users whose Stanowisko was reset to 0 never block places 1 and up.
        /// </summary>
        public bool CzyStanowiskoJestWolne(string sektor, int stanowisko)
        {
            foreach (xUser u in listaUserow)
            {
                if (u.Sektor.Nazwa == sektor && u.Stanowisko == stanowisko)
                {
                    return false;   
                }
            }
            return true;

        }
        /// <summary>
        /// Returns the first sector with this name, or null. Every comparison in this class
        /// identifies sectors by Nazwa, so two sectors sharing a name are treated as one.
        /// </summary>
        public xSektor Sektor(string nazwa)
        {
            return listaSektorow.Find(x => x.Nazwa == nazwa);

        }
        public List<xSektor> ListaSektorow
        {
            get => listaSektorow;
            set => listaSektorow = value;
        }
        /// <summary>
        /// Wraps construction of the sector and appends it; the new sector's free-place count is
        /// whatever the xSektor constructor sets.
        /// </summary>
        public void DodajSektor(string nazwa,int numer,int rodzaj,int iloscMiejsc)
        {
            xSektor s = new xSektor(nazwa,numer,rodzaj,iloscMiejsc);
            listaSektorow.Add(s);
        }
        public void DodajSektor(xSektor sektor)
        {
            listaSektorow.Add(sektor);
        }
        /// <summary>
        /// List.Remove drops the first element that Equals matches and does nothing if none
        /// matches.
        /// </summary>
        public void UsunSektor(xSektor sektor)
        {
            listaSektorow.Remove(sektor);
        }
        public int liczbaZawodnikow()
        {
            return listaUserow.Count;
        }
        /// <summary>
        /// Sums IloscMiejsc over all sectors regardless of kind; for example, sectors of 10 and 12
        /// places give 22.
        /// </summary>
        public int liczbaMiejscWSektorach()
        {
            int n = 0;
            foreach (xSektor s in listaSektorow)
            {
                n = n + s.IloscMiejsc;
            }
            return n;
        }


        /// <summary>
        /// Diagnostic text. MozliweSektory empties it on entry, and it is appended to during the
        /// team check, the earlier-round check and on failure.
        /// </summary>
        string kom = "";
        // One for every attempt: Randoms made within one clock tick share a seed and repeat the order.
        static Random los = new Random();
        /// <summary>
        /// Both constructors replace this initial list with a new empty one.
        /// </summary>
        private List<xUser> listaUserow = new List<xUser>();
        private List<xSektor> listaSektorow = new List<xSektor>();
        string sektorPriorytetowy = "";


        /// <summary>
        /// Leaves dyscyplina at 0 and czyTrening false, so rounds built this way always apply the
        /// earlier-round exclusion.
        /// </summary>
        public xTura( int id, bool czySortowacPoTeamie)
        {
            this.Id = id;
            this.CzySortowacPoTeamie = czySortowacPoTeamie;
            this.ListaUserow = new List<xUser>();
        }
        public xTura(int id, bool czySortowacPoTeamie, int dyscyplina, bool czyTrening)
        {
            this.Id = id;
            this.CzySortowacPoTeamie = czySortowacPoTeamie;
            this.ListaUserow = new List<xUser>();
            this.Dyscyplina = dyscyplina;
            this.CzyTrening = czyTrening;
        }

        ///  Czy w danej turze ma być sortowanie po teamie
        public bool CzySortowacPoTeamie
        {
            get => czySortowacPoTeamie;
            set => czySortowacPoTeamie = value;
        }
        /// <summary>
        /// Identyfikator tury
        /// </summary>
        public int Id
        {
            get => id;
            set => id = value;
        }
        public List<xUser> ListaUserow
        {
            get => listaUserow;
            set => listaUserow = value;
        }

        public void DodajUsera(xUser user)
        {
            listaUserow.Add(user);
        }
        public void UsunUsera(xUser user)
        {
            listaUserow.Remove(user);
        }


        /// <summary>
        /// losujemy kolejnosci userów
        /// </summary>
        public void Shuffle()
        {
            // Fisher–Yates shuffle: n walks down from Count-1 to 1, and each step swaps index n
            // with a random k in 0..n, so every ordering is equally likely. A list of 0 or 1 users
            // is left as is.
            Random rnd = new Random();
            int n = listaUserow.Count;
            while (n > 1)
            {
                n--;
                int k = rnd.Next(n + 1);
                xUser value = listaUserow[k];
                listaUserow[k] = listaUserow[n];
                listaUserow[n] = value;

            }
            // Runs after the shuffle, so the team grouping overrides part of the random order.
            if (czySortowacPoTeamie)
            {
                SortujPoTeamie();
            }
        }

        public int ileZawodnikowIndywidualnych()
        {
            // Counts users who are not team starters; the matching count on the next method uses
            // the opposite flag, so the two always add up to the list size.
            return listaUserow.Count(x => x.CzyStartujeDruzynowo == false);
        }

        public int ileZawodnikowDruzynowych()
        {
            return listaUserow.Count(x => x.CzyStartujeDruzynowo == true);
        }
        public int ileWszystkichZawodnikow()
        {
            return listaUserow.Count();
        }

        /// <summary>
        /// Orders by a random key per element; LINQ OrderBy computes each key once, so this is a
        /// proper shuffle within each group. The field gets a new list object, so any reference
        /// taken earlier from ListaUserow keeps the old order.
        /// </summary>
        public void LosowoNajpierwTeamyPotemIndywidualni()
        {
            var druzynowi = listaUserow
                .Where(u => u.CzyStartujeDruzynowo)
                .OrderBy(_ => los.Next())
                .ToList();

            var indywidualni = listaUserow
                .Where(u => !u.CzyStartujeDruzynowo)
                .OrderBy(_ => los.Next())
                .ToList();

            // Połączenie obu grup i przypisanie do listy
            var nowaListaUserow = new List<xUser>();
            nowaListaUserow.AddRange(druzynowi);
            nowaListaUserow.AddRange(indywidualni);

            listaUserow = nowaListaUserow;
        }

        /// <summary>
        /// sortujemy listę po teamie
        /// </summary>
        public void SortujPoTeamie()
        {
            // OrderBy on a bool is stable and puts false before true, and the Reverse then puts
            // team starters first, with each group's order reversed. Example: [T1, I1, T2, I2]
            // becomes [I1, I2, T1, T2], then [T2, T1, I2, I1].
            listaUserow = listaUserow
      .OrderBy(x => x.CzyStartujeDruzynowo)
      .ToList();
            odwrocKolejnosc();

        }

        /// <summary>
        /// odwracamy kolejność w liście
        /// </summary>
        public void odwrocKolejnosc()
        {
            listaUserow.Reverse();
        }
        /// <summary>
        /// sprawdzamy czy w danym sektorze jest już jakiś user z TAKIEJ SAMEJ DRUŻYNY
        /// </summary>
        /// <param name="sektor"></param>
        /// <param name="team"></param>
        /// <returns></returns>
      
        public bool czyWSektorzeJestJuzUserZTejDruzyny(string sektor ,int team, xUser user)
        {
            // An individual starter never conflicts with a team, so the scan is skipped.
            if (user.CzyStartujeDruzynowo == false) 
            {
                return false;
            }
            foreach (xUser u in listaUserow)
            {
                if (u.Sektor != null)
                {

                    // The match uses the team parameter rather than user.Team. The user's own id
                    // is excluded, so a user already placed here does not block themselves when
                    // checked again.
                    if (u.Sektor.Nazwa == sektor && u.Team == team && u.CzyStartujeDruzynowo==true && u.Id!=user.Id)
                    {
                        // Appends one line per detected conflict to kom before returning.
                        kom = kom+ string.Format("User {0} z teamu {1} jest już w sektorze {2}\r\n", u.Id, u.Team ,sektor);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Scans the other round's users, and the first entry with this id decides: no sector there
        /// gives false, and a sector with this name gives true. A user absent from that round gives
        /// false.
        /// </summary>
        private bool czyUserBylWTymSektorzeWinnejTurze(xUser user, xTura tura, string sektor)
        {
            foreach(xUser u in tura.ListaUserow)
            {
                if(u.Id == user.Id && u.Sektor==null)
                {
                    return false;
                }
                if (u.Id == user.Id && u.Sektor.Nazwa == sektor)
                {
                    return true;
                }
            }
            return false;
        }
      /// <summary>
      /// Przypisuję userowi jego stanowisko po przypisaniu go do danego secotora
      /// </summary>
      /// <param name="user"></param>
      /// <returns></returns>
      
        public bool przypiszNumerStanowiska(xUser user, List<xTura> poprzednieTury= null)
        {
            // Draws place numbers until CzyStanowiskoJestWolne accepts one, and stops with false
            // after 10000 draws, for example when a sector holds more users than places.
            try
            {
                int iloscMiejsc = user.Sektor.IloscMiejsc;
                int iterator = 0;
                int stanowisko;
                do
                {
                    iterator++;
                    if (iterator > 10000)
                    {
                        return false;
                    }
                    // Next(iloscMiejsc) returns 0..iloscMiejsc-1, so adding 1 gives
                    // 1..iloscMiejsc; 8 places yield 1..8. With 0 places Next returns 0, so the
                    // only number ever drawn is 1.
                    stanowisko = los.Next(iloscMiejsc) + 1;

                } while (!CzyStanowiskoJestWolne(user.Sektor.Nazwa, stanowisko));
                user.Stanowisko = stanowisko;
                return true;
            }
            catch
            {
            }

            // Reached only when the try block threw; the method then reports true and leaves
            // Stanowisko as it was.
            return true;
        }


            /// <summary>
            /// metoda zwracająca możliwe sektory dla usera w danej turze
            /// </summary>
            /// <param name="user"></param>
            /// <param name="poprzednieTury"></param>
            /// <returns></returns>
        public List<string> MozliweSektory(xUser user, List<xTura> poprzednieTury = null, bool czySprawdzamyRodzajeUserow = false, bool wchodzWGlab = true)
        {
            // Returns the names of sectors the user may still take, narrowing the sectors of the
            // user's own kind step by step.
            kom = "";
            List<string> mozliweSektory = new List<string>();
            List<string> wylosowaneMozliweSektoryString = new List<string>();
            try
            {


                // w pierweszej kolejnosci rozważamy ZAWSZE tylko sektory danego dla rodzaju usera, jeśli żaden z możliwych sektorów nie zostanie wyeliminowany po kolejnych krokach, zwracamy tylko te sektory danego rodzaju
                List<xSektor> mozliweSektoryWRodzajuUsera = listSektorowDanegoRodzaju(user.Rodzaj);
                int iloscSektorowDanegoRodzajuUsera = ileSektorowDanegoRodzaju(user.Rodzaj);
                // With exactly one sector of the user's kind, that sector is returned at once,
                // skipping the history, team and balancing steps. With none of that kind, the list
                // stays empty and the failure message is added.
                if (iloscSektorowDanegoRodzajuUsera== 1)
                {
                    xSektor s = listSektorowDanegoRodzaju(user.Rodzaj)[0];
                    mozliweSektory.Add(s.Nazwa);
                    return mozliweSektory;
                }
                foreach (xSektor s in mozliweSektoryWRodzajuUsera)  // pierwotnie wszystkie sekotry z daneo rodzaju są dostępne, potem je eliminujemy
                {
                    mozliweSektory.Add(s.Nazwa);
                    // A separate copy is iterated in the loops below, so that removing from
                    // mozliweSektory never changes a collection while it is being enumerated.
                    wylosowaneMozliweSektoryString.Add(s.Nazwa);
                }
                // sprawdzamy czy   user nie startował w danym sektorze w poprzednich turach, jeśli tak to usuwamy go z listy możliwych sektorów
                //ale robimy to tylko jeśli jest w turze wiJęcej niż jeden sektor danego rodzaju, 
                if (poprzednieTury != null)
                {
                    foreach (xTura tura in poprzednieTury)
                    {
                        if (iloscSektorowDanegoRodzajuUsera > 1)
                        {
                            foreach (var sektor in wylosowaneMozliweSektoryString)
                            {
                                bool czyUserBylWTymSektorzeWinnejTurze = this.czyUserBylWTymSektorzeWinnejTurze(user, tura, sektor);
                                // For disciplines 1, 10, 11 and 2 outside training, a sector fished
                                // in an earlier round is not excluded, as in
                                // wylosujNieZajetySektorUserowi.
                                if (Dyscyplina == 1 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (Dyscyplina == 10 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (Dyscyplina == 11 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (Dyscyplina == 2 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                // A name can be removed more than once across rounds, and
                                // List.Remove simply does nothing the second time.
                                if (czyUserBylWTymSektorzeWinnejTurze)
                                {
                                       mozliweSektory.Remove(sektor);
                                        kom = kom + string.Format("User {0} był w sektorze {1} w poprzedniej turze\n", user.Id, sektor);
                                }
                            }
                        }
                    }
                }
                // Drops every sector already holding another team starter of the same team, which
                // matters only once earlier users have been assigned in this pass.
                foreach (var sektor in wylosowaneMozliweSektoryString)
                {
                    if(czyWSektorzeJestJuzUserZTejDruzyny(sektor, user.Team, user))
                    {
                        mozliweSektory.Remove(sektor);
                    }

                }
                // dopisujemy tutaj blokowanie tego samego sektora dla usera wystartowanegoi innych userów tego samego teamu 
                //(ale najpierw sprawdzamy czy mamy takich userów, bo nie mają oni wtedy znaczenia, należy wylosować zawodnika z mniejszą ilosśćią usera z tgeo samego)
                if (user.CzyStartujeDruzynowo && wchodzWGlab)
                {
                    // Recursion passes wchodzWGlab as false, so it goes only one level deep. When
                    // a teammate has exactly one possible sector, that sector is taken away from
                    // this user and kept for the teammate. Example: teammate's only option is A,
                    // so this user loses A.
                    foreach (xUser userZTejSamejDruzyny in ListaUserowZDruzyny(user.Team, user.Id))
                    {
                        List<string> mozliweSektoryDlaUsera = MozliweSektory(userZTejSamejDruzyny, poprzednieTury, czySprawdzamyRodzajeUserow, false);
                        if (mozliweSektoryDlaUsera.Count == 1)
                        {
                            if (mozliweSektory.Contains(mozliweSektoryDlaUsera[0]))
                            {
                                mozliweSektory.Remove(mozliweSektoryDlaUsera[0]);
                            }
                        }
                    }


                }
                // Applies only to an individual with several options while the round has any team
                // starters. It keeps just the candidate with the fewest occupants (IloscMiejsc
                // minus IloscWolnychMiejsc) and skips full sectors. Ties go to the earlier sector
                // in listaSektorow. Example: A with 10 places and 7 free has 3 occupants, B with
                // 10 places and 9 free has 1, so B is kept.
                if (user.CzyStartujeDruzynowo == false && mozliweSektory.Count > 1 && ileWszystkichZawodnikow() != ileZawodnikowIndywidualnych())
                {
                    string sektorZNajmniejszaIlosciaZawodnikow = "";
                    // Acts as an upper bound larger than any expected occupancy, so the first
                    // non-full candidate always replaces it.
                    int iloscMin = 1110;
                    foreach (var sektor in listaSektorow)
                    {
                        if(sektor.IloscWolnychMiejsc == 0) { continue; }
                        int iloscUserow = sektor.IloscMiejsc - sektor.IloscWolnychMiejsc;
                        if (mozliweSektory.Contains(sektor.Nazwa) && iloscUserow< iloscMin)
                        {
                            iloscMin = iloscUserow;
                            sektorZNajmniejszaIlosciaZawodnikow = sektor.Nazwa;
                        }
                    }
                    mozliweSektory.Clear();
                    mozliweSektory.Add(sektorZNajmniejszaIlosciaZawodnikow);
                }
                // An empty result makes wylosujNieZajetySektorUserowi fail, which restarts the
                // whole assignment pass.
                if (mozliweSektory.Count <= 0)
                {
                    kom = kom+ string.Format("Nie da się userowi {0} z teamu {1} przypisać sektora",user.Id, user.Team);
                }

            }
            catch(Exception ex)
            {

            }
            // Any exception is swallowed, and whatever the list held at that point is returned.
            return mozliweSektory;
        }
        /// <summary>
        /// Returns team starters of the given team. The default excludedUser of -1 excludes nobody
        /// unless some user has id -1.
        /// </summary>
        public List<xUser> ListaUserowZDruzyny(int team, int excludedUser =-1)
        {
            var pomLista = new List<xUser>();
            foreach(var user in listaUserow)
            {
                if (user.Team== team && user.Id!=excludedUser && user.CzyStartujeDruzynowo)
                {
                    pomLista.Add(user);
                }
            }
            return pomLista;
        }

        /// <summary>
        /// Gets candidate names from MozliweSektory, then draws random indexes over all sectors,
        /// not only candidates, until a drawn sector is a candidate and passes the free-place,
        /// kind, team and history checks again. It gives up after 10000 draws. On success the
        /// sector and the user are updated together.
        /// </summary>
        public bool wylosujNieZajetySektorUserowi(xUser user, List<xTura> poprzednieTury = null, bool czySprawdzamyRodzajeUserow=false )
        {
            int iloscSektorow = listaSektorow.Count;
            int iterator = 0;
            int idUsera = user.Id;
            int iloscSektorowDanegoRodzaju = ileSektorowDanegoRodzaju(user.Rodzaj);
            List<string> mozliweSektory = MozliweSektory(user, poprzednieTury, czySprawdzamyRodzajeUserow);

            if (mozliweSektory.Count <= 0)
            {
                return false;
            }
            int indexSektora;
            xSektor sektor;
            do
            {
                iterator++;
                if(iterator >10000)
                {
                    return false;
                }
                indexSektora = los.Next(iloscSektorow);

                sektor = listaSektorow[indexSektora];
                if (mozliweSektory.Contains(sektor.Nazwa))  // user nie był w tym sektorze w poprzedniej turze
                {
                    if(iloscSektorowDanegoRodzaju==1)
                    {
                        sektor = listSektorowDanegoRodzaju(user.Rodzaj)[0];
                    }
                    // A full sector is retried while other candidates exist. When it is the only
                    // candidate, no later draw can succeed, so the method fails at once.
                    if (sektor.IloscWolnychMiejsc <= 0)
                    {
                        if (mozliweSektory.Count != 1)
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    // Only when the caller asks for it is a sector of a different kind rejected;
                    // MozliweSektory already restricts candidates to the user's kind.
                    if (czySprawdzamyRodzajeUserow)
                    {
                        if (sektor.Rodzaj != user.Rodzaj)
                        {
                            continue;
                        }
                    }
                    if (user.CzyStartujeDruzynowo)
                    {
                        if (czyWSektorzeJestJuzUserZTejDruzyny(sektor.Nazwa, user.Team, user))
                        {
                            continue;
                        }
                        
                    }
                    // Same history rule as in MozliweSektory: any earlier round that put this user
                    // in the drawn sector rejects the draw, unless the discipline switch clears
                    // it.
                    if (poprzednieTury != null)
                    {
                        bool czyBylWSektorzeWPoprzednichTurach = false;
                        foreach (xTura tura in poprzednieTury)
                        {
                            if (iloscSektorowDanegoRodzaju > 1)
                            {
                                bool czyUserBylWTymSektorzeWinnejTurze = this.czyUserBylWTymSektorzeWinnejTurze(user, tura, sektor.Nazwa);
                                if (Dyscyplina == 1 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (Dyscyplina == 10 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (Dyscyplina == 11 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (Dyscyplina == 2 && CzyTrening == false)
                                {
                                    czyUserBylWTymSektorzeWinnejTurze = false;
                                }
                                if (czyUserBylWTymSektorzeWinnejTurze)
                                {
                                    czyBylWSektorzeWPoprzednichTurach = true;
                                    break;
                                }
                            }
                        }
                        if (czyBylWSektorzeWPoprzednichTurach)
                        {
                            continue;
                        }
                    }
                    break;
                }

            } while (true);

            // The free count drops and user.Sektor is set here, so later calls in the same pass
            // see this user in occupancy counts and in team checks.
            sektor.ZajmijMiejsce(idUsera);
            sektor.IloscWolnychMiejsc--;
            user.Sektor = sektor;
            return true;
        }


        /// <summary>
        /// Clears every user's sector, restores each free count to capacity and frees places
        /// 1..IloscMiejsc. Each assignment pass needs this because wylosujNieZajetySektorUserowi
        /// relies on these counts.
        /// </summary>
        public void Resetuj()
        {
            foreach (xUser user in listaUserow)
            {
                user.Sektor = null;
            }
            foreach(xSektor s in listaSektorow)
            {
                s.IloscWolnychMiejsc = s.IloscMiejsc;
                for (int i = 1; i <= s.IloscMiejsc; i++)
                {
                    s.ZwolnijMiejsce(i);
                }
            }
        }

            //metoda losująca stanowiska w kazdym z sektorów
        public bool wylosujNumeryStanowisk(List<xTura> poprzednieTury = null)
        {
            // Each pass zeroes all numbers, then assigns them sector by sector in list order,
            // users in list order, and repeats until a pass succeeds, with no limit on passes. Any
            // exception, for example a user without a sector, makes it return false.
            try
            {
                bool czyOK = false;
                bool czyWszystkieUserySaOK = true;
                while (czyOK == false)    // dopuki nie wylosujemy ok dla wszystkich userów w sektorze, losuj stanowisko wszystkim
                {
                    czyWszystkieUserySaOK = true;
                    foreach (xUser u in listaUserow)  // numbers of an earlier draw or pass hold no place
                    {
                        u.Stanowisko = 0;
                    }
                    foreach (xSektor s in listaSektorow)
                    {
                        foreach (xUser u in listaUserow)
                        {
                            // Users whose sector name matches no listed sector get no number and
                            // keep 0.
                            if (u.Sektor.Nazwa == s.Nazwa)  // jeśli zawodnik w danym secotrze to zawodnikowi przypisz stanowisko w sektorze
                            {
                                if (przypiszNumerStanowiska(u, poprzednieTury) == false)
                                {
                                    czyWszystkieUserySaOK = false;
                                }
                            }
                        }

                    }
                    // jeśli wszystkim userom udało się wylosować stanowisko w sektorze to zakończ pętle
                    if (czyWszystkieUserySaOK == true)
                    {
                        czyOK = true;
                    }
                    else
                    {
                        continue;  // wróc do początku 
                    }

                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a count of users per sector name. Every path, including null poprzednieTury and
        /// any exception, returns true.
        /// </summary>
        public bool  sprawdzCzyPrzyporzadkowaniaIndywidualnychSaTakieSame(List<xTura> poprzednieTury)
        {
            try
            {
                Dictionary<string, int> slownikSektorNumerStanowiska = new Dictionary<string,int>();
                if (poprzednieTury == null) return true;
                foreach (var user in ListaUserow)
                {
                    if(slownikSektorNumerStanowiska.ContainsKey(user.Sektor.Nazwa) == false)
                    {
                        slownikSektorNumerStanowiska.Add(user.Sektor.Nazwa, 1);
                    }
                    else
                    {
                        slownikSektorNumerStanowiska[user.Sektor.Nazwa] = slownikSektorNumerStanowiska[user.Sektor.Nazwa] + 1;
                    }
                }
                foreach (var tura in poprzednieTury)
                {
                  
                }
            }
            catch (Exception ex)
            {
                   
            }
            return true;
        }

        //WŁAŚCIWA METODA, KTÓRA PRZYPORZĄDKOWUJE USEROM SEKTORY 
      /// <summary>
      /// Przypisuję userom sektory
      /// </summary>
      /// <param name="poprzednieTury"></param>
      /// <param name="czySprawdzamRodzajeUserow"></param>
      /// <returns></returns>  
        public bool przyporzadkujUserowDoSektorow(List<xTura> poprzednieTury = null, bool czySprawdzamRodzajeUserow=false)
        {
            bool isOk = false;
            int pomIndex = 0;
            int userProblem = -1;
            while (isOk == false)
            {
                pomIndex++;
                if (pomIndex > 1000)
                {
                    MessageBox.Show(string.Format("user problem: {0}",userProblem));

                    return false;
                }
                bool usersSaOk = true;


                //tu najpierw zespołówki potem indywidualni
                LosowoNajpierwTeamyPotemIndywidualni();

                Resetuj();  // usuwamy przypisanie  usera do sektora
                foreach (xUser user in listaUserow)
                {

                    // Set before each attempt, so after a break it holds the id of the user who
                    // failed in that pass.
                    userProblem = user.Id;

                    if (wylosujNieZajetySektorUserowi(user, poprzednieTury, czySprawdzamRodzajeUserow) == false)
                    {
                        usersSaOk = false;
                        break;
                    }
                }

                if (usersSaOk == true)
                {
                    isOk = true;
                }
                else continue;
            }

            return true;
        }

    }

    /// <summary>
    /// Holds a single integer value in a public field, with no behaviour of its own.
    /// </summary>
    public class ZaznaczonaRyba
    {
        public int Ryba;
    }

    public class ZaznaczoneRyby
    {
        public List<ZaznaczonaRyba> Ryby;
    }

    /// <summary>
    /// A single static string shared by all code in the process, with no synchronisation.
    /// </summary>
    public static class Logi
    {
        public static string log;
    }
}
