/*
 * Draws the distributed loads on the current span above a beam rectangle in a load diagram. For
 * span index spanTest, it picks the positions and magnitudes of up to six uniform loads and three
 * linearly varying loads from form-level arrays. The source depends on preCombined, asd and
 * combInDiagramsIndex: itemized load cases combined with service or factored factors, construction
 * arrays, or precombined arrays. Uniform loads are stacked as 7-pixel bars above the beam. Varying
 * loads are drawn as trapezoids above those bars by shifting the graphics transform, which the
 * method shifts back by the same total before returning.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// factor converts positions along the span into pixels, which are added to beam.Left, and
        /// beam.Top is the baseline for all shapes. The method reads shared form state (spanTest,
        /// preCombined, asd, combInDiagramsIndex, psfDivider, k_per_ft and the load arrays) and
        /// changes nothing but the drawing. The translations it applies to surface sum to zero, so
        /// later drawing on surface is not offset.
        /// </summary>
        private void UniformLoad(Combinations.Combinations combo, double factor, Graphics surface, Pen pen1, Font font3, SolidBrush solidBlue, Rectangle beam)
        {
            // Create a string format that is right-aligned.
            StringFormat stringformat = new StringFormat();
            // Far alignment makes the given point the right edge of the text, so the end value of
            // a varying load ends at the load's end x instead of starting there.
            stringformat.Alignment = StringAlignment.Far;
            // Magnitudes for load rows 1 to 6. Every branch below assigns all six, which C#
            // definite assignment requires before they are read.
            double load1, load2, load3, load4, load5, load6;
            // Start and end positions of each uniform load, in the units that factor scales to
            // pixels. These locals are reused later for the varying loads.
            double start1, end1, start2, end2, start3, end3, start4, end4, start5, end5, start6, end6;
            // When preCombined is "n", cases are combined here. Otherwise index 1 reads the
            // _Precomb arrays and any other index reads the _Precomb_Const arrays.
            if (preCombined == "n")
            {
                // startEnd is indexed [load row, 1 for start or 2 for end, span]. The construction
                // branch below overwrites these values.
                start1 = startEnd[1, 1, spanTest];
                end1 = startEnd[1, 2, spanTest];
                start2 = startEnd[2, 1, spanTest];
                end2 = startEnd[2, 2, spanTest];
                start3 = startEnd[3, 1, spanTest];
                end3 = startEnd[3, 2, spanTest];
                start4 = startEnd[4, 1, spanTest];
                end4 = startEnd[4, 2, spanTest];
                start5 = startEnd[5, 1, spanTest];
                end5 = startEnd[5, 2, spanTest];
                start6 = startEnd[6, 1, spanTest];
                end6 = startEnd[6, 2, spanTest];

                // ASD accepts indexes 1 to 13 and the factored path 1 to 12, each using row index
                // minus one of its table. Larger indexes, or an asd value other than "y" or "n",
                // fall through to the construction branch.
                if (asd == "y" && combInDiagramsIndex < 14)
                {
                    // Each load is tribWidth for its row times the sum, over cases 1 to 6, of the
                    // selected factor row times uniform, divided by psfDivider. Example: tribWidth
                    // 10, factors 1.0 and 0.5 in columns 0 and 1, uniform cases 1 and 2 equal to
                    // 50 and 40, others 0, gives 10 × (50 + 20) = 700 before the division.
                    load1 = tribWidth[1, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * uniform[1, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * uniform[1, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * uniform[1, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * uniform[1, 4, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 4] * uniform[1, 5, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 5] * uniform[1, 6, spanTest]) / psfDivider;

                    // Rows differ only in the first index of tribWidth and uniform. The factor row
                    // stays that of the selected combination.
                    load2 = tribWidth[2, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * uniform[2, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * uniform[2, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * uniform[2, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * uniform[2, 4, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 4] * uniform[2, 5, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 5] * uniform[2, 6, spanTest]) / psfDivider;

                    load3 = tribWidth[3, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * uniform[3, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * uniform[3, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * uniform[3, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * uniform[3, 4, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 4] * uniform[3, 5, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 5] * uniform[3, 6, spanTest]) / psfDivider;

                    load4 = tribWidth[4, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * uniform[4, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * uniform[4, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * uniform[4, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * uniform[4, 4, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 4] * uniform[4, 5, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 5] * uniform[4, 6, spanTest]) / psfDivider;

                    load5 = tribWidth[5, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * uniform[5, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * uniform[5, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * uniform[5, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * uniform[5, 4, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 4] * uniform[5, 5, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 5] * uniform[5, 6, spanTest]) / psfDivider;

                    load6 = tribWidth[6, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * uniform[6, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * uniform[6, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * uniform[6, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * uniform[6, 4, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 4] * uniform[6, 5, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 5] * uniform[6, 6, spanTest]) / psfDivider;
                }
                else if (asd == "n" && combInDiagramsIndex < 13)
                {
                    // The weighted sums are the same as in the ASD branch but use FactoredFactors,
                    // so switching asd changes only the factor table, not the load data or the
                    // positions.
                    load1 = tribWidth[1, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * uniform[1, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * uniform[1, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * uniform[1, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * uniform[1, 4, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 4] * uniform[1, 5, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 5] * uniform[1, 6, spanTest]) / psfDivider;

                    load2 = tribWidth[2, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * uniform[2, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * uniform[2, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * uniform[2, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * uniform[2, 4, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 4] * uniform[2, 5, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 5] * uniform[2, 6, spanTest]) / psfDivider;

                    load3 = tribWidth[3, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * uniform[3, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * uniform[3, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * uniform[3, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * uniform[3, 4, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 4] * uniform[3, 5, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 5] * uniform[3, 6, spanTest]) / psfDivider;

                    load4 = tribWidth[4, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * uniform[4, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * uniform[4, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * uniform[4, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * uniform[4, 4, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 4] * uniform[4, 5, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 5] * uniform[4, 6, spanTest]) / psfDivider;

                    load5 = tribWidth[5, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * uniform[5, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * uniform[5, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * uniform[5, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * uniform[5, 4, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 4] * uniform[5, 5, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 5] * uniform[5, 6, spanTest]) / psfDivider;

                    load6 = tribWidth[6, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * uniform[6, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * uniform[6, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * uniform[6, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * uniform[6, 4, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 4] * uniform[6, 5, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 5] * uniform[6, 6, spanTest]) / psfDivider;
                }
                else
                {
                    // This branch overwrites the positions already read from startEnd, so
                    // construction loads are placed by startEnd_Const instead.
                    start1 = startEnd_Const[1, 1, spanTest];
                    end1 = startEnd_Const[1, 2, spanTest];
                    start2 = startEnd_Const[2, 1, spanTest];
                    end2 = startEnd_Const[2, 2, spanTest];
                    start3 = startEnd_Const[3, 1, spanTest];
                    end3 = startEnd_Const[3, 2, spanTest];
                    start4 = startEnd_Const[4, 1, spanTest];
                    end4 = startEnd_Const[4, 2, spanTest];
                    start5 = startEnd_Const[5, 1, spanTest];
                    end5 = startEnd_Const[5, 2, spanTest];
                    start6 = startEnd_Const[6, 1, spanTest];
                    end6 = startEnd_Const[6, 2, spanTest];
                    // Construction loads use a fixed combination row, row 1 of the service or the
                    // factored table, not the selected index. Only columns 0 and 1 are applied, and
                    // they multiply load cases 7 and 8 of uniform_Const.
                    if (asd == "y")
                    {
                        // Example: tribWidth_Const 8, both factors 1.0, cases 7 and 8 equal to 20
                        // and 30, gives 8 × 50 = 400 before the division by psfDivider.
                        load1 = tribWidth_Const[1, spanTest] * (combo.ServiceFactors[1, 0] * uniform_Const[1, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * uniform_Const[1, 8, spanTest]) / psfDivider;

                        load2 = tribWidth_Const[2, spanTest] * (combo.ServiceFactors[1, 0] * uniform_Const[2, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * uniform_Const[2, 8, spanTest]) / psfDivider;

                        load3 = tribWidth_Const[3, spanTest] * (combo.ServiceFactors[1, 0] * uniform_Const[3, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * uniform_Const[3, 8, spanTest]) / psfDivider;

                        load4 = tribWidth_Const[4, spanTest] * (combo.ServiceFactors[1, 0] * uniform_Const[4, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * uniform_Const[4, 8, spanTest]) / psfDivider;

                        load5 = tribWidth_Const[5, spanTest] * (combo.ServiceFactors[1, 0] * uniform_Const[5, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * uniform_Const[5, 8, spanTest]) / psfDivider;

                        load6 = tribWidth_Const[6, spanTest] * (combo.ServiceFactors[1, 0] * uniform_Const[6, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * uniform_Const[6, 8, spanTest]) / psfDivider;
                    }
                    else
                    {
                        // Any asd value other than "y" lands here, including values that were
                        // neither "y" nor "n" above.
                        load1 = tribWidth_Const[1, spanTest] * (combo.FactoredFactors[1, 0] * uniform_Const[1, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * uniform_Const[1, 8, spanTest]) / psfDivider;

                        load2 = tribWidth_Const[2, spanTest] * (combo.FactoredFactors[1, 0] * uniform_Const[2, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * uniform_Const[2, 8, spanTest]) / psfDivider;

                        load3 = tribWidth_Const[3, spanTest] * (combo.FactoredFactors[1, 0] * uniform_Const[3, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * uniform_Const[3, 8, spanTest]) / psfDivider;

                        load4 = tribWidth_Const[4, spanTest] * (combo.FactoredFactors[1, 0] * uniform_Const[4, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * uniform_Const[4, 8, spanTest]) / psfDivider;

                        load5 = tribWidth_Const[5, spanTest] * (combo.FactoredFactors[1, 0] * uniform_Const[5, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * uniform_Const[5, 8, spanTest]) / psfDivider;

                        load6 = tribWidth_Const[6, spanTest] * (combo.FactoredFactors[1, 0] * uniform_Const[6, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * uniform_Const[6, 8, spanTest]) / psfDivider;
                    }
                }
            }
            else if (combInDiagramsIndex == 1)
            {
                // Precombined data with index 1 is read directly with no factor table, so combo is
                // not consulted anywhere on this path.
                start1 = startEnd_Precomb[1, 1, spanTest];
                end1 = startEnd_Precomb[1, 2, spanTest];
                start2 = startEnd_Precomb[2, 1, spanTest];
                end2 = startEnd_Precomb[2, 2, spanTest];
                start3 = startEnd_Precomb[3, 1, spanTest];
                end3 = startEnd_Precomb[3, 2, spanTest];
                start4 = startEnd_Precomb[4, 1, spanTest];
                end4 = startEnd_Precomb[4, 2, spanTest];
                start5 = startEnd_Precomb[5, 1, spanTest];
                end5 = startEnd_Precomb[5, 2, spanTest];
                start6 = startEnd_Precomb[6, 1, spanTest];
                end6 = startEnd_Precomb[6, 2, spanTest];

                // Each magnitude is tribWidth_Precomb times the single stored value, divided by
                // psfDivider. For example, 10 × 60 = 600 before the division.
                load1 = tribWidth_Precomb[1, spanTest] * uniform_Precomb[1, spanTest] / psfDivider;
                load2 = tribWidth_Precomb[2, spanTest] * uniform_Precomb[2, spanTest] / psfDivider;
                load3 = tribWidth_Precomb[3, spanTest] * uniform_Precomb[3, spanTest] / psfDivider;
                load4 = tribWidth_Precomb[4, spanTest] * uniform_Precomb[4, spanTest] / psfDivider;
                load5 = tribWidth_Precomb[5, spanTest] * uniform_Precomb[5, spanTest] / psfDivider;
                load6 = tribWidth_Precomb[6, spanTest] * uniform_Precomb[6, spanTest] / psfDivider;
            }
            else
            {
                // Every precombined index other than 1, including 0 or values above 1, takes the
                // _Precomb_Const arrays.
                start1 = startEnd_Precomb_Const[1, 1, spanTest];
                end1 = startEnd_Precomb_Const[1, 2, spanTest];
                start2 = startEnd_Precomb_Const[2, 1, spanTest];
                end2 = startEnd_Precomb_Const[2, 2, spanTest];
                start3 = startEnd_Precomb_Const[3, 1, spanTest];
                end3 = startEnd_Precomb_Const[3, 2, spanTest];
                start4 = startEnd_Precomb_Const[4, 1, spanTest];
                end4 = startEnd_Precomb_Const[4, 2, spanTest];
                start5 = startEnd_Precomb_Const[5, 1, spanTest];
                end5 = startEnd_Precomb_Const[5, 2, spanTest];
                start6 = startEnd_Precomb_Const[6, 1, spanTest];
                end6 = startEnd_Precomb_Const[6, 2, spanTest];

                // This is the same single-value product as the index-1 branch, read from the
                // construction precombined arrays.
                load1 = tribWidth_Precomb_Const[1, spanTest] * uniform_Precomb_Const[1, spanTest] / psfDivider;
                load2 = tribWidth_Precomb_Const[2, spanTest] * uniform_Precomb_Const[2, spanTest] / psfDivider;
                load3 = tribWidth_Precomb_Const[3, spanTest] * uniform_Precomb_Const[3, spanTest] / psfDivider;
                load4 = tribWidth_Precomb_Const[4, spanTest] * uniform_Precomb_Const[4, spanTest] / psfDivider;
                load5 = tribWidth_Precomb_Const[5, spanTest] * uniform_Precomb_Const[5, spanTest] / psfDivider;
                load6 = tribWidth_Precomb_Const[6, spanTest] * uniform_Precomb_Const[6, spanTest] / psfDivider;
            }


            // count is the highest row number holding a nonzero load, not the number of bars
            // drawn. With load2 = 0 and load3 nonzero it is 3, and a row with a nonzero load but
            // zero length still counts. It sets how far the varying loads are lifted so they clear
            // the highest bar slot.
            int count;
            if (load6 != 0) { count = 6; }
            else if (load5 != 0) { count = 5; }
            else if (load4 != 0) { count = 4; }
            else if (load3 != 0) { count = 3; }
            else if (load2 != 0) { count = 2; }
            else if (load1 != 0) { count = 1; }
            else { count = 0; }

            // Bar i sits i × 7 pixels above beam.Top with height 7, so bars stack upward without
            // overlap: row 1 spans beam.Top − 7 to beam.Top, and row 6 starts at beam.Top − 42.
            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
            Rectangle uniform1 = new Rectangle(beam.Left + Convert.ToInt32(start1 * factor), beam.Top - 1 * 7,
                Convert.ToInt32((end1 - start1) * factor), 7);
            Rectangle uniform2 = new Rectangle(beam.Left + Convert.ToInt32(start2 * factor), beam.Top - 2 * 7,
                Convert.ToInt32((end2 - start2) * factor), 7);
            Rectangle uniform3 = new Rectangle(beam.Left + Convert.ToInt32(start3 * factor), beam.Top - 3 * 7,
                Convert.ToInt32((end3 - start3) * factor), 7);
            Rectangle uniform4 = new Rectangle(beam.Left + Convert.ToInt32(start4 * factor), beam.Top - 4 * 7,
                Convert.ToInt32((end4 - start4) * factor), 7);
            Rectangle uniform5 = new Rectangle(beam.Left + Convert.ToInt32(start5 * factor), beam.Top - 5 * 7,
                Convert.ToInt32((end5 - start5) * factor), 7);
            Rectangle uniform6 = new Rectangle(beam.Left + Convert.ToInt32(start6 * factor), beam.Top - 6 * 7,
                Convert.ToInt32((end6 - start6) * factor), 7);

            // A bar is drawn only when it has length and a nonzero magnitude. An empty row still
            // keeps its slot, so the bars above it do not move down to fill the gap.
            if (end1 - start1 != 0 && load1 != 0)
            {
                // The fill comes first so the outline drawn next stays visible on top of it.
                surface.FillRectangle(solidBlue, uniform1);
                surface.DrawRectangle(pen1, uniform1);
                // The label (two decimals plus the k_per_ft text) is drawn from the bar's top-left
                // corner, so the text lies over the bar itself.
                surface.DrawString(load1.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, uniform1.Left, uniform1.Top);
            }
            if (end2 - start2 != 0 && load2 != 0)
            {
                surface.FillRectangle(solidBlue, uniform2);
                surface.DrawRectangle(pen1, uniform2);
                surface.DrawString(load2.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, uniform2.Left, uniform2.Top);
            }
            if (end3 - start3 != 0 && load3 != 0)
            {
                surface.FillRectangle(solidBlue, uniform3);
                surface.DrawRectangle(pen1, uniform3);
                surface.DrawString(load3.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, uniform3.Left, uniform3.Top);
            }
            if (end4 - start4 != 0 && load4 != 0)
            {
                surface.FillRectangle(solidBlue, uniform4);
                surface.DrawRectangle(pen1, uniform4);
                surface.DrawString(load4.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, uniform4.Left, uniform4.Top);
            }
            if (end5 - start5 != 0 && load5 != 0)
            {
                surface.FillRectangle(solidBlue, uniform5);
                surface.DrawRectangle(pen1, uniform5);
                surface.DrawString(load5.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, uniform5.Left, uniform5.Top);
            }
            if (end6 - start6 != 0 && load6 != 0)
            {
                surface.FillRectangle(solidBlue, uniform6);
                surface.DrawRectangle(pen1, uniform6);
                surface.DrawString(load6.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, uniform6.Left, uniform6.Top);
            }

            // End-point magnitudes of three varying loads. Their positions reuse start1 to end3,
            // whose uniform values are no longer needed once the bars are drawn.
            double varStart1, varStart2, varStart3, varEnd1, varEnd2, varEnd3;
            // Branch selection matches the uniform loads, with the same conditions on preCombined,
            // asd and combInDiagramsIndex.
            if (preCombined == "n")
            {
                // Only rows 1 to 3 are read. startEndVariable uses the same [row, 1 or 2, span]
                // layout as startEnd.
                start1 = startEndVariable[1, 1, spanTest];
                end1 = startEndVariable[1, 2, spanTest];
                start2 = startEndVariable[2, 1, spanTest];
                end2 = startEndVariable[2, 2, spanTest];
                start3 = startEndVariable[3, 1, spanTest];
                end3 = startEndVariable[3, 2, spanTest];


                if (asd == "y" && combInDiagramsIndex < 14)
                {
                    // variable is indexed [row, 1 for start or 2 for end, case, span], and only
                    // cases 1 to 4 with factor columns 0 to 3 enter here. Example:
                    // tribWidthVariable 10, factor 1.0 on case 1, start value 30 and end value 60
                    // give varStart 300 and varEnd 600 before psfDivider.
                    varStart1 = tribWidthVariable[1, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * variable[1, 1, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * variable[1, 1, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * variable[1, 1, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * variable[1, 1, 4, spanTest]) / psfDivider;

                    varStart2 = tribWidthVariable[2, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * variable[2, 1, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * variable[2, 1, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * variable[2, 1, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * variable[2, 1, 4, spanTest]) / psfDivider;

                    varStart3 = tribWidthVariable[3, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * variable[3, 1, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * variable[3, 1, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * variable[3, 1, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * variable[3, 1, 4, spanTest]) / psfDivider;

                    // End magnitudes use the same tribWidthVariable and factor row as the starts.
                    // With one active case, the ratio of varEnd to varStart depends only on the
                    // stored end values.
                    varEnd1 = tribWidthVariable[1, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * variable[1, 2, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * variable[1, 2, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * variable[1, 2, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * variable[1, 2, 4, spanTest]) / psfDivider;

                    varEnd2 = tribWidthVariable[2, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * variable[2, 2, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * variable[2, 2, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * variable[2, 2, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * variable[2, 2, 4, spanTest]) / psfDivider;

                    varEnd3 = tribWidthVariable[3, spanTest] * (combo.ServiceFactors[combInDiagramsIndex - 1, 0] * variable[3, 2, 1, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 1] * variable[3, 2, 2, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 2] * variable[3, 2, 3, spanTest] +
                        combo.ServiceFactors[combInDiagramsIndex - 1, 3] * variable[3, 2, 4, spanTest]) / psfDivider;
                }
                else if (asd == "n" && combInDiagramsIndex < 13)
                {
                    // This is the factored version of the ASD sums, with the same four cases and
                    // factor row combInDiagramsIndex − 1.
                    varStart1 = tribWidthVariable[1, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * variable[1, 1, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * variable[1, 1, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * variable[1, 1, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * variable[1, 1, 4, spanTest]) / psfDivider;

                    varStart2 = tribWidthVariable[2, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * variable[2, 1, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * variable[2, 1, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * variable[2, 1, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * variable[2, 1, 4, spanTest]) / psfDivider;

                    varStart3 = tribWidthVariable[3, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * variable[3, 1, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * variable[3, 1, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * variable[3, 1, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * variable[3, 1, 4, spanTest]) / psfDivider;

                    varEnd1 = tribWidthVariable[1, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * variable[1, 2, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * variable[1, 2, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * variable[1, 2, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * variable[1, 2, 4, spanTest]) / psfDivider;

                    varEnd2 = tribWidthVariable[2, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * variable[2, 2, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * variable[2, 2, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * variable[2, 2, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * variable[2, 2, 4, spanTest]) / psfDivider;

                    varEnd3 = tribWidthVariable[3, spanTest] * (combo.FactoredFactors[combInDiagramsIndex - 1, 0] * variable[3, 2, 1, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 1] * variable[3, 2, 2, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 2] * variable[3, 2, 3, spanTest] +
                        combo.FactoredFactors[combInDiagramsIndex - 1, 3] * variable[3, 2, 4, spanTest]) / psfDivider;
                }
                else
                {
                    // Construction varying loads also replace the positions, and they use cases 7
                    // and 8 with combination row 1 of the service or the factored table.
                    start1 = startEndVariable_Const[1, 1, spanTest];
                    // Only the three varying-load positions are replaced here. The values left in
                    // start4 to end6 are not read again.
                    end1 = startEndVariable_Const[1, 2, spanTest];
                    start2 = startEndVariable_Const[2, 1, spanTest];
                    end2 = startEndVariable_Const[2, 2, spanTest];
                    start3 = startEndVariable_Const[3, 1, spanTest];
                    end3 = startEndVariable_Const[3, 2, spanTest];

                    if (asd == "y")
                    {
                        // Example: tribWidthVariable_Const 5, factors 1.0 and 0.5, start values 10
                        // and 20 on cases 7 and 8, give 5 × (10 + 10) = 100 before psfDivider.
                        varStart1 = tribWidthVariable_Const[1, spanTest] * (combo.ServiceFactors[1, 0] * variable_Const[1, 1, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * variable_Const[1, 1, 8, spanTest]) / psfDivider;

                        varStart2 = tribWidthVariable_Const[2, spanTest] * (combo.ServiceFactors[1, 0] * variable_Const[2, 1, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * variable_Const[2, 1, 8, spanTest]) / psfDivider;

                        varStart3 = tribWidthVariable_Const[3, spanTest] * (combo.ServiceFactors[1, 0] * variable_Const[3, 1, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * variable_Const[3, 1, 8, spanTest]) / psfDivider;

                        varEnd1 = tribWidthVariable_Const[1, spanTest] * (combo.ServiceFactors[1, 0] * variable_Const[1, 2, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * variable_Const[1, 2, 8, spanTest]) / psfDivider;

                        varEnd2 = tribWidthVariable_Const[2, spanTest] * (combo.ServiceFactors[1, 0] * variable_Const[2, 2, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * variable_Const[2, 2, 8, spanTest]) / psfDivider;

                        varEnd3 = tribWidthVariable_Const[3, spanTest] * (combo.ServiceFactors[1, 0] * variable_Const[3, 2, 7, spanTest] +
                            combo.ServiceFactors[1, 1] * variable_Const[3, 2, 8, spanTest]) / psfDivider;
                    }
                    else
                    {
                        // This is the factored version, reached for any asd other than "y".
                        varStart1 = tribWidthVariable_Const[1, spanTest] * (combo.FactoredFactors[1, 0] * variable_Const[1, 1, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * variable_Const[1, 1, 8, spanTest]) / psfDivider;

                        varStart2 = tribWidthVariable_Const[2, spanTest] * (combo.FactoredFactors[1, 0] * variable_Const[2, 1, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * variable_Const[2, 1, 8, spanTest]) / psfDivider;

                        varStart3 = tribWidthVariable_Const[3, spanTest] * (combo.FactoredFactors[1, 0] * variable_Const[3, 1, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * variable_Const[3, 1, 8, spanTest]) / psfDivider;

                        varEnd1 = tribWidthVariable_Const[1, spanTest] * (combo.FactoredFactors[1, 0] * variable_Const[1, 2, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * variable_Const[1, 2, 8, spanTest]) / psfDivider;

                        varEnd2 = tribWidthVariable_Const[2, spanTest] * (combo.FactoredFactors[1, 0] * variable_Const[2, 2, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * variable_Const[2, 2, 8, spanTest]) / psfDivider;

                        varEnd3 = tribWidthVariable_Const[3, spanTest] * (combo.FactoredFactors[1, 0] * variable_Const[3, 2, 7, spanTest] +
                            combo.FactoredFactors[1, 1] * variable_Const[3, 2, 8, spanTest]) / psfDivider;
                    }
                }
            }
            else if (combInDiagramsIndex == 1)
            {
                // For precombined index 1, end values come from variable_Precomb [row, 1 or 2,
                // span] and are scaled by tribWidthVariable_Precomb with no factors.
                start1 = startEndVariable_Precomb[1, 1, spanTest];
                end1 = startEndVariable_Precomb[1, 2, spanTest];
                start2 = startEndVariable_Precomb[2, 1, spanTest];
                end2 = startEndVariable_Precomb[2, 2, spanTest];
                start3 = startEndVariable_Precomb[3, 1, spanTest];
                end3 = startEndVariable_Precomb[3, 2, spanTest];

                varStart1 = tribWidthVariable_Precomb[1, spanTest] * variable_Precomb[1, 1, spanTest] / psfDivider;
                varStart2 = tribWidthVariable_Precomb[2, spanTest] * variable_Precomb[2, 1, spanTest] / psfDivider;
                varStart3 = tribWidthVariable_Precomb[3, spanTest] * variable_Precomb[3, 1, spanTest] / psfDivider;
                varEnd1 = tribWidthVariable_Precomb[1, spanTest] * variable_Precomb[1, 2, spanTest] / psfDivider;
                varEnd2 = tribWidthVariable_Precomb[2, spanTest] * variable_Precomb[2, 2, spanTest] / psfDivider;
                varEnd3 = tribWidthVariable_Precomb[3, spanTest] * variable_Precomb[3, 2, spanTest] / psfDivider;
            }
            else
            {
                // Every other precombined index uses the _Precomb_Const arrays, matching the
                // choice made for the uniform loads.
                start1 = startEndVariable_Precomb_Const[1, 1, spanTest];
                end1 = startEndVariable_Precomb_Const[1, 2, spanTest];
                start2 = startEndVariable_Precomb_Const[2, 1, spanTest];
                end2 = startEndVariable_Precomb_Const[2, 2, spanTest];
                start3 = startEndVariable_Precomb_Const[3, 1, spanTest];
                end3 = startEndVariable_Precomb_Const[3, 2, spanTest];

                varStart1 = tribWidthVariable_Precomb_Const[1, spanTest] * variable_Precomb_Const[1, 1, spanTest] / psfDivider;
                varStart2 = tribWidthVariable_Precomb_Const[2, spanTest] * variable_Precomb_Const[2, 1, spanTest] / psfDivider;
                varStart3 = tribWidthVariable_Precomb_Const[3, spanTest] * variable_Precomb_Const[3, 1, spanTest] / psfDivider;
                varEnd1 = tribWidthVariable_Precomb_Const[1, spanTest] * variable_Precomb_Const[1, 2, spanTest] / psfDivider;
                varEnd2 = tribWidthVariable_Precomb_Const[2, spanTest] * variable_Precomb_Const[2, 2, spanTest] / psfDivider;
                varEnd3 = tribWidthVariable_Precomb_Const[3, spanTest] * variable_Precomb_Const[3, 2, spanTest] / psfDivider;
            }

            // Each trapezoid is a closed outline: from the baseline at start, up to the start
            // height, across to the end height, down to the baseline at end, and back. In the type
            // array, 0 marks the first point as a figure start and 1 joins each later point with a
            // straight line. Heights are scaled so the larger end is 8 pixels: varStart 300 and
            // varEnd 600 give 4 and 8. The 0.1 floor keeps the divisor nonzero, so two zero ends
            // give height 0.
            GraphicsPath gp1 = new GraphicsPath(
                    new Point[] {
                    new Point(beam.Left + Convert.ToInt16(start1 * factor), beam.Top),
                    new Point(beam.Left + Convert.ToInt16(start1 * factor),
                        beam.Top - Convert.ToInt32(varStart1 / Math.Max(Math.Max(0.1, varStart1),varEnd1) * 8)),
                    new Point(beam.Left + Convert.ToInt16(end1 * factor),
                        beam.Top - Convert.ToInt32( varEnd1 / Math.Max(Math.Max(0.1, varStart1),varEnd1) * 8)),
                    new Point(beam.Left + Convert.ToInt16(end1 * factor), beam.Top),
                    new Point(beam.Left + Convert.ToInt16(start1 * factor), beam.Top)
                    },
                        new byte[] { 0, 1, 1, 1, 1 });

            // Each path scales against its own larger end, so trapezoid heights from different
            // rows cannot be compared with each other.
            GraphicsPath gp2 = new GraphicsPath(
                new Point[] {
                    new Point(beam.Left + Convert.ToInt16(start2 * factor), beam.Top),
                    new Point(beam.Left + Convert.ToInt16(start2 * factor),
                        beam.Top - Convert.ToInt32(varStart2 / Math.Max(Math.Max(0.1, varStart2),varEnd2) * 8)),
                    new Point(beam.Left + Convert.ToInt16(end2 * factor),
                        beam.Top - Convert.ToInt32( varEnd2 / Math.Max(Math.Max(0.1, varStart2),varEnd2) * 8)),
                    new Point(beam.Left + Convert.ToInt16(end2 * factor), beam.Top),
                    new Point(beam.Left + Convert.ToInt16(start2 * factor), beam.Top)
                        },
                        new byte[] { 0, 1, 1, 1, 1 });

            // All three paths are built before any drawing, whether or not their rows pass the
            // checks below.
            GraphicsPath gp3 = new GraphicsPath(
                new Point[] {
                    new Point(beam.Left + Convert.ToInt16(start3 * factor), beam.Top),
                    new Point(beam.Left + Convert.ToInt16(start3 * factor),
                        beam.Top - Convert.ToInt32(varStart3 / Math.Max(Math.Max(0.1, varStart3), varEnd3) * 8)),
                        new Point(beam.Left + Convert.ToInt16(end3 * factor),
                        beam.Top - Convert.ToInt32( varEnd3 / Math.Max(Math.Max(0.1, varStart3), varEnd3) * 8)),
                    new Point(beam.Left + Convert.ToInt16(end3 * factor), beam.Top),
                        new Point(beam.Left + Convert.ToInt16(start3 * factor), beam.Top)
                        },
                        new byte[] { 0, 1, 1, 1, 1 });
            // The transform is applied at draw time, so paths and labels built on beam.Top are
            // lifted 7 pixels per counted bar slot. This puts the first trapezoid's baseline at
            // the top of the highest slot; with count 0 there is no lift and it sits on the beam.
            surface.TranslateTransform(0, -7 * count);

            // The test is on the sum of the ends, so a zero-length span skips the row, and so do
            // ends such as 2 and −2 that add to zero.
            if (end1 - start1 != 0 && varStart1 + varEnd1 != 0)
            {
                surface.FillPath(solidBlue, gp1);
                surface.DrawPath(pen1, gp1);
                // The start value is left-aligned at the start x and the end value right-aligned
                // at the end x, both 7 pixels above the current baseline.
                surface.DrawString(varStart1.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, beam.Left +
                    Convert.ToInt32(start1 * factor), beam.Top - 7);
                surface.DrawString(varEnd1.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, beam.Left +
                    Convert.ToInt32(end1 * factor), beam.Top - 7, stringformat);
            }
            // The next row is lifted 8 more pixels, the full height of a trapezoid. This happens
            // whether or not the previous row was drawn, so a skipped row leaves a gap.
            surface.TranslateTransform(0, -8);
            if (end2 - start2 != 0 && varStart2 + varEnd2 != 0)
            {
                surface.FillPath(solidBlue, gp2);
                surface.DrawPath(pen1, gp2);
                surface.DrawString(varStart2.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, beam.Left +
                    Convert.ToInt32(start2 * factor), beam.Top - 7);
                surface.DrawString(varEnd2.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, beam.Left
                    + Convert.ToInt32(end2 * factor), beam.Top - 7, stringformat);
            }
            // The cumulative lift is now 7 × count + 16 pixels.
            surface.TranslateTransform(0, -8);
            if (end3 - start3 != 0 && varStart3 + varEnd3 != 0)
            {
                surface.FillPath(solidBlue, gp3);
                surface.DrawPath(pen1, gp3);
                surface.DrawString(varStart3.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, beam.Left
                    + Convert.ToInt32(start3 * factor), beam.Top - 7);
                surface.DrawString(varEnd3.ToString("F2") + " " + k_per_ft, font3, Brushes.Black, beam.Left +
                    Convert.ToInt32(end3 * factor), beam.Top - 7, stringformat);
            }
            // This reverses the −7 × count shift and the two −8 shifts, leaving a net translation
            // of zero. Example: for count 3 the shifts were −21, −8 and −8, totalling −37, and
            // this adds +37.
            surface.TranslateTransform(0, 7 * count + 16);
        }
    }
}
