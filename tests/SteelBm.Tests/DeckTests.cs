using Xunit;

namespace SteelBm.Tests
{
    public class DeckTests
    {
        [Theory]
        // The 2 VLI defaults of the main window, and the same deck in both metric systems (cm).
        [InlineData("2 VLI", 150, "us", 1, 2, 6, 3, 14.166)]
        [InlineData("2 VLI", 2402.77, "me", 2.54, 5.08, 15.24, 3, 69.1645)]
        [InlineData("2 VLI", 23563.12, "si", 2.54, 5.08, 15.24, 3, 678.2718)]
        // Ribs 1.5 x 2.125 on a 6 in pitch: 0.53125 in of concrete; 3 in ribs 6 wide at 12 in: 1.5 in.
        [InlineData("B-LOK", 145, "us", 0.96875, 1.5, 2.125, 1.4167, 8.0853)]
        [InlineData("3 SB", 110, "us", 1.5, 3, 6, 2, 15.416)]
        [InlineData("None", 150, "us", 0, 0, 0, 0, 0)]
        public void DeckPropertiesFromProfileDensityAndUnits(string type, double density, string units, double cg, double hr, double wr, double wrhr, double weight)
        {
            var deck = new Deck.Deck();
            deck.DeckProperties(type, density, units);
            Assert.Equal(cg, deck.DeckCG, 4);
            Assert.Equal(hr, deck.DeckHeight, 4);
            Assert.Equal(wr, deck.Wr, 4);
            Assert.Equal(wrhr, deck.Wr_hr, 4);
            Assert.Equal(weight, deck.DeckWeight, 3);
        }
    }
}
