/*
 * Draws the first page of a printed beam design report onto the print page's Graphics, using
 * values from fields of the SteelBm class. It draws five sections in order: a geometry table of
 * spans and supports, section properties laid out by section type, a graph from Graph16 with a
 * support reaction table per load combination, slab and deck data with composite checks, and shear
 * design results. Positions come from cumulative TranslateTransform calls, so each section's
 * coordinates are relative to the offsets applied before it. The number of reaction rows printed
 * also moves the slab and shear sections down the page. At the end it draws the footer, asks for
 * another page, sets the page field to 2 and disposes the Graphics, so nothing can be drawn after
 * it returns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace SteelBm
{
    public partial class SteelBm
    {

        /// <summary>
        /// Arrays are read 1-based: spanLength up to index 5 as the support count allows, combo up
        /// to 14, and Ru as [support, combination] with support up to numberOfSupports and
        /// combination up to 14. Callers must size them to match. The reaction header only has
        /// cases for support counts up to 6.
        /// </summary>
        private void Page1(PrintPageEventArgs e)
        {
            // centerFormat centers each string horizontally on the x passed. It is used for
            // section titles and for the digits inside the span circles, while many values are
            // drawn with the class-level sf instead.
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            endCoord = 670;

            // This offset and the two after it add up, so later coordinates are relative to their
            // sum rather than to the page.
            e.Graphics.TranslateTransform(80, 180);

            // With the (80, 180) offset, the title centered on x 155, y 20 prints at page (235,
            // 200), and the double rule under it runs from page x 100 to 370 at y 215 and 217.
            e.Graphics.DrawString("GEOMETRY", font2, Brushes.Green, 155, 20, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(290, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(290, 37));
            e.Graphics.DrawString("Beam Designation  .............", font1, Brushes.Black, 20, 40);
            e.Graphics.DrawString(beam, font1, Brushes.Blue, 200, 40);

            // Combined with the (80, 180) above, the origin is now (-200, 200), so the span header
            // drawn at x 300, y 40 lands at page (100, 240).
            e.Graphics.TranslateTransform(-280, 20);

            // column titles
            e.Graphics.DrawString("  Span     Length", font1, Brushes.DarkRed, 300, 40);
            e.Graphics.DrawString("    Support    Type", font1, Brushes.DarkRed, 570, 40, sf);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 55), new Point(410, 55));
            e.Graphics.DrawLine(Pens.Black, new Point(470, 55), new Point(570, 55));

            // span
            e.Graphics.DrawEllipse(cir, 314, 58, 16, 16);
            // The circle spans x 314 to 330, so centering the digit on 322 puts it in the middle
            // of the circle. Each span row repeats this 20 units lower.
            e.Graphics.DrawString("1", font8, Brushes.Black, 322, 60, centerFormat);
            // Span 1 is always printed with a length. Its value is drawn with sf at x 385, and the
            // text from the feet field follows at 398.
            e.Graphics.DrawString(spanLength[1].ToString("F2"), font1, Brushes.Blue, 385, 60, sf);
            e.Graphics.DrawString(feet, font1, Brushes.Black, 398, 60);

            e.Graphics.DrawEllipse(cir, 314, 78, 16, 16);
            e.Graphics.DrawString("2", font8, Brushes.Black, 322, 80, centerFormat);
            // Span k is printed only when numberOfSupports is at least k + 1. With 3 supports,
            // spans 1 and 2 show lengths and spans 3 to 5 show N.A.
            if (numberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 385, 80, sf);
            }
            else
            {
                e.Graphics.DrawString(spanLength[2].ToString("F2"), font1, Brushes.Blue, 385, 80, sf);
                e.Graphics.DrawString(feet, font1, Brushes.Black, 398, 80);
            }

            e.Graphics.DrawEllipse(cir, 314, 98, 16, 16);
            e.Graphics.DrawString("3", font8, Brushes.Black, 322, 100, centerFormat);
            // Span 3 follows the same rule and needs at least 4 supports; spans 4 and 5 below need
            // 5 and 6.
            if (numberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 385, 100, sf);
            }
            else
            {
                e.Graphics.DrawString(spanLength[3].ToString("F2"), font1, Brushes.Blue, 385, 100, sf);
                e.Graphics.DrawString(feet, font1, Brushes.Black, 398, 100);
            }


            e.Graphics.DrawEllipse(cir, 314, 118, 16, 16);
            e.Graphics.DrawString("4", font8, Brushes.Black, 322, 120, centerFormat);
            if (numberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 385, 120, sf);
            }
            else
            {
                e.Graphics.DrawString(spanLength[4].ToString("F2"), font1, Brushes.Blue, 385, 120, sf);
                e.Graphics.DrawString(feet, font1, Brushes.Black, 398, 120);
            }

            e.Graphics.DrawEllipse(cir, 314, 138, 16, 16);
            e.Graphics.DrawString("5", font8, Brushes.Black, 322, 140, centerFormat);
            if (numberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 385, 140, sf);
            }
            else
            {
                e.Graphics.DrawString(spanLength[5].ToString("F2"), font1, Brushes.Blue, 385, 140, sf);
                e.Graphics.DrawString(feet, font1, Brushes.Black, 398, 140);
            }

            // supports
            e.Graphics.TranslateTransform(20, 0);
            // The extra (20, 0) moves the origin to (-180, 200), so this image drawn unscaled at
            // 462 lands at page x 282. Every support row draws the same image with its number over
            // it at x 465.
            e.Graphics.DrawImageUnscaled(graphImage6c, 462, 58);
            e.Graphics.DrawString("1", font8, Brushes.Black, 465, 60);
            // Support 1 shows leftSupport whatever the support count.
            e.Graphics.DrawString(leftSupport, font1, Brushes.Blue, 497, 60);

            e.Graphics.DrawImageUnscaled(graphImage6c, 462, 78);
            e.Graphics.DrawString("2", font8, Brushes.Black, 465, 80);
            // Row 2 shows rightSupport only when there are exactly two supports; for any other
            // count it is printed as Pinned.
            if (numberOfSupports == 2)
            {
                e.Graphics.DrawString(rightSupport, font1, Brushes.Blue, 497, 80);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font1, Brushes.Black, 497, 80);
            }

            e.Graphics.DrawImageUnscaled(graphImage6c, 462, 98);
            e.Graphics.DrawString("3", font8, Brushes.Black, 465, 100);
            // Rows 3 to 6 follow a three-way rule: N.A. when the row number exceeds
            // numberOfSupports, rightSupport when it equals it, and Pinned when it is smaller.
            // With 4 supports, rows 2 and 3 read Pinned, row 4 reads rightSupport, and rows 5 and
            // 6 read N.A.
            if (numberOfSupports < 3)
            {
                // N.A. is drawn without sf at x 505, not at the 497 used for support names.
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 505, 100);
            }
            else if (numberOfSupports == 3)
            {
                e.Graphics.DrawString(rightSupport, font1, Brushes.Blue, 497, 100);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font1, Brushes.Black, 497, 100);
            }

            e.Graphics.DrawImageUnscaled(graphImage6c, 462, 118);
            e.Graphics.DrawString("4", font8, Brushes.Black, 465, 120);
            if (numberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 505, 120);
            }
            else if (numberOfSupports == 4)
            {
                e.Graphics.DrawString(rightSupport, font1, Brushes.Blue, 497, 120);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font1, Brushes.Black, 497, 120);
            }

            e.Graphics.DrawImageUnscaled(graphImage6c, 462, 138);
            e.Graphics.DrawString("5", font8, Brushes.Black, 465, 140);
            if (numberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 505, 140);
            }
            else if (numberOfSupports == 5)
            {
                e.Graphics.DrawString(rightSupport, font1, Brushes.Blue, 497, 140);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font1, Brushes.Black, 497, 140);
            }

            e.Graphics.DrawImageUnscaled(graphImage6c, 462, 158);
            e.Graphics.DrawString("6", font8, Brushes.Black, 465, 160);
            if (numberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 505, 160);
            }
            else if (numberOfSupports == 6)
            {
                e.Graphics.DrawString(rightSupport, font1, Brushes.Blue, 497, 160);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font1, Brushes.Black, 497, 160);
            }


            // Clearing the transform makes the properties block use raw page coordinates,
            // independent of the geometry offsets.
            e.Graphics.ResetTransform();
            e.Graphics.DrawString("   PROPERTIES", font2, Brushes.Green, 600, 200, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));
            // Section Props
            if (type == "HSS")
            {

                // For HSS the first six left rows are weight, area, depth from Ht, width from b,
                // tnom and tdes. Weight and area get their own unit labels here because the shared
                // labels further down start at row 260.
                e.Graphics.DrawString("Weight ", font1, Brushes.Black, 450, 220);
                e.Graphics.DrawString("Area  .", font1, Brushes.Black, 450, 240);
                e.Graphics.DrawString("Depth  ", font1, Brushes.Black, 450, 260);
                e.Graphics.DrawString("Width ", font1, Brushes.Black, 450, 280);
                e.Graphics.DrawString("tnom  .", font1, Brushes.Black, 450, 300);
                e.Graphics.DrawString("tdes  ..", font1, Brushes.Black, 450, 320);
                e.Graphics.DrawString(weight.ToString("F0"), font1, Brushes.Black, 550, 220, sf);
                e.Graphics.DrawString(area.ToString("F1"), font1, Brushes.Black, 550, 240, sf);
                e.Graphics.DrawString(Ht.ToString("F1"), font1, Brushes.Black, 550, 260, sf);
                e.Graphics.DrawString(b.ToString("F1"), font1, Brushes.Black, 550, 280, sf);
                e.Graphics.DrawString(tnom.ToString("F2"), font1, Brushes.Black, 550, 300, sf);
                e.Graphics.DrawString(tdes.ToString("F2"), font1, Brushes.Black, 550, 320, sf);
                e.Graphics.DrawString(lb_ft, font1, Brushes.Black, 560, 220);
                e.Graphics.DrawString(inches2, font1, Brushes.Black, 560, 240);
            }
            else if (type == "OHSS" || type == "PIPE")
            {

                // OHSS and PIPE use the same layout, but the third and fourth rows show OD and ID
                // from oDiam and iDiam.
                e.Graphics.DrawString("Weight ", font1, Brushes.Black, 450, 220);
                e.Graphics.DrawString("Area  .", font1, Brushes.Black, 450, 240);
                e.Graphics.DrawString("OD  ...  ", font1, Brushes.Black, 450, 260);
                e.Graphics.DrawString("ID  ..... ", font1, Brushes.Black, 450, 280);
                e.Graphics.DrawString("tnom  .", font1, Brushes.Black, 450, 300);
                e.Graphics.DrawString("tdes  ..", font1, Brushes.Black, 450, 320);
                e.Graphics.DrawString(weight.ToString("F0"), font1, Brushes.Black, 550, 220, sf);
                e.Graphics.DrawString(area.ToString("F1"), font1, Brushes.Black, 550, 240, sf);
                e.Graphics.DrawString(oDiam.ToString("F1"), font1, Brushes.Black, 550, 260, sf);
                e.Graphics.DrawString(iDiam.ToString("F1"), font1, Brushes.Black, 550, 280, sf);
                e.Graphics.DrawString(tnom.ToString("F2"), font1, Brushes.Black, 550, 300, sf);
                e.Graphics.DrawString(tdes.ToString("F2"), font1, Brushes.Black, 550, 320, sf);
                e.Graphics.DrawString(lb_ft, font1, Brushes.Black, 560, 220);
                e.Graphics.DrawString(inches2, font1, Brushes.Black, 560, 240);
            }
            else
            {
                // Any other type string lands here. It prints no weight, moves area to the first
                // row, and adds a Cw row at y 360 with its own inches6 label; the HSS and
                // OHSS/PIPE branches leave that row empty.
                e.Graphics.DrawString("Area  ..", font1, Brushes.Black, 450, 220);
                e.Graphics.DrawString("Depth  ", font1, Brushes.Black, 450, 240);
                e.Graphics.DrawString("bf  ......", font1, Brushes.Black, 450, 260);
                e.Graphics.DrawString("tw  .....", font1, Brushes.Black, 450, 280);
                e.Graphics.DrawString("tf  .......", font1, Brushes.Black, 450, 300);
                e.Graphics.DrawString("k des  .", font1, Brushes.Black, 450, 320);
                e.Graphics.DrawString("Cw  ....", font1, Brushes.Black, 450, 360);

                e.Graphics.DrawString(area.ToString("F1"), font1, Brushes.Black, 550, 220, sf);
                e.Graphics.DrawString(depth.ToString("F1"), font1, Brushes.Black, 550, 240, sf);
                e.Graphics.DrawString(bf.ToString("F1"), font1, Brushes.Black, 550, 260, sf);
                e.Graphics.DrawString(tw.ToString("F2"), font1, Brushes.Black, 550, 280, sf);
                e.Graphics.DrawString(tf.ToString("F2"), font1, Brushes.Black, 550, 300, sf);
                e.Graphics.DrawString(kdes.ToString("F2"), font1, Brushes.Black, 550, 320, sf);
                e.Graphics.DrawString(cw.ToString("F1"), font1, Brushes.Black, 550, 360, sf);

                e.Graphics.DrawString(inches2, font1, Brushes.Black, 560, 220);
                e.Graphics.DrawString(inches, font1, Brushes.Black, 560, 240);
                e.Graphics.DrawString(inches6, font1, Brushes.Black, 560, 360);
            }

            // Ix and the whole right-hand column from Sx to J are printed for every section type.
            // Only the left column's first six rows and row 360 vary by type.
            e.Graphics.DrawString("Ix  ......", font1, Brushes.Black, 450, 340);

            e.Graphics.DrawString("Sx  ...", font1, Brushes.Black, 620, 220);
            e.Graphics.DrawString("Zx  ...", font1, Brushes.Black, 620, 240);
            e.Graphics.DrawString("rx  ....", font1, Brushes.Black, 620, 260);
            e.Graphics.DrawString("Iy  ....", font1, Brushes.Black, 620, 280);
            e.Graphics.DrawString("Sy  ...", font1, Brushes.Black, 620, 300);
            e.Graphics.DrawString("Zy  ...", font1, Brushes.Black, 620, 320);
            e.Graphics.DrawString("ry  ....", font1, Brushes.Black, 620, 340);
            e.Graphics.DrawString("J  ......", font1, Brushes.Black, 620, 360);

            e.Graphics.DrawString(Ix.ToString("F1"), font1, Brushes.Black, 550, 340, sf);

            e.Graphics.DrawString(Sx.ToString("F1"), font1, Brushes.Black, 710, 220, sf);
            e.Graphics.DrawString(Zx.ToString("F1"), font1, Brushes.Black, 710, 240, sf);
            e.Graphics.DrawString(rx.ToString("F2"), font1, Brushes.Black, 710, 260, sf);
            e.Graphics.DrawString(Iy.ToString("F1"), font1, Brushes.Black, 710, 280, sf);
            e.Graphics.DrawString(Sy.ToString("F1"), font1, Brushes.Black, 710, 300, sf);
            e.Graphics.DrawString(Zy.ToString("F1"), font1, Brushes.Black, 710, 320, sf);
            e.Graphics.DrawString(ry.ToString("F2"), font1, Brushes.Black, 710, 340, sf);
            e.Graphics.DrawString(J.ToString("F2"), font1, Brushes.Black, 710, 360, sf);

            // These unit labels serve all three branches for rows 260 to 340. That is why each
            // branch draws labels only for rows 220, 240 and, in the last branch, 360.
            e.Graphics.DrawString(inches, font1, Brushes.Black, 560, 260);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 560, 280);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 560, 300);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 560, 320);
            e.Graphics.DrawString(inches4, font1, Brushes.Black, 560, 340);
            e.Graphics.DrawString(inches3, font1, Brushes.Black, 720, 220);
            e.Graphics.DrawString(inches3, font1, Brushes.Black, 720, 240);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 720, 260);
            e.Graphics.DrawString(inches4, font1, Brushes.Black, 720, 280);
            e.Graphics.DrawString(inches3, font1, Brushes.Black, 720, 300);
            e.Graphics.DrawString(inches3, font1, Brushes.Black, 720, 320);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 720, 340);
            e.Graphics.DrawString(inches4, font1, Brushes.Black, 720, 360);

            // Sets the origin to page (80, 400) for the graph and reaction table. The loop below
            // moves it further down as it prints rows.
            e.Graphics.TranslateTransform(80, 400);

            // Graph
            graphImage16 = Graph16();

            // Interpolation is set before DrawImage so that the horizontal squeeze below is
            // resampled with bicubic filtering.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The destination keeps full height but narrows the width to 85%, so a 600-pixel-wide
            // graph is drawn 510 wide, starting at page (280, 420). The int cast drops any
            // fraction.
            e.Graphics.DrawImage(graphImage16,
                                 new Rectangle(200, 20, (int)(graphImage16.Width * 0.85), graphImage16.Height),
                                 new Rectangle(0, 0, graphImage16.Width, graphImage16.Height),
                                 GraphicsUnit.Pixel);
        

            // Support Reactions

            if (numberOfSupports < 4)
            {
                // For up to three supports, the header rule spans x 20 to 390 and the title is
                // centered at 205, its midpoint. Each wider case below also centers the title on
                // its rule's midpoint: 245 for 470, 285 for 550 and 321 for 622.
                if (asd == "y")
                {
                    e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 205, 0, centerFormat);
                }
                else
                {
                    e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 205, 0, centerFormat);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(390, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(390, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(390, 37));
                // The light gray rules bracket the regular combination rows, with the lower one
                // numberOfCombs rows of 20 below the upper. With 5 combinations it sits at y 137.
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + (numberOfCombs * 20)), new Point(390, 37 + (numberOfCombs * 20)));

            }
            else if (numberOfSupports == 4)
            {
                if (asd == "y")
                {
                    e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 245, 0, centerFormat);
                }
                else
                {
                    e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 245, 0, centerFormat);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(470, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(470, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(470, 37));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + (numberOfCombs * 20)), new Point(470, 37 + (numberOfCombs * 20)));
            }
            else if (numberOfSupports == 5)
            {
                if (asd == "y")
                {
                    e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 285, 0, centerFormat);
                }
                else
                {
                    e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 285, 0, centerFormat);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(550, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(550, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(550, 37));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + (numberOfCombs * 20)), new Point(550, 37 + (numberOfCombs * 20)));

            }
            else if (numberOfSupports == 6)
            {
                if (asd == "y")
                {
                    e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 321, 0, centerFormat);
                }
                else
                {
                    e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 321, 0, centerFormat);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(622, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(622, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(622, 37));
                e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + (numberOfCombs * 20)), new Point(622, 37 + (numberOfCombs * 20)));

            }

            // This heading is drawn before the loop starts translating, so it stays at the top of
            // the table.
            e.Graphics.DrawString("Load Comb.", font1, Brushes.DarkRed, 20, 22);

            // Combination slots run from 1 to 14. A slot prints if it is within numberOfCombs, or
            // is slot 14 when preCombined is "n", or slot 2 when preCombined is "y". Each slot is
            // tested once, so one meeting several conditions still prints once. With numberOfCombs
            // 3 and preCombined "n", rows 1, 2, 3 and 14 print.
            for (int z = 1; z < 15; z++)
            {
                if (z < numberOfCombs + 1 || (preCombined == "n" && z == 14) || (preCombined == "y" && z == 2))
                {
                    // Every row is drawn at the same y of 40. The translation at the end of this
                    // block moves the origin down 20 so the next printed row falls below it.
                    e.Graphics.DrawString(combo[z], font1, Brushes.Black, 20, 40);
                    // With two supports, the second reaction sits in the far column at 380. With
                    // more supports, support 2 moves to 310 and supports 3 to 6 fill columns at
                    // 390, 470, 550 and 620.
                    if (numberOfSupports == 2)
                    {
                        e.Graphics.DrawString(Ru[1, z].ToString("F1"), font1, Brushes.Black, 240, 40, sf);
                        e.Graphics.DrawString(Ru[2, z].ToString("F1"), font1, Brushes.Black, 380, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Ru[1, z].ToString("F1"), font1, Brushes.Black, 240, 40, sf);
                        e.Graphics.DrawString(Ru[2, z].ToString("F1"), font1, Brushes.Black, 310, 40, sf);
                    }
                    if (numberOfSupports > 2)
                    {
                        e.Graphics.DrawString(Ru[3, z].ToString("F1"), font1, Brushes.Black, 390, 40, sf);
                    }
                    if (numberOfSupports > 3)
                    {
                        e.Graphics.DrawString(Ru[4, z].ToString("F1"), font1, Brushes.Black, 470, 40, sf);
                    }
                    if (numberOfSupports > 4)
                    {
                        e.Graphics.DrawString(Ru[5, z].ToString("F1"), font1, Brushes.Black, 550, 40, sf);
                    }
                    if (numberOfSupports > 5)
                    {
                        e.Graphics.DrawString(Ru[6, z].ToString("F1"), font1, Brushes.Black, 620, 40, sf);
                    }

                    // This offset accumulates only for printed rows, so everything drawn
                    // afterwards shifts down 20 per row; four printed rows move it 80.
                    e.Graphics.TranslateTransform(0, 20);
                }
            }


            // slab and deck
            e.Graphics.TranslateTransform(-20, 0);
            // Together with the (-20, 0) just above, this leaves the origin at (10, 20 × rows).
            // The SLAB AND DECK title at y 460 therefore prints at page y 460 + 20 × rows, which
            // is 540 with four rows.
            e.Graphics.TranslateTransform(-50, -400);
            e.Graphics.DrawString("SLAB AND DECK", font2, Brushes.Green, 250, 460, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 475), new Point(400, 475));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 477), new Point(400, 477));
            e.Graphics.DrawString("Overall Slab Thickness  .......", font1, Brushes.Black, 100, 480);
            // The interior flag chooses the description line. An edge beam's line also reports the
            // edge distance; both lines use the feet text.
            if (interior)
            {
                e.Graphics.DrawString("Interior Beam.  Beam Spacing = " + bmSpacing.ToString("F1") + " " + feet, font3, Brushes.Blue, 100, 500);
            }
            else
            {
                e.Graphics.DrawString("Edge Beam.  Beam Spacing = " + bmSpacing.ToString("F1") + " " + feet + ".  Edge = " + edge.ToString("F1") + " " + feet, font3, Brushes.Blue, 100, 500);
            }
            e.Graphics.DrawString("Effective Slab Width  ..........", font1, Brushes.Black, 100, 520);
            e.Graphics.DrawString("Concrete Strength  f'c  .......", font1, Brushes.Black, 100, 540);
            e.Graphics.DrawString("Concrete Density  ..............", font1, Brushes.Black, 100, 560);
            e.Graphics.DrawString("Metal Deck Type  ......", font1, Brushes.Black, 100, 580);
            e.Graphics.DrawString("Deck Ribs Height  hr  ..........", font1, Brushes.Black, 100, 600);
            e.Graphics.DrawString("Deck Ribs Avg. Width  wr  ..", font1, Brushes.Black, 100, 620);
            // A deckType of "None" takes priority over orientation. Otherwise deckOrient "T"
            // prints ribs perpendicular to the beam, and any other value prints parallel.
            if (deckType == "None")
            {
                e.Graphics.DrawString("No Metal Deck specified for this Beam", font3, Brushes.Blue, 100, 640);
            }
            else if (deckOrient == "T")
            {
                e.Graphics.DrawString("Deck Ribs Run Perpendicular to the Beam", font3, Brushes.Blue, 100, 640);
            }
            else
            {
                e.Graphics.DrawString("Deck Ribs Run Parallel to the Beam", font3, Brushes.Blue, 100, 640);
            }

            e.Graphics.DrawString(slabThick.ToString("F1"), font1, Brushes.Blue, 350, 480, sf);
            e.Graphics.DrawString(beff.ToString("F2"), font1, Brushes.Black, 350, 520, sf);
            e.Graphics.DrawString(fc.ToString("F0"), font1, Brushes.Blue, 350, 540, sf);
            e.Graphics.DrawString(density.ToString("F0"), font1, Brushes.Blue, 350, 560, sf);
            // For any deck other than "None", the text is the two combo boxes' current contents,
            // drawn at 380 instead of 350.
            if (deckType == "None")
            {
                e.Graphics.DrawString("None", font1, Brushes.Blue, 340, 580, sf);
            }
            else
            {
                e.Graphics.DrawString(comboBox_DeckManufacturer.Text + "  " + comboBox_DeckType.Text, font1, Brushes.Blue, 380, 580, sf);
            }
            e.Graphics.DrawString(deckHeight.ToString("F1"), font1, Brushes.Black, 350, 600, sf);
            e.Graphics.DrawString(deck_wr.ToString("F1"), font1, Brushes.Black, 350, 620, sf);

            e.Graphics.DrawString(inches, font1, Brushes.Black, 360, 480);
            e.Graphics.DrawString(feet, font1, Brushes.Black, 360, 520);
            e.Graphics.DrawString(psi, font1, Brushes.Black, 355, 540);
            e.Graphics.DrawString(pcf, font1, Brushes.Black, 355, 560);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 360, 600);
            e.Graphics.DrawString(inches, font1, Brushes.Black, 360, 620);

            // OK/NG marks appear only when composite is "y". Their thresholds depend on units:
            // "us", "si", or any other value, which falls to the last branch.
            if (composite == "y")
            {
                if (units == "us")
                {
                    // Slab thickness must be at least deckHeight + 2. With a deck height of 3, a
                    // 4.5 slab is below 5 and gets NG, while exactly 5 gets OK because the test is
                    // strict.
                    if (slabThick < deckHeight + 2d)
                    {
                        e.Graphics.DrawString("NG", font1, Brushes.Red, 410, 480, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", font1, Brushes.Green, 410, 480, sf);
                    }
                    // fc below 3000 gets NG. Density gets OK only from 90 to 155 inclusive, so 155
                    // passes and 156 fails.
                    if (fc < 3000d)
                    {
                        e.Graphics.DrawString("  NG", font1, Brushes.Red, 420, 540, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("  OK", font1, Brushes.Green, 420, 540, sf);
                    }
                    if (density < 90d || density > 155d)
                    {
                        e.Graphics.DrawString("  NG", font1, Brushes.Red, 420, 560, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("  OK", font1, Brushes.Green, 420, 560, sf);
                    }
                }
                else if (units == "si")
                {
                    // The same three checks with the si limits: slab at least deckHeight + 5.08,
                    // fc at least 20.6, and density from 14137 to 24347.
                    if (slabThick < deckHeight + 5.08)
                    {
                        e.Graphics.DrawString("NG", font1, Brushes.Red, 410, 480, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", font1, Brushes.Green, 410, 480, sf);
                    }
                    if (fc < 20.6)
                    {
                        e.Graphics.DrawString("  NG", font1, Brushes.Red, 420, 540, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("  OK", font1, Brushes.Green, 420, 540, sf);
                    }
                    if (density < 14137d || density > 24347d)
                    {
                        e.Graphics.DrawString("  NG", font1, Brushes.Red, 420, 560, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("  OK", font1, Brushes.Green, 420, 560, sf);
                    }
                }
                else // metric
                {
                    // This branch shares the si slab limit, but requires fc of at least 210 and
                    // density from 1443 to 2485.
                    if (slabThick < deckHeight + 5.08)
                    {
                        e.Graphics.DrawString("NG", font1, Brushes.Red, 410, 480, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", font1, Brushes.Green, 410, 480, sf);
                    }
                    if (fc < 210d)
                    {
                        e.Graphics.DrawString("  NG", font1, Brushes.Red, 420, 540, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("  OK", font1, Brushes.Green, 420, 540, sf);
                    }
                    if (density < 1443d || density > 2485d)
                    {
                        e.Graphics.DrawString("  NG", font1, Brushes.Red, 420, 560, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("  OK", font1, Brushes.Green, 420, 560, sf);
                    }
                }
            }

            // Shifting right 350 and up 120 puts the origin at (360, 20 × rows − 120). The title
            // at y 580 therefore prints at page y 460 + 20 × rows, level with SLAB AND DECK and
            // 350 units to its right.
            e.Graphics.TranslateTransform(350, -120);
            e.Graphics.DrawString("DESIGN FOR SHEAR", font2, Brushes.Green, 250, 580, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 595), new Point(400, 595));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 597), new Point(400, 597));

            e.Graphics.DrawString("Shear Coefficient  Cv  ..........", font1, Brushes.Black, 100, 600);
            e.Graphics.DrawString("Maximum Shear Force  V  ...", font1, Brushes.Black, 100, 620);
            e.Graphics.DrawString("    Limit States", font1, Brushes.DarkRed, 120, 640);
            e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 655), new Point(390, 655));
            e.Graphics.DrawString("     Nominal Vn", font1, Brushes.DarkRed, 275, 640);
            e.Graphics.DrawString("       Shear Yielding", font1, Brushes.Black, 100, 660);
            e.Graphics.DrawString("       Shear Buckling", font1, Brushes.Black, 100, 680);
            e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 695), new Point(390, 695));

            e.Graphics.DrawString("Nominal Strength  Vn  .......", font1, Brushes.Black, 100, 700);

            // asd equal to "y" selects the Ω wording and the allowable strength; any other value
            // selects the ϕ wording and the design strength.
            if (asd == "y")
            {
                e.Graphics.DrawString("Safety Factor  Ω  ..............", font1, Brushes.Black, 100, 720);
                e.Graphics.DrawString("Allowable Strength  Vn/Ω  ..", font1, Brushes.Black, 100, 740);
                e.Graphics.DrawString("V / Vn/Ω Design Ratio  ............", font1, Brushes.Black, 100, 760);
                // Vy_ratio is only displayed here. A ratio of exactly 1.0 is marked OK because the
                // test is strictly greater than 1.
                if (Vy_ratio > 1d)
                {
                    e.Graphics.DrawString("NG", font1, Brushes.Red, 400, 760, sf);
                }
                else
                {
                    e.Graphics.DrawString("OK", font1, Brushes.Green, 400, 760, sf);
                }
            }
            else
            {
                e.Graphics.DrawString("Resistance Factor  ϕ  ........", font1, Brushes.Black, 100, 720);
                e.Graphics.DrawString("Design Strength  ϕVn  .......", font1, Brushes.Black, 100, 740);
                e.Graphics.DrawString("V / ϕVn Design Ratio  .............", font1, Brushes.Black, 100, 760);
                if (Vy_ratio > 1d)
                {
                    e.Graphics.DrawString("NG", font1, Brushes.Red, 400, 760, sf);
                }
                else
                {
                    e.Graphics.DrawString("OK", font1, Brushes.Green, 400, 760, sf);
                }
            }

            // Cv is shown as N.A. for OHSS and PIPE, matching the OHSS/PIPE branch of the
            // properties block.
            if (type == "OHSS" || type == "PIPE")
            {
                e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340, 600, sf);
            }
            else
            {
                e.Graphics.DrawString(Cv.ToString("F2"), font1, Brushes.Black, 340, 600, sf);
            }

            e.Graphics.DrawString(VMax.ToString("F1"), font1, Brushes.Black, 340, 620, sf);
            e.Graphics.DrawString(Vn_yielding.ToString("F1"), font1, Brushes.Black, 340, 660, sf);
            e.Graphics.DrawString(Vn_buckling.ToString("F1"), font1, Brushes.Black, 340, 680, sf);
            // The arrow marks the smaller of the two nominal strengths, and a tie points at the
            // yielding row. It is drawn 8 units above the row it marks, at 652 or 672 for rows 660
            // and 680.
            if (Vn_yielding <= Vn_buckling)
            {
                e.Graphics.DrawString("⬅", font6, Brushes.Green, 390, 652);
            }
            else
            {
                e.Graphics.DrawString("⬅", font6, Brushes.Green, 390, 672);
            }
            e.Graphics.DrawString(Vn.ToString("F1"), font1, Brushes.Black, 340, 700, sf);

            e.Graphics.DrawString(kip, font1, Brushes.Black, 350, 620);
            e.Graphics.DrawString(kip, font1, Brushes.Black, 350, 660);
            e.Graphics.DrawString(kip, font1, Brushes.Black, 350, 680);
            e.Graphics.DrawString(kip, font1, Brushes.Black, 350, 700);
            e.Graphics.DrawString(kip, font1, Brushes.Black, 350, 740);

            // The strength line is derived here from Vn. ASD divides by omega_v, so Vn 100 with Ω
            // 1.5 prints 66.7; LRFD multiplies by phi_v, so Vn 100 with ϕ 0.9 prints 90.0.
            if (asd == "y")
            {
                e.Graphics.DrawString(omega_v.ToString("F2"), font1, Brushes.Black, 340, 720, sf);
                e.Graphics.DrawString((Vn / omega_v).ToString("F1"), font1, Brushes.Black, 340, 740, sf);
            }
            else
            {
                e.Graphics.DrawString(phi_v.ToString("F2"), font1, Brushes.Black, 340, 720, sf);
                e.Graphics.DrawString((Vn * phi_v).ToString("F1"), font1, Brushes.Black, 340, 740, sf);
            }

            e.Graphics.DrawString(Vy_ratio.ToString("F2"), font1, Brushes.Black, 355, 760, sf);

            // The footer has to be drawn before the Graphics is disposed below.
            Footer(e);

            // HasMorePages set to true makes the print system raise PrintPage again, and page is
            // set to 2 for that next call.
            e.HasMorePages = true;
            page = 2;

            // Disposing e.Graphics ends drawing for this page, and any later drawing call on it
            // would throw, so this must stay the last statement.
            e.Graphics.Dispose();
        }
    }
}
