using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace SteelBm.Tests
{
    public class ReportTests
    {
        [Fact]
        public void DetailedReportPrintsTheSteelFlexurePageForNonCompositeAndCompositeBeams()
        {
            Ui.Window(Program.Read(null), window =>
            {
                // Unbraced, so that page 2 goes through the whole lateral-torsional buckling block.
                typeof(SteelBm).GetField("bracingStatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(window, "Unbraced");
                foreach (bool composite in new[] { false, true })
                {
                    // Ticking the box recalculates, as on the input tab.
                    Ui.Get<CheckBox>(window, "checkBox_CompositeBeam").Checked = composite;

                    List<Bitmap> sheets = Print(window, "printDocument1", out List<int> pages);
                    // The page counter each page starts from: a non-composite beam skips the
                    // composite diagrams (4); page 2 is followed by page 3 either way.
                    Assert.Equal(composite ? new[] { 1, 2, 3, 4, 5 } : new[] { 1, 2, 3, 5 }, pages);
                    // Page 2 draws its body between the header and the footer.
                    Assert.True(Inked(sheets[1], 230, 1000) > 2000);
                    sheets.ForEach(sheet => sheet.Dispose());
                }
            });
        }

        /// <summary>
        /// Raises a print document's events as a print controller does, one letter sheet per page.
        /// </summary>
        internal static List<Bitmap> Print(SteelBm window, string name, out List<int> pages)
        {
            var document = Ui.Get<PrintDocument>(window, name);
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

        internal static int Inked(Bitmap sheet, int top, int bottom)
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
