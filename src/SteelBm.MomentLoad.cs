/*
 * Draws three kinds of annotation for one beam span onto a Graphics surface supplied by the
 * caller: applied moment symbols, lateral bracing points and the span-length dimension. Each
 * method reads form fields selected by spanTest and turns a position in feet into pixels by
 * multiplying it by factor and adding beam.Left. MomentLoad first chooses a set of positions and
 * moment values according to preCombined, asd and combInDiagramsIndex. It then draws a labelled
 * arc with an arrowhead at each nonzero moment, undoing every translation it applies. Bracing ends
 * with ResetTransform, so anything drawn after it starts from the identity transform.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Combinations;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Draws up to six applied moments on the current span. In every branch the positions and
        /// values come from the same family of arrays: distMoment with moment, the _Const pair, or
        /// a Precomb pair. This keeps each value drawn at its own position. Every branch assigns
        /// all of h to u and M1 to M6, which the compiler requires before the drawing blocks read
        /// them. On return, the surface transform is the same as it was on entry.
        /// </summary>
        private void MomentLoad(Combinations.Combinations combo, double factor, Graphics surface, Pen pen2, Font font1, Rectangle beam)
        {
            // Each of M1 to M6 holds the moment at one of the six moment points; a value of
            // exactly zero means that point is not drawn at all.
            double M1, M2, M3, M4, M5, M6;
            // Builds the arrowhead as an open V. Point types 0, 1, 1 start a figure and add two
            // line segments, so the path is stroked but never closed, and its tip sits at the
            // beam's top-left corner before any transform.
            GraphicsPath arrow = new GraphicsPath(new Point[]
            {
                    new Point(beam.Left - 8, beam.Top - 8),
                    new Point(beam.Left, beam.Top),
                    new Point(beam.Left + 8, beam.Top - 8)
                    }, new byte[] { 0, 1, 1 });
            // A 40 by 40 box centred on (beam.Left, beam.Top + 3). With a start angle of -90 and a
            // sweep of 180, GDI+ draws its right half, from the top clockwise to the bottom.
            Rectangle curve = new Rectangle(beam.Left - 20, beam.Top - 17, 40, 40);

            /* Positions of the moment arrows along the span */
            double h, l, m, o, r, u;

            // "n" means the moments are combined here from per-load-case values and the
            // combination factors; any other value reads the already combined Precomb arrays
            // directly.
            if (preCombined == "n")
            {
                // Only point rows 1 to 6 are read; row 0 of these arrays is not used in this
                // method.
                h = distMoment[1, spanTest];
                l = distMoment[2, spanTest];
                m = distMoment[3, spanTest];
                o = distMoment[4, spanTest];
                r = distMoment[5, spanTest];
                u = distMoment[6, spanTest];

                /* Load arrows and associated moments to adjacent moment points - service or factored loads */
                if (asd == "y" && combInDiagramsIndex < 14)
                {
                    // Each M is the dot product of one factor row with the six load-case moments
                    // at that point. The row is combInDiagramsIndex - 1, so index values 1 to 13
                    // reach rows 0 to 12. Example: a row of 1.0, 1.0, 0, 0, 0, 0 with moments 10
                    // and 4 in cases 1 and 2 gives M1 = 14.
                    M1 = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * moment[1, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * moment[1, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * moment[1, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * moment[1, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * moment[1, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * moment[1, 6, spanTest];
                    M2 = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * moment[2, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * moment[2, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * moment[2, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * moment[2, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * moment[2, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * moment[2, 6, spanTest];
                    M3 = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * moment[3, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * moment[3, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * moment[3, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * moment[3, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * moment[3, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * moment[3, 6, spanTest];
                    M4 = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * moment[4, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * moment[4, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * moment[4, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * moment[4, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * moment[4, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * moment[4, 6, spanTest];
                    M5 = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * moment[5, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * moment[5, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * moment[5, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * moment[5, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * moment[5, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * moment[5, 6, spanTest];
                    M6 = combo.ServiceFactors[combInDiagramsIndex - 1, 0] * moment[6, 1, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 1] * moment[6, 2, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 2] * moment[6, 3, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 3] * moment[6, 4, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 4] * moment[6, 5, spanTest] + combo.ServiceFactors[combInDiagramsIndex - 1, 5] * moment[6, 6, spanTest];
                }

                else if (asd == "n" && combInDiagramsIndex < 13)
                {
                    // Same sum using the factored rows. The bound of 13, one below the service
                    // bound, limits this branch to rows 0 to 11.
                    M1 = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * moment[1, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * moment[1, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * moment[1, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * moment[1, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * moment[1, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * moment[1, 6, spanTest];
                    M2 = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * moment[2, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * moment[2, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * moment[2, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * moment[2, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * moment[2, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * moment[2, 6, spanTest];
                    M3 = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * moment[3, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * moment[3, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * moment[3, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * moment[3, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * moment[3, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * moment[3, 6, spanTest];
                    M4 = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * moment[4, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * moment[4, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * moment[4, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * moment[4, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * moment[4, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * moment[4, 6, spanTest];
                    M5 = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * moment[5, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * moment[5, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * moment[5, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * moment[5, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * moment[5, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * moment[5, 6, spanTest];
                    M6 = combo.FactoredFactors[combInDiagramsIndex - 1, 0] * moment[6, 1, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 1] * moment[6, 2, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 2] * moment[6, 3, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 3] * moment[6, 4, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 4] * moment[6, 5, spanTest] + combo.FactoredFactors[combInDiagramsIndex - 1, 5] * moment[6, 6, spanTest];
                }

                else
                {
                    // Reached when asd is "y" with an index of 14 or more, "n" with 13 or more, or
                    // any other asd value. The positions read above are replaced by the
                    // distMoment_Const ones, so positions and values stay matched.
                    h = distMoment_Const[1, spanTest];
                    l = distMoment_Const[2, spanTest];
                    m = distMoment_Const[3, spanTest];
                    o = distMoment_Const[4, spanTest];
                    r = distMoment_Const[5, spanTest];
                    u = distMoment_Const[6, spanTest];

                    // Only load cases 7 and 8 of moment_Const contribute here, with factor row 1,
                    // as in the factored branch below.
                    if (asd == "y")
                    {
                        // Row 1 is fixed here whatever combInDiagramsIndex is, and only the first
                        // two factor columns are used. Example: factors 1.2 and 1.6 with case 7
                        // and case 8 moments of 10 and 5 give 12 + 8 = 20.
                        M1 = combo.ServiceFactors[1, 0] * moment_Const[1, 7, spanTest] + combo.ServiceFactors[1, 1] * moment_Const[1, 8, spanTest];
                        M2 = combo.ServiceFactors[1, 0] * moment_Const[2, 7, spanTest] + combo.ServiceFactors[1, 1] * moment_Const[2, 8, spanTest];
                        M3 = combo.ServiceFactors[1, 0] * moment_Const[3, 7, spanTest] + combo.ServiceFactors[1, 1] * moment_Const[3, 8, spanTest];
                        M4 = combo.ServiceFactors[1, 0] * moment_Const[4, 7, spanTest] + combo.ServiceFactors[1, 1] * moment_Const[4, 8, spanTest];
                        M5 = combo.ServiceFactors[1, 0] * moment_Const[5, 7, spanTest] + combo.ServiceFactors[1, 1] * moment_Const[5, 8, spanTest];
                        M6 = combo.ServiceFactors[1, 0] * moment_Const[6, 7, spanTest] + combo.ServiceFactors[1, 1] * moment_Const[6, 8, spanTest];
                    }

                    else
                    {
                        // Taken for every asd value other than "y", including "n" with an index
                        // too large for the factored branch above.
                        M1 = combo.FactoredFactors[1, 0] * moment_Const[1, 7, spanTest] + combo.FactoredFactors[1, 1] * moment_Const[1, 8, spanTest];
                        M2 = combo.FactoredFactors[1, 0] * moment_Const[2, 7, spanTest] + combo.FactoredFactors[1, 1] * moment_Const[2, 8, spanTest];
                        M3 = combo.FactoredFactors[1, 0] * moment_Const[3, 7, spanTest] + combo.FactoredFactors[1, 1] * moment_Const[3, 8, spanTest];
                        M4 = combo.FactoredFactors[1, 0] * moment_Const[4, 7, spanTest] + combo.FactoredFactors[1, 1] * moment_Const[4, 8, spanTest];
                        M5 = combo.FactoredFactors[1, 0] * moment_Const[5, 7, spanTest] + combo.FactoredFactors[1, 1] * moment_Const[5, 8, spanTest];
                        M6 = combo.FactoredFactors[1, 0] * moment_Const[6, 7, spanTest] + combo.FactoredFactors[1, 1] * moment_Const[6, 8, spanTest];
                    }
                }
            }

            else
            {
                // With precombined input, index 1 selects the Precomb arrays and every other index
                // selects the _Const set; no combination factors are applied in either case.
                if (combInDiagramsIndex == 1)
                {
                    // These arrays have only two dimensions, point and span, because the values
                    // are already combined.
                    h = distMoment_Precomb[1, spanTest];
                    l = distMoment_Precomb[2, spanTest];
                    m = distMoment_Precomb[3, spanTest];
                    o = distMoment_Precomb[4, spanTest];
                    r = distMoment_Precomb[5, spanTest];
                    u = distMoment_Precomb[6, spanTest];

                    /* Load arrows and associated moments to adjacent moment points - no ASD/LRFD load combinations */
                    M1 = moment_Precomb[1, spanTest];
                    M2 = moment_Precomb[2, spanTest];
                    M3 = moment_Precomb[3, spanTest];
                    M4 = moment_Precomb[4, spanTest];
                    M5 = moment_Precomb[5, spanTest];
                    M6 = moment_Precomb[6, spanTest];
                }

                else
                {
                    // The _Const positions are paired with the _Const moments below, the same
                    // pairing the combining branch uses for its fallback case.
                    h = distMoment_Precomb_Const[1, spanTest];
                    l = distMoment_Precomb_Const[2, spanTest];
                    m = distMoment_Precomb_Const[3, spanTest];
                    o = distMoment_Precomb_Const[4, spanTest];
                    r = distMoment_Precomb_Const[5, spanTest];
                    u = distMoment_Precomb_Const[6, spanTest];

                    /* Load arrows and associated moments to adjacent moment points - no ASD/LRFD load combinations */
                    M1 = moment_Precomb_Const[1, spanTest];
                    M2 = moment_Precomb_Const[2, spanTest];
                    M3 = moment_Precomb_Const[3, spanTest];
                    M4 = moment_Precomb_Const[4, spanTest];
                    M5 = moment_Precomb_Const[5, spanTest];
                    M6 = moment_Precomb_Const[6, spanTest];
                }
            }

            //Moment 1

            if (M1 != 0)
            {
                // Moves the origin right by the scaled position, so the symbol, built around
                // beam.Left, lands at distance h along the span. Convert.ToInt32 rounds halves to
                // even: 2.5 ft at factor 10 moves 25 px, and 0.25 ft at factor 10 moves 2 px.
                surface.TranslateTransform(Convert.ToInt32(h * factor), 0);
                // The label sits 15 px left of and 35 px above the symbol centre with one decimal,
                // so 12.345 prints as 12.3 followed by k_ft. The arc and arrow are drawn the same
                // way for negative values; only the label shows the sign.
                surface.DrawString(M1.ToString("F1") + " " + k_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, curve, -90, 180);
                // The arrowhead is drawn in a frame moved by (115, 57) and rotated 90 degrees, and
                // both steps are then undone in reverse order. Rotating back before translating
                // back is required, because a translation applied after a rotation moves along the
                // rotated axes.
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, arrow);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                // Reverses the shift exactly. Half-to-even rounding is symmetric, so the integer
                // for -h * factor is the negative of the one for h * factor, and the next moment
                // starts from the original origin.
                surface.TranslateTransform(Convert.ToInt32(-h * factor), 0);

            }

            //Moment 2

            if (M2 != 0)
            {
                // Same steps as moment 1, placed at position l. Because each block restores the
                // transform itself, any block can be skipped for a zero value without shifting the
                // others.
                surface.TranslateTransform(Convert.ToInt32(l * factor), 0);
                surface.DrawString(M2.ToString("F1") + " " + k_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, curve, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, arrow);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-l * factor), 0);

            }

            //Moment 3

            if (M3 != 0)
            {
                // Moment 3 is drawn at position m, using the same translate, draw and restore
                // sequence.
                surface.TranslateTransform(Convert.ToInt32(m * factor), 0);
                surface.DrawString(M3.ToString("F1") + " " + k_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, curve, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, arrow);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-m * factor), 0);

            }

            //Moment 4

            if (M4 != 0)
            {
                // Moment 4 is drawn at position o.
                surface.TranslateTransform(Convert.ToInt32(o * factor), 0);
                surface.DrawString(M4.ToString("F1") + " " + k_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, curve, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, arrow);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-o * factor), 0);

            }

            //Moment 5

            if (M5 != 0)
            {
                // Moment 5 is drawn at position r.
                surface.TranslateTransform(Convert.ToInt32(r * factor), 0);
                surface.DrawString(M5.ToString("F1") + " " + k_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, curve, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, arrow);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-r * factor), 0);

            }

            //Moment 6

            if (M6 != 0)
            {
                // Moment 6 is drawn at position u.
                surface.TranslateTransform(Convert.ToInt32(u * factor), 0);
                surface.DrawString(M6.ToString("F1") + " " + k_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, curve, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, arrow);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                // After this last block the transform matches its state on entry; this method
                // never calls ResetTransform.
                surface.TranslateTransform(Convert.ToInt32(-u * factor), 0);
            }
        }



        /// <summary>
        /// Marks bracing points as 6 px yellow circles with a pen outline, each centred on its
        /// point. Both span ends are always marked on the top edge. bracingStatus then adds either
        /// evenly spaced points or up to six placed points on the top and bottom edges; any other
        /// status adds nothing more.
        /// </summary>
        private void Bracing(double factor, Graphics surface, Pen pen1, SolidBrush solidYellow, Rectangle beam)
        {
            //Starting and ending anchor points

            surface.FillEllipse(solidYellow, beam.Left - 3, beam.Top - 3, 6, 6);
            // Fill first, then outline, so the outline stays visible over the fill.
            surface.DrawEllipse(pen1, beam.Left - 3, beam.Top - 3, 6, 6);
            // The end point is the scaled span length; for example, a span of 20 ft at factor 15
            // lands 300 px right of beam.Left.
            surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor) - 3, beam.Top - 3, 6, 6);
            surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor) - 3, beam.Top - 3, 6, 6);

            //Per Spacing

            if (bracingStatus == "Spacing")
            {
                // Intermediate points sit at whole multiples of the spacing and stop before the
                // span end, so the end circle is not drawn twice. A 20 ft span with 6 ft spacing
                // marks 6, 12 and 18 ft, because 24 fails the test. A spacing of 5 marks 5, 10 and
                // 15, because 20 < 20 is false.
                for (int i = 1; (bracingSpacing * i) < spanLength[spanTest]; i++)
                {
                    // The - 3 offset and the 6 px size centre each circle on the computed pixel
                    // position.
                    surface.FillEllipse(solidYellow, beam.Left - 3 + Convert.ToInt32(Math.Min(spanLength[spanTest], bracingSpacing * i) * factor), beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left - 3 + Convert.ToInt32(Math.Min(spanLength[spanTest], bracingSpacing * i) * factor), beam.Top - 3, 6, 6);
                }
            }

            //Per Span

            if (bracingStatus == "PerSpan")
            {

                //Top

                if (bracingTop[1, spanTest] == "y")
                {
                    // Slots 1 to 6 each pair one bracingDistance with a top flag and a bottom
                    // flag, and only the exact string "y" draws. A slot flagged on both faces gets
                    // circles at the same horizontal position on the top and bottom edges.
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[1, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[1, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                }

                if (bracingTop[2, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[2, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[2, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                }

                if (bracingTop[3, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[3, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[3, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                }

                if (bracingTop[4, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[4, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[4, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                }

                if (bracingTop[5, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[5, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[5, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                }
                if (bracingTop[6, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[6, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[6, spanTest] * factor) - 3, beam.Top - 3, 6, 6);
                }

                //Bottom

                if (bracingBottom[1, spanTest] == "y")
                {
                    // Bottom circles are centred on beam.Bottom and use the same distances as the
                    // top slots.
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[1, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[1, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                }

                if (bracingBottom[2, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[2, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[2, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                }

                if (bracingBottom[3, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[3, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[3, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                }

                if (bracingBottom[4, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[4, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[4, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                }

                if (bracingBottom[5, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[5, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[5, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                }
                if (bracingBottom[6, spanTest] == "y")
                {
                    surface.FillEllipse(solidYellow, beam.Left + Convert.ToInt32(bracingDistance[6, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                    surface.DrawEllipse(pen1, beam.Left + Convert.ToInt32(bracingDistance[6, spanTest] * factor) - 3, beam.Bottom - 3, 6, 6);
                }

            }

            // Clears the whole surface transform back to identity, including any transform the
            // caller set before this call.
            surface.ResetTransform();
        }


        /// <summary>
        /// Draws a dimension below the beam. It has two ticks from 25 to 40 px under beam.Bottom at
        /// the span ends and short 6 px diagonal slashes crossing each tick at 35 px. The length is
        /// printed with two decimals and the feet suffix, anchored 23 px below beam.Bottom with the
        /// supplied StringFormat. The anchor x is beam.Left plus half the rounded pixel length,
        /// using integer division. For example, 25 ft at factor 12.3 is 307.5 px, which rounds to
        /// 308, so the text anchors 154 px right of beam.Left. No horizontal line joins the ticks.
        /// </summary>
        private void Dimension(double factor, Graphics surface, Pen pen1, Font font1, StringFormat centered, Rectangle beam)
        {
            // Left Vertical
            surface.DrawLine(pen1, beam.Left, beam.Bottom + 25, beam.Left, beam.Bottom + 40);

            //Right Vertical
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor), beam.Bottom + 25, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor), beam.Bottom + 40);

            //Left Slash
            surface.DrawLine(pen1, beam.Left - 3, beam.Bottom + 35 + 3, beam.Left + 3, beam.Bottom + 35 - 3);

            //Right Slash
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor) - 3, beam.Bottom + 35 + 3, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor) + 3, beam.Bottom + 35 - 3);

            //Span Length Dimension Text
            surface.DrawString(spanLength[spanTest].ToString("F2") + " " + feet, font1, Brushes.Black, beam.Left + Convert.ToInt32(spanLength[spanTest] * factor) / 2, beam.Bottom + 35 - 12, centered);
        }
    }
}
