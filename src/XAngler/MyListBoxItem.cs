namespace XAngler
{
    /// <summary>Pozycja listy (np. ryb w zawodach): wyświetlany tekst i identyfikator.</summary>
    public class MyListBoxItem
    {
        public string Text { get; set; }
        public int Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
