using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Steel_db
{
    /// <summary>
    /// One section of the database: its family (the shape type the calculation names, such as "W"),
    /// its US and metric names, and its properties.
    /// </summary>
    internal class SteelSection
    {
        /// <summary>The properties, in the order of the data file's columns after the names.</summary>
        internal static readonly string[] Columns = { "Weight", "Area", "Depth", "Bf", "Tw", "Tf", "Kdes", "Ix", "Zx", "Sx",
            "Rx", "Iy", "Zy", "Sy", "Ry", "J", "Cw", "ODiam", "IDiam", "Tnom", "Tdes", "H", "R0", "X", "Y", "IZ", "Sz", "Rz",
            "Ht", "B", "T" };
        // The power of length of each property (H has none), and the factor from cm-based units to the
        // database's metric units: mm, mm², 10⁶ mm⁴, 10³ mm³, 10³ mm⁴ for J and 10⁹ mm⁶ for Cw.
        static readonly int[] Power = { 0, 2, 1, 1, 1, 1, 1, 4, 3, 3, 1, 4, 3, 3, 1, 4, 6, 1, 1, 1, 1, 0, 1, 1, 1, 4, 3, 1, 1, 1, 1 };
        static readonly double[] DbScale = { 1, 100, 10, 10, 10, 10, 10, 0.01, 1, 1, 10, 0.01, 1, 1, 10, 10, 0.001, 10, 10, 10, 10,
            1, 10, 10, 10, 0.01, 1, 10, 10, 10, 10 };

        internal string Family, USName, MetricName;
        /// <summary>The properties in US units (lb/ft, in, in², in³, in⁴, in⁶), in Columns order; 0 where not given.</summary>
        internal double[] Us = new double[Columns.Length];

        internal double this[string column] => Us[Array.IndexOf(Columns, column)];

        internal string Name(string units) => units == "us" ? USName : MetricName;

        /// <summary>
        /// A property in the program's units for units ("us", "me" or "si"): US units, or cm-based
        /// with the weight in kg/m ("me") or N/m ("si"), by the program's own factors. With dbUnits
        /// the metric values are in the database's metric units, which the main window scales to cm.
        /// </summary>
        internal double Value(string column, string units, bool dbUnits)
        {
            int i = Array.IndexOf(Columns, column);
            if (units == "us")
            { return Us[i]; }
            if (i == 0)
            { return Us[0] * (units == "si" ? 14.59 : 1.489); }
            return Us[i] * Math.Pow(2.54, Power[i]) * (dbUnits ? DbScale[i] : 1);
        }

        /// <summary>A value in the database's metric units (weight in kg/m) in US units.</summary>
        internal static double FromMetric(int i, double v)
        {
            return i == 0 ? v / 1.489 : v / DbScale[i] / Math.Pow(2.54, Power[i]);
        }
    }

    /// <summary>
    /// The section database: Steel_db\sections.csv beside the program. The US families are given
    /// in US units, the European ones in the database's metric units (kg/m, mm, mm², 10⁶ mm⁴, ...).
    /// </summary>
    public static class DatabaseProvider
    {
        static readonly string[] MetricFamilies = { "IPE", "HE", "IPN", "UPN" };

        /// <summary>Every section, in file order (by family, then size).</summary>
        internal static readonly List<SteelSection> Sections = Load();

        internal static IEnumerable<SteelSection> Family(string family)
        {
            return Sections.Where(s => s.Family == family);
        }

        /// <summary>The US name of the section named name in either system; any other name comes back as it is.</summary>
        public static string GetUSName(string name)
        {
            return Find(name)?.USName ?? name;
        }

        /// <summary>The metric name of the section named name in either system; any other name comes back as it is.</summary>
        public static string GetMetricName(string name)
        {
            return Find(name)?.MetricName ?? name;
        }

        static SteelSection Find(string name)
        {
            return Sections.FirstOrDefault(s => s.USName == name || s.MetricName == name);
        }

        static List<SteelSection> Load()
        {
            // CodeBase is the assembly's own folder even when a test runner runs a shadow copy.
            string folder = Path.GetDirectoryName(new Uri(typeof(DatabaseProvider).Assembly.CodeBase).LocalPath);
            string file = Path.Combine(folder, "Steel_db", "sections.csv");
            List<SteelSection> rows = new List<SteelSection>();
            foreach (string line in File.ReadLines(file).Skip(1))
            {
                string[] f = line.Split(',');
                SteelSection s = new SteelSection { Family = f[0], USName = f[1], MetricName = f[2] };
                bool metric = MetricFamilies.Contains(s.Family);
                for (int i = 0; i < SteelSection.Columns.Length; i++)
                {
                    double v = f[i + 3] == "" ? 0 : double.Parse(f[i + 3], CultureInfo.InvariantCulture);
                    s.Us[i] = metric ? SteelSection.FromMetric(i, v) : v;
                }
                rows.Add(s);
            }
            return rows;
        }
    }
}
