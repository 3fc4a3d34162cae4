/*
 * Tests the main window's dialogs as the window opens them, so what is checked is what the window
 * hands in, reads back and recalculates, not the dialog alone. Open<T> starts a 50 ms timer and
 * runs the window's handler, which blocks in ShowDialog. It acts once on the first visible form of
 * type T that a tick finds, then closes that form if act left it open. Helpers chain these calls:
 * Units switches the unit system and Pick chooses a section. Each test then reads the window's
 * private results, such as maxRatio, by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    /// <summary>The main window's dialogs, opened from the window: what it hands in, reads back and recalculates.</summary>
    public class WindowDialogsTests
    {
        // Runs start, which opens a dialog of type T from the window; act works the dialog once it is up.
        internal static void Open<T>(Action start, Action<T> act) where T : Form
        {
            // A failure inside the tick is kept and rethrown once start returns, wrapped so the
            // report says it happened while the dialog was up.
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a form of type T that is open but hidden is not
                // acted on.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopped before act, because message boxes raised by act run their own loops, and
                // further ticks there would act on the dialog again.
                timer.Stop();
                try { act(dialog); } catch (Exception ex) { failure = ex; }
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
            // Returns only once the dialog is closed, by act or by the tick.
            start();
            timer.Dispose();
            if (failure != null) throw new Exception("while the dialog was up", failure);
        }

        /// <summary>
        /// Calls the window's handler by name with a null sender and empty arguments, as an event
        /// would.
        /// </summary>
        internal static Action Handler(SteelBm window, string name) => () => Ui.Call(window, name, null, EventArgs.Empty);

        static void Pick(SteelBm window, string section)
        {
            Open<Steel_db.Form1>(Handler(window, "AISCbutton_Click"), d =>
            {
                // The list is the first control on the picker's selected tab; First throws if the
                // section is not listed there.
                var list = (ListView)d.tabControl.SelectedTab.Controls[0];
                list.Items.Cast<ListViewItem>().First(i => i.Text == section).Selected = true;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
        }

        static void Units(SteelBm window, string units)
        {
            Open<UnitSystem.Units>(Handler(window, "unitsToolStripMenuItem_Click"), d =>
            {
                // The unit code names the radio button: "si" gives radioButton_SI.
                Ui.Get<RadioButton>(d, "radioButton_" + units.ToUpper()).Checked = true;
                Ui.Get<Button>(d, "button_OK").PerformClick();
            });
        }

        [Fact]
        public void SectionPickerHandsTheSectionToTheWindowInEachUnitSystem()
        {
            Ui.Window(Program.Read(null), window =>
            {
                double before = Ui.Get<double>(window, "maxRatio");
                Pick(window, "W12X26");
                Assert.Equal("W12X26", Ui.Get<Label>(window, "lblSectionName").Text);
                Assert.Equal(204, Ui.Get<double>(window, "Ix"));
                double ratio = Ui.Get<double>(window, "maxRatio");
                // Swapping the default W18X35 for the W12X26 raises the governing ratio by more
                // than half.
                Assert.True(ratio > before * 1.5, before + " -> " + ratio);

                // In SI the picker lists the metric name and hands database units, which the window scales to cm.
                Units(window, "si");
                Pick(window, "W310X38.7");
                Assert.Equal("W310X38.7", Ui.Get<Label>(window, "lblSectionName").Text);
                // 204 in^4 times 2.54^4 is about 8491 cm^4.
                Assert.Equal(204 * Math.Pow(2.54, 4), Ui.Get<double>(window, "Ix"), 3);
                // The same section under its metric name gives the same ratio, to two decimals.
                Assert.Equal(ratio, Ui.Get<double>(window, "maxRatio"), 2);
            });
        }

        [Fact]
        public void UnbracedFromTheBracingDialogRaisesTheFlexuralRatio()
        {
            var messages = Ui.Window(Program.Read(null), window =>
            {
                double braced = Ui.Get<double>(window, "Mx_ratio_Const");
                Open<Lateral_Bracing>(Handler(window, "button_LateralBracing_Click"), d =>
                {
                    // A spacing that is no number keeps the dialog open and says so.
                    Ui.Get<TextBox>(d, "textBox_spacing").Text = ".";
                    // OK with "." shows a message box, which Ui.Window's timer answers, and the
                    // dialog stays up.
                    Ui.Get<Button>(d, "button_OK").PerformClick();
                    Assert.True(d.Visible);
                    Ui.Get<TextBox>(d, "textBox_spacing").Text = "5";
                    Ui.Get<RadioButton>(d, "radioButton_unbraced").Checked = true;
                    Ui.Get<Button>(d, "button_OK").PerformClick();
                });
                Assert.Equal("Unbraced", Ui.Get<string>(window, "bracingStatus"));
                Assert.Equal("Lateral Torsional Buckling", Ui.Get<string>(window, "limitState_controls_Const"));
                // Without bracing, lateral-torsional buckling governs and the flexural ratio rises
                // by more than half.
                Assert.True(Ui.Get<double>(window, "Mx_ratio_Const") > braced * 1.5);
            });
            // Checked after the window closes, from the texts Ui.Window collected.
            Assert.Contains(messages, m => m.EndsWith("Please enter a valid number"));
        }

        [Fact]
        public void CombinationsButtonChangesTheLabelsAndResults()
        {
            Ui.Window(Program.Read(null), window =>
            {
                // Opened from the button on the loads tab, as a click raises it.
                Button button = Ui.Get<Button>(window, "button_Combinations");
                // OnClick raises the button's Click event as a user's click does, instead of
                // calling a handler by name.
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Action<Action<Combinations.Combinations>> open = act => Open<Combinations.Combinations>(
                    () => click.Invoke(button, new object[] { EventArgs.Empty }),
                    d => { act(d); Ui.Get<Button>(d, "button_OK").PerformClick(); });
                // Read once: the later asserts read this same array, so they pass only if the
                // window rewrites its entries in place.
                string[] combo = Ui.Get<string[]>(window, "combo");
                double shear = Ui.Get<double>(window, "Vy_ratio");
                Assert.Equal("1.2D+0.5L+1.6Lr", combo[4]);

                open(d => Ui.Get<ComboBox>(d, "comboBox_F1").SelectedItem = "1.0");
                // A factor of 1.0 on L turns 0.5L into L in combination 4.
                Assert.Equal("1.2D+L+1.6Lr", combo[4]);

                // Seismic provisions: 0.2Sds more D and the overstrength on E (Sds 0.75, Omega0 3).
                open(d => Ui.Get<CheckBox>(d, "checkBox_Seismic").Checked = true);
                // 1.2 + 0.2 × 0.75 gives 1.35 on D, and Omega0 of 3 gives 3.0E.
                Assert.Equal("1.35D+L+0.2S+3.0E", combo[10]);

                open(d =>
                {
                    // The reopened dialog shows the seismic choice the window kept.
                    Assert.True(Ui.Get<CheckBox>(d, "checkBox_Seismic").Checked);
                    Ui.Get<ComboBox>(d, "comboBox_Code").SelectedItem = "User-defined";
                    DataGridView grid = Ui.Get<DataGridView>(d, "dataGridView_Factored");
                    grid.Rows[0].Cells[0].Value = grid.Rows[0].Cells[1].Value = 2.0;
                });
                // Only the first row of the user-defined grid is filled, so combination 1 takes
                // both factors of 2.0 and combination 2 is left empty.
                Assert.Equal("2.0D+2.0L", combo[1]);
                Assert.Equal("", combo[2]);
                // The heavier factors raise the shear ratio by more than 30%.
                Assert.True(Ui.Get<double>(window, "Vy_ratio") > shear * 1.3);
            });
        }

        [Fact]
        public void OptionsApplyTheLimitsAndSaveThemAsUsDefaultsForANewDesign()
        {
            // Declared outside the try, so that finally can restore the defaults file that a new
            // design reads.
            string file = null;
            byte[] defaults = null;
            try
            {
                Ui.Window(Program.Read(null), window =>
                {
                    file = Ui.Get<string>(window, "fileInitial");
                    defaults = File.ReadAllBytes(file);
                    Units(window, "si");
                    // The ratio for unshored live-load deflection before the limit changes.
                    double ratio = Ui.Get<double[]>(window, "ratio_delta_L")[1];
                    Open<Criteria>(Handler(window, "optionsToolStripMenuItem_Click"), d =>
                    {
                        Ui.Get<TextBox[,]>(d, "textBox_Ld")[2, 2].Text = "720";
                        Ui.Get<TextBox>(d, "textBox_CamberMinimum").Text = "2.54";
                        Ui.Get<CheckBox>(d, "checkBox_SaveDefault").Checked = true;
                        Ui.Get<Button>(d, "button_OK").PerformClick();
                    });
                    // Unshored L/Δ under live load: 360 -> 720 doubles its ratio.
                    Assert.Equal(2 * ratio, Ui.Get<double[]>(window, "ratio_delta_L")[1], 4);
                    Assert.Equal(2.54, Ui.Get<double>(window, "camberMinimum"), 6);
                });
                // A new design starts in US units from the saved defaults, saved in cm: 2.54 cm is 1 in.
                Ui.Window(Program.Read(null), window =>
                {
                    Assert.Equal(720, Ui.Get<int>(window, "unshored_Ld_L"));
                    Assert.Equal(1, Ui.Get<double>(window, "camberMinimum"), 6);
                    Assert.Equal(0.5, Ui.Get<double>(window, "unshored_delta_L"), 6);
                });
            }
            finally
            {
                // Skipped when the window failed before reading the file.
                if (defaults != null) File.WriteAllBytes(file, defaults);
            }
        }

        [Fact]
        public void UnitsConvertTheDesignAndKeepTheRatios()
        {
            Ui.Window(Program.Read(null), window =>
            {
                // The cantilever's absolute deflection limit on, 1 in, as the Options dialog sets it.
                Open<Criteria>(Handler(window, "optionsToolStripMenuItem_Click"), d =>
                {
                    Ui.Get<TextBox[,]>(d, "textBox_delta")[3, 0].Text = "1";
                    Ui.Get<CheckBox[]>(d, "checkBox_delta")[3].Checked = true;
                    Ui.Get<Button>(d, "button_OK").PerformClick();
                });
                double ratio = Ui.Get<double>(window, "maxRatio");
                // Each step gives the units, section name, span text and cantilever limit expected
                // there: 15 ft shows as 4.57 m and 1 in as 2.54 cm. The last step returns to US
                // units to check the round trip.
                foreach (var step in new[] { ("si", "W460X52", "4.57", 2.54), ("me", "W460X52", "4.57", 2.54), ("us", "W18X35", "15.00", 1) })
                {
                    Units(window, step.Item1);
                    Assert.Equal(step.Item1, Ui.Get<string>(window, "units"));
                    Assert.Equal(step.Item2, Ui.Get<Label>(window, "lblSectionName").Text);
                    // label94 reads Live in every unit system.
                    Assert.Equal("Live", Ui.Get<Label>(window, "label94").Text);
                    Assert.Equal(step.Item3, Ui.Get<TextBox>(window, "textBox_Span1").Text);
                    Assert.Equal(step.Item4, Ui.Get<double>(window, "cantilever_delta_CL"), 6);
                    // The ratio carries no units, so each conversion must keep it to two decimals.
                    Assert.Equal(ratio, Ui.Get<double>(window, "maxRatio"), 2);
                }
            });
        }

        [Fact]
        public void AboutShowsWhatTheWindowHandsIt()
        {
            CalculationResult design = Program.Read(null);
            // Set on the design before the window opens, so the window must hand it on to the
            // About box.
            design.companyName = "Acme Engineering";
            string shown = "";
            Ui.Window(design, window =>
                Open<AboutBox.About>(Handler(window, "aboutToolStripMenuItem_Click"), d =>
                {
                    // Collects the texts of the About box's top-level controls, one per line.
                    foreach (Control c in d.Controls) shown += c.Text + "\n";
                }));
            Assert.Contains("Acme Engineering", shown);
            // The start hands in the program's own version.
            Assert.Matches(@"Version \d+\.\d+", shown);
        }
    }
}
