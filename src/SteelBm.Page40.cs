/*
 * Prints one report page holding two stacked groups of three diagram images, then the footer. Each
 * group sets segmentInDiagramsIndex and combInDiagramsIndex, rebuilds graphImage3, graphImage4 and
 * graphImage5 through Graph3, Graph4 and Graph5, draws them scaled by phiV, and adds a blue
 * caption under the group. The first group uses Lc_controls_Const and the second uses Lc_controls.
 */
using CoreModel;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Size = System.Drawing.Size;


namespace SteelBm
{
    public partial class SteelBm : Form
    {
        private void Page40(PrintPageEventArgs e)
        {
            #region Fonts:





            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            // Centres each caption on the x passed to DrawString, which is the middle of the drawn
            // images.
            StringFormat formatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            Font Arial75 = new Font("Microsoft Sans Serif", 8.25f);
            Font BoldArial75 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font BItArial75 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font Wing12 = new Font("Wingdings", 12f);
            Font Italic63 = new Font("Microsoft Sans Serif", 6.3f, FontStyle.Italic);
            Font ArUnderArial75 = new Font("Microsoft Sans Serif", 8.25f,
                  FontStyle.Underline);
            Font Script75 = new Font("Microsoft Sans Serif", 7f);
            #endregion 

            #region 1st part
            // The offset (-200, -360) moves the first group's y values 560, 660 and 800 to 200,
            // 300 and 440 on the page.
            e.Graphics.TranslateTransform(-200f, -360f);

            e.Graphics.InterpolationMode =
                InterpolationMode.HighQualityBicubic;

            // Sizes come from the images held before the rebuild below. Width and height are taken
            // in that order, and each is at least 1 pixel. For example, a width of 400 with phiV
            // of 0.5 gives 200.
            var scaledHeight = (int)Math.Max(graphImage3.Width * phiV, 1);
            var scaledWidth = (int)Math.Max(graphImage3.Height * phiV, 1);

            var scaled3Height = (int)Math.Max(graphImage5.Width * phiV, 1);
            var scaled3Width = (int)Math.Max(graphImage5.Height * phiV, 1);

            segmentInDiagramsIndex = 0;
            combInDiagramsIndex = Lc_controls_Const;
            graphImage3 = Graph3();
            graphImage4 = Graph4();
            graphImage5 = Graph5();

            e.Graphics.DrawImage(graphImage3,
                new Rectangle(380, 560, scaledHeight, scaledWidth),
                new Rectangle(0, 0, graphImage3.Width, graphImage3.Height),
                GraphicsUnit.Pixel);

            // graphImage4 is drawn with the size computed from graphImage5.
            e.Graphics.DrawImage(graphImage4,
                new Rectangle(380, 660, scaled3Height, scaled3Width),
                new Rectangle(0, 0, graphImage4.Width, graphImage4.Height),
                GraphicsUnit.Pixel);

            e.Graphics.DrawImage(graphImage5,
                new Rectangle(380, 800, scaled3Height, scaled3Width),
                new Rectangle(0, 0, graphImage5.Width, graphImage5.Height),
                GraphicsUnit.Pixel);

            // When preCombined is "n", the caption names the combination at combInDiagramsIndex,
            // otherwise it names the stage.
            if (preCombined == "n")
            {
                e.Graphics.DrawString("(Comb: " + combo[combInDiagramsIndex] + ")", Script75, Brushes.Blue,
                            380 + scaled3Height / 2, 930, formatCenter);

            }
            else
            {
                e.Graphics.DrawString("(Stage:  Construction Loads)", Script75, Brushes.Blue,
                380 + scaled3Height / 2, 930, formatCenter);
            }
            #endregion
            // This adds to the earlier offset, giving (-200, 430). The second group's local y
            // values 200, 300 and 440 then land at 630, 730 and 870, below the first group's
            // caption at 570.
            e.Graphics.TranslateTransform(0f, 790f);

            #region 2nd part
            // The indices change before the images are rebuilt, and the caption reads
            // combInDiagramsIndex as well.
            segmentInDiagramsIndex = 0;
            combInDiagramsIndex = Lc_controls;
            graphImage3 = Graph3();
            graphImage4 = Graph4();
            graphImage5 = Graph5();

            e.Graphics.DrawImage(graphImage3,
                new Rectangle(380, 200, scaledHeight, scaledWidth),
                new Rectangle(0, 0, graphImage3.Width, graphImage3.Height),
                GraphicsUnit.Pixel);

            e.Graphics.DrawImage(graphImage4,
                new Rectangle(380, 300, scaled3Height, scaled3Width),
                new Rectangle(0, 0, graphImage4.Width, graphImage4.Height),
                GraphicsUnit.Pixel);

            e.Graphics.DrawImage(graphImage5,
                new Rectangle(380, 440, scaled3Height, scaled3Width),
                new Rectangle(0, 0, graphImage5.Width, graphImage5.Height),
                GraphicsUnit.Pixel);

            if (preCombined == "n")
            {
                e.Graphics.DrawString("(Comb: " + combo[combInDiagramsIndex] + ")", Script75, Brushes.Blue,
                            380 + scaled3Height / 2, 570, formatCenter);
            }
            else
            {
                e.Graphics.DrawString("(Stage:  Final Loads)", Script75, Brushes.Blue,
                380 + scaled3Height / 2, 570, formatCenter);
            }

            #endregion 
            // The transform is cleared so that Footer draws in untranslated page coordinates.
            e.Graphics.ResetTransform();

            //Footer 
            Footer(e);

            // Asks the print job for another page, and leaves page set to 5.
            e.HasMorePages = true;
            page = 5;

            e.Graphics.Dispose();
        }
    }
}
