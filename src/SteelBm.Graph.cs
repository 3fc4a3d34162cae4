/*
 * Builds three diagram bitmaps with GDI+ for the form. The first is a fixed sketch of a member
 * with cantilevers, supports and a location arrow. The second is a fixed cross-section sketch of
 * two sections under a slab, with edge and spacing dimensions. The third is a scaled picture of
 * the selected segment or of the whole member. The first two read no form state; Graph3 reads span
 * lengths, support types, cantilever flags, reactions and the selected segment and combination
 * from form fields. Before each load, dimension or bracing helper call, Graph3 writes the span's
 * index to spanTest, which those helpers do not receive as an argument, and translates the
 * Graphics origin to that span's start. Each method disposes its Graphics before returning the
 * bitmap, which the caller then owns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CustomMessageBox;
using System.Drawing.Imaging;
using Combinations;
namespace SteelBm
{
	
	public partial class SteelBm : Form
	{
        /// <summary>
        /// Draws a fixed 410 by 110 legend of the member layout inputs: a beam with two supports,
        /// dimension ticks splitting it into left cantilever, member length and right cantilever,
        /// and an arrow marking a location measured from the left end.
        /// </summary>
        private Image Graph()
        {
            // Y of the beam's underside (beam.Bottom is 50 + 10 = 60); the support triangles are
            // built with their apex on it.
            int bsY = 60;
            // 24-bit RGB has no alpha channel, so the WhiteSmoke clear below is the whole
            // background.
            Image img = new Bitmap(410, 110, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.WhiteSmoke);

            Pen penBk1 = new Pen(Color.Black, 1);
            Pen penBk2 = new Pen(Color.Black, 2);
            Pen penBk3 = new Pen(Color.Black, 3);
            Pen penBl3 = new Pen(Color.Blue, 3);
            Font arialF6 = new Font("Microsoft Sans Serif", 8);
            SolidBrush brushLB = new SolidBrush(Color.LightBlue);
            SolidBrush brushLG = new SolidBrush(Color.LightGreen);
            SolidBrush brushW = new SolidBrush(Color.White);
            SolidBrush brushB = new SolidBrush(Color.Black);
            SolidBrush brushR = new SolidBrush(Color.Red);

            // Beam spans x 10 to 400 and y 50 to 60; later coordinates are offsets from these
            // edges.
            Rectangle beam = new Rectangle(10, 50, 390, 10);
            g.FillRectangle(brushLG, beam);
            g.DrawRectangle(penBk1, beam);

            // Closed triangle (27,52), (35,60), (43,52) with its apex on bsY and its base inside
            // the beam, so as built it points down; it is flipped below before use.
            Point[] point = { new Point(27, bsY - 8), new Point(35, bsY), new Point(43, bsY - 8), new Point(27, bsY - 8) };
            byte[] type = { (byte)PathPointType.Start, (byte)PathPointType.Line,
                (byte)PathPointType.Line, (byte)PathPointType.Line };
            GraphicsPath arrowPath = new GraphicsPath(point, type);
            // Moving the origin to (120, 120) and then rotating 180 degrees maps (x, y) to (120 -
            // x, 120 - y), so the apex (35, 60) lands at (85, 60) on the beam's underside with the
            // base at y 68: a support under the beam at beam.Left + 75.
            g.TranslateTransform(120, bsY + 60);
            g.RotateTransform(180);
            g.DrawPath(penBk1, arrowPath);
            // The default Prepend order applies this shift before the rotation, so a move left in
            // path space is a move right on screen: the mapping becomes (345 - x, 120 - y),
            // putting the second apex at (310, 60), which is beam.Left + 300.
            g.TranslateTransform(-225, 0);
            g.DrawPath(penBk1, arrowPath);
            // Drops the rotation so the following lines use plain bitmap coordinates.
            g.ResetTransform();
            // Extension lines above the beam at x 10, 85, 310 and 400 mark the two ends and the
            // two support positions, lining up with the triangles drawn above.
            g.DrawLine(penBk1, beam.Left, beam.Top - 10, beam.Left, beam.Top - 35);
            g.DrawLine(penBk1, beam.Left + 75, beam.Top - 10, beam.Left + 75, beam.Top - 35);
            g.DrawLine(penBk1, beam.Left + 300, beam.Top - 10, beam.Left + 300, beam.Top - 35);
            g.DrawLine(penBk1, beam.Right, beam.Top - 10, beam.Right, beam.Top - 35);

            // Dimension line at y 20 across all extension lines, with a short slanted tick drawn
            // where it crosses each one.
            g.DrawLine(penBk1, beam.Left - 5, beam.Top - 30, beam.Right + 5, beam.Top - 30);
            g.DrawLine(penBk1, beam.Left - 5, beam.Top - 30 + 5, beam.Left + 5, beam.Top - 30 - 5);
            g.DrawLine(penBk1, beam.Left + 75 - 5, beam.Top - 30 + 5, beam.Left + 75 + 5, beam.Top - 30 - 5);
            g.DrawLine(penBk1, beam.Left + 300 - 5, beam.Top - 30 + 5, beam.Left + 300 + 5, beam.Top - 30 - 5);
            g.DrawLine(penBk1, beam.Right - 5, beam.Top - 30 + 5, beam.Right + 5, beam.Top - 30 - 5);

            // A vertical line from the left end down, then a horizontal line from x 5 to 60 at y
            // 90, with a small circle at x 10 marking the point a location is measured from.
            g.DrawLine(penBk1, beam.Left, beam.Bottom + 10, beam.Left, beam.Bottom + 35);
            g.DrawLine(penBk1, beam.Left - 5, beam.Bottom + 30, beam.Left + 50, beam.Bottom + 30);
            g.DrawEllipse(penBk1, beam.Left - 3, beam.Bottom + 30 - 3, 6, 6);

            // Narrow triangle with its tip at (10, 10) pointing up; it becomes the arrowhead after
            // the rotation below.
            Point[] myPoint = { new Point(10, 10), new Point(7, 20), new Point(13, 20), new Point(10, 10) };
            byte[] types = { (byte)PathPointType.Start, (byte)PathPointType.Line,
                (byte)PathPointType.Line, (byte)PathPointType.Line};
            GraphicsPath triPath = new GraphicsPath(myPoint, types);
            // A 90 degree rotation after moving to (80, 80) maps (x, y) to (80 - y, 80 + x). The
            // tip goes to (70, 90) and the base spans y 87 to 93 at x 60, giving a right-pointing
            // arrowhead at the end of the horizontal line.
            g.TranslateTransform(80, 80);
            g.RotateTransform(90);
            g.FillPath(brushB, triPath);
            g.ResetTransform();
            // Labels sit above the dimension line, roughly over the three segments between ticks;
            // "Location" sits just right of the arrowhead.
            g.DrawString("Left Cant.", arialF6, Brushes.Black, 25, 5);
            g.DrawString("Member Length", arialF6, Brushes.Black, 160, 5);
            g.DrawString("Right Cant.", arialF6, Brushes.Black, 325, 5);
            g.DrawString("Location", arialF6, Brushes.Black, 75, 82);
            // The Graphics is released first, ending drawing into the bitmap; the drawing tools
            // are released next, and only the bitmap is handed back.
            g.Dispose();
            penBk1.Dispose();
            penBk2.Dispose();
            penBk3.Dispose();
            penBl3.Dispose();
            arialF6.Dispose();
            brushLB.Dispose();
            brushLG.Dispose();
            brushW.Dispose();
            brushR.Dispose();
            brushB.Dispose();
            return img;
        }

        /// <summary>
        /// Draws a fixed 300 by 90 cross-section sketch: a slab rectangle resting on two I-shaped
        /// sections, a yellow strip on the slab underside from the first section to the right edge,
        /// and dimensions labelled Edge and Beam Spacing.
        /// </summary>
        private Image Graph2()
        {
            // Converts the section's outline dimensions to pixels, e.g. half flange width 3.0
            // becomes 6 and half depth 9.0 becomes 18.
            double scale = 2;
            Image img = new Bitmap(300, 90, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.WhiteSmoke);

            Pen penBk1 = new Pen(Color.Black, 1);
            Pen penBk2 = new Pen(Color.Black, 2);
            Pen penBk3 = new Pen(Color.Yellow, 1);
            Pen penBl3 = new Pen(Color.Blue, 3);
            Font arialF6 = new Font("Microsoft Sans Serif", 8);
            SolidBrush brushLB = new SolidBrush(Color.LightBlue);
            SolidBrush brushLG = new SolidBrush(Color.LightGreen);
            SolidBrush brushW = new SolidBrush(Color.SandyBrown);
            SolidBrush brushB = new SolidBrush(Color.Black);
            SolidBrush brushR = new SolidBrush(Color.Red);
            SolidBrush brushY = new SolidBrush(Color.Yellow);

            // Slab spans x 10 to 280 and y 42 to 52.
            Rectangle beam = new Rectangle(10, 42, 270, 10);
            // Strip along the bottom 4 px of the slab, from x 50 (the first section's centre) to
            // the right edge, 230 px wide.
            Rectangle bearing2 = new Rectangle(beam.Left + 40, beam.Bottom - 4, beam.Right - (beam.Left + 40), 4);

            // Outline of an I-shape centred at (50, 70), closed on its start point. With scale 2
            // it spans x 44 to 56 and y 52 to 88, and Convert.ToInt16 rounds 8.2 * 2 = 16.4 to 16
            // for the inner flange faces at y 54 and 86. Its top at y 52 equals the slab's bottom,
            // so it sits directly under the slab.
            Point[] point = {
                new Point(50 - Convert.ToInt16(3.0 * scale), 70 - Convert.ToInt16(9.0 * scale)),
                new Point(50 + Convert.ToInt16(3.0 * scale), 70 - Convert.ToInt16(9.0 * scale)),
                new Point(50 + Convert.ToInt16(3.0 * scale), 70 - Convert.ToInt16(8.2 * scale)),
                new Point(50 + Convert.ToInt16(0.25 * scale), 70 - Convert.ToInt16(8.2 * scale)),
                new Point(50 + Convert.ToInt16(0.25 * scale), 70 + Convert.ToInt16(8.2 * scale)),
                new Point(50 + Convert.ToInt16(3.0 * scale), 70 + Convert.ToInt16(8.2 * scale)),
                new Point(50 + Convert.ToInt16(3.0 * scale), 70 + Convert.ToInt16(9.0 * scale)),
                new Point(50 - Convert.ToInt16(3.0 * scale), 70 + Convert.ToInt16(9.0 * scale)),
                new Point(50 - Convert.ToInt16(3.0 * scale), 70 + Convert.ToInt16(8.2 * scale)),
                new Point(50 - Convert.ToInt16(0.25 * scale), 70 + Convert.ToInt16(8.2 * scale)),
                new Point(50 - Convert.ToInt16(0.25 * scale), 70 - Convert.ToInt16(8.2 * scale)),
                new Point(50 - Convert.ToInt16(3.0 * scale), 70 - Convert.ToInt16(8.2 * scale)),
                new Point(50 - Convert.ToInt16(3.0 * scale), 70 - Convert.ToInt16(9.0 * scale))};

            // One type per point, 13 in all: a Start followed by straight lines.
            byte[] type = { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, 
                (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, 
                (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                (byte)PathPointType.Line};

            GraphicsPath wideFlgPath = new GraphicsPath(point, type);

            g.FillPath(brushLG, wideFlgPath);
            g.DrawPath(penBk1, wideFlgPath);
            // Shifts by 160 to draw the second section centred at x 210, which is beam.Left + 200,
            // the end of the spacing dimension.
            g.TranslateTransform(160, 0);
            g.FillPath(brushLG, wideFlgPath);
            g.DrawPath(penBk1, wideFlgPath);
            g.ResetTransform();
            // The slab is drawn after the sections, so its outline is on top where they touch.
            g.FillRectangle(brushW, beam);
            g.DrawRectangle(penBk1, beam);
            g.FillRectangle(brushY, bearing2);
            // The dash style is set on the shared pen, so it must go back to Solid after the two
            // strip outline lines; otherwise every later line would be dashed.
            penBk1.DashStyle = DashStyle.Dash;
            g.DrawLine(penBk1, beam.Left + 40, beam.Bottom - 4, beam.Right, beam.Bottom - 4);
            g.DrawLine(penBk1, beam.Left + 40, beam.Bottom - 4, beam.Left + 40, beam.Bottom);
            penBk1.DashStyle = DashStyle.Solid;
            // Right end of the slab, extended 5 px above and below, with a small Z-shaped mark
            // drawn across it just after.
            g.DrawLine(penBk1, beam.Right, beam.Top - 5, beam.Right, beam.Bottom + 5);

            // Extension lines at x 10 (slab edge), 50 and 210 (section centres); the dimension
            // line between them is at y 17, with slanted ticks at each.
            g.DrawLine(penBk1, beam.Left, beam.Top - 10, beam.Left, beam.Top - 30);
            g.DrawLine(penBk1, beam.Left + 40, beam.Top - 10, beam.Left + 40, beam.Top - 30);
            g.DrawLine(penBk1, beam.Left + 200, beam.Top - 10, beam.Left + 200, beam.Top - 30);

            g.DrawLine(penBk1, beam.Left - 5, beam.Top - 25, beam.Left + 200 + 5, beam.Top - 25);
            g.DrawLine(penBk1, beam.Left - 5, beam.Top - 25 + 5, beam.Left + 5, beam.Top - 25 - 5);
            g.DrawLine(penBk1, beam.Left + 40 - 5, beam.Top - 25 + 5, beam.Left + 40 + 5, beam.Top - 25 - 5);
            g.DrawLine(penBk1, beam.Left + 200 - 5, beam.Top - 25 + 5, beam.Left + 200 + 5, beam.Top - 25 - 5);

            g.DrawLine(penBk1, beam.Right - 3, beam.Top + 7, beam.Right + 3, beam.Top + 3);
            g.DrawLine(penBk1, beam.Right - 3, beam.Top + 7, beam.Right, beam.Top + 7);
            g.DrawLine(penBk1, beam.Right, beam.Top + 3, beam.Right + 3, beam.Top + 3);
            // "Edge" labels the 40 px from the slab edge to the first section; "Beam Spacing"
            // labels the 160 px between the two sections.
            g.DrawString("Edge", arialF6, Brushes.Black, 15, 2);
            g.DrawString("Beam Spacing", arialF6, Brushes.Black, 95, 2);
            g.Dispose();
            penBk1.Dispose();
            penBk2.Dispose();
            penBk3.Dispose();
            penBl3.Dispose();
            arialF6.Dispose();
            brushLB.Dispose();
            brushLG.Dispose();
            brushW.Dispose();
            brushR.Dispose();
            brushB.Dispose();
            brushY.Dispose();
            return img;
        }

        /// <summary>
        /// Draws a 690 by 145 diagram of the segment chosen by segmentInDiagramsIndex: 0 is the
        /// whole member, 6 the left cantilever, 7 the right cantilever, and any other value one
        /// interior span. Support symbols, loads from combDlg, dimensions, reactions for
        /// combination combInDiagramsIndex and bracing marks all go onto a 620 px beam.
        /// </summary>
        private Image Graph3()
        {
            // Pixels per unit length so that the selected segment fills the 620 px beam, e.g. a
            // length of 25 gives 24.8; the selected length must be non-zero. For index 0 this
            // single entry scales every span drawn along the member.
            double scaleGraph = 620 / spanLength[segmentInDiagramsIndex];
            Image img = new Bitmap(690, 145, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.White);

            Pen penBk1 = new Pen(Color.Black, 1);
            Pen penBk2 = new Pen(Color.Black, 2);
            Pen penBk3 = new Pen(Color.Black, 3);
            Pen penBl3 = new Pen(Color.Blue, 3);
            Font arialF6 = new Font("Microsoft Sans Serif", 7);
            // Font sizes shrink as currentDPI grows, e.g. 768 / 96 = 8 and 480 / 96 = 5; arialF10
            // is the font handed to UniformLoad.
            Font arialF12 = new Font("Microsoft Sans Serif", 768 / currentDPI);
            Font arialF10 = new Font("Microsoft Sans Serif", 480 / currentDPI);
            SolidBrush brushLB = new SolidBrush(Color.LightBlue);
            SolidBrush brushLG = new SolidBrush(Color.LightGreen);
            SolidBrush brushW = new SolidBrush(Color.White);
            SolidBrush brushB = new SolidBrush(Color.Black);
            SolidBrush brushR = new SolidBrush(Color.Red);
            SolidBrush brushY = new SolidBrush(Color.Yellow);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;


            // Beam spans x 40 to 660 and y 75 to 83.
            Rectangle beam = new Rectangle(40, 75, 620, 8);
            g.FillRectangle(brushLG, beam);
            g.DrawRectangle(penBk1, beam);
            // Pin symbol: a triangle with its apex on the beam's bottom-left corner and a 12 px
            // base 7 px below. Translations move it to other supports.
            Point[] myPoint = {
                new Point(beam.Left, beam.Bottom),
                new Point(beam.Left - 6, beam.Bottom + 7),
                new Point(beam.Left + 6, beam.Bottom + 7),
                new Point(beam.Left, beam.Bottom)};

            byte[] type = { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line };
            GraphicsPath triPath = new GraphicsPath(myPoint, type);
            // Supports for the whole member: the origin is moved along span by span and the same
            // triangle drawn at each stop. Translations add up, so the order of the spans matters.
            if (segmentInDiagramsIndex == 0)
            {
                // With no left cantilever, support 1 is at the left end. It is drawn as a pin, or
                // for any other leftSupport value as a fixed-end hatch.
                if (leftCantExists == "n")
                {
                    if (leftSupport == "Pinned")
                        g.DrawPath(penBk1, triPath);
                    else
                    {
                        // Fixed-end symbol: a vertical line reaching 5 px beyond both beam faces,
                        // with four short slanted hatch lines on the outside.
                        g.DrawLine(penBk1, beam.Left, beam.Top - 5, beam.Left, beam.Bottom + 5);
                        g.DrawLine(penBk1, beam.Left, beam.Top - 5, beam.Left - 5, beam.Top);
                        g.DrawLine(penBk1, beam.Left, beam.Top, beam.Left - 5, beam.Top + 5);
                        g.DrawLine(penBk1, beam.Left, beam.Top + 5, beam.Left - 5, beam.Top + 10);
                        g.DrawLine(penBk1, beam.Left, beam.Top + 10, beam.Left - 5, beam.Top + 15);
                    }
                }
                else
                {
                    // With a left cantilever, support 1 sits one cantilever length in from the
                    // left end.
                    g.TranslateTransform(Convert.ToInt32(spanLength[6] * scaleGraph), 0);
                    g.DrawPath(penBk1, triPath);
                }
                // Support 2 is one span further. After this shift the origin is at spanLength[1],
                // plus spanLength[6] when a left cantilever exists.
                g.TranslateTransform(Convert.ToInt32(spanLength[1] * scaleGraph), 0);
                g.DrawPath(penBk1, triPath);
                // Supports 3 to 6 are added only while numberOfSupports exceeds the count drawn so
                // far; with 3 supports only this first block runs.
                if (numberOfSupports > 2)
                {
                    g.TranslateTransform(Convert.ToInt32(spanLength[2] * scaleGraph), 0);
                    g.DrawPath(penBk1, triPath);
                }
                if (numberOfSupports > 3)
                {
                    g.TranslateTransform(Convert.ToInt32(spanLength[3] * scaleGraph), 0);
                    g.DrawPath(penBk1, triPath);
                }
                if (numberOfSupports > 4)
                {
                    g.TranslateTransform(Convert.ToInt32(spanLength[4] * scaleGraph), 0);
                    g.DrawPath(penBk1, triPath);
                }
                if (numberOfSupports > 5)
                {
                    g.TranslateTransform(Convert.ToInt32(spanLength[5] * scaleGraph), 0);
                    g.DrawPath(penBk1, triPath);
                }
                g.ResetTransform();
                // A fixed right end first paints white over a 20 by 10 area below the beam's right
                // end, hiding any support triangle drawn at that spot, and then draws the hatch on
                // the right side.
                if (rightSupport == "Fixed")
                {
                    g.FillRectangle(brushW, beam.Right - 10, beam.Bottom + 1, 20, 10);
                    g.DrawLine(penBk1, beam.Right, beam.Top - 5, beam.Right, beam.Bottom + 5);
                    g.DrawLine(penBk1, beam.Right, beam.Top - 5, beam.Right + 5, beam.Top);
                    g.DrawLine(penBk1, beam.Right, beam.Top, beam.Right + 5, beam.Top + 5);
                    g.DrawLine(penBk1, beam.Right, beam.Top + 5, beam.Right + 5, beam.Top + 10);
                    g.DrawLine(penBk1, beam.Right, beam.Top + 10, beam.Right + 5, beam.Top + 15);
                }
            }
            else
            {
                // Single-segment view. A left cantilever has no support at its left end. Otherwise
                // the left end shows a fixed hatch only for span 1 with a fixed left support, and
                // a pin in every other case.
                if (segmentInDiagramsIndex != 6)
                {
                    if (segmentInDiagramsIndex == 1 && leftSupport == "Fixed")
                    {
                        g.DrawLine(penBk1, beam.Left, beam.Top - 5, beam.Left, beam.Bottom + 5);
                        g.DrawLine(penBk1, beam.Left, beam.Top - 5, beam.Left - 5, beam.Top);
                        g.DrawLine(penBk1, beam.Left, beam.Top, beam.Left - 5, beam.Top + 5);
                        g.DrawLine(penBk1, beam.Left, beam.Top + 5, beam.Left - 5, beam.Top + 10);
                        g.DrawLine(penBk1, beam.Left, beam.Top + 10, beam.Left - 5, beam.Top + 15);
                    }
                    else
                        g.DrawPath(penBk1, triPath);
                }
                g.ResetTransform();
                // A right cantilever has no support at its right end.
                if (segmentInDiagramsIndex != 7)
                {
                    // Only the last interior span, numberOfSupports - 1, can end at a fixed right
                    // support; e.g. with 4 supports that is span 3.
                    if (segmentInDiagramsIndex == numberOfSupports - 1 && rightSupport == "Fixed")
                    {
                        g.DrawLine(penBk1, beam.Right, beam.Top - 5, beam.Right, beam.Bottom + 5);
                        g.DrawLine(penBk1, beam.Right, beam.Top - 5, beam.Right + 5, beam.Top);
                        g.DrawLine(penBk1, beam.Right, beam.Top, beam.Right + 5, beam.Top + 5);
                        g.DrawLine(penBk1, beam.Right, beam.Top + 5, beam.Right + 5, beam.Top + 10);
                        g.DrawLine(penBk1, beam.Right, beam.Top + 10, beam.Right + 5, beam.Top + 15);
                    }
                    else
                    {
                        // scaleGraph came from this same length, so the shift comes to 620 px,
                        // e.g. 25 * 24.8 = 620, placing the pin at the beam's right end.
                        g.TranslateTransform(Convert.ToInt32(spanLength[segmentInDiagramsIndex] * scaleGraph), 0);
                        g.DrawPath(penBk1, triPath);
                    }
                }
                g.ResetTransform();
            }

            // Loads. Before each helper call, spanTest is set to the span's index and the origin
            // is moved to that span's left end, so the same beam rectangle lands on the right
            // span.
            if (segmentInDiagramsIndex == 0)
            {
                if (leftCantExists == "y")
                {
                    // The left cantilever starts at the left end, so its loads are drawn before
                    // any translation.
                    spanTest = 6;
                    UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                    ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                    MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                }
                spanTest = 1;
                // Span 1 starts after the left cantilever's length. Spans 2 to 5 then each add the
                // previous span's length to the running offset, mirroring the support drawing.
                g.TranslateTransform(Convert.ToInt32(spanLength[6] * scaleGraph), 0);
                UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);

                if (numberOfSupports > 2)
                {
                    spanTest = 2;
                    g.TranslateTransform(Convert.ToInt32(spanLength[1] * scaleGraph), 0);
                    UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                    ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                    MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                }
                if (numberOfSupports > 3)
                {
                    spanTest = 3;
                    g.TranslateTransform(Convert.ToInt32(spanLength[2] * scaleGraph), 0);
                    UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                    ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                    MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                }
                if (numberOfSupports > 4)
                {
                    spanTest = 4;
                    g.TranslateTransform(Convert.ToInt32(spanLength[3] * scaleGraph), 0);
                    UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                    ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                    MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                }
                if (numberOfSupports > 5)
                {
                    spanTest = 5;
                    g.TranslateTransform(Convert.ToInt32(spanLength[4] * scaleGraph), 0);
                    UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                    ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                    MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                }
                if (rightCantExists == "y")
                {
                    spanTest = 7;
                    g.ResetTransform();
                    // The right cantilever's offset is rebuilt from zero after a reset. It adds
                    // the left cantilever and entries 1 through 5 regardless of numberOfSupports.
                    g.TranslateTransform(Convert.ToInt32((spanLength[6]
                        + spanLength[1] + spanLength[2] + spanLength[3] + spanLength[4]
                        + spanLength[5]) * scaleGraph), 0);
                    UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                    ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                    MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                }
                g.ResetTransform();
            }
            else
            {
                spanTest = segmentInDiagramsIndex;
                UniformLoad(this.combDlg, scaleGraph, g, penBk1, arialF10, brushLB, beam);
                ConcentratedLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
                MomentLoad(this.combDlg, scaleGraph, g, penBk2, arialF6, beam);
            }
            // Dimension baseline 35 px below the beam, reaching 5 px beyond each end; Dimension
            // draws each span relative to the origin set before it.
            g.DrawLine(penBk1, beam.Left - 5, beam.Bottom + 35, beam.Right + 5, beam.Bottom + 35);
            // Dimensions and reactions for the whole member use the same cumulative translations.
            // After each span's dimension, the reaction at the support on that span's left end is
            // labelled; Ru is indexed by support number and combination.
            if (segmentInDiagramsIndex == 0)
            {
                if (leftCantExists == "y")
                {
                    spanTest = 6;
                    Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                }
                spanTest = 1;
                g.TranslateTransform(Convert.ToInt32(spanLength[6] * scaleGraph), 0);
                Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                // With the origin at span 1's start, beam.Left is support 1. "F1" keeps one
                // decimal, e.g. 12.34 becomes "12.3", followed by the unit string in kip.
                g.DrawString("R = " + Ru[spanTest, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left, beam.Bottom + 9, sf);

                if (numberOfSupports > 2)
                {
                    spanTest = 2;
                    g.TranslateTransform(Convert.ToInt32(spanLength[1] * scaleGraph), 0);
                    Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                    g.DrawString("R = " + Ru[spanTest, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left, beam.Bottom + 9, sf);
                }
                if (numberOfSupports > 3)
                {
                    spanTest = 3;
                    g.TranslateTransform(Convert.ToInt32(spanLength[2] * scaleGraph), 0);
                    Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                    g.DrawString("R = " + Ru[spanTest, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left, beam.Bottom + 9, sf);
                }
                if (numberOfSupports > 4)
                {
                    spanTest = 4;
                    g.TranslateTransform(Convert.ToInt32(spanLength[3] * scaleGraph), 0);
                    Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                    g.DrawString("R = " + Ru[spanTest, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left, beam.Bottom + 9, sf);
                }
                if (numberOfSupports > 5)
                {
                    spanTest = 5;
                    g.TranslateTransform(Convert.ToInt32(spanLength[4] * scaleGraph), 0);
                    Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                    g.DrawString("R = " + Ru[spanTest, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left, beam.Bottom + 9, sf);
                }
                // With a right cantilever, the last support is the cantilever's left end, one more
                // span (spanLength[numberOfSupports - 1]) along. E.g. with 3 supports, the offsets
                // from entries 6, 1 and then 2 add up to support 3.
                if (rightCantExists == "y")
                {
                    spanTest = 7;
                    g.TranslateTransform(Convert.ToInt32(spanLength[numberOfSupports - 1] * scaleGraph), 0);
                    Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                    g.DrawString("R = " + Ru[numberOfSupports, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left, beam.Bottom + 9, sf);
                }
                else
                {
                    // Without a right cantilever, the last support is the beam's right end.
                    // spanTest still holds the last span drawn, numberOfSupports - 1, so spanTest
                    // + 1 names that support; e.g. 3 supports gives spanTest 2 and Ru[3]. The
                    // label is moved 10 px inward.
                    g.ResetTransform();
                    g.DrawString("R = " + this.Ru[spanTest + 1, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Right - 10, beam.Bottom + 9, sf);
                }
                g.ResetTransform();
            }
            else
            {
                // In a single-segment view the segment fills the beam, so no translation is needed
                // before Dimension.
                spanTest = segmentInDiagramsIndex;
                Dimension(scaleGraph, g, penBk1, arialF6, sf, beam);
                // A left cantilever shows only the reaction at its right end, which is support 1.
                // A right cantilever shows only the one at its left end, support numberOfSupports.
                if (segmentInDiagramsIndex == 6)
                    g.DrawString("R = " + this.Ru[1, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Right - 10, beam.Bottom + 9, sf);
                else if (segmentInDiagramsIndex == 7)
                    g.DrawString("R = " + this.Ru[numberOfSupports, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left + 10, beam.Bottom + 9, sf);
                else
                {
                    // Interior span n lies between supports n and n + 1; e.g. span 2 shows Ru[2]
                    // on the left and Ru[3] on the right, each moved 10 px in from the ends.
                    g.DrawString("R = " + this.Ru[spanTest, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Left + 10, beam.Bottom + 9, sf);
                    g.DrawString("R = " + this.Ru[spanTest + 1, this.combInDiagramsIndex].ToString("F1") + " " + this.kip, arialF6, Brushes.Black, beam.Right - 10, beam.Bottom + 9, sf);
                }
            }

            // Continuous bracing is a 3 px yellow strip along the full top of the beam; otherwise
            // Bracing draws marks span by span.
            if (bracingStatus == "Continuous")
            {
                g.FillRectangle(brushY, beam.Left, beam.Top - 1, beam.Width, 3);
                g.DrawRectangle(penBk1, beam.Left, beam.Top - 1, beam.Width, 3);
            }
            else
            {
                // Whole member: Bracing is called for spans 1 to numberOfSupports - 1 at their
                // cumulative offsets, and is not called for either cantilever.
                if (segmentInDiagramsIndex == 0)
                {
                    if (leftCantExists == "y")
                        spanTest = 6;
                    spanTest = 1;
                    // Unlike the load steps, each translation here is the full cumulative offset
                    // from the left end: Bracing resets the transform after each span.
                    g.TranslateTransform(Convert.ToInt32(spanLength[6] * scaleGraph), 0);
                    Bracing(scaleGraph, g, penBk1, brushY, beam);
                    if (numberOfSupports > 2)
                    {
                        spanTest = 2;
                        g.TranslateTransform(Convert.ToInt32((spanLength[6] + spanLength[1]) * scaleGraph), 0);
                        Bracing(scaleGraph, g, penBk1, brushY, beam);
                    }
                    if (numberOfSupports > 3)
                    {
                        spanTest = 3;
                        g.TranslateTransform(Convert.ToInt32(
                            (spanLength[6] + spanLength[1] + spanLength[2]) * scaleGraph), 0);
                        Bracing(scaleGraph, g, penBk1, brushY, beam);
                    }
                    if (numberOfSupports > 4)
                    {
                        spanTest = 4;
                        g.TranslateTransform(Convert.ToInt32((spanLength[6] + spanLength[1] + spanLength[2] +
                            spanLength[3]) * scaleGraph), 0);
                        Bracing(scaleGraph, g, penBk1, brushY, beam);
                    }
                    if (numberOfSupports > 5)
                    {
                        spanTest = 5;
                        g.TranslateTransform(Convert.ToInt32(
                            (spanLength[6] + spanLength[1] + spanLength[2] + spanLength[3] +
                            spanLength[4]) * scaleGraph), 0);
                        Bracing(scaleGraph, g, penBk1, brushY, beam);
                    }
                    if (rightCantExists == "y")
                    {
                        spanTest = 7;
                        g.TranslateTransform(Convert.ToInt32((spanLength[6] + spanLength[1] + spanLength[2] +
                        spanLength[3] + spanLength[4] + spanLength[5]) * scaleGraph), 0);
                    }
                    g.ResetTransform();
                }
                else
                {
                    spanTest = segmentInDiagramsIndex;
                    // Cantilever segments 6 and 7 get no bracing marks.
                    if (spanTest < 6)
                    {
                        Bracing(scaleGraph, g, penBk1, brushY, beam);
                    }

                }
            }
            // Legend: a yellow dot 50 px left of the beam's centre at y 128, with its caption
            // starting 10 px right of the dot's left edge.
            g.FillEllipse(brushY, beam.Left + beam.Width / 2 - 50, 128, 6, 6);
            g.DrawEllipse(penBk1, beam.Left + beam.Width / 2 - 50, 128, 6, 6);
            g.DrawString("indicates lateral bracing", arialF6, Brushes.Black, beam.Left + beam.Width / 2 - 40, 125);
            g.Dispose();
            penBk1.Dispose();
            penBk2.Dispose();
            penBk3.Dispose();
            penBl3.Dispose();
            arialF6.Dispose();
            brushLB.Dispose();
            brushLG.Dispose();
            brushW.Dispose();
            brushB.Dispose();
            brushY.Dispose();
            brushR.Dispose();
            return img;
        }
    }
}
