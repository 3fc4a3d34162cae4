using System;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class ChecksTests
    {
        [Fact]
        public void TheDefaultDesignIsCheckedAsStaticsAndTheCodeSay()
        {
            Ui.Window(Program.Read(null), window =>
            {
                Func<string, double> result = name => Ui.Get<double>(window, name);
                // The default: a 15 ft (trial) simple span, W18X35 at 5 ft spacing under a 5 in slab
                // on 2 in deck (14.166 psf with its ribs, 150 pcf above the ribs' centroid), LRFD.
                double span = 15, dead = ((14.166 + (5 - 1) / 12.0 * 150) * 5 + 35) / 1000;

                // Construction stage, steel alone: 1.2D, yielding of a compact braced section.
                Assert.Equal(1.2 * dead * span * span / 8, result("Mmax_controls_Const"), 3);
                Assert.Equal("Yielding", Ui.Get<string>(window, "limitState_controls_Const"));
                Assert.Equal(0.9 * 50 * 66.5 / 12, result("phiMn_Const"), 3);
                Assert.Equal(result("Mmax_controls_Const") / result("phiMn_Const"), result("Mx_ratio_Const"), 6);

                // Shear: 1.4D at the support against 0.9 * 0.6 Fy d tw.
                Assert.Equal(1.4 * dead * span / 2, result("VMax"), 3);
                Assert.Equal(0.9 * 0.6 * 50 * 17.7 * 0.3, result("phiVn"), 1);
                Assert.Equal(result("VMax") / result("phiVn"), result("Vy_ratio"), 6);

                // The governing ratio is the largest of the checks.
                Assert.True(result("maxRatio") >= Math.Max(result("Mx_ratio_Const"), result("Vy_ratio")));
                Assert.True(result("maxRatio") < 1);
            });
        }

        [Fact]
        public void CsaStudsTakeThePullOutAreaOfTheirDeckRib()
        {
            Ui.Window(Program.Read(null), window =>
            {
                WindowDialogsTests.Open<Criteria>(WindowDialogsTests.Handler(window, "optionsToolStripMenuItem_Click"), d =>
                {
                    Ui.Get<ComboBox>(d, "comboBox_SteelCode").SelectedItem = "CSA S16-19";
                    Ui.Get<Button>(d, "button_OK").PerformClick();
                });
                // Ribs 2 in high and 6 in wide across the beam; the default stud is 4.5 in long.
                double h = 2, wr = 6, L = 4.5;
                Assert.Equal(Math.Sqrt(2) * (4 * L * L - 4 * L * h + 2 * h * h + h * wr / 2), Ui.Get<double>(window, "Ap"), 6);
                L = 3;
                Ui.Type(window, Ui.Get<TextBox>(window, "textBox_StudLength"), "3");
                Assert.Equal(Math.Sqrt(2) * L * (2 * L + wr / 2), Ui.Get<double>(window, "Ap"), 6);
            });
        }
    }
}
