using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Steel_db;
using Xunit;

namespace SteelBm.Tests
{
    public class DesignTests
    {
        // Runs act on the Design dialog once the main window's Design command has it up.
        static void Design(SteelBm window, Action<Design> act) => Open(window, "toolStripMenuItem4_Click", act);

        // Runs act on the dialog of type T once the main window's handler has it up.
        static void Open<T>(SteelBm window, string handler, Action<T> act) where T : Form
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                try { act(dialog); }
                catch (Exception ex) { failure = ex; }
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
            Ui.Call(window, handler, null, EventArgs.Empty);
            timer.Dispose();
            if (failure != null) throw new Exception("while the dialog was up", failure);
        }

        // The main window's own governing ratio (its Calcs) with section s in place of its own.
        static double Ratio(SteelBm window, Design dialog, SteelSection s)
        {
            string[] fields = Ui.Get<string[]>(dialog, "Properties");
            for (int i = 0; i < fields.Length; i++)
            { typeof(SteelBm).GetField(fields[i], BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(window, s.Value(SteelSection.Columns[i], "us", false)); }
            window.QuickRun();
            return Ui.Get<double>(window, "maxRatio");
        }

        // A trial design (W18X35, 12 ft span) under 100 psf dead and 700 psf live over 10 ft.
        static CalculationResult Loaded()
        {
            CalculationResult design = Program.Read(null);
            design.spanLength[1] = 12;
            design.tribWidth[1, 1] = 10;
            design.startEnd[1, 2, 1] = 12;
            design.uniform[1, 1, 1] = 100;
            design.uniform[1, 2, 1] = 700;
            return design;
        }

        [Fact]
        public void SearchOffersTheLighterSectionsThatPassLightestFirst()
        {
            Ui.Window(Loaded(), window =>
            {
                string[] listed = null;
                Design shown = null;
                Design(window, dialog =>
                {
                    shown = dialog;
                    Ui.Get<TextBox>(dialog, "textBox_DepthMin").Text = "12.1";
                    Ui.Get<TextBox>(dialog, "textBox_DepthMax").Text = "24";
                    Ui.Get<Button>(dialog, "button_Search").PerformClick();
                    listed = Ui.Get<ListView>(dialog, "listView_Sections").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[3].Text).ToArray();
                    Ui.Get<Button>(dialog, "button_OK").PerformClick();
                });

                // OK hands back the lightest listed, lighter than W18X35 and passing the main window's check.
                window.QuickRun();
                Assert.Equal(listed[0], Ui.Get<string>(window, "beam") + " " + Ui.Get<double>(window, "maxRatio").ToString("0.00"));
                Assert.True(Ui.Get<double>(window, "weight") < 35 && Ui.Get<double>(window, "maxRatio") <= 1);
                // Its US copy too, which a change of units converts back from.
                Assert.Equal(Ui.Get<double>(window, "Ix"), Ui.Get<double>(window, "Ix_us"));
                // The range searched persists, capped at 14 in in the trial version.
                Assert.Equal(12.1, Ui.Get<double>(window, "depthMin_us"), 6);
                Assert.Equal(14, Ui.Get<double>(window, "depthMax_us"));
                // Listed: just the W sections 12.1 to 14 in deep that pass the main window's check (W12X19 fails), with its ratio.
                var checkedSections = DatabaseProvider.Family("W").Where(s => s["Depth"] >= 12.1 && s["Depth"] <= 14).OrderBy(s => s["Weight"])
                    .Select(s => new { Name = s.USName, Ratio = Ratio(window, shown, s) }).ToList();
                Assert.Contains(checkedSections, s => s.Name == "W12X19" && s.Ratio > 1);
                Assert.Equal(checkedSections.Where(s => s.Ratio <= 1).Select(s => s.Name + " " + s.Ratio.ToString("0.00")), listed);
            });
        }

        [Fact]
        public void CancelKeepsTheSectionAnEmptyDepthIsRefusedAndTheSearchUsesTheWindowsCombinations()
        {
            var messages = Ui.Window(Loaded(), window =>
            {
                // One user-defined strength combination, 2.0D+2.0L, set in the window's combinations dialog.
                Open<Combinations.Combinations>(window, "buttonCombinations_Click", dialog =>
                {
                    Ui.Get<ComboBox>(dialog, "comboBox_Code").SelectedItem = "User-defined";
                    DataGridView grid = Ui.Get<DataGridView>(dialog, "dataGridView_Factored");
                    grid.Rows[0].Cells[0].Value = grid.Rows[0].Cells[1].Value = 2.0;
                    Ui.Get<Button>(dialog, "button_OK").PerformClick();
                });
                window.QuickRun();
                double before = Ui.Get<double>(window, "maxRatio");
                // The family changed to HSS, then Cancel: the section and its results stay as they were.
                Design(window, dialog =>
                {
                    Ui.Get<ComboBox>(dialog, "comboBox_Family").SelectedItem = "HSS";
                    Ui.Get<Button>(dialog, "button_Cancel").PerformClick();
                });
                window.QuickRun();
                Assert.Equal("W", Ui.Get<string>(window, "type"));
                Assert.Equal(before, Ui.Get<double>(window, "maxRatio"));

                // An empty depth box gives the message and keeps the dialog; the ratio listed is the
                // window's own for the section once chosen.
                string listed = null;
                Design(window, dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBox_DepthMin").Text = "";
                    Ui.Get<Button>(dialog, "button_Search").PerformClick();
                    Assert.True(dialog.Visible);
                    Ui.Get<TextBox>(dialog, "textBox_DepthMin").Text = "12.1";
                    Ui.Get<Button>(dialog, "button_Search").PerformClick();
                    ListViewItem first = Ui.Get<ListView>(dialog, "listView_Sections").Items[0];
                    listed = first.Text + " " + first.SubItems[3].Text;
                    Ui.Get<Button>(dialog, "button_OK").PerformClick();
                });
                window.QuickRun();
                Assert.Equal(listed, Ui.Get<string>(window, "beam") + " " + Ui.Get<double>(window, "maxRatio").ToString("0.00"));
            });
            Assert.Contains(messages, m => m.EndsWith("Please enter a valid number"));
        }
    }
}
