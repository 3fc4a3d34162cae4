using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class GeometryLoadsTests
    {
        // Load cases in R[support, case], Mi_Support[support, case], MmaxPosUnfactored[case, span]:
        // 2 final live, 8 construction live, 9 and 10 pre-combined final and construction.
        static void Type(SteelBm w, string box, string text) { Ui.Type(w, Ui.Get<TextBox>(w, box), text); }
        static void Tick(SteelBm w, string box) { Ui.Get<CheckBox>(w, box).Checked = true; }
        static void Pick(SteelBm w, string box, string item) { Ui.Get<ComboBox>(w, box).SelectedItem = item; }
        static double R(SteelBm w, int support, int c) { return Ui.Get<double[,]>(w, "R")[support, c]; }
        static double Msup(SteelBm w, int support, int c) { return Ui.Get<double[,]>(w, "Mi_Support")[support, c]; }
        static double Mpos(SteelBm w, int c) { return Ui.Get<double[,]>(w, "MmaxPosUnfactored")[c, 1]; }
        static void Near(double expected, double actual) { Assert.InRange(actual, expected - 0.01, expected + 0.01); }

        // Opens a new design. When a step throws, refreshing is stopped (loadEvent "y") so the
        // broken calculation does not throw again while the window closes and keep it open.
        static void Window(Action<SteelBm> act)
        {
            Ui.Window(Program.Read(null), w =>
            {
                try { act(w); }
                catch
                {
                    typeof(SteelBm).GetField("loadEvent", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(w, "y");
                    throw;
                }
            });
        }

        // A live load of 1 klf over the whole of the segment picked in the loads tab.
        static void LiveFull(SteelBm w, string segment)
        {
            Pick(w, "comboBox_SegmentInLoads", segment);
            Type(w, "textBox_w1Live", "1000");
            Tick(w, "checkBox_w1Full");
        }

        [Fact]
        public void GeometryChangesRecalculateTheBeam()
        {
            Window(w =>
            {
                LiveFull(w, "Span 1");                      // 15 ft span (trial limit)
                Pick(w, "comboBox_Support1", "Fixed");
                Near(-28.125, Msup(w, 1, 2));               // propped cantilever: -wL^2/8
                Pick(w, "comboBox_Support1", "Pinned");
                Near(0, Ui.Get<double>(w, "MMaxNeg"));      // a simple span again: no hogging left

                Pick(w, "comboBox_Supports", "3");
                Type(w, "textBox_Span2", "5");
                Near(-3375 / 160.0, Msup(w, 2, 2));         // three moments: -w L1^3 / (8 (L1 + L2))
                Near(15, R(w, 1, 2) + R(w, 2, 2) + R(w, 3, 2));

                // A fixed right end takes the most negative moment of span 2's right half: the
                // unloaded span's moment runs straight between its ends, worst at its 5/8 point.
                Pick(w, "comboBox_Support3", "Fixed");
                Ui.Call(w, "comboBoxRightSupport_SelectedIndexChanged", null, EventArgs.Empty);
                Near(Msup(w, 2, 2) * 3 / 8 + Msup(w, 3, 2) * 5 / 8, Ui.Get<double[,]>(w, "M_Support")[3, 2]);

                // A right cantilever makes the last support a pinned interior one again.
                Tick(w, "checkBox_RightCantilever");
                Assert.Equal("Pinned", Ui.Get<string>(w, "rightSupport"));
                Near(0, Msup(w, 3, 2));

                // Removing the cantilever while its loads are shown moves the loads tab to Span 1.
                Pick(w, "comboBox_SegmentInLoads", "R Cant");
                Ui.Get<CheckBox>(w, "checkBox_RightCantilever").Checked = false;
                Assert.Equal("Span 1", Ui.Get<string>(w, "segmentInLoads"));

                // Dropping span 2 while its full-length load is shown leaves span 1's load as it was.
                LiveFull(w, "Span 2");
                Pick(w, "comboBox_Supports", "2");
                Near(7.5, R(w, 1, 2));
                Near(7.5, R(w, 2, 2));
            });
        }

        [Fact]
        public void LoadsEnterClearCopyAndPreCombine()
        {
            Window(w =>
            {
                LiveFull(w, "Span 1");
                Near(28.125, Mpos(w, 2));                   // wL^2/8 on the 15 ft span
                Ui.Call(w, "button_w1Delete_Click", null, EventArgs.Empty);
                Near(0, Mpos(w, 2));

                Type(w, "textBox_P3Live", "10");
                Type(w, "textBox_P3Dist", "5");
                Near(10 * 10 / 15.0, R(w, 1, 2));
                Ui.Call(w, "button_P3Delete_Click", null, EventArgs.Empty);
                Near(0, R(w, 1, 2));

                Type(w, "textBox_w6Live_Const", "1000");
                Tick(w, "checkBox_w6Full_Const");
                Near(28.125, Mpos(w, 8));

                Pick(w, "comboBox_Supports", "3");
                Type(w, "textBox_Span2", "15");
                LiveFull(w, "Span 1");
                Ui.Call(w, "button_CopyLoads_Click", null, EventArgs.Empty);
                Near(1.25 * 15, R(w, 2, 2));                // both spans loaded: 10wL/8 at the middle

                // Pre-combined: only the pre-combined loads count, final and construction alike.
                Ui.Get<RadioButton>(w, "radioButton_PreCombined").Checked = true;
                // A load's start before its own end leaves the end where it is.
                Type(w, "textBox_w2End_Precomb", "10");
                Type(w, "textBox_w2Start_Precomb", "5");
                Assert.Equal("10.00", Ui.Get<TextBox>(w, "textBox_w2End_Precomb").Text);
                Type(w, "textBox_w1_Precomb", "2000");
                Tick(w, "checkBox_w1Full_Precomb");
                Type(w, "textBox_w1_Precomb_Const", "1000");
                Tick(w, "checkBox_w1Full_Precomb_Const");
                Near(30, R(w, 1, 9) + R(w, 2, 9) + R(w, 3, 9));
                Near(15, R(w, 1, 10) + R(w, 2, 10) + R(w, 3, 10));
                Type(w, "textBox_DeflectionFactor", "0.5");
                Assert.Equal(0.5, Ui.Get<double>(w, "deflectionFactor"));
            });
        }

        [Fact]
        public void AsdConstructionCheckTakesConstructionDeadAndLive()
        {
            Window(w =>
            {
                Ui.Get<RadioButton>(w, "radioButton_ASD").Checked = true;
                double dead = Ui.Get<double>(w, "Mmax_Const");
                Type(w, "textBox_w6Live_Const", "1000");
                Tick(w, "checkBox_w6Full_Const");
                Near(dead + 28.125, Ui.Get<double>(w, "Mmax_Const"));  // CD + CL, wL^2/8 on 15 ft
            });
        }
    }
}
