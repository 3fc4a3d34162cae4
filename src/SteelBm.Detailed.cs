using System.Drawing;
using System.Drawing.Printing;

namespace SteelBm
{
    public partial class SteelBm
    {
        /// <summary>
        /// Paints the detailed calculation on panel_Detailed: the pages of the detailed report, as
        /// printDocument1 prints them, one under another. The page counter and the diagram
        /// selection that the pages change are put back, so printing and the diagrams tab see
        /// them as they were.
        /// </summary>
        private void Detailed()
        {
            Graphics graph = panel_Detailed.CreateGraphics();
            graph.Clear(Color.White);
            graph.TranslateTransform(panel_Detailed.AutoScrollPosition.X, panel_Detailed.AutoScrollPosition.Y);

            int pageShown = page, segmentShown = segmentInDiagramsIndex, combShown = combInDiagramsIndex;
            Image graph3 = graphImage3, graph4 = graphImage4, graph5 = graphImage5;

            // A letter page at 100 dpi, the scale the report pages are drawn in.
            Rectangle sheetBounds = new Rectangle(0, 0, 850, 1100);
            int top = 0;
            bool morePages = true;
            printDocument1_BeginPrint(printDocument1, new PrintEventArgs());
            while (morePages)
            {
                using (Bitmap sheet = new Bitmap(sheetBounds.Width, sheetBounds.Height))
                {
                    Graphics sheetGraphics = Graphics.FromImage(sheet);
                    sheetGraphics.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(sheetGraphics, sheetBounds, sheetBounds, null);
                    printDocument1_PrintPage(printDocument1, e);
                    sheetGraphics.Dispose();
                    graph.DrawImage(sheet, 0, top, sheet.Width, sheet.Height);
                    morePages = e.HasMorePages;
                }
                top += sheetBounds.Height;
            }
            graph.Dispose();
            panel_Detailed.AutoScrollMinSize = new Size(sheetBounds.Width, top);

            page = pageShown;
            segmentInDiagramsIndex = segmentShown;
            combInDiagramsIndex = combShown;
            graphImage3 = graph3;
            graphImage4 = graph4;
            graphImage5 = graph5;
        }
    }
}
