/*
 * Prints the third page: two stacked sets of three diagram images from Graph3, Graph4 and Graph5,
 * each with a blue centred caption, then the footer. Before each set the shared fields
 * segmentInDiagramsIndex and combInDiagramsIndex are set and the three images are regenerated. The
 * first set uses Lc_controls_Const and the second uses Lc_controls. The page is marked as the
 * last.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        private void Page3(PrintPageEventArgs e)
        {

            int diag_graphWidth;
            int diag_graphHeight;
            int diag_graphWidth_second;
            int diag_graphHeight_second;
            Font p_Font10 = new Font("Microsoft Sans Serif", 7f);
            StringFormat format_RightAlign = new StringFormat();
            format_RightAlign.Alignment = StringAlignment.Far;
            StringFormat format_Title = new StringFormat();
            format_Title.Alignment = StringAlignment.Center;

            // Shifts the origin so later coordinates land 200 left and 360 up; for example (380,
            // 560) prints at (180, 200).
            e.Graphics.TranslateTransform(-200, -360);

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;


            // Sizes are 75% of the images stored before this page regenerates them, and Math.Max
            // keeps each at least 1 pixel; a 400-pixel-wide image gives 300. graphImage4 is drawn
            // with graphImage5's scaled size.
            diag_graphWidth = (int)Math.Max(graphImage3.Width * 0.75d, 1);
            diag_graphHeight = (int)Math.Max(graphImage3.Height * 0.75d, 1);
            diag_graphWidth_second = (int)Math.Max(graphImage5.Width * 0.75d, 1);
            diag_graphHeight_second = (int)Math.Max(graphImage5.Height * 0.75d, 1);




            segmentInDiagramsIndex = 0;
            combInDiagramsIndex = Lc_controls_Const;
            

            graphImage3 = Graph3();
            graphImage4 = Graph4();
            graphImage5 = Graph5();

            e.Graphics.DrawImage(graphImage3, new Rectangle(380, 560, diag_graphWidth, diag_graphHeight), new Rectangle(0, 0, graphImage3.Width, graphImage3.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(graphImage4, new Rectangle(380, 660, diag_graphWidth_second, diag_graphHeight_second), new Rectangle(0, 0, graphImage4.Width, graphImage4.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(graphImage5, new Rectangle(380, 800, diag_graphWidth_second, diag_graphHeight_second), new Rectangle(0, 0, graphImage5.Width, graphImage5.Height), GraphicsUnit.Pixel);

            // The caption is centred at 380 plus half the scaled width; it shows the combination
            // name only when preCombined is "n", otherwise the stage label.
            if (preCombined == "n")
            {
                e.Graphics.DrawString("(Comb: " + combo[combInDiagramsIndex] + ")", p_Font10, System.Drawing.Brushes.Blue, 380 + diag_graphWidth_second / 2, 930, format_Title);
            }
            else
            {
                e.Graphics.DrawString("(Stage:  Construction Loads)", p_Font10, System.Drawing.Brushes.Blue, 380 + diag_graphWidth_second / 2, 930, format_Title);
            }

            // Transforms accumulate, so the offset becomes (-200, 430) and y = 200 in the second
            // set prints at 630.
            e.Graphics.TranslateTransform(0, 790);

            segmentInDiagramsIndex = 0;
            combInDiagramsIndex = Lc_controls;

            graphImage3 = Graph3();
            graphImage4 = Graph4();
            graphImage5 = Graph5();

            e.Graphics.DrawImage(graphImage3, new Rectangle(380, 200, diag_graphWidth, diag_graphHeight), new Rectangle(0, 0, graphImage3.Width, graphImage3.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(graphImage4, new Rectangle(380, 300, diag_graphWidth_second, diag_graphHeight_second), new Rectangle(0, 0, graphImage4.Width, graphImage4.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(graphImage5, new Rectangle(380, 440, diag_graphWidth_second, diag_graphHeight_second), new Rectangle(0, 0, graphImage5.Width, graphImage5.Height), GraphicsUnit.Pixel);

            if (preCombined == "n")
            {
                e.Graphics.DrawString("(Comb: " + combo[combInDiagramsIndex] + ")", p_Font10, System.Drawing.Brushes.Blue, 380 + diag_graphWidth_second / 2, 570, format_Title);
            }
            else
            {
                e.Graphics.DrawString("(Stage:  Final Loads)", p_Font10, System.Drawing.Brushes.Blue, 380 + diag_graphWidth_second / 2, 570, format_Title);
            }

            // Printing stops after this page, and totalPages is recorded as 3.
            e.HasMorePages = false;
            totalPages = 3;

            // Clears both shifts so Footer draws in plain page coordinates.
            e.Graphics.ResetTransform();
            Footer(e);
            e.Graphics.Dispose();
        }
    }
}
