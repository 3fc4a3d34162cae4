using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace SteelBm
{
    /// <summary>
    /// Starts the main window as the suite's project manager does: hands it a design, new or read
    /// from the file named on the command line, and writes the design back there when the window
    /// closes. Nothing here checks a licence, so the window runs in trial mode.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : null;

            Application.EnableVisualStyles();
            SteelBm window = new SteelBm();
            if (!window.DefaultsSaved)
            {
                window.SaveInitial();
            }
            window.calcResult = Read(path);
            Application.Run(window);

            if (path != null)
            {
                Write(path, window.calcResult);
            }
        }

        /// <summary>
        /// The design stored at path, or a new one when there is none: the defaults of
        /// CalculationResult, in US units.
        /// </summary>
        internal static CalculationResult Read(string path)
        {
            CalculationResult design;
            if (path != null && File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    design = (CalculationResult)new BinaryFormatter().Deserialize(stream);
                }
            }
            else
            {
                design = new CalculationResult();
                design.first = "y";
                design.unitsGlobal = "us";
            }
            design.demo = "y";
            design.key = null;
            design.version = typeof(Program).Assembly.GetName().Version.ToString();
            return design;
        }

        internal static void Write(string path, CalculationResult design)
        {
            using (FileStream stream = File.Create(path))
            {
                new BinaryFormatter().Serialize(stream, design);
            }
        }
    }
}
