/*
 * Holds one record with an id, start number, sektor, stanowisko, optional rodzaj and two flags,
 * all exposed as read-write properties, and can produce an independent copy of itself.
 */
using System;

namespace XAngler
{
    public class Zawodnik : ICloneable
    {
        private int id;
        private int nrStartowy;
        private bool individual;
        private string sektor;
        private int stanowisko;
        private int? rodzaj;
        private bool przypisany;

        /// <summary>
        /// Only id and individual are set here, so sektor and rodzaj start as null, the numbers as
        /// 0 and przypisany as false.
        /// </summary>
        public Zawodnik(int id, bool individual)
        {
            this.id = id;
            this.individual = individual;
        }

        public bool Przypisany { get => przypisany; set => przypisany = value; }
        public int Id { get => id; set => id = value; }
        public int? Rodzaj { get => rodzaj; set => rodzaj = value; }
        public int NrStartowy { get => nrStartowy; set => nrStartowy = value; }
        public bool Individual { get => individual; set => individual = value; }
        public string Sektor { get => sektor; set => sektor = value; }
        public int Stanowisko { get => stanowisko; set => stanowisko = value; }

        public object Clone()
        {
            // A shallow copy is enough because every field is a value type or an immutable string.
            return this.MemberwiseClone();
        }
    }
}
