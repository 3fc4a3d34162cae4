using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WpfMath;
using Rectangle = System.Drawing.Rectangle;
using Shapes = System.Drawing;
using Combinations;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Draws one downward arrow and a value label for each nonzero point load on the span
        /// selected by spanTest. Positions are scaled from distance to pixels by factor. The
        /// transform is restored after each arrow, so the caller's Graphics state is unchanged on
        /// exit.
        /// </summary>
        private void ConcentratedLoad(Combinations.Combinations combo, double factor, Graphics surface, System.Drawing.Pen pen2, Font font1, Rectangle beam)
        {
            // Each of the six loads and distances is assigned in every branch below. All six
            // arrows are drawn from these locals, so a new branch has to set all twelve.
            double stackOne, stackTwo, stackThree, stackFour, stackFive, stackSix;
            // Distances are measured from the beam's left end. They are multiplied by factor and
            // then used as a horizontal pixel offset from beam.Left.
            double distOne, distTwo, distThree, distFour, distFive, distSix;

            // Builds a chevron whose tip sits on the top-left corner of the beam, with 7 px arms
            // up to each side. It is built once at x = beam.Left and shifted with
            // TranslateTransform for each load rather than rebuilt.
            GraphicsPath path = new GraphicsPath(new Shapes.Point[] { new Shapes.Point(beam.Left - 7, beam.Top - 7), new Shapes.Point(beam.Left, beam.Top), new Shapes.Point(beam.Left + 7, beam.Top - 7) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // "n" means the loads are combined here from per-case values and combination factors.
            // Any other value uses the loads as already combined: index 1 reads the pre-combined
            // set and every other index reads the pre-combined construction set.
            if (preCombined == "n")
            {
                // First distance for this load combination and span
                distOne = dist[1, spanTest];
                // Second distance for this load combination and span
                distTwo = dist[2, spanTest];
                // Third distance for this load combination and span
                distThree = dist[3, spanTest];
                // Fourth distance for this load combination and span
                distFour = dist[4, spanTest];
                // Fifth distance for this load combination and span
                distFive = dist[5, spanTest];
                // Sixth distance for this load combination and span
                distSix = dist[6, spanTest];

                // combInDiagramsIndex is 1-based, so row combInDiagramsIndex - 1 of the factor
                // table applies. Service rows run for indices 1 to 13 and factored rows for 1 to
                // 12. Any larger index falls through to the construction-stage branch, which also
                // swaps in the construction distances. In the first two branches, the load for
                // arrow i is the sum over six load cases k of factor[row, k-1] * concentrated[i,
                // k, spanTest]. For example, factors 1.2 and 1.6 on case loads of 10 and 5, with
                // the other cases at 0, give 1.2*10 + 1.6*5 = 20.0.
                if (asd == "y" && combInDiagramsIndex < 14)
                {
                    // First of six loads for this load combination and span
                    stackOne = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * concentrated[1, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * concentrated[1, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * concentrated[1, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * concentrated[1, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * concentrated[1, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * concentrated[1, 6, spanTest];
                    // Second of six loads for this load combination and span
                    stackTwo = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * concentrated[2, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * concentrated[2, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * concentrated[2, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * concentrated[2, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * concentrated[2, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * concentrated[2, 6, spanTest];
                    // Third of six loads for this load combination and span
                    stackThree = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * concentrated[3, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * concentrated[3, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * concentrated[3, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * concentrated[3, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * concentrated[3, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * concentrated[3, 6, spanTest];
                    // Fourth of six loads for this load combination and span
                    stackFour = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * concentrated[4, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * concentrated[4, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * concentrated[4, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * concentrated[4, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * concentrated[4, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * concentrated[4, 6, spanTest];
                    // Fifth of six loads for this load combination and span
                    stackFive = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * concentrated[5, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * concentrated[5, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * concentrated[5, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * concentrated[5, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * concentrated[5, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * concentrated[5, 6, spanTest];
                    // Sixth of six loads for this load combination and span
                    stackSix = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * concentrated[6, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * concentrated[6, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * concentrated[6, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * concentrated[6, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * concentrated[6, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * concentrated[6, 6, spanTest];
                }
                else if (asd == "n" && combInDiagramsIndex < 13)
                {
                    // First of six loads for this load combination and span
                    stackOne = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * concentrated[1, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * concentrated[1, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * concentrated[1, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * concentrated[1, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * concentrated[1, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * concentrated[1, 6, spanTest];
                    // Second of six loads for this load combination and span
                    stackTwo = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * concentrated[2, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * concentrated[2, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * concentrated[2, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * concentrated[2, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * concentrated[2, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * concentrated[2, 6, spanTest];
                    // Third of six loads for this load combination and span
                    stackThree = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * concentrated[3, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * concentrated[3, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * concentrated[3, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * concentrated[3, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * concentrated[3, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * concentrated[3, 6, spanTest];
                    // Fourth of six loads for this load combination and span
                    stackFour = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * concentrated[4, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * concentrated[4, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * concentrated[4, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * concentrated[4, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * concentrated[4, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * concentrated[4, 6, spanTest];
                    // Fifth of six loads for this load combination and span
                    stackFive = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * concentrated[5, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * concentrated[5, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * concentrated[5, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * concentrated[5, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * concentrated[5, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * concentrated[5, 6, spanTest];
                    // Sixth of six loads for this load combination and span
                    stackSix = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * concentrated[6, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * concentrated[6, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * concentrated[6, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * concentrated[6, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * concentrated[6, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * concentrated[6, 6, spanTest];
                }
                else
                {
                    // First distance for this load combination and span
                    distOne = dist_Const[1, spanTest];
                    // Second distance for this load combination and span
                    distTwo = dist_Const[2, spanTest];
                    // Third distance for this load combination and span
                    distThree = dist_Const[3, spanTest];
                    // Fourth distance for this load combination and span
                    distFour = dist_Const[4, spanTest];
                    // Fifth distance for this load combination and span
                    distFive = dist_Const[5, spanTest];
                    // Sixth distance for this load combination and span
                    distSix = dist_Const[6, spanTest];

                    // Construction-stage loads use only load cases 7 and 8 of concentrated_Const,
                    // weighted by the first two factors of one fixed row. Both paths use row 1,
                    // whatever combInDiagramsIndex is. For example, factors 1.0 and 1.0 on loads 3
                    // and 2 give 5.0.
                    if (asd == "y")
                    {
                        // First of six loads for this load combination and span
                        stackOne = combo.ServiceFactors[1, 0] * concentrated_Const[1, 7, spanTest] + combo.ServiceFactors[1, 1] * concentrated_Const[1, 8, spanTest];
                        // Second of six loads for this load combination and span
                        stackTwo = combo.ServiceFactors[1, 0] * concentrated_Const[2, 7, spanTest] + combo.ServiceFactors[1, 1] * concentrated_Const[2, 8, spanTest];
                        // Third of six loads for this load combination and span
                        stackThree = combo.ServiceFactors[1, 0] * concentrated_Const[3, 7, spanTest] + combo.ServiceFactors[1, 1] * concentrated_Const[3, 8, spanTest];
                        // Fourth of six loads for this load combination and span
                        stackFour = combo.ServiceFactors[1, 0] * concentrated_Const[4, 7, spanTest] + combo.ServiceFactors[1, 1] * concentrated_Const[4, 8, spanTest];
                        // Fifth of six loads for this load combination and span
                        stackFive = combo.ServiceFactors[1, 0] * concentrated_Const[5, 7, spanTest] + combo.ServiceFactors[1, 1] * concentrated_Const[5, 8, spanTest];
                        // Sixth of six loads for this load combination and span
                        stackSix = combo.ServiceFactors[1, 0] * concentrated_Const[6, 7, spanTest] + combo.ServiceFactors[1, 1] * concentrated_Const[6, 8, spanTest];
                    }
                    else
                    {
                        // First of six loads for this load combination and span
                        stackOne = combo.FactoredFactors[1, 0] * concentrated_Const[1, 7, spanTest] + combo.FactoredFactors[1, 1] * concentrated_Const[1, 8, spanTest];
                        // Second of six loads for this load combination and span
                        stackTwo = combo.FactoredFactors[1, 0] * concentrated_Const[2, 7, spanTest] + combo.FactoredFactors[1, 1] * concentrated_Const[2, 8, spanTest];
                        // Third of six loads for this load combination and span
                        stackThree = combo.FactoredFactors[1, 0] * concentrated_Const[3, 7, spanTest] + combo.FactoredFactors[1, 1] * concentrated_Const[3, 8, spanTest];
                        // Fourth of six loads for this load combination and span
                        stackFour = combo.FactoredFactors[1, 0] * concentrated_Const[4, 7, spanTest] + combo.FactoredFactors[1, 1] * concentrated_Const[4, 8, spanTest];
                        // Fifth of six loads for this load combination and span
                        stackFive = combo.FactoredFactors[1, 0] * concentrated_Const[5, 7, spanTest] + combo.FactoredFactors[1, 1] * concentrated_Const[5, 8, spanTest];
                        // Sixth of six loads for this load combination and span
                        stackSix = combo.FactoredFactors[1, 0] * concentrated_Const[6, 7, spanTest] + combo.FactoredFactors[1, 1] * concentrated_Const[6, 8, spanTest];
                    }
                }
            }
            else if (combInDiagramsIndex == 1)
            {
                // First distance for this load combination and span
                distOne = dist_Precomb[1, spanTest];
                // Second distance for this load combination and span
                distTwo = dist_Precomb[2, spanTest];
                // Third distance for this load combination and span
                distThree = dist_Precomb[3, spanTest];
                // Fourth distance for this load combination and span
                distFour = dist_Precomb[4, spanTest];
                // Fifth distance for this load combination and span
                distFive = dist_Precomb[5, spanTest];
                // Sixth distance for this load combination and span
                distSix = dist_Precomb[6, spanTest];

                // First of six loads for this load combination and span
                stackOne = concentrated_Precomb[1, spanTest];
                // Second of six loads for this load combination and span
                stackTwo = concentrated_Precomb[2, spanTest];
                // Third of six loads for this load combination and span
                stackThree = concentrated_Precomb[3, spanTest];
                // Fourth of six loads for this load combination and span
                stackFour = concentrated_Precomb[4, spanTest];
                // Fifth of six loads for this load combination and span
                stackFive = concentrated_Precomb[5, spanTest];
                // Sixth of six loads for this load combination and span
                stackSix = concentrated_Precomb[6, spanTest];
            }
            else
            {
                // First distance for this load combination and span
                distOne = dist_Precomb_Const[1, spanTest];
                // Second distance for this load combination and span
                distTwo = dist_Precomb_Const[2, spanTest];
                // Third distance for this load combination and span
                distThree = dist_Precomb_Const[3, spanTest];
                // Fourth distance for this load combination and span
                distFour = dist_Precomb_Const[4, spanTest];
                // Fifth distance for this load combination and span
                distFive = dist_Precomb_Const[5, spanTest];
                // Sixth distance for this load combination and span
                distSix = dist_Precomb_Const[6, spanTest];

                // First of six loads for this load combination and span
                stackOne = concentrated_Precomb_Const[1, spanTest];
                // Second of six loads for this load combination and span
                stackTwo = concentrated_Precomb_Const[2, spanTest];
                // Third of six loads for this load combination and span
                stackThree = concentrated_Precomb_Const[3, spanTest];
                // Fourth of six loads for this load combination and span
                stackFour = concentrated_Precomb_Const[4, spanTest];
                // Fifth of six loads for this load combination and span
                stackFive = concentrated_Precomb_Const[5, spanTest];
                // Sixth of six loads for this load combination and span
                stackSix = concentrated_Precomb_Const[6, spanTest];
            }

            // Draw of the load arrows for the first of six loads
            if (stackOne != 0)
            {
                // Moves the origin right by the load's position in pixels; a distance of 12.5 with
                // a factor of 8 shifts by 100 px. The arrow, shaft and label below are all drawn
                // at beam.Left and land at the load's position only through this shift.
                // Convert.ToInt32 rounds to the nearest integer, half to even.
                surface.TranslateTransform(Convert.ToInt32(distOne * factor), 0);
                // Draws the arrowhead pointing down onto the top edge of the beam.
                surface.DrawPath(pen2, path);
                // The shaft runs from 40 px above the beam down to the arrow tip.
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                // The label sits 55 px above the beam, above the shaft, starting 15 px left of the
                // arrow. "F1" gives one decimal, so a nonzero load under 0.05 still gets an arrow
                // but reads 0.0. The number is formatted with the current culture.
                surface.DrawString(stackOne.ToString("F1") + " " + kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Undoes the shift from the start of this block. Rounding half to even is
                // symmetric, so the negative offset cancels it exactly. Without this step each
                // later arrow would be offset by the sum of all earlier distances.
                surface.TranslateTransform(Convert.ToInt32(-distOne * factor), 0);
            }

            // Draw of the load arrows for the second of six loads
            if (stackTwo != 0)
            {
                // Same shift as for the first load, taken from distTwo. The previous block
                // restored the origin, so this offset is again measured from the beam's left end.
                surface.TranslateTransform(Convert.ToInt32(distTwo * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(stackTwo.ToString("F1") + " " + kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Restores the origin for the next load. This must stay paired with the shift
                // above.
                surface.TranslateTransform(Convert.ToInt32(-distTwo * factor), 0);
            }

            // Draw of the load arrows for the third of six loads
            if (stackThree != 0)
            {
                // Shifts to the third load's position, measured from the beam's left end.
                surface.TranslateTransform(Convert.ToInt32(distThree * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(stackThree.ToString("F1") + " " + kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Restores the origin for the next load.
                surface.TranslateTransform(Convert.ToInt32(-distThree * factor), 0);
            }

            // Draw of the load arrows for the fourth of six loads
            if (stackFour != 0)
            {
                // Shifts to the fourth load's position, measured from the beam's left end.
                surface.TranslateTransform(Convert.ToInt32(distFour * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(stackFour.ToString("F1") + " " + kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Restores the origin for the next load.
                surface.TranslateTransform(Convert.ToInt32(-distFour * factor), 0);
            }

            // Draw of the load arrows for the fifth of six loads
            if (stackFive != 0)
            {
                // Shifts to the fifth load's position, measured from the beam's left end.
                surface.TranslateTransform(Convert.ToInt32(distFive * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(stackFive.ToString("F1") + " " + kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Restores the origin for the next load.
                surface.TranslateTransform(Convert.ToInt32(-distFive * factor), 0);
            }

            // Draw of the load arrows for the sixth of six loads
            if (stackSix != 0)
            {
                // Shifts to the sixth load's position, measured from the beam's left end.
                surface.TranslateTransform(Convert.ToInt32(distSix * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(stackSix.ToString("F1") + " " + kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Restores the origin so the caller's later drawing is not offset by the last
                // load's distance.
                surface.TranslateTransform(Convert.ToInt32(-distSix * factor), 0);
            }
        }
    }
}
