/*
 * Renders the form's beam result charts and small input sketches as in-memory bitmaps. Graph4 and
 * Graph5 draw a shear chart and a moment chart for the load combination in combInDiagramsIndex.
 * They draw either the one span in segmentInDiagramsIndex or, when that index is 0, every present
 * span side by side, scaled to the span length and to the positive and negative peak values.
 * Before each call to VerticalGridLines, ShearDiagram or MomentDiagram they assign the form field
 * spanTest, which with the current translation is all that changes between those calls. Graph6 and
 * Graph7 draw fixed sketches of a supported beam under a partial uniform load and a point load,
 * and Graph6c draws a small hexagon icon; each disposes its Graphics and returns the new bitmap to
 * the caller.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
#endregion

namespace SteelBm {
    public partial class SteelBm : System.Windows.Forms.Form {

        /// <summary>
        /// Builds the 690 by 185 shear chart around a 620 by 120 pixel plot. Span length is scaled
        /// to the plot width, the positive peak to the top edge and the negative peak to the bottom
        /// edge. Grid lines come first, then the filled diagrams, then white masks, then labels;
        /// the order matters because each layer paints over the one before.
        /// </summary>
        private Image Graph4() {
            // Pixels per unit of beam length. The Math.Max floor keeps a zero length from dividing
            // by zero, and a length of 31 gives 620 / 31 = 20 pixels per unit. When
            // segmentInDiagramsIndex is 0 the length at index 0 sets the scale, and each span is
            // offset by its own spanLength entry times this factor.
            double dMultiply = (620.0f / Math.Max(spanLength[segmentInDiagramsIndex], 0.001));
            // The 1.0 starting values of y_great_p and y_max_n_a act as a floor of 1.0 for the
            // axis on the path below where showShearStrength is not "n".
            double y_max_p = 1.00f;
            double y_great_p = 1.00f;
            double y_max_n = 1.00f;
            double y_max_n_a = 1.00f;
            double y_great_n = 1.00f;
            double y_great_n_a = 1.00f;

            // Index 0 selects the envelope across all spans for the combination, and any other
            // index reads that one span's peaks from the two-dimensional arrays. Math.Abs turns
            // the negative peak into a magnitude so both halves of the axis can be added into one
            // height.
            if ((segmentInDiagramsIndex == 0)) {
                y_max_p = VMaxPosAllSpans[combInDiagramsIndex];
                y_max_n = Math.Abs(VMaxNegAllSpans[combInDiagramsIndex]);
            }
            else {
                y_max_p = VMaxPos[combInDiagramsIndex, segmentInDiagramsIndex];
                y_max_n = Math.Abs(VMaxNeg[combInDiagramsIndex, segmentInDiagramsIndex]);
            }

            // With "n" the axis runs exactly from the positive peak down to minus the negative
            // peak. Any other value keeps each side at least 1.0, so a peak of 0.3 still gets an
            // axis reaching 1.0 and its diagram stays small.
            if ((showShearStrength == "n")) {
                y_great_p = y_max_p;
                y_great_n_a = y_max_n;
            }
            else {
                y_great_p = Math.Max(y_max_p, y_great_p);
                y_great_n_a = Math.Max(y_max_n, y_max_n_a);
            }

            // Pixels per unit of shear over the 120-pixel plot height. Peaks of 30 and 10 give 120
            // / 40 = 3 pixels per unit. The 0.001 floor prevents a division by zero when both
            // peaks are 0 on the "n" path.
            double y_multiply = 120.0f / Math.Max(y_great_p + y_great_n_a, 0.001);
            // The bitmap leaves 40 pixels left of the plot for the axis numbers and room below it
            // for the title.
            Bitmap image = new Bitmap(690, 185, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);

            //clear graph
            graph.Clear(Color.White);

            // define our pens
            Pen penBlack1 = new Pen(Color.Black);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            Pen penGray = new Pen(Color.LightGray);
            Pen penDarkGray = new Pen(Color.Gray);

            // define our font
            Font objFont = new System.Drawing.Font("Microsoft Sans Serif", (6 * 112 / currentDPI));
            // Both font sizes are divided by currentDPI, so the point size falls as currentDPI
            // rises; at 96 the axis font is 6 * 112 / 96 = 7 points and the title font is 9
            // points.
            Font boldFont = new Font("Arial", (9 * 96 / currentDPI), FontStyle.Bold);

            // define our string format
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;

            // define our string format for right-aligned text
            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Far;

            // define our brushes
            SolidBrush sbLightBlue = new SolidBrush(Color.FromArgb(160, Color.LightBlue));
            SolidBrush sbLightGreen = new SolidBrush(Color.FromArgb(130, Color.LightGreen));
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            // Plot area runs from x 40 to 660 and from y 20 to 140. The grid, masks, labels and
            // zero row are all derived from this rectangle.
            Rectangle rectSquare = new Rectangle(40, 20, 620, 120);

            // Pixel row of zero shear, measured down from the plot top by the positive part of the
            // axis. With the 30 and 10 example this is 20 + 30 * 3 = 110. Convert.ToInt16 rounds
            // it to a whole pixel.
            int zeroratio = rectSquare.Top + System.Convert.ToInt16(y_great_p * y_multiply);
            // Diagram draw
            if ((segmentInDiagramsIndex == 0)) {
                // Whole-beam view. When present, the left cantilever is drawn at the untranslated
                // origin, so it fills the first spanLength[6] * dMultiply pixels.
                if ((leftCantExists == "y")) {
                    spanTest = 6;
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                // Draw cantilever vertical lines
                spanTest = 1;
                // TranslateTransform adds to the current transform, so each shift moves the origin
                // to where the previous span ended. The shift by spanLength[6] runs whether or not
                // the left cantilever was drawn, so that entry decides where span 1 begins. Each
                // offset is rounded to whole pixels on its own before it is added.
                graph.TranslateTransform(System.Convert.ToInt32(spanLength[6] * dMultiply), 0);
                VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                // Spans 2 to 5 are drawn only when numberOfSupports exceeds the span number. Three
                // supports therefore draw spans 1 and 2, and six supports draw spans 1 through 5.
                if ((numberOfSupports > 2)) {
                    spanTest = 2;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[1] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((numberOfSupports > 3)) {
                    spanTest = 3;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[2] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((numberOfSupports > 4)) {
                    spanTest = 4;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[3] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((numberOfSupports > 5)) {
                    spanTest = 5;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[4] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((rightCantExists == "y")) {
                    spanTest = 7;
                    // The right cantilever follows the last interior span, whose length is at
                    // index numberOfSupports - 1; with four supports that is spanLength[3].
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[numberOfSupports - 1] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                // The transform must be cleared here, or the horizontal grid lines below would be
                // shifted right by the full beam length.
                graph.ResetTransform();
            }
            else {
                // Single-span view. spanTest takes the selected span number and nothing is
                // translated, so that span fills the plot width.
                spanTest = segmentInDiagramsIndex;
                VerticalGridLines(dMultiply, graph, penGray, rectSquare);
            }
            // Draw horizontal Lines
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top, rectSquare.Right, rectSquare.Top);
            // The seven grid lines are 20 pixels apart, splitting the 120-pixel height into six
            // equal steps that match the axis labels written later. Each starts 5 pixels left of
            // the plot so it shows as a tick beside its label.
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 20, rectSquare.Right, rectSquare.Top + 20);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 40, rectSquare.Right, rectSquare.Top + 40);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 60, rectSquare.Right, rectSquare.Top + 60);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 80, rectSquare.Right, rectSquare.Top + 80);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 100, rectSquare.Right, rectSquare.Top + 100);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 120, rectSquare.Right, rectSquare.Top + 120);
            // Draw line for zero ratio
            graph.DrawLine(penBlack1, rectSquare.Left, zeroratio, rectSquare.Right, zeroratio);
            // Second pass over the same spans, with the same spanTest values and translations as
            // the grid pass, so each outline lines up with its grid lines. A span added to one
            // pass must be added to the other in the same order.
            if ((segmentInDiagramsIndex == 0)) {
                if ((leftCantExists == "y")) {
                    spanTest = 6;
                    // ShearDiagram receives both scale factors and the zero row and returns an
                    // outline, which is filled red and then stroked black. rectSquare is passed by
                    // reference.
                    System.Drawing.Drawing2D.GraphicsPath pathSC0 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC0);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC0);
                }
                // Draw cantilever diagrams
                spanTest = 1;
                graph.TranslateTransform(System.Convert.ToInt32(spanLength[6] * dMultiply), 0);
                // create the diagram
                System.Drawing.Drawing2D.GraphicsPath pathSC1 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                // Fill and Draw the Diagram
                graph.FillPath(sbRed, pathSC1);
                // paint the path black
                graph.DrawPath(penBlack1, pathSC1);
                if ((numberOfSupports > 2)) {
                    spanTest = 2;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[1] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC2 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC2);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC2);
                }
                if ((numberOfSupports > 3)) {
                    spanTest = 3;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[2] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC3 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC3);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC3);
                }
                if ((numberOfSupports > 4)) {
                    spanTest = 4;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[3] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC4 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC4);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC4);
                }
                if ((numberOfSupports > 5)) {
                    spanTest = 5;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[4] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC5 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC5);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC5);
                }
                if ((rightCantExists == "y")) {
                    spanTest = 7;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[numberOfSupports - 1] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC7 = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC7);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC7);
                }
                // Cleared before the masks so they are placed in plot coordinates rather than
                // after the last span.
                graph.ResetTransform();
            }
            else {
                // Single span, drawn at the untranslated origin with spanTest set to the selected
                // span.
                spanTest = segmentInDiagramsIndex;
                // create shear diagram
                System.Drawing.Drawing2D.GraphicsPath pathSC = ShearDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                // Fill and Draw the Diagram
                graph.FillPath(sbRed, pathSC);
                // paint the path black
                graph.DrawPath(penBlack1, pathSC);
            }
            // close rectangle
            Rectangle rectSquare2 = new Rectangle(rectSquare.Left, rectSquare.Top - 60, rectSquare.Width, 60);
            // Fill rectangle on the top with white
            graph.FillRectangle(sbWhite, rectSquare2);
            // Fill rectangle on the bottom with white
            graph.TranslateTransform(0, rectSquare.Height + 61);
            // Two 60-pixel white bands hide anything the paths draw beyond the plot height. The
            // first covers y -40 to 20; shifted down by Height + 61 = 181, the same rectangle
            // covers y 141 to 201, just below the plot bottom at 140. Both span only the plot
            // width, so the axis numbers on the left are untouched.
            graph.FillRectangle(sbWhite, rectSquare2);
            // Reset so the labels use plain bitmap coordinates.
            graph.ResetTransform();
            // write the axis
            graph.DrawString(y_great_p.ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top - 6, strFormat2);
            // Each grid line's label steps down from y_great_p by one sixth of the full range.
            // With 30 and 10 the range is 40, so the labels read 30.0, 23.3, 16.7, 10.0, 3.3, -3.3
            // and -10.0. They are right-aligned 10 pixels left of the plot and raised 6 pixels to
            // sit on their line.
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 20 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 2 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 40 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 3 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 60 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 4 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 80 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 5 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 100 - 6, strFormat2);
            // The sixth step works out to minus y_great_n_a, so the bottom label is written from
            // it directly.
            graph.DrawString((-y_great_n_a).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 120 - 6, strFormat2);
            // The title's row, Bottom + 13 = 153, lies inside the lower white band, so it must be
            // drawn after the masks. It is centred at x = 40 + 310 - 40 + 35 = 345 and ends with
            // the unit text held in kip.
            graph.DrawString("SHEAR DIAGRAM (" + kip + ")", boldFont, Brushes.Black, rectSquare.Left + rectSquare.Width / 2 - 40 + 35, (rectSquare.Bottom) + 13, strFormat);
            // release resources
            graph.Dispose();
            // The drawing tools are released here, but the bitmap is returned open and belongs to
            // the caller.
            penBlack1.Dispose();
            penBlack2.Dispose();
            penBlack3.Dispose();
            penBlue3.Dispose();
            penGray.Dispose();
            objFont.Dispose();
            sbLightBlue.Dispose();
            sbLightGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();
            sbBlack.Dispose();

            return image;
        }
        /// <summary>
        /// Builds the moment chart with the same layout and steps as Graph4, using the moment
        /// peaks, showMomentStrength and MomentDiagram instead. It paints no white bands above or
        /// below the plot before writing the labels.
        /// </summary>
        private Image Graph5() {
            // Same horizontal scale as Graph4: 620 pixels across
            // spanLength[segmentInDiagramsIndex].
            double dMultiply = (620.0f / Math.Max(spanLength[segmentInDiagramsIndex], 0.001));
            double y_max_p = 1.00f;
            double y_great_p = 1.00f;
            double y_max_n = 1.00f;
            double y_max_n_a = 1.00f;
            double y_great_n = 1.00f;
            double y_great_n_a = 1.00f;

            if ((segmentInDiagramsIndex == 0)) {
                // Index 0 uses MMaxPosAllSpans and MMaxNegAllSpans; other indexes use MmaxPos and
                // MmaxNeg for that span. The negative peak is taken as a magnitude.
                y_max_p = MMaxPosAllSpans[combInDiagramsIndex];
                y_max_n = Math.Abs(MMaxNegAllSpans[combInDiagramsIndex]);
            }
            else {
                y_max_p = MmaxPos[combInDiagramsIndex, segmentInDiagramsIndex];
                y_max_n = Math.Abs(MmaxNeg[combInDiagramsIndex, segmentInDiagramsIndex]);
            }

            // As in Graph4, any value other than "n" keeps each side of the axis at least 1.0.
            if ((showMomentStrength == "n")) {
                y_great_p = y_max_p;
                y_great_n_a = y_max_n;
            }
            else {
                y_great_p = Math.Max(y_max_p, y_great_p);
                y_great_n_a = Math.Max(y_max_n, y_max_n_a);
            }

            // Pixels per unit of moment across the 120-pixel plot height; peaks of 50 and 70 give
            // 120 / 120 = 1.
            double y_multiply = 120.0f / Math.Max(y_great_p + y_great_n_a, 0.001);
            Bitmap image = new Bitmap(690, 185, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);

            //clear graph
            graph.Clear(Color.White);
            // define our pens
            Pen penBlack1 = new Pen(Color.Black);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            Pen penGray = new Pen(Color.LightGray);
            Pen penDarkGray = new Pen(Color.Gray);
            // define our font
            Font objFont = new System.Drawing.Font("Microsoft Sans Serif", (6 * 112 / currentDPI));
            Font boldFont = new Font("Arial", (9 * 96 / currentDPI), FontStyle.Bold);
            // define our string format
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            // define our string format for right-aligned text
            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Far;
            // define our brushes
            SolidBrush sbLightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbLightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            Rectangle rectSquare = new Rectangle(40, 20, 620, 120);
            // Zero row. With peaks of 50 and 70 it sits at 20 + 50 * 1 = 70, fifty pixels below
            // the plot top.
            int zeroratio = rectSquare.Top + System.Convert.ToInt16(y_great_p * y_multiply);
            // Diagram draw
            if ((segmentInDiagramsIndex == 0)) {
                if ((leftCantExists == "y")) {
                    spanTest = 6;
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                // Draw cantilever vertical lines
                spanTest = 1;
                // Uses the same accumulating, individually rounded translations as Graph4, so span
                // k starts after the lengths of all spans before it.
                graph.TranslateTransform(System.Convert.ToInt32(spanLength[6] * dMultiply), 0);
                VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                if ((numberOfSupports > 2)) {
                    spanTest = 2;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[1] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((numberOfSupports > 3)) {
                    spanTest = 3;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[2] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((numberOfSupports > 4)) {
                    spanTest = 4;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[3] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((numberOfSupports > 5)) {
                    spanTest = 5;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[4] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                if ((rightCantExists == "y")) {
                    spanTest = 7;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[numberOfSupports - 1] * dMultiply), 0);
                    VerticalGridLines(dMultiply, graph, penGray, rectSquare);
                }
                graph.ResetTransform();
            }
            else {
                spanTest = segmentInDiagramsIndex;
                VerticalGridLines(dMultiply, graph, penGray, rectSquare);
            }
            // Draw horizontal Lines
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top, rectSquare.Right, rectSquare.Top);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 20, rectSquare.Right, rectSquare.Top + 20);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 40, rectSquare.Right, rectSquare.Top + 40);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 60, rectSquare.Right, rectSquare.Top + 60);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 80, rectSquare.Right, rectSquare.Top + 80);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 100, rectSquare.Right, rectSquare.Top + 100);
            graph.DrawLine(penGray, rectSquare.Left - 5, rectSquare.Top + 120, rectSquare.Right, rectSquare.Top + 120);
            // Draw line for zero ratio
            graph.DrawLine(penBlack1, rectSquare.Left, zeroratio, rectSquare.Right, zeroratio);

            // Diagram draw for moment
            if ((segmentInDiagramsIndex == 0)) {
                // Moment outlines use the same spanTest values and offsets as the grid pass above;
                // each is filled red and stroked black.
                if ((leftCantExists == "y")) {
                    spanTest = 6;
                    System.Drawing.Drawing2D.GraphicsPath pathSC0 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC0);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC0);
                }
                // Draw cantilever diagrams
                spanTest = 1;
                graph.TranslateTransform(System.Convert.ToInt32(spanLength[6] * dMultiply), 0);
                // create the diagram
                System.Drawing.Drawing2D.GraphicsPath pathSC1 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                // Fill and Draw the Diagram
                graph.FillPath(sbRed, pathSC1);
                // paint the path black
                graph.DrawPath(penBlack1, pathSC1);
                if ((numberOfSupports > 2)) {
                    spanTest = 2;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[1] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC2 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC2);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC2);
                }
                if ((numberOfSupports > 3)) {
                    spanTest = 3;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[2] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC3 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC3);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC3);
                }
                if ((numberOfSupports > 4)) {
                    spanTest = 4;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[3] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC4 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC4);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC4);
                }
                if ((numberOfSupports > 5)) {
                    spanTest = 5;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[4] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC5 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC5);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC5);
                }
                if ((rightCantExists == "y")) {
                    spanTest = 7;
                    graph.TranslateTransform(System.Convert.ToInt32(spanLength[numberOfSupports - 1] * dMultiply), 0);
                    // create the diagram
                    System.Drawing.Drawing2D.GraphicsPath pathSC7 = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                    // Fill and Draw the Diagram
                    graph.FillPath(sbRed, pathSC7);
                    // paint the path black
                    graph.DrawPath(penBlack1, pathSC7);
                }
                graph.ResetTransform();
            }
            else {
                spanTest = segmentInDiagramsIndex;
                // create moment diagram
                System.Drawing.Drawing2D.GraphicsPath pathSC = MomentDiagram(dMultiply, y_multiply, ref rectSquare, zeroratio);
                // Fill and Draw the Diagram
                graph.FillPath(sbRed, pathSC);
                // paint the path black
                graph.DrawPath(penBlack1, pathSC);
            }

            // write the axis
            graph.DrawString(y_great_p.ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top - 6, strFormat2);
            // Labels use the same one-sixth steps as Graph4. With 50 and 70 they read 50.0, 30.0,
            // 10.0, -10.0, -30.0, -50.0 and -70.0.
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 20 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 2 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 40 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 3 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 60 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 4 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 80 - 6, strFormat2);
            graph.DrawString((y_great_p - (y_great_p + y_great_n_a) * 5 / 6).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 100 - 6, strFormat2);
            graph.DrawString((-y_great_n_a).ToString("F1"), objFont, Brushes.Black, rectSquare.Left - 10, rectSquare.Top + 120 - 6, strFormat2);

            // Title is centred at x = 40 + 310 - 45 + 35 = 340, with the unit text held in k_ft
            // appended.
            graph.DrawString("MOMENT DIAGRAM (" + k_ft + ")", boldFont, Brushes.Black, rectSquare.Left + rectSquare.Width / 2 - (45) + 35, (rectSquare.Bottom) + 13, strFormat);

            // release resources
            graph.Dispose();
            // Only the Graphics and tools are released; the returned bitmap stays open for the
            // caller.
            penBlack1.Dispose();
            penBlack2.Dispose();
            penBlack3.Dispose();
            penBlue3.Dispose();
            penGray.Dispose();
            objFont.Dispose();
            sbLightBlue.Dispose();
            sbLightGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();
            sbBlack.Dispose();

            return image;
        }
        /// <summary>
        /// Draws a fixed 400 by 84 sketch of a beam on two supports carrying a uniform load over
        /// part of its length, with dimension lines to where the load starts and ends. Nothing here
        /// reads form state, so every call produces the same picture.
        /// </summary>
        private Image Graph6() {
            Image image = new Bitmap(400, 84, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);
            // define our pens
            Pen penBlack1 = new Pen(Color.Black);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            // define our font
            Font objFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            // define our brushes
            SolidBrush sbLightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbLightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            // Beam body, a green bar from x 5 to 355 and y 55 to 63. The supports, load block and
            // dimension lines are all placed relative to it.
            Rectangle rectSquare = new Rectangle(5, 55, 350, 8);
            // Fill rectangle
            graph.FillRectangle(sbLightGreen, rectSquare);
            // Draw rectangle
            graph.DrawRectangle(penBlack1, rectSquare);

            // Support triangle with its apex at the beam's bottom-left corner (5, 63) and a
            // 12-pixel base 7 pixels lower. The last point repeats the apex so the outline returns
            // to its start.
            GraphicsPath pathTriangle = new GraphicsPath(new Point[] {
            new Point(rectSquare.Left, rectSquare.Bottom),
            new Point(rectSquare.Left - 6, rectSquare.Bottom + 7),
            new Point(rectSquare.Left + 6, rectSquare.Bottom + 7), new Point(rectSquare.Left, rectSquare.Bottom)}, new byte[] {
            (Byte)System.Drawing.Drawing2D.PathPointType.Start,
            (Byte)System.Drawing.Drawing2D.PathPointType.Line,
            (Byte)System.Drawing.Drawing2D.PathPointType.Line,
            (Byte)System.Drawing.Drawing2D.PathPointType.Line});
            // Translate the drawing

            graph.TranslateTransform(1, 0);
            // paint the path black
            graph.DrawPath(penBlack1, pathTriangle);
            // One path serves both supports. Shifted 1 pixel right, its apex sits at x 6; after
            // this reset it is shifted by Right - 6 = 349, so the apex lands at x 354, just inside
            // the beam's right end.
            graph.ResetTransform();
            // Translate the drawing 
            graph.TranslateTransform(rectSquare.Right - 6, 0);
            // paint the path black
            graph.DrawPath(penBlack1, pathTriangle);
            graph.ResetTransform();
            // Load block, 150 wide and 14 tall, resting on the beam from x 75 to 225.
            Rectangle rectSquare2 = new Rectangle(rectSquare.Left + 70, rectSquare.Top - 14, 150, 14);
            graph.FillRectangle(sbLightBlue, rectSquare2);
            graph.DrawRectangle(penBlack1, rectSquare2);

            // Extension lines rise from the beam's left end, the load start at Left + 70 and the
            // load end at Left + 220. The one at the load start is shorter because only the lower
            // dimension line reaches it.
            graph.DrawLine(penBlack1, rectSquare.Left, rectSquare.Top - 10, rectSquare.Left, rectSquare.Top - 45);
            graph.DrawLine(penBlack1, rectSquare.Left + 70, rectSquare.Top - 20, rectSquare.Left + 70, rectSquare.Top - 30);
            graph.DrawLine(penBlack1, rectSquare.Left + 220, rectSquare.Top - 20, rectSquare.Left + 220, rectSquare.Top - 45);

            // The upper dimension line runs from the beam end to the load end and the lower one to
            // the load start. Each overshoots its extension lines by 5 pixels.
            graph.DrawLine(penBlack1, rectSquare.Left - 5, rectSquare.Top - 40, rectSquare.Left + 220 + 5, rectSquare.Top - 40);
            graph.DrawLine(penBlack1, rectSquare.Left - 5, rectSquare.Top - 25, rectSquare.Left + 70 + 5, rectSquare.Top - 25);

            // Short 45-degree slashes, 3 pixels each way from the crossing, mark where each
            // dimension line meets an extension line.
            graph.DrawLine(penBlack1, rectSquare.Left - 3, rectSquare.Top - 40 + 3, rectSquare.Left + 3, rectSquare.Top - 40 - 3);
            graph.DrawLine(penBlack1, rectSquare.Left - 3, rectSquare.Top - 25 + 3, rectSquare.Left + 3, rectSquare.Top - 25 - 3);
            graph.DrawLine(penBlack1, rectSquare.Left + 70 - 3, rectSquare.Top - 25 + 3, rectSquare.Left + 70 + 3, rectSquare.Top - 25 - 3);
            graph.DrawLine(penBlack1, rectSquare.Left + 220 - 3, rectSquare.Top - 40 + 3, rectSquare.Left + 220 + 3, rectSquare.Top - 40 - 3);

            // "Start" sits between the two dimension lines above the shorter one, "End" sits above
            // the longer one, and "w" sits just above the load block.
            graph.DrawString("Start", objFont, Brushes.Black, rectSquare.Left + 20, rectSquare.Top - 38);
            graph.DrawString("End", objFont, Brushes.Black, rectSquare.Left + 100, rectSquare.Top - 53);
            graph.DrawString("w", objFont, Brushes.Black, rectSquare.Left + 135, rectSquare.Top - 28);

            // release resources
            graph.Dispose();
            // Only the Graphics and tools are released; the bitmap goes to the caller.
            penBlack1.Dispose();
            penBlack2.Dispose();
            penBlack3.Dispose();
            penBlue3.Dispose();
            objFont.Dispose();
            sbLightBlue.Dispose();
            sbLightGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();
            sbBlack.Dispose();

            return image;
        }
        /// <summary>
        /// Draws a 17 by 17 icon holding a hexagon outline; the pen named penBlack1 here is
        /// DarkRed.
        /// </summary>
        private Image Graph6c() {
            Image image = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.White);
            // define our pens
            Pen penBlack1 = new Pen(Color.DarkRed);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            // define our font
            Font objFont = new System.Drawing.Font("Microsoft Sans Serif", 8 );

            // Distance from the centre to the left and right corners. The other four corners lie
            // at the same distance, 60 degrees from the horizontal.
            double length = 8;

            // Degrees are converted with 3.14 / 180 and Convert.ToInt16 rounds each coordinate.
            // The corners come out at (-8, 0), (-4, -7), (4, -7), (8, 0), (4, 7) and (-4, 7), and
            // the first point is repeated to close the outline.
            GraphicsPath pathFixity = new GraphicsPath(
              new Point[] {new Point(System.Convert.ToInt16(-length), 0),
              new Point(System.Convert.ToInt16(-length * Math.Cos(3.14 / 180 * (120 - 60))), System.Convert.ToInt16(-length * Math.Sin(3.14 / 180 * (120 - 60)))),
              new Point(System.Convert.ToInt16(length * Math.Cos(3.14 / 180 * (120 - 60))), System.Convert.ToInt16(-length * Math.Sin(3.14 / 180 * (120 - 60)))),
              new Point(System.Convert.ToInt16(length), 0),
              new Point(System.Convert.ToInt16(length * Math.Cos(3.14 / 180 * (120 - 60))), System.Convert.ToInt16(length * Math.Sin(3.14 / 180 * (120 - 60)))),
              new Point(System.Convert.ToInt16(-length * Math.Cos(3.14 / 180 * (120 - 60))), System.Convert.ToInt16(length * Math.Sin(3.14 / 180 * (120 - 60)))),
              new Point(System.Convert.ToInt16(-length), 0)},
              new byte[] {(Byte)System.Drawing.Drawing2D.PathPointType.Start,
              (Byte)System.Drawing.Drawing2D.PathPointType.Line,(Byte)System.Drawing.Drawing2D.PathPointType.Line,
              (Byte)System.Drawing.Drawing2D.PathPointType.Line,(Byte)System.Drawing.Drawing2D.PathPointType.Line,
              (Byte)System.Drawing.Drawing2D.PathPointType.Line,(Byte)System.Drawing.Drawing2D.PathPointType.Line});
            // Moves the centre to (8, 8): 8 * sin gives about 6.93, plus 1 is about 7.93, which
            // rounds to 8. The hexagon then spans x 0 to 16 and y 1 to 15 inside the 17-pixel
            // bitmap.
            graph.TranslateTransform(System.Convert.ToInt16(length), System.Convert.ToInt16((length * Math.Sin(3.14 / 180 * (120 - 60))) + 1));
            graph.DrawPath(penBlack1, pathFixity);
            graph.ResetTransform();
            // release resources
            graph.Dispose();
            penBlack1.Dispose();
            penBlack2.Dispose();
            penBlack3.Dispose();
            penBlue3.Dispose();
            objFont.Dispose();

            return image;
        }
        /// <summary>
        /// Draws the same beam and supports as Graph6 with a single point load in place of the load
        /// block, plus one dimension line giving its distance from the left end.
        /// </summary>
        private Image Graph7() {
            Image image = new Bitmap(400, 84, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);
            // define our pens
            Pen penBlack1 = new Pen(Color.Black);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            // define our font
            Font objFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            // define our brushes
            SolidBrush sbLightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbLightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            Rectangle rectSquare = new Rectangle(5, 55, 350, 8);
            // Fill rectangle
            graph.FillRectangle(sbLightGreen, rectSquare);
            // Draw rectangle
            graph.DrawRectangle(penBlack1, rectSquare);

            // Same support triangle as Graph6, drawn at both ends with the same shifts.
            GraphicsPath pathTriangle = new GraphicsPath(new Point[] {
            new Point(rectSquare.Left, rectSquare.Bottom),
            new Point(rectSquare.Left - 6, rectSquare.Bottom + 7),
            new Point(rectSquare.Left + 6, rectSquare.Bottom + 7), new Point(rectSquare.Left, rectSquare.Bottom)}, new byte[] {
            (Byte)System.Drawing.Drawing2D.PathPointType.Start,
            (Byte)System.Drawing.Drawing2D.PathPointType.Line,
            (Byte)System.Drawing.Drawing2D.PathPointType.Line,
            (Byte)System.Drawing.Drawing2D.PathPointType.Line});
            // Translate the drawing

            graph.TranslateTransform(1, 0);
            // paint the path black
            graph.DrawPath(penBlack1, pathTriangle);
            graph.ResetTransform();
            // Translate the drawing 
            graph.TranslateTransform(rectSquare.Right - 6, 0);
            // paint the path black
            graph.DrawPath(penBlack1, pathTriangle);
            graph.ResetTransform();

            // Point load arrow at x = Left + 130 = 135: a 2-pixel shaft from 35 pixels above the
            // beam down to its top, with two 7-pixel strokes forming the head at the beam surface.
            graph.DrawLine(penBlack2, rectSquare.Left + 130, rectSquare.Top - 35, rectSquare.Left + 130, rectSquare.Top);
            graph.DrawLine(penBlack2, rectSquare.Left + 130 - 7, rectSquare.Top - 7, rectSquare.Left + 130, rectSquare.Top);
            graph.DrawLine(penBlack2, rectSquare.Left + 130, rectSquare.Top, rectSquare.Left + 130 + 7, rectSquare.Top - 7);

            // Only the left end gets an extension line, because the arrow shaft marks the other
            // end of the dimension.
            graph.DrawLine(penBlack1, rectSquare.Left, rectSquare.Top - 10, rectSquare.Left, rectSquare.Top - 35);

            // Dimension line from the beam end to the arrow, overshooting each by 5 pixels, with a
            // 45-degree slash at each end.
            graph.DrawLine(penBlack1, rectSquare.Left - 5, rectSquare.Top - 25, rectSquare.Left + 130 + 5, rectSquare.Top - 25);

            graph.DrawLine(penBlack1, rectSquare.Left - 3, rectSquare.Top - 25 + 3, rectSquare.Left + 3, rectSquare.Top - 25 - 3);
            graph.DrawLine(penBlack1, rectSquare.Left + 130 - 3, rectSquare.Top - 25 + 3, rectSquare.Left + 130 + 3, rectSquare.Top - 25 - 3);

            // "Dist." is placed near the middle of the dimension line, and "P" sits just right of
            // the arrow shaft.
            graph.DrawString("Dist.", objFont, Brushes.Black, rectSquare.Left + 55, rectSquare.Top - 38);
            graph.DrawString("P", objFont, Brushes.Black, rectSquare.Left + 135, rectSquare.Top - 40);

            // release resources
            graph.Dispose();
            penBlack1.Dispose();
            penBlack2.Dispose();
            penBlack3.Dispose();
            penBlue3.Dispose();
            objFont.Dispose();
            sbLightBlue.Dispose();
            sbLightGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();
            sbBlack.Dispose();

            return image;
        }
    }
}
