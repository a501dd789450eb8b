/*
 * Holds a team name and member list, both set once by the constructor.
 */
using System.Collections.Generic;

namespace XFisherman
{
    class Team
    {
        public string Nazwa { get; }
        public List<string> Czlonkowie { get; }

        public Team(string nazwa, List<string> czlonkowie)
        {
            Nazwa = nazwa;
            // Keeps the caller's list, not a copy, so later changes to it show here.
            Czlonkowie = czlonkowie;
        }
    }
}
