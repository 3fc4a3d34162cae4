/*
 * Checks the lateral bracing dialog on its own. Each test fills the dialog's public fields the way
 * the main window hands them in, shows it modally through Ui.Run, works its controls while it is
 * up, and reads back what it leaves in those fields. The fields must be set before Ui.Run, because
 * the dialog reads them when it opens, as the spacing test shows. A last test checks that Location
 * objects sort by their position.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class LateralBracingTests
    {
        static Lateral_Bracing Dialog(string status)
        {
            // Handed in as button_LateralBracing_Click does: a two-span beam of 20 ft spans.
            var dialog = new Lateral_Bracing();
            // Spans are indexed from 1, so eight slots hold spans 1 and 2. bracingDistance is read
            // back as [location row, span], so [1, 1] is the first location in span 1.
            dialog.spanLength = new double[8];
            dialog.spanLength[1] = dialog.spanLength[2] = 20;
            dialog.numberOfSupports = 3;
            dialog.leftCantExists = dialog.rightCantExists = "n";
            dialog.units = "us";
            dialog.bracingStatus = status;
            dialog.bracingSpacing = 5;
            dialog.bracingDistance = new double[7, 8];
            dialog.bracingTop = new string[7, 8];
            dialog.bracingBottom = new string[7, 8];
            return dialog;
        }

        [Fact]
        public void OkHandsBackTheModeSpacingAndBracesEntered()
        {
            var dialog = Dialog("Continuous");
            DialogResult result = Ui.Run(dialog, () =>
            {
                Ui.Get<RadioButton>(dialog, "radioButton_bracingPerSpan").Checked = true;
                Ui.Get<TextBox>(dialog, "textBox_spacing").Text = "6";
                Ui.Get<TextBox>(dialog, "textBox_BracingLocation1").Text = "7.5";
                Ui.Get<TextBox>(dialog, "textBox_BracingLocation2").Text = "12";
                // Enter commits the boxes and unlocks the flange bracing of rows with a location.
                Ui.Call(dialog, "textBox_KeyPress", null, new KeyPressEventArgs('\r'));
                // Row 3 was given no location, so its top flange box stays locked.
                Assert.False(Ui.Get<CheckBox>(dialog, "checkBox_TopBracing3").Enabled);
                Ui.Get<CheckBox>(dialog, "checkBox_TopBracing1").Checked = true;
                Ui.Get<Button>(dialog, "button_OK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("PerSpan", dialog.bracingStatus);
            Assert.Equal(6, dialog.bracingSpacing);
            Assert.Equal(7.5, dialog.bracingDistance[1, 1]);
            Assert.Equal(12, dialog.bracingDistance[2, 1]);
            // A row left blank reads back as 0.
            Assert.Equal(0, dialog.bracingDistance[3, 1]);
            // A ticked flange box is handed back as "y".
            Assert.Equal("y", dialog.bracingTop[1, 1]);
        }

        [Fact]
        public void SpacingIsKeptBetweenThreeFeetAndHalfTheSpan()
        {
            var dialog = Dialog("Spacing");
            string shown = null;
            Ui.Run(dialog, () => shown = Ui.Get<TextBox>(dialog, "textBox_spacing").Text);
            Assert.Equal("5.00", shown);

            dialog = Dialog("Spacing");
            dialog.bracingSpacing = 1;
            Ui.Run(dialog, () => shown = Ui.Get<TextBox>(dialog, "textBox_spacing").Text);
            // A spacing of 1 is raised to the 3 ft floor, both in the box and in the field.
            Assert.Equal("3.00", shown);
            Assert.Equal(3, dialog.bracingSpacing);

            dialog = Dialog("Spacing");
            dialog.bracingSpacing = 15;
            Ui.Run(dialog, () => shown = Ui.Get<TextBox>(dialog, "textBox_spacing").Text);
            // 15 is over half the 20 ft span, so it is capped at 10.
            Assert.Equal("10.00", shown);
        }
    }

    public class LocationTests
    {
        [Fact]
        public void LoadsSortInPositionOrder()
        {
            var loads = new List<Location> { new Location("P2", 12.5), new Location("P1", 3), new Location("M1", 7) };
            loads.Sort();
            // The loads are sorted by the second argument, 3 < 7 < 12.5, not by name.
            Assert.Equal(new[] { "P1", "M1", "P2" }, loads.ConvertAll(l => l.Load));
        }
    }
}
