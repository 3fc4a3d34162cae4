/*
 * Checks the program's start and end. Program.Read(null) yields a new trial design, and the main
 * window opened on it calculates and paints at once. Closing the window writes its edits back into
 * the CalculationResult that Program.Write then stores. Values are captured into locals inside the
 * act lambda and asserted only after the window has closed.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class StartTests
    {
        [Fact]
        public void ANewDesignOpensCalculatedInTrialMode()
        {
            CalculationResult design = Program.Read(null);
            Assert.Equal("y", design.demo);
            Assert.Null(design.key);

            double ratio = double.NaN;
            string section = null, span = null;
            // Ui.Window returns the texts of the message boxes it answered while the window was
            // up.
            var messages = Ui.Window(design, window =>
            {
                ratio = Ui.Get<double>(window, "maxRatio");
                section = Ui.Get<Label>(window, "lblSectionName").Text;
                span = Ui.Get<TextBox>(window, "textBox_Span1").Text;
            });

            Assert.Equal("W18X35", section);
            // The default section passes: its governing ratio lies between 0.01 and 1.0.
            Assert.InRange(ratio, 0.01, 1.0);
            // The default 20 ft span is over the trial limit: it is refused and capped at 15 ft.
            Assert.Contains(messages, m => m.Contains("Span length cannot be greater than 15.0 ft in the trial version"));
            Assert.Equal("15.00", span);
        }

        [Fact]
        public void ResultsShowOnTheScreenAtStartAndOnTheGraphTab()
        {
            int slab = 0, elevation = 0;
            Ui.Window(Program.Read(null), window =>
            {
                slab = Inked(Ui.Get<Panel>(window, "panel2"));
                Ui.Get<TabControl>(window, "tabControl2").SelectedTab = Ui.Get<TabPage>(window, "tabGraph");
                // The elevation panel is read only after its tab is selected, since a panel on a
                // hidden tab is not on screen to copy.
                elevation = Inked(Ui.Get<Panel>(window, "panel_BeamElevation"));
            });
            Assert.True(slab > 0, "slab and deck column blank");
            Assert.True(elevation > 0, "beam elevation blank");
        }

        // Lets the pending paints run, has the panel paint again (as when a window that covered it
        // goes away), then counts the dark pixels the screen shows on it.
        static int Inked(Panel panel)
        {
            // About half a second of pumped messages: ten rounds of 50 ms.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            panel.Refresh();
            var shot = new Bitmap(panel.Width, panel.Height);
            // CopyFromScreen takes what the screen shows, so the panel must be visible and
            // uncovered.
            Graphics.FromImage(shot).CopyFromScreen(panel.PointToScreen(Point.Empty), Point.Empty, panel.Size);
            return ReportTests.Inked(shot, 0, shot.Height);
        }

        [Fact]
        public void ClosingHandsTheDesignBackToItsFile()
        {
            string path = Path.GetTempFileName();
            // GetTempFileName creates the file; deleting it hands Read a path with no design in
            // it.
            File.Delete(path);
            CalculationResult design = Program.Read(path);
            string deck = null;
            Ui.Window(design, window =>
            {
                TextBox fy = Ui.Get<TextBox>(window, "textBox_Fy");
                Ui.Type(window, fy, "55");
                deck = Ui.Get<ComboBox>(window, "comboBox_DeckType").Text;
            });
            // Written after the window has closed, when the design holds the window's edits.
            Program.Write(path, design);

            CalculationResult stored = Program.Read(path);
            File.Delete(path);
            Assert.Equal(55, stored.fy);
            // The deck shown, though closing under Mono validates its untouched manufacturer box.
            Assert.Equal("2 VLI", deck);
            Assert.Equal(deck, stored.deckType);
            // After its first opening the design is no longer marked first.
            Assert.Equal("n", stored.first);
            Assert.Equal("y", stored.demo);
        }
    }
}
