using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace SteelBm.Tests
{
    public class ReportTests
    {
        [Fact]
        public void DetailedReportPrintsTheSteelFlexurePageForNonCompositeAndCompositeBeams()
        {
            var window = new SteelBm { calcResult = Program.Read(null) };
            // The trial's span limit shows a message box at the first calculation: it is closed
            // as soon as it is up.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != window) { form.Close(); break; }
                }
            };
            timer.Start();
            // A fault in Load after its calculation belongs to the start, not to the report.
            ThreadExceptionEventHandler keepOpen = (s, e) => { };
            Application.ThreadException += keepOpen;
            try
            {
                window.Show();
            }
            finally
            {
                Application.ThreadException -= keepOpen;
                timer.Dispose();
            }
            try
            {
                // Unbraced, so that page 2 goes through the whole lateral-torsional buckling block.
                typeof(SteelBm).GetField("bracingStatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(window, "Unbraced");
                foreach (bool composite in new[] { false, true })
                {
                    // Ticking the box recalculates, as on the input tab.
                    Ui.Get<CheckBox>(window, "checkBox_CompositeBeam").Checked = composite;

                    List<Bitmap> sheets = Print(window, out List<int> pages);
                    // The page counter each page starts from: a non-composite beam skips the
                    // composite diagrams (4); page 2 is followed by page 3 either way.
                    Assert.Equal(composite ? new[] { 1, 2, 3, 4, 5 } : new[] { 1, 2, 3, 5 }, pages);
                    // Page 2 draws its body between the header and the footer.
                    Assert.True(Inked(sheets[1], 230, 1000) > 2000);
                    sheets.ForEach(sheet => sheet.Dispose());
                }
            }
            finally
            {
                window.Close();
            }
        }

        /// <summary>
        /// Raises printDocument1's events as a print controller does, one letter sheet per page.
        /// </summary>
        static List<Bitmap> Print(SteelBm window, out List<int> pages)
        {
            var document = Ui.Get<PrintDocument>(window, "printDocument1");
            var sheets = new List<Bitmap>();
            pages = new List<int>();
            Ui.Call(document, "OnBeginPrint", new PrintEventArgs());
            var bounds = new Rectangle(0, 0, 850, 1100);
            bool morePages = true;
            while (morePages && pages.Count < 6)
            {
                pages.Add(Ui.Get<int>(window, "page"));
                var sheet = new Bitmap(bounds.Width, bounds.Height);
                Graphics graphics = Graphics.FromImage(sheet);
                graphics.Clear(Color.White);
                var e = new PrintPageEventArgs(graphics, bounds, bounds, null);
                Ui.Call(document, "OnPrintPage", e);
                morePages = e.HasMorePages;
                sheets.Add(sheet);
            }
            return sheets;
        }

        static int Inked(Bitmap sheet, int top, int bottom)
        {
            int count = 0;
            for (int y = top; y < bottom; y++)
            {
                for (int x = 0; x < sheet.Width; x += 2)
                {
                    if (sheet.GetPixel(x, y).R < 128) count++;
                }
            }
            return count;
        }
    }
}
