/*
 * Builds the small fixed-size bitmaps the form shows: a beam and deck cross-section, an end-moment
 * diagram, and a beam strip with support markers, plus a helper that draws vertical grid lines
 * onto a surface the caller supplies. Each Graph method creates its own bitmap, draws at
 * hard-coded pixel coordinates, disposes its Graphics object and returns the bitmap, so the caller
 * owns it. Graph16 reads the class fields numberOfSupports, leftCantExists, rightCantExists and
 * currentDPI to size the beam and place supports. VerticalGridLines reads xPoint and spanTest and
 * never creates or disposes drawing objects.
 */
using Deck;
using Print_Preview;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Steel_db;
using System.Drawing.Printing;

namespace SteelBm
{
    //================
    // Defines private methods of class SteelBm: Graph8, Graph9, Graph16, VerticalGridLines
    
    public partial class SteelBm : System.Windows.Forms.Form
    {
        #region Graph 8
        // method to graphically display the beam and deck cross-section
        private System.Drawing.Image Graph8()                   
        {
            // Scales drawing units to pixels around a centre line at x = 70 and a reference height
            // at y = 110. Convert.ToInt16 rounds each product to the nearest integer, so 9 * 2.4 =
            // 21.6 gives 22, which puts the flange-top line at y = 88.
            double factor = 2.4;
            // A fixed 170 x 170 canvas, so every coordinate below must stay inside 0..169. The
            // bitmap is returned rather than disposed.
            System.Drawing.Image drawing1 = new System.Drawing.Bitmap(170, 170, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics surface1 = System.Drawing.Graphics.FromImage(drawing1);
            // Fills the whole canvas so areas outside the drawn shapes get a uniform background.
            surface1.Clear(System.Drawing.Color.WhiteSmoke);
            // pens & colors
            System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen pen2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen penBlack2 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen penBlue2 = new System.Drawing.Pen(Color.Blue, 3);
            System.Drawing.Font drawFont = new System.Drawing.Font("Microsoft Sans Serif", 8);

            System.Drawing.SolidBrush myBrushYellow = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushOrange = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

            // Shapes
            System.Drawing.Rectangle rect2 = new System.Drawing.Rectangle(68, 110 - Convert.ToInt16(9 * factor) - 8, 3, 8);
            // rect2 covers x 68..71 and y 80..88, so its bottom sits on the y = 88 line. rect3 is
            // 5 x 3 at y 77..80, directly on top of rect2 and one pixel wider on each side.
            System.Drawing.Rectangle rect3 = new System.Drawing.Rectangle(67, 110 - Convert.ToInt16(9 * factor) - 11, 5, 3);

            // A closed I-shaped outline. The flanges reach 7 px each side of centre (x 63..77,
            // since 3 * 2.4 = 7.2 rounds to 7). The web is 1 px each side (0.6 rounds to 1). The
            // top flange spans y 88..90 and the bottom flange y 122..124. The last point repeats
            // the first so the outline closes.
            System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                    new Point(70-Convert.ToInt16(3*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(3*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(3*factor), 110-Convert.ToInt16(8.2*factor)),
                    new Point(70+Convert.ToInt16(0.25*factor), 110-Convert.ToInt16(8.2*factor)),
                    new Point(70+Convert.ToInt16(0.25*factor), 110+Convert.ToInt16(5.2*factor)),
                    new Point(70+Convert.ToInt16(3*factor), 110+Convert.ToInt16(5.2*factor)),
                    new Point(70+Convert.ToInt16(3*factor), 110+Convert.ToInt16(6*factor)),
                    new Point(70-Convert.ToInt16(3*factor), 110+Convert.ToInt16(6*factor)),
                    new Point(70-Convert.ToInt16(3*factor), 110+Convert.ToInt16(5.2*factor)),
                    new Point(70-Convert.ToInt16(0.25*factor), 110+Convert.ToInt16(5.2*factor)),
                    new Point(70-Convert.ToInt16(0.25*factor), 110-Convert.ToInt16(8.2*factor)),
                    new Point(70-Convert.ToInt16(3*factor), 110-Convert.ToInt16(8.2*factor)),
                    new Point(70-Convert.ToInt16(3*factor), 110-Convert.ToInt16(9*factor))}, new byte[] {
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Start), // move to beginning of path
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line)});
            // The fill is drawn before the outline so the 1 px border is not painted over.
            surface1.FillPath(myBrushGreen, path2);
            // Pen width 1 keeps the section outline thinner than the 2 px profile line drawn
            // later.
            surface1.DrawPath(pen, path2);
            // ==========================
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                    new Point(3, 110-Convert.ToInt16(9*factor)),
                    new Point(70-Convert.ToInt16(9.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70-Convert.ToInt16(8.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70-Convert.ToInt16(3.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70-Convert.ToInt16(2.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(2.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(3.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70+Convert.ToInt16(8.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70+Convert.ToInt16(9.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(14.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(15.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(167, 110-Convert.ToInt16(11*factor))}, new byte[] {
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Start), // move to beginning of path
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line)});

            // Repeats every point of the open profile path above, then goes up to y = 74 (15 * 2.4
            // = 36) and back to the start to make a closed region. The profile sits at y = 88 over
            // x 3..47, 64..76 and 93..105, and rises to y = 84 between them. The centre low part
            // at x 64..76 lies on the top flange.
            System.Drawing.Drawing2D.GraphicsPath path7 = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                    new Point(3, 110-Convert.ToInt16(9*factor)),
                    new Point(70-Convert.ToInt16(9.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70-Convert.ToInt16(8.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70-Convert.ToInt16(3.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70-Convert.ToInt16(2.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(2.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(3.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70+Convert.ToInt16(8.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(70+Convert.ToInt16(9.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(14.5*factor), 110-Convert.ToInt16(9*factor)),
                    new Point(70+Convert.ToInt16(15.5*factor), 110-Convert.ToInt16(11*factor)),
                    new Point(167, 110-Convert.ToInt16(11*factor)),
                    new Point(167, 110-Convert.ToInt16(15*factor)),
                    new Point(3, 110-Convert.ToInt16(15*factor)),
                    new Point(3, 110-Convert.ToInt16(9*factor))}, new byte[] {
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Start), // move to beginning of path
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line)});
            // Fills the region between the profile and y = 74. Anything drawn inside that band has
            // to come after this call, or the fill covers it.
            surface1.FillPath(myBrushOrange, path7);
            // The open profile is stroked over the fill's lower edge with the thicker pen, so the
            // ribbed line stands out from the fill.
            surface1.DrawPath(pen2, path);
            // Closes the top of the filled band visually with a 1 px line at y = 74 across the
            // full width.
            surface1.DrawLine(pen, 3, 110-Convert.ToInt16(15*factor), 167, 110-Convert.ToInt16(15*factor));
            // The yellow rectangles lie inside the orange band (y 77..88), so they are filled
            // after it and then outlined.
            surface1.FillRectangle(myBrushYellow, rect2);
            surface1.FillRectangle(myBrushYellow, rect3);
            surface1.DrawRectangle(pen, rect2);
            surface1.DrawRectangle(pen, rect3);

            // Releases the Graphics object and every pen, brush and font created above. The bitmap
            // stays alive because it is the return value.
            surface1.Dispose();
            pen.Dispose();
            pen2.Dispose();
            penBlack2.Dispose();
            penBlue2.Dispose();
            drawFont.Dispose();
            myBrushYellow.Dispose();
            myBrushGreen.Dispose();
            myBrushOrange.Dispose();
            myBrushRed.Dispose();
            myBrushBlack.Dispose();

            return drawing1;
        }
        #endregion

        #region Graph 9
        // method to graphically display the end moments scenario
        private System.Drawing.Image Graph9()                   
        {
            // A 400 x 84 strip, wide enough for a 350 px beam with room for the arcs and labels at
            // both ends.
            System.Drawing.Image drawing1 = new System.Drawing.Bitmap(400, 84, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics surface1 = System.Drawing.Graphics.FromImage(drawing1);
            surface1.Clear(System.Drawing.Color.WhiteSmoke);
            // pens & colors
            System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen pen2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen penBlack2 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen penBlue2 = new System.Drawing.Pen(Color.Blue, 3);
            System.Drawing.Font drawFont = new System.Drawing.Font("Microsoft Sans Serif", 8);

            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushWhite = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

            // Shapes
            System.Drawing.Rectangle rect2 = new System.Drawing.Rectangle(25, 55, 350, 8);
            // The beam spans x 25..375 and y 55..63. Its corners are the anchor points for the
            // supports and arrows below.
            surface1.FillRectangle(myBrushGreen, rect2);
            surface1.DrawRectangle(pen, rect2);

            // A closed triangle with its tip at the beam's bottom-left corner (25, 63) and a 12 px
            // base at y = 70. One path is reused for both ends by shifting the drawing surface.
            System.Drawing.Drawing2D.GraphicsPath path3 = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                    new Point(rect2.Left, rect2.Bottom),
                    new Point(rect2.Left-6, rect2.Bottom+7),
                    new Point(rect2.Left+6, rect2.Bottom+7), 
                    new Point(rect2.Left, rect2.Bottom)}, new byte[] {
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Start), 
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line)});
            // Shifting 1 px keeps the tip just inside the left edge. The second copy is shifted by
            // Width - 1 = 349, which puts its tip at x = 374, one pixel inside the right end at
            // 375.
            surface1.TranslateTransform(1, 0);
            surface1.DrawPath(pen, path3);
            // TranslateTransform adds to the current transform, so it must be reset between copies
            // or the offsets would accumulate.
            surface1.ResetTransform();
            surface1.TranslateTransform(rect2.Width-1, 0);
            surface1.DrawPath(pen, path3);
            surface1.ResetTransform();

            // An open V with its tip at the beam's top-left corner (25, 55). It serves as an
            // arrowhead and is positioned only through transforms, never at its own coordinates.
            System.Drawing.Drawing2D.GraphicsPath path7 = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                    new Point(rect2.Left-8, rect2.Top-8),
                    new Point(rect2.Left, rect2.Top),
                    new Point(rect2.Left+8, rect2.Top-8)}, new byte[] {
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Start), // move to beginning of path
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line)});
            // A 40 x 40 square centred on (25, 55), so each arc has a 20 px radius around a beam
            // end.
            Rectangle posMoment = new Rectangle(rect2.Left-20, rect2.Top-20, 40, 40);
            // GDI+ measures angles clockwise from the positive x axis. A start of -45 is up and to
            // the right, and a sweep of -180 runs counter-clockwise over the top to the lower
            // left.
            surface1.DrawArc(pen2, posMoment, -45, -180);
            // The rotation added second is applied to points first, then the shift. The tip (25,
            // 55) rotates by -45 degrees to about (57, 21) and moves to about (41, 42), beside
            // where the arc starts at about (39, 41).
            surface1.TranslateTransform(-16, 21);
            surface1.RotateTransform(-45);
            surface1.DrawPath(pen2, path7);
            surface1.ResetTransform();
            // After the reset, shifting by the beam width (350) moves the arc's centre to (375,
            // 55). There the arc runs clockwise from -135, upper left, over the top to 45, lower
            // right.
            surface1.TranslateTransform(rect2.Width, 0);
            surface1.DrawArc(pen2, posMoment,-135, 180);
            // The two shifts combine to (408, 13). Rotating the tip (25, 55) by 45 degrees first
            // gives about (-21, 57), which lands at about (387, 70), near the arc's lower-right
            // end at about (389, 69).
            surface1.TranslateTransform(58, 13);
            surface1.RotateTransform(45);
            surface1.DrawPath(pen2, path7);
            surface1.ResetTransform();
            // The labels sit 30 px above the beam top, 20 px inside the left end and 55 px inside
            // the right end.
            surface1.DrawString("Left M", drawFont, System.Drawing.Brushes.Black, rect2.Left+20, rect2.Top-30);
            surface1.DrawString("Right M", drawFont, System.Drawing.Brushes.Black, rect2.Right-55, rect2.Top-30);
            // The Graphics object, pens, font and brushes are released here. The bitmap is
            // returned to the caller.
            surface1.Dispose();
            pen.Dispose();
            pen2.Dispose();
            penBlack2.Dispose();
            penBlue2.Dispose();
            drawFont.Dispose();
            myBrush.Dispose();
            myBrushGreen.Dispose();
            myBrushWhite.Dispose();
            myBrushRed.Dispose();
            myBrushBlack.Dispose();

            return drawing1;
        }
        #endregion

        #region Graph 16
        // method to determine overall beam length and draw supports scenario
        private System.Drawing.Image Graph16()                   
        {
            // The beam's top edge in pixels. The support triangle shape is also defined relative
            // to this value.
            int i1;                                         //in screen pixels
            // Converts the span units below to pixels. One standard span of 68 becomes 68 * 1.37 =
            // 93.16, which rounds to 93 px.
            double zoom = 1.37;
            i1 = 3;                                         //in screen pixels
            // A 490 x 17 strip. The widest beam (x 18..485) still fits inside it.
            System.Drawing.Image drawing1 = new System.Drawing.Bitmap(490, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics surface1 = System.Drawing.Graphics.FromImage(drawing1);
            surface1.Clear(System.Drawing.Color.White);

            // pens & colors
            System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen pen2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen penBlack2 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen penBlue2 = new System.Drawing.Pen(Color.Blue, 3);
            // The font size falls as currentDPI rises. At 96 it gives 8.
            System.Drawing.Font drawFont = new System.Drawing.Font("Microsoft Sans Serif", 768/currentDPI);     // text font 
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushWhite = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.SolidBrush myBrushOrange = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);
            // The width grows by one 93 px span per support beyond three: 188 px for any count
            // below 4, then 281 for 4, 374 for 5, and 467 for every other value, including counts
            // above 6.
            Rectangle rect2;

            //drawing beam outline
            if (numberOfSupports < 4)
            {
                rect2 = new Rectangle(18,i1, 188, 3);
            }
            else if (numberOfSupports==4)
                {
                rect2 = new Rectangle(18, i1, Convert.ToInt16(188 + 68 * zoom), 3);}
            else if (numberOfSupports == 5)
            {
                rect2 = new Rectangle(18, i1, Convert.ToInt16(188 + 136 * zoom), 3);
            }
            else
            {
                rect2 = new Rectangle(18, i1, Convert.ToInt16(188 + 204 * zoom), 3);
            }
            // With height 3 at y = 3, the outline runs from y 3 to 6. The support tips are placed
            // just below that.
            surface1.FillRectangle(myBrushOrange, rect2);
            surface1.DrawRectangle(pen, rect2);

            // master shape for supports
            System.Drawing.Drawing2D.GraphicsPath path3 = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                    new Point(-4, i1-5),
                    new Point(0, i1),
                    new Point(4, i1-5), 
                    new Point(-4, i1-5)}, new byte[] {
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Start), // move to beginning of path
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line),
                    System.Convert.ToByte(System.Drawing.Drawing2D.PathPointType.Line)});

            // case A - neither left nor right cantilever exists.
            if (leftCantExists == "n" && rightCantExists == "n" )
            {
                // Moves the origin to (19, 10), then rotates 180 degrees. The triangle's tip at
                // (0, 3) becomes (0, -3), so it lands at (19, 7) just under the beam, with its
                // base at y = 12. Because later shifts are applied inside the rotated frame, a
                // negative x shift moves the marker to the right on screen.
                surface1.TranslateTransform(rect2.Left+1, rect2.Top+7);
                surface1.RotateTransform(180);
                surface1.DrawPath(pen, path3);//1
                // With two supports the second jumps 136 * 1.37 = 186 px to x = 205, next to the
                // beam end at 206. Otherwise supports step 93 px: 19, 112, 205, 298 and so on. A
                // count of 1 or less also takes the else branch, so two markers are still drawn.
                if (numberOfSupports == 2)
                {
                    surface1.TranslateTransform(Convert.ToInt16(-136 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                else
                {
                    surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                // The shift always happens and only the draw depends on the count. Each support
                // slot therefore keeps a fixed position whatever the count.
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 2
                if (numberOfSupports > 2) { surface1.DrawPath(pen, path3); } //2 support3
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 3) { surface1.DrawPath(pen, path3); } //3 support4
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 4) { surface1.DrawPath(pen, path3); } //4 support5
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 5) { surface1.DrawPath(pen, path3); } //4 support6
            }
            // case B - left cantilever exists, not right. Supports shift right.
            else if (leftCantExists == "y" && rightCantExists == "n")
            {
                // The first support starts 23 px in, at x = 41, leaving an overhang at the left.
                // Two supports are 120 * 1.37 = 164 px apart, ending at 205. Otherwise the first
                // two gaps are 82 px (41, 123, 205), then 93 px each.
                surface1.TranslateTransform(rect2.Left + 23, rect2.Top + 7);
                surface1.RotateTransform(180);
                surface1.DrawPath(pen, path3);//1
                if (numberOfSupports == 2)
                {
                    surface1.TranslateTransform(Convert.ToInt16(-120 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                else
                {
                    surface1.TranslateTransform(Convert.ToInt16(-60 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                surface1.TranslateTransform(Convert.ToInt16(-60 * zoom), 0); // 2
                if (numberOfSupports > 2) { surface1.DrawPath(pen, path3); } //2 support3
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 3) { surface1.DrawPath(pen, path3); } //3 support4
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 4) { surface1.DrawPath(pen, path3); } //4 support5
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 5) { surface1.DrawPath(pen, path3); } //4 support6
            }
            // case C - right cantilever exists, not left. Supports shift left.
            else if (leftCantExists == "n" && rightCantExists == "y")
            {
                // The first support is at x = 19 and the spans are shortened so the last support
                // falls short of the beam end. Two supports end at 19 + 164 = 183, which is 23 px
                // before the end at 206. Otherwise the positions are 19, 101, 183, then 88 px
                // steps (64 * 1.37 = 87.68).
                surface1.TranslateTransform(rect2.Left + 1, rect2.Top + 7);
                surface1.RotateTransform(180);
                surface1.DrawPath(pen, path3);//1
                if (numberOfSupports == 2)
                {
                    surface1.TranslateTransform(Convert.ToInt16(-120 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                else
                {
                    surface1.TranslateTransform(Convert.ToInt16(-60 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                surface1.TranslateTransform(Convert.ToInt16(-60 * zoom), 0); // 2
                if (numberOfSupports > 2) { surface1.DrawPath(pen, path3); } //2 support3
                surface1.TranslateTransform(Convert.ToInt16(-64 * zoom), 0); // 3
                if (numberOfSupports > 3) { surface1.DrawPath(pen, path3); } //3 support4
                surface1.TranslateTransform(Convert.ToInt16(-64 * zoom), 0); // 3
                if (numberOfSupports > 4) { surface1.DrawPath(pen, path3); } //4 support5
                surface1.TranslateTransform(Convert.ToInt16(-64 * zoom), 0); // 3
                if (numberOfSupports > 5) { surface1.DrawPath(pen, path3); } //4 support6
            }
            // case D - both left and right cantilevers exist. Supports shift right.
            else if (leftCantExists == "y" && rightCantExists == "y")
            {
                // Both ends overhang. The first support is at 41, and two supports end at 41 + 142
                // = 183 (104 * 1.37 = 142.48). Otherwise the positions step 71 px to 112 and 183,
                // then 93 px each.
                surface1.TranslateTransform(rect2.Left + 23, rect2.Top + 7);
                surface1.RotateTransform(180);
                surface1.DrawPath(pen, path3);//1
                if (numberOfSupports == 2)
                {
                    surface1.TranslateTransform(Convert.ToInt16(-104 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                else
                {
                    surface1.TranslateTransform(Convert.ToInt16(-52 * zoom), 0); //1
                    surface1.DrawPath(pen, path3); //1  support2
                }
                surface1.TranslateTransform(Convert.ToInt16(-52 * zoom), 0); // 2
                if (numberOfSupports > 2) { surface1.DrawPath(pen, path3); } //2 support3
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 3) { surface1.DrawPath(pen, path3); } //3 support4
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 4) { surface1.DrawPath(pen, path3); } //4 support5
                surface1.TranslateTransform(Convert.ToInt16(-68 * zoom), 0); // 3
                if (numberOfSupports > 5) { surface1.DrawPath(pen, path3); } //4 support6
            }
            // The flags are compared case-sensitively against exactly "y" and "n". Any other
            // value, such as "Y" or an empty string, matches no branch, and only the beam is
            // drawn.
            surface1.ResetTransform();
            // The surface, pens, font and most brushes are disposed. The bitmap is handed back to
            // the caller.
            surface1.Dispose();
            pen.Dispose();
            pen2.Dispose();
            penBlack2.Dispose();
            penBlue2.Dispose();
            drawFont.Dispose();
            myBrush.Dispose();
            myBrushGreen.Dispose();
            myBrushWhite.Dispose();
            myBrushRed.Dispose();
            myBrushBlack.Dispose();
            return drawing1;
        }
        #endregion

        #region Vertical Lines on the charts
        /// <summary>
        /// Draws onto the caller's surface with the caller's pen and disposes neither. factor
        /// converts xPoint values to pixels measured from box.Left. Every line spans the box's full
        /// height.
        /// </summary>
        private void VerticalGridLines(double factor, Graphics surface, Pen pen5, Rectangle box)
        {
            //vertical line at left end
            surface.DrawLine(pen5, box.Left, box.Bottom,
                                   box.Left, box.Top);

            //vertical lines for possible support & point load locations
            for (int j = 0; j < 58; j++)
            {
                // Reads 58 entries from column spanTest of xPoint, so its first dimension must
                // have at least 58 entries or indexing throws. Convert.ToInt32 rounds to the
                // nearest pixel: with box.Left = 30, factor = 2.0 and an xPoint value of 12.3, the
                // line falls at 30 + 25 = 55.
                surface.DrawLine(pen5, box.Left + Convert.ToInt32(xPoint[j, spanTest] * factor), box.Bottom,
                                       box.Left + Convert.ToInt32(xPoint[j, spanTest] * factor), box.Top);
            }
        }
        #endregion

    }
}
