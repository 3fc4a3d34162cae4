using System;
using System.Linq;
using System.Windows.Forms;
using CoreModel;
using Steel_db;
using Xunit;

namespace SteelBm.Tests
{
    public class SectionDatabaseTests
    {
        // Opens the picker on a section as the main window does, checks that section is selected,
        // chooses another on the same page and clicks OK.
        static Form1 Pick(string units, string shape, string section, string pick)
        {
            Form1 f = new Form1(units) { Origin = "SteelBm", Shape = shape, Section = section, Demo = "n" };
            Assert.Equal(DialogResult.OK, Ui.Run(f, () =>
            {
                ListView list = (ListView)f.tabControl.SelectedTab.Controls[0];
                Assert.Equal(section, list.SelectedItems[0].Text);
                list.Items.Cast<ListViewItem>().Single(i => i.Text == pick).Selected = true;
                Ui.Get<Button>(f, "buttonOK").PerformClick();
            }));
            return f;
        }

        [Fact]
        public void PickerHandsBackTheChosenSection()
        {
            Form1 f = Pick("us", "W", "W18X35", "W12X26");
            Assert.Equal(("W", "W12X26", 26, 12.2, 204, 0.3), (f.Shape, f.Section, f.Weight, f.Depth, f.Ix, f.J));

            // Metric units with the US15 database: metric names, values in the database's units
            // (mm, 10^6 mm^4) that the main window scales to cm, weight in kg/m.
            f = Pick("me", "C", "C310X30.8", "C250X22.8");
            Assert.Equal(("C", "C250X22.8"), (f.Shape, f.Section));
            Assert.Equal(254, f.Depth, 6);
            Assert.Equal(67.3 * Math.Pow(2.54, 4) / 100, f.Ix, 6);
            Assert.Equal(15.3 * 1.489, f.Weight, 6);

            // The EU database is handed in the program's own units (cm, cm^4, N/m for si).
            UserSettings.SectionDatabase = "EU";
            try
            {
                f = Pick("si", "HE", "HE 200 B", "HE 300 B");
                Assert.Equal(("HE", "HE 300 B"), (f.Shape, f.Section));
                Assert.Equal(30, f.Depth, 6);
                Assert.Equal(25170, f.Ix, 6);
                Assert.Equal(117 / 1.489 * 14.59, f.Weight, 6);
            }
            finally
            {
                UserSettings.SectionDatabase = "US15";
            }

            // Trial mode offers nothing deeper than 14 in; OK with no section chosen keeps it open.
            f = new Form1("us") { Shape = "W", Section = "W18X35", Demo = "y" };
            Assert.Equal(DialogResult.Cancel, Ui.Run(f, () =>
            {
                ListView list = (ListView)f.tabControl.SelectedTab.Controls[0];
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.Text == "W14X22");
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.True(((SteelSection)i.Tag)["Depth"] <= 14));
                Ui.Get<Button>(f, "buttonOK").PerformClick();
                Assert.True(f.Visible);
            }));
        }

        [Fact]
        public void NamesMapBothWays()
        {
            Assert.Equal("W460X52", DatabaseProvider.GetMetricName("W18X35"));
            Assert.Equal("W18X35", DatabaseProvider.GetUSName("W460X52"));
            Assert.Equal("HSS6X4X1/4", DatabaseProvider.GetUSName("HSS6X4X1/4"));
            Assert.Equal("Pipe152STD", DatabaseProvider.GetMetricName("Pipe152STD"));
            Assert.Equal("W18X36", DatabaseProvider.GetMetricName("W18X36"));
            Assert.Equal("W460X53", DatabaseProvider.GetUSName("W460X53"));
        }

        [Fact]
        public void EverySectionKeepsTheRulesOfItsShape()
        {
            foreach (SteelSection s in DatabaseProvider.Sections)
            {
                bool tube = s.Family == "HSS" || s.Family == "OHSS" || s.Family == "PIPE";
                bool channel = s.Family == "C" || s.Family == "MC" || s.Family == "UPN";
                double A = s["Area"], yFibre = s["ODiam"] > 0 ? s["ODiam"] / 2 : channel ? s["Bf"] - s["X"] : s["Bf"] / 2;
                Near(s, "Sx", 2 * s["Ix"] / s["Depth"]);
                Near(s, "Sy", s["Iy"] / yFibre);
                Near(s, "Rx", Math.Sqrt(s["Ix"] / A));
                Near(s, "Ry", Math.Sqrt(s["Iy"] / A));
                // Steel weighs 3.40 lb/ft per in^2; a tube's weight is on its nominal wall, its area
                // on the design wall, 0.93 of it.
                Near(s, "Weight", 3.40 * A / (tube ? 0.93 : 1), 0.025);
                Assert.True(s["Zx"] >= s["Sx"] && s["Zy"] >= s["Sy"], s.USName);
                if (!tube && !channel)
                { Near(s, "Cw", s["Iy"] * Math.Pow(s["Depth"] - s["Tf"], 2) / 4, 0.02); }
                // A rolled US shape's metric name carries its mass in kg/m.
                if ("W M S HP C MC".Split(' ').Contains(s.Family))
                { Assert.Equal(1.488 * s["Weight"], double.Parse(s.MetricName.Split('X')[1]), 1.488 * s["Weight"] * 0.015); }
            }
            string[] names = DatabaseProvider.Sections.SelectMany(s => new[] { s.USName, s.MetricName }.Distinct()).ToArray();
            Assert.Equal(names.Length, names.Distinct().Count());
            Assert.InRange(DatabaseProvider.Family("W").Count(s => s["Depth"] <= 14), 10, 99);
        }

        static void Near(SteelSection s, string column, double expected, double tolerance = 0.015)
        {
            Assert.True(Math.Abs(s[column] - expected) <= tolerance * expected, s.USName + " " + column + " = " + s[column] + ", its rule gives " + expected.ToString("G4"));
        }
    }
}
