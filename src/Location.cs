/*
 * Pairs a load label with a numeric position and orders instances by position alone, so sorting
 * arranges them by position.
 */
using System;

namespace SteelBm
{
    class Location:IComparable
    {
        public string Load;
        public double Loc;

        public Location(string load, double loc)
        {
            Load = load;
            Loc = loc;
        }

        public int CompareTo(Object obj)
        {
            Location b = obj as Location;
            // A null or non-Location argument makes b null, so reading b.Loc throws a
            // NullReferenceException.
            return Loc.CompareTo(b.Loc);

        }
    }
}
