/*
 * Drives the load-combinations dialog headlessly and checks the factor tables it builds. Each run
 * sets the code, live-load factor F1 and seismic settings, then calls Populate and AssignValues
 * before reading ServiceFactors (ASD) and FactoredFactors (LRFD); the second test also shows the
 * dialog twice through Ui.Run to check that Cancel drops edits and OK keeps user-defined rows. The
 * expected rows follow the ASCE 7 forms, with columns D, L, Lr, S, W, E.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class CombinationsTests
    {
        /// <summary>
        /// Takes the six columns of row r, each rounded to 4 decimals, so a product like 0.7 × 2.5
        /// compares equal to 1.75 despite floating-point noise.
        /// </summary>
        static double[] Row(double[,] table, int r) => Enumerable.Range(0, 6).Select(c => Math.Round(table[r, c], 4)).ToArray();

        // As LoadCombinations does: settings in, Populate, AssignValues, then the tables are read.
        static Combinations.Combinations Load(string f1, string seismic)
        {
            // Sds and OmegaZero only change the tables when SeismicProvisions is "y"; with "n"
            // they are ignored.
            var dlg = new Combinations.Combinations { CombinationsCode = "ASCE 7-10/16", F1 = f1, SeismicProvisions = seismic, Sds = 1.0, OmegaZero = 2.5 };
            dlg.Populate();
            dlg.AssignValues();
            return dlg;
        }

        [Fact]
        public void Asce7GivesTheBasicCombinationsWithF1OnLAndOverstrengthWhenSeismic()
        {
            var dlg = Load("0.5", "n");
            double[][] asd =
            {
                new[] { 1, 0, 0, 0, 0, 0.0 }, new[] { 1, 1, 0, 0, 0, 0.0 }, new[] { 1, 0, 1, 0, 0, 0.0 }, new[] { 1, 0, 0, 1, 0, 0.0 },
                new[] { 1, 0.75, 0.75, 0, 0, 0 }, new[] { 1, 0.75, 0, 0.75, 0, 0 }, new[] { 1, 0, 0, 0, 0.6, 0 }, new[] { 1, 0, 0, 0, 0, 0.7 },
                new[] { 1, 0.75, 0.75, 0, 0.45, 0 }, new[] { 1, 0.75, 0, 0.75, 0.45, 0 }, new[] { 1, 0.75, 0, 0.75, 0, 0.525 },
                new[] { 0.6, 0, 0, 0, 0.6, 0 }, new[] { 0.6, 0, 0, 0, 0, 0.7 },
            };
            double[][] lrfd =
            {
                new[] { 1.4, 0, 0, 0, 0, 0 }, new[] { 1.2, 1.6, 0.5, 0, 0, 0 }, new[] { 1.2, 1.6, 0, 0.5, 0, 0 },
                new[] { 1.2, 0.5, 1.6, 0, 0, 0 }, new[] { 1.2, 0.5, 0, 1.6, 0, 0 }, new[] { 1.2, 0, 1.6, 0, 0.5, 0 }, new[] { 1.2, 0, 0, 1.6, 0.5, 0 },
                new[] { 1.2, 0.5, 0.5, 0, 1, 0 }, new[] { 1.2, 0.5, 0, 0.5, 1, 0 }, new[] { 1.2, 0.5, 0, 0.2, 0, 1 },
                new[] { 0.9, 0, 0, 0, 1, 0 }, new[] { 0.9, 0, 0, 0, 0, 1 },
            };
            // ASD has 13 combinations, LRFD only 12, hence the empty 13th factored row below.
            Assert.Equal(13, dlg.ServiceFactors.GetLength(0));
            // The main window runs 13 combinations either way: the 13th factored row stays empty.
            Assert.Equal(13, dlg.FactoredFactors.GetLength(0));
            for (int r = 0; r < 13; r++) Assert.Equal(asd[r], Row(dlg.ServiceFactors, r));
            for (int r = 0; r < 12; r++) Assert.Equal(lrfd[r], Row(dlg.FactoredFactors, r));
            // new double[6] is six zeros, so the whole padding row must be zero.
            Assert.Equal(new double[6], Row(dlg.FactoredFactors, 12));

            // f1 1.0 changes only the L of LRFD rows 3, 4, 7, 8 and 9.
            dlg = Load("1.0", "n");
            // Row 3 is 1.2D + f1 L + 1.6Lr, so its L goes from 0.5 to 1.0.
            Assert.Equal(new[] { 1.2, 1.0, 1.6, 0, 0, 0 }, Row(dlg.FactoredFactors, 3));
            Assert.Equal(new[] { 1.2, 1.0, 0, 0.2, 0, 1 }, Row(dlg.FactoredFactors, 9));
            // Row 1 keeps 1.6 on L, because there L is the primary load and f1 does not apply.
            Assert.Equal(1.6, dlg.FactoredFactors[1, 1]);
            // ASD rows do not use f1; row 4 keeps 1.0 on D.
            Assert.Equal(1.0, dlg.ServiceFactors[4, 0]);

            // Seismic provisions (Sds 1.0, Omega0 2.5): the E rows take 0.2Sds on D and Omega0 on E.
            dlg = Load("0.5", "y");
            // ASD row 7 gets D 1 + 0.14 × 1.0 = 1.14 and E 0.7 × 2.5 = 1.75.
            Assert.Equal(new[] { 1.14, 0, 0, 0, 0, 1.75 }, Row(dlg.ServiceFactors, 7));
            Assert.Equal(new[] { 1.105, 0.75, 0, 0.75, 0, 1.3125 }, Row(dlg.ServiceFactors, 10));
            // The 0.6D row drops to 0.6 − 0.14 = 0.46.
            Assert.Equal(new[] { 0.46, 0, 0, 0, 0, 1.75 }, Row(dlg.ServiceFactors, 12));
            // LRFD row 9 gets D 1.2 + 0.2 × 1.0 = 1.4 and E 1 × 2.5 = 2.5.
            Assert.Equal(new[] { 1.4, 0.5, 0, 0.2, 0, 2.5 }, Row(dlg.FactoredFactors, 9));
            Assert.Equal(new[] { 0.7, 0, 0, 0, 0, 2.5 }, Row(dlg.FactoredFactors, 11));
            // The wind uplift row has no E, so seismic settings leave it at 0.9D + 1.0W.
            Assert.Equal(new[] { 0.9, 0, 0, 0, 1, 0.0 }, Row(dlg.FactoredFactors, 10));
        }

        [Fact]
        public void UserDefinedTablesTakeOverOnOkAndCancelLeavesTheSettings()
        {
            // The user tables match the built-in sizes: 13 service rows and 12 factored rows.
            var service = new double[13, 6];
            var factored = new double[12, 6];
            service[0, 0] = factored[0, 0] = 1;
            factored[1, 0] = 1.3;
            // Seeded as combinationsToolStripMenuItem_Click does; one dialog serves every opening.
            var dlg = new Combinations.Combinations { CombinationsCode = "ASCE 7-10/16", ServiceFactors_UserDefined = service, FactoredFactors_UserDefined = factored };
            var code = Ui.Get<ComboBox>(dlg, "comboBox_Code");
            var grid = Ui.Get<DataGridView>(dlg, "dataGridView_Service");

            DialogResult result = Ui.Run(dlg, () =>
            {
                // The grid is read-only while a code's own table is shown, and can be edited only
                // under "User-defined".
                Assert.True(grid.ReadOnly);
                code.SelectedItem = "User-defined";
                Assert.False(grid.ReadOnly);
                grid.Rows[0].Cells[1].Value = 0.8;
                Ui.Get<Button>(dlg, "button_Cancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("ASCE 7-10/16", dlg.CombinationsCode);
            // After Cancel the array that was passed in is unchanged and the code setting is
            // restored.
            Assert.Equal(0, service[0, 1]);

            result = Ui.Run(dlg, () =>
            {
                // On the second opening the cell shows the stored 0 again, so the cancelled 0.8
                // did not persist in the dialog either.
                Assert.Equal(0d, grid.Rows[0].Cells[1].Value is double v ? v : -1);
                code.SelectedItem = "User-defined";
                grid.Rows[0].Cells[1].Value = 0.8;
                // Looking at the code's rows and back keeps what was typed.
                code.SelectedItem = "ASCE 7-10/16";
                code.SelectedItem = "User-defined";
                Ui.Get<Button>(dlg, "button_OK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("User-defined", dlg.CombinationsCode);
            // OK stores a separate array: the dialog's user table holds 0.8 while the seeded array
            // keeps 0.
            Assert.Equal(0.8, dlg.ServiceFactors_UserDefined[0, 1]);
            Assert.Equal(0, service[0, 1]);

            // The main window then runs LoadCombinations: the user rows are the tables in use.
            dlg.Populate();
            dlg.AssignValues();
            // With "User-defined" as the code, Populate and AssignValues copy the user rows into
            // the tables in use; row 1 stays at its seeded zeros.
            Assert.Equal(new[] { 1, 0.8, 0, 0, 0, 0 }, Row(dlg.ServiceFactors, 0));
            Assert.Equal(1.3, dlg.FactoredFactors[1, 0]);
            Assert.Equal(0, dlg.ServiceFactors[1, 0]);
        }
    }
}
