/*
 * Tracks a sector's size and which user holds each numbered place, handing out the lowest free
 * place first.
 */
using System.Collections.Generic;

namespace XAngler
{
    /// <summary>
    /// A sector of a draw round (xTura): its places 1..IloscMiejsc and who holds them.
    /// </summary>
    public class xSektor
    {
        public string Nazwa { get; set; }
        public int Numer { get; set; }
        public int Rodzaj { get; set; }
        public int IloscMiejsc { get; set; }
        public int IloscWolnychMiejsc { get; set; }
        /// <summary>
        /// Maps a place number (1..IloscMiejsc) to the userId holding it.
        /// </summary>
        private readonly Dictionary<int, int> miejsca = new Dictionary<int, int>();

        public xSektor(string nazwa, int numer, int rodzaj, int iloscMiejsc)
        {
            Nazwa = nazwa;
            Numer = numer;
            Rodzaj = rodzaj;
            IloscMiejsc = iloscMiejsc;
            IloscWolnychMiejsc = iloscMiejsc;
        }

        /// <summary>
        /// Takes the lowest free place. For example, with places 1 and 3 taken and IloscMiejsc 4,
        /// the user gets place 2. If every place is taken, nothing changes.
        /// </summary>
        public void ZajmijMiejsce(int userId)
        {
            for (int i = 1; i <= IloscMiejsc; i++)
            {
                if (!miejsca.ContainsKey(i))
                {
                    miejsca[i] = userId;
                    return;
                }
            }
        }

        /// <summary>
        /// Removing a place that is not held leaves the dictionary unchanged.
        /// </summary>
        public void ZwolnijMiejsce(int miejsce)
        {
            miejsca.Remove(miejsce);
        }
    }
}
