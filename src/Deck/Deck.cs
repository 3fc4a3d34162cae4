using System.Collections.Generic;

namespace Deck
{
    /// <summary>
    /// The steel deck table: for a deck type, the rib geometry the composite checks use and the
    /// weight the deck adds to the slab. Lengths are in inches ("us") or centimetres (metric).
    /// </summary>
    public class Deck
    {
        public double DeckCG;
        public double DeckHeight;
        public double Wr;
        public double Wr_hr;
        public double DeckWeight;

        // Rib height hr, average concrete rib width wr and rib pitch, in inches, from the makers'
        // profiles. The inverted and reversed 1.5 in profiles put the concrete in the wide ribs.
        private static readonly Dictionary<string, double[]> profiles = new Dictionary<string, double[]>
        {
            { "B-LOK", new[] { 1.5, 2.125, 6 } },
            { "Inv B-LOK", new[] { 1.5, 3.875, 6 } },
            { "1.5 LOK-FLOOR", new[] { 1.5, 2.125, 6 } },
            { "2 LOK-FLOOR", new[] { 2, 6, 12.0 } },
            { "3 LOK-FLOOR", new[] { 3, 6, 12.0 } },
            { "1.5 VLI", new[] { 1.5, 2.125, 6 } },
            { "1.5 VLR", new[] { 1.5, 3.875, 6 } },
            { "2 VLI", new[] { 2, 6, 12.0 } },
            { "3 VLI", new[] { 3, 6, 12.0 } },
            { "1.5 SB", new[] { 1.5, 2.125, 6 } },
            { "1.5 SBR", new[] { 1.5, 3.875, 6 } },
            { "2 SB", new[] { 2, 6, 12.0 } },
            { "3 SB", new[] { 3, 6, 12.0 } },
        };

        // The deck's own weight in psf; the gauge is not an input, so one light-gauge value serves
        // every profile (with the ribs of a 2 VLI at 150 pcf it gives the 14.166 psf default).
        private const double ownWeight = 1.666;

        /// <summary>
        /// density is in pcf ("us"), N/m³ ("si") or kg/m³ ("me"); DeckWeight comes out in psf,
        /// N/m² or kg/m² to match. "None" (or any type not listed) is no deck: all zero.
        /// </summary>
        public void DeckProperties(string deckType, double density, string units)
        {
            DeckCG = DeckHeight = Wr = Wr_hr = DeckWeight = 0;
            if (!profiles.TryGetValue(deckType, out double[] p))
            {
                return;
            }
            double hr = p[0], wr = p[1], pitch = p[2];
            // The concrete in the ribs as an equivalent depth; DeckCG is the rest of the rib
            // height, the depth the slab loses to the deck.
            double ribs = hr * wr / pitch;
            double length = units == "us" ? 1 : 2.54;
            double perMetreOrFoot = units == "us" ? 12 : 100;
            double own = units == "us" ? ownWeight : units == "si" ? ownWeight * 47.880259 : ownWeight * 4.882428;

            DeckHeight = hr * length;
            Wr = wr * length;
            Wr_hr = wr / hr;
            DeckCG = (hr - ribs) * length;
            DeckWeight = ribs * length / perMetreOrFoot * density + own;
        }
    }
}
