namespace XAngler
{
    /// <summary>
    /// An angler in a draw round (xTura): club, kind and whether he scores for the club; the draw
    /// sets his sector and peg.
    /// </summary>
    public class xUser
    {
        public int Id { get; set; }
        public int Team { get; set; }
        public int Rodzaj { get; set; }
        public bool CzyStartujeDruzynowo { get; set; }
        public xSektor Sektor { get; set; }
        public int Stanowisko { get; set; }
    }
}
