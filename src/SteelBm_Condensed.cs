/*
 * Paints a condensed one-page summary of a steel beam design straight onto panel_Condensed. The
 * values come from fields that other members of the partial SteelBm class have already filled:
 * section properties, reactions, shear, flexure, studs, deflections and slab data. Every block is
 * drawn through one Graphics object whose transform is shifted from section to section. Most text
 * therefore uses fixed coordinates, and the running TranslateTransform total decides where each
 * block actually lands. Several of those shifts depend on numberOfSupports, the number of printed
 * combinations, preCombined and composite, and each later block inherits all earlier shifts. The
 * method finishes by setting AutoScrollMinSize so the panel can scroll down to the lowest section.
 */
using System;
using System.Drawing;

namespace SteelBm
{
    public partial class SteelBm
    {
        /// <summary>
        /// Only formats and draws values computed by other members; the one thing it rebuilds is
        /// graphImage16, through Graph16(). Arrays such as spanLength, Ru, studNumber and camber
        /// are read from index 1 upward. The layout has columns for 2 to 6 supports. It paints
        /// through CreateGraphics rather than a Paint handler, so the control does not keep the
        /// picture and the picture lasts only until the panel next repaints.
        /// </summary>
        private void Condensed()
        {
            // Setup

            Graphics graph = panel_Condensed.CreateGraphics();
            // Clear erases any earlier summary before repainting. The translate then applies
            // AutoScrollPosition, which is zero or negative once the panel scrolls, so content
            // scrolled down by 200 pixels is drawn 200 pixels higher.
            graph.Clear(Color.White);
            graph.TranslateTransform(panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y);

            // Far alignment makes the given x the right edge of the text, so numbers of different
            // widths line up on their last digit. Center makes x the middle of the text and is
            // used for the section headings and the circled span numbers.
            var stringFormatRight = new StringFormat { Alignment = StringAlignment.Far };
            var stringFormatCenter = new StringFormat { Alignment = StringAlignment.Center };

            // Each size is a constant divided by currentDPI, so the point size falls as currentDPI
            // rises. A point covers DPI/72 pixels, so 792/currentDPI points is about 792/72 = 11
            // pixels when currentDPI matches the surface. This keeps the text in step with the
            // fixed pixel coordinates used throughout. The 1152, 1536 and 672 sizes come to
            // roughly 16, 21 and 9 pixels.
            Font font = new Font("Microsoft Sans Serif", (float)(792 / currentDPI));
            Font fontBold = new Font("Microsoft Sans Serif", (float)(792 / currentDPI), FontStyle.Bold);
            Font fontItalic = new Font("Microsoft Sans Serif", (float)(792 / currentDPI), FontStyle.Italic);
            Font wingdings = new Font("Wingdings", (float)(1152 / currentDPI));
            Font fontUnderline = new Font("Microsoft Sans Serif", (float)(792 / currentDPI), FontStyle.Underline);
            // Used only for the ⬅ arrow that marks the controlling limit state. Because this font
            // is larger, each arrow is drawn 9 pixels above the row it points at, for example at
            // 471 for the text row at 480.
            Font unicode = new Font("Segoe UI Emoji", (float)(1536 / currentDPI));
            // The smaller font is used only for the load combination names in the reaction table,
            // which can be longer than the other labels.
            Font fontSmall = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            Pen pen = new Pen(Color.Black);

            // Begin

            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            graph.DrawString("GEOMETRY", fontBold, Brushes.Green, 140, 20, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            graph.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // The dotted label leads the eye across to the beam designation, which is drawn in
            // blue at x 185 on the same row.
            graph.DrawString("Beam Designation  .............", font, Brushes.Black, 20, 40);
            graph.DrawString(beam, font, Brushes.Blue, 185, 40);

            // Shifts left 280 and down 20, so the span and support tables, written with x from 300
            // to 540, land in the left column at 20 to 260 under the designation. A row written at
            // y 40 therefore appears at y 60.
            graph.TranslateTransform(-280, 20);
            graph.DrawString("  Span         Length", font, Brushes.DarkRed, 300, 40);
            graph.DrawString("Support     Type", font, Brushes.DarkRed, 530, 40, stringFormatRight);
            graph.DrawLine(Pens.Black, new Point(300, 55), new Point(410, 55));
            graph.DrawLine(Pens.Black, new Point(440, 55), new Point(540, 55));

            // Each span row draws a 16-pixel circle at x 314, whose centre x 322 is where the span
            // digit is centred. Span 1 always shows spanLength[1] with two decimals (24.5 prints
            // as 24.50), right-aligned at 385, with the feet label starting at 398.
            graph.DrawEllipse(pen, 314, 58, 16, 16);
            graph.DrawString("1", font, Brushes.Black, 322, 60, stringFormatCenter);
            graph.DrawString(spanLength[1].ToString("F2"), font, Brushes.Blue, 385, 60, stringFormatRight);
            graph.DrawString(feet, font, Brushes.Black, 398, 60);

            graph.DrawEllipse(pen, 314, 78, 16, 16);
            graph.DrawString("2", font, Brushes.Black, 322, 80, stringFormatCenter);
            // Span n is printed only when numberOfSupports is greater than n, because n supports
            // bound n − 1 spans. With 3 supports, spans 1 and 2 show lengths and spans 3 to 5 show
            // N.A.
            if (numberOfSupports < 3)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 385, 80, stringFormatRight);
            }

            else
            {
                graph.DrawString(spanLength[2].ToString("F2"), font, Brushes.Blue, 385, 80, stringFormatRight);
                graph.DrawString(feet, font, Brushes.Black, 398, 80);
            }

            graph.DrawEllipse(pen, 314, 98, 16, 16);
            graph.DrawString("3", font, Brushes.Black, 322, 100, stringFormatCenter);
            if (numberOfSupports < 4)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 385, 100, stringFormatRight);
            }

            else
            {
                graph.DrawString(spanLength[3].ToString("F2"), font, Brushes.Blue, 385, 100, stringFormatRight);
                graph.DrawString(feet, font, Brushes.Black, 398, 100);
            }

            graph.DrawEllipse(pen, 314, 118, 16, 16);
            graph.DrawString("4", font, Brushes.Black, 322, 120, stringFormatCenter);
            if (numberOfSupports < 5)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 385, 120, stringFormatRight);
            }

            else
            {
                graph.DrawString(spanLength[4].ToString("F2"), font, Brushes.Blue, 385, 120, stringFormatRight);
                graph.DrawString(feet, font, Brushes.Black, 398, 120);
            }

            graph.DrawEllipse(pen, 314, 138, 16, 16);
            graph.DrawString("5", font, Brushes.Black, 322, 140, stringFormatCenter);
            if (numberOfSupports < 6)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 385, 140, stringFormatRight);
            }

            else
            {
                graph.DrawString(spanLength[5].ToString("F2"), font, Brushes.Blue, 385, 140, stringFormatRight);
                graph.DrawString(feet, font, Brushes.Black, 398, 140);
            }

            // Every support row draws graphImage6c at its natural size as a marker and puts the
            // support number over it. Support 1 always shows leftSupport. Support k shows
            // rightSupport when it is the last support (k equals numberOfSupports), Pinned when
            // more supports follow, and N.A. when it does not exist. With 4 supports this gives: 1
            // left, 2 and 3 Pinned, 4 right, 5 and 6 N.A.
            graph.DrawImageUnscaled(graphImage6c, 462, 58);
            graph.DrawString("1", font, Brushes.Black, 465, 60);
            graph.DrawString(leftSupport, font, Brushes.Blue, 497, 60);

            graph.DrawImageUnscaled(graphImage6c, 462, 78);
            graph.DrawString("2", font, Brushes.Black, 465, 80);
            // Support 2 has no N.A. branch, so the layout treats two supports as the minimum.
            if (numberOfSupports == 2)
            {
                graph.DrawString(rightSupport, font, Brushes.Blue, 497, 80);
            }
            else
            {
                graph.DrawString("Pinned", font, Brushes.Black, 497, 80);
            }

            graph.DrawImageUnscaled(graphImage6c, 462, 98);
            graph.DrawString("3", font, Brushes.Black, 465, 100);
            // The N.A. text is placed at x 505 instead of 497, eight pixels to the right of where
            // support names start.
            if (numberOfSupports < 3)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 505, 100);
            }

            else if (numberOfSupports == 3)
            {
                graph.DrawString(rightSupport, font, Brushes.Blue, 497, 100);
            }

            else
            {
                graph.DrawString("Pinned", font, Brushes.Black, 497, 100);
            }

            graph.DrawImageUnscaled(graphImage6c, 462, 118);
            graph.DrawString("4", font, Brushes.Black, 465, 120);
            if (numberOfSupports < 4)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 505, 120);
            }

            else if (numberOfSupports == 4)
            {
                graph.DrawString(rightSupport, font, Brushes.Blue, 497, 120);
            }

            else
            {
                graph.DrawString("Pinned", font, Brushes.Black, 497, 120);
            }

            graph.DrawImageUnscaled(graphImage6c, 462, 138);
            graph.DrawString("5", font, Brushes.Black, 465, 140);
            if (numberOfSupports < 5)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 505, 140);
            }

            else if (numberOfSupports == 5)
            {
                graph.DrawString(rightSupport, font, Brushes.Blue, 497, 140);
            }

            else
            {
                graph.DrawString("Pinned", font, Brushes.Black, 497, 140);
            }


            graph.DrawImageUnscaled(graphImage6c, 462, 158);
            graph.DrawString("6", font, Brushes.Black, 465, 160);
            if (numberOfSupports < 6)
            {
                graph.DrawString("N.A.", font, Brushes.Black, 505, 160);
            }

            else if (numberOfSupports == 6)
            {
                graph.DrawString(rightSupport, font, Brushes.Blue, 497, 160);
            }

            else
            {
                graph.DrawString("Pinned", font, Brushes.Black, 497, 160);
            }

            // The reset drops both the scroll offset and the −280/+20 table shift. The scroll
            // offset is reapplied at once so the following sections still move with the panel.
            graph.ResetTransform();
            graph.TranslateTransform(panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y);

            // End

            // Properties ***************************

            graph.TranslateTransform(30, 0);

            // The 30-pixel shift just before this moves the properties column from 300–540 to
            // 330–570 on screen, to the right of the geometry block. That shift is undone once the
            // property values are drawn.
            graph.DrawString("   PROPERTIES", fontBold, Brushes.Green, 420, 20, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            graph.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));

            // Types are compared as exact strings. HSS shows weight and area, then two outside
            // dimensions and two wall thicknesses. OHSS and PIPE use the same rows but with
            // outside and inside diameters. Any other type value falls to the third layout, which
            // drops weight, lists area, depth, flange and web sizes and kdes, and adds Cw on row
            // 180.
            if (type == "HSS")
            {
                graph.DrawString("Weight ", font, Brushes.Black, 300, 40);
                graph.DrawString("Area  ..", font, Brushes.Black, 300, 60);
                graph.DrawString("Depth  ", font, Brushes.Black, 300, 80);
                graph.DrawString("Width ", font, Brushes.Black, 300, 100);
                graph.DrawString("tnom  ..", font, Brushes.Black, 300, 120);
                graph.DrawString("tdes  ...", font, Brushes.Black, 300, 140);

                // The format strings fix the decimals shown. A weight of 12.46 prints as 12 under
                // F0, and a tnom of 0.1875 prints as 0.19 under F2.
                graph.DrawString(weight.ToString("F0"), font, Brushes.Black, 380, 40, stringFormatRight);
                graph.DrawString(area.ToString("F1"), font, Brushes.Black, 380, 60, stringFormatRight);
                graph.DrawString(Ht.ToString("F1"), font, Brushes.Black, 380, 80, stringFormatRight);
                graph.DrawString(b.ToString("F1"), font, Brushes.Black, 380, 100, stringFormatRight);
                graph.DrawString(tnom.ToString("F2"), font, Brushes.Black, 380, 120, stringFormatRight);
                graph.DrawString(tdes.ToString("F2"), font, Brushes.Black, 380, 140, stringFormatRight);

                graph.DrawString(lb_ft, font, Brushes.Black, 390, 40);
                graph.DrawString(inches2, font, Brushes.Black, 390, 60);
            }

            else if (type == "OHSS" || type == "PIPE")
            {
                graph.DrawString("Weight ", font, Brushes.Black, 300, 40);
                graph.DrawString("Area  ..", font, Brushes.Black, 300, 60);
                graph.DrawString("OD  ....  ", font, Brushes.Black, 300, 80);
                graph.DrawString("ID  ...... ", font, Brushes.Black, 300, 100);
                graph.DrawString("tnom  ..", font, Brushes.Black, 300, 120);
                graph.DrawString("tdes  ...", font, Brushes.Black, 300, 140);

                graph.DrawString(weight.ToString("F0"), font, Brushes.Black, 380, 40, stringFormatRight);
                graph.DrawString(area.ToString("F1"), font, Brushes.Black, 380, 60, stringFormatRight);
                graph.DrawString(oDiam.ToString("F1"), font, Brushes.Black, 380, 80, stringFormatRight);
                graph.DrawString(iDiam.ToString("F1"), font, Brushes.Black, 380, 100, stringFormatRight);
                graph.DrawString(tnom.ToString("F2"), font, Brushes.Black, 380, 120, stringFormatRight);
                graph.DrawString(tdes.ToString("F2"), font, Brushes.Black, 380, 140, stringFormatRight);

                graph.DrawString(lb_ft, font, Brushes.Black, 390, 40);
                graph.DrawString(inches2, font, Brushes.Black, 390, 60);
            }

            else
            {
                // The rows move up by one slot because weight is missing: area starts at row 40.
                // Cw goes to row 180, below Ix, beside J in the second column.
                graph.DrawString("Area  ..", font, Brushes.Black, 300, 40);
                graph.DrawString("Depth  ", font, Brushes.Black, 300, 60);
                graph.DrawString("bf  ......", font, Brushes.Black, 300, 80);
                graph.DrawString("tw  ......", font, Brushes.Black, 300, 100);
                graph.DrawString("tf  .......", font, Brushes.Black, 300, 120);
                graph.DrawString("k des  .", font, Brushes.Black, 300, 140);
                graph.DrawString("Cw  .....", font, Brushes.Black, 300, 180);

                graph.DrawString(area.ToString("F1"), font, Brushes.Black, 380, 40, stringFormatRight);
                graph.DrawString(depth.ToString("F1"), font, Brushes.Black, 380, 60, stringFormatRight);
                graph.DrawString(bf.ToString("F1"), font, Brushes.Black, 380, 80, stringFormatRight);
                graph.DrawString(tw.ToString("F2"), font, Brushes.Black, 380, 100, stringFormatRight);
                graph.DrawString(tf.ToString("F2"), font, Brushes.Black, 380, 120, stringFormatRight);
                graph.DrawString(kdes.ToString("F2"), font, Brushes.Black, 380, 140, stringFormatRight);
                graph.DrawString(cw.ToString("F1"), font, Brushes.Black, 380, 180, stringFormatRight);

                graph.DrawString(inches2, font, Brushes.Black, 390, 40);
                graph.DrawString(inches, font, Brushes.Black, 390, 60);
                graph.DrawString(inches6, font, Brushes.Black, 390, 180);
            }

            // Ix sits on row 160 of the left column for every type, under the six type-specific
            // rows. The second column at x 440 lists the remaining axis and torsion properties,
            // again for all types.
            graph.DrawString("Ix  .......", font, Brushes.Black, 300, 160);

            graph.DrawString("Sx  ...", font, Brushes.Black, 440, 40);
            graph.DrawString("Zx  ...", font, Brushes.Black, 440, 60);
            graph.DrawString("rx  ....", font, Brushes.Black, 440, 80);
            graph.DrawString("Iy  ....", font, Brushes.Black, 440, 100);
            graph.DrawString("Sy  ...", font, Brushes.Black, 440, 120);
            graph.DrawString("Zy  ...", font, Brushes.Black, 440, 140);
            graph.DrawString("ry  ....", font, Brushes.Black, 440, 160);
            graph.DrawString("J  .....", font, Brushes.Black, 440, 180);

            graph.DrawString(Ix.ToString("F1"), font, Brushes.Black, 380, 160, stringFormatRight);

            graph.DrawString(Sx.ToString("F1"), font, Brushes.Black, 510, 40, stringFormatRight);
            graph.DrawString(Zx.ToString("F1"), font, Brushes.Black, 510, 60, stringFormatRight);
            graph.DrawString(rx.ToString("F2"), font, Brushes.Black, 510, 80, stringFormatRight);
            graph.DrawString(Iy.ToString("F1"), font, Brushes.Black, 510, 100, stringFormatRight);
            graph.DrawString(Sy.ToString("F1"), font, Brushes.Black, 510, 120, stringFormatRight);
            graph.DrawString(Zy.ToString("F1"), font, Brushes.Black, 510, 140, stringFormatRight);
            graph.DrawString(ry.ToString("F2"), font, Brushes.Black, 510, 160, stringFormatRight);
            graph.DrawString(J.ToString("F2"), font, Brushes.Black, 510, 180, stringFormatRight);

            // These unit labels for rows 80 to 140 are drawn whatever the type, so they must fit
            // every branch above. For HSS and round sections they follow the dimensions and
            // thicknesses; for the other types they follow bf, tw, tf and kdes.
            graph.DrawString(inches, font, Brushes.Black, 390, 80);
            graph.DrawString(inches, font, Brushes.Black, 390, 100);
            graph.DrawString(inches, font, Brushes.Black, 390, 120);
            graph.DrawString(inches, font, Brushes.Black, 390, 140);
            graph.DrawString(inches4, font, Brushes.Black, 390, 160);

            // Right-column units: the section moduli Sx, Zx, Sy and Zy take inches3, Iy and J take
            // inches4, and the radii rx and ry take inches.
            graph.DrawString(inches3, font, Brushes.Black, 520, 40);
            graph.DrawString(inches3, font, Brushes.Black, 520, 60);
            graph.DrawString(inches, font, Brushes.Black, 520, 80);
            graph.DrawString(inches4, font, Brushes.Black, 520, 100);
            graph.DrawString(inches3, font, Brushes.Black, 520, 120);
            graph.DrawString(inches3, font, Brushes.Black, 520, 140);
            graph.DrawString(inches, font, Brushes.Black, 520, 160);
            graph.DrawString(inches4, font, Brushes.Black, 520, 180);

            // Undoes the 30-pixel column shift. The 220-pixel translate that follows drops the
            // reaction block below both upper columns, and that drop is later taken back by the
            // −340 after the reaction rows.
            graph.TranslateTransform(-30, 0);

            // End Properties ***********************

            graph.TranslateTransform(0, 220);

            // Reactions ****************************

            graphImage16 = Graph16();

            // Draw Graph16 to a scale

            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // graphImage16 has just been rebuilt by Graph16(). It is drawn into a rectangle 85% as
            // wide as the bitmap but at full height, so the diagram is squeezed only horizontally;
            // a 600-pixel-wide bitmap gives xScale 510. The bicubic mode set above smooths that
            // resampling, and the image's top-left corner lands at (140, 20) in the reaction
            // block.
            int xScale = (int)(graphImage16.Width * 0.85);
            graph.DrawImage(graphImage16, new Rectangle(140, 20, xScale, graphImage16.Height), new Rectangle(0, 0, graphImage16.Width, graphImage16.Height), GraphicsUnit.Pixel);

            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            if (numberOfSupports < 4)
            {
                // asd must be exactly "y" for the ASD title. Any other value gives the LRFD title,
                // and the same test chooses the Ω or ϕ wording in the shear and flexure blocks.
                if (asd == "y")
                {
                    graph.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 175, 0, stringFormatCenter);
                }

                else
                {
                    graph.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 175, 0, stringFormatCenter);
                }

                // The rule length grows with the number of support columns, ending at 330, 410,
                // 490 or 562 for up to 3, 4, 5 or 6 supports. Each title x (175, 215, 255, 291) is
                // the midpoint between 20 and that end, for example (20 + 410) / 2 = 215. A value
                // above 6 matches no branch, so no title or rule is drawn.
                graph.DrawLine(Pens.Black, new Point(20, 15), new Point(330, 15));
                graph.DrawLine(Pens.Black, new Point(20, 17), new Point(330, 17));

                graph.DrawLine(Pens.LightGray, new Point(20, 37), new Point(330, 37));
                // The light grey lines frame the combination rows: one at y 37 under the column
                // heading, and one 20 pixels lower for each combination, so numberOfCombs 6 puts
                // it at 157. An extra row printed for slot 14 or slot 2 falls just beneath this
                // second line.
                graph.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(330, 37 + numberOfCombs * 20));
            }

            else if (numberOfSupports == 4)
            {
                if (asd == "y")
                {
                    graph.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 215, 0, stringFormatCenter);
                }

                else
                {
                    graph.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 215, 0, stringFormatCenter);
                }

                graph.DrawLine(Pens.Black, new Point(20, 15), new Point(410, 15));
                graph.DrawLine(Pens.Black, new Point(20, 17), new Point(410, 17));

                graph.DrawLine(Pens.LightGray, new Point(20, 37), new Point(410, 37));
                graph.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(410, 37 + numberOfCombs * 20));
            }

            else if (numberOfSupports == 5)
            {
                if (asd == "y")
                {
                    graph.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 255, 0, stringFormatCenter);
                }

                else
                {
                    graph.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 255, 0, stringFormatCenter);
                }

                graph.DrawLine(Pens.Black, new Point(20, 15), new Point(490, 15));
                graph.DrawLine(Pens.Black, new Point(20, 17), new Point(490, 17));

                graph.DrawLine(Pens.LightGray, new Point(20, 37), new Point(490, 37));
                graph.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(490, 37 + numberOfCombs * 20));
            }

            else if (numberOfSupports == 6)
            {
                if (asd == "y")
                {
                    graph.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 291, 0, stringFormatCenter);
                }

                else
                {
                    graph.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", fontBold, Brushes.Green, 291, 0, stringFormatCenter);
                }

                graph.DrawLine(Pens.Black, new Point(20, 15), new Point(562, 15));
                graph.DrawLine(Pens.Black, new Point(20, 17), new Point(562, 17));

                graph.DrawLine(Pens.LightGray, new Point(20, 37), new Point(562, 37));
                graph.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(562, 37 + numberOfCombs * 20));
            }

            graph.DrawString("Load Comb.", font, Brushes.DarkRed, 20, 22);

            // Scans combination slots 1 to 14. A row is printed when the slot is within
            // numberOfCombs, when it is slot 14 and preCombined is "n", or when it is slot 2 and
            // preCombined is "y". A slot meeting two tests is still printed only once. For
            // example, numberOfCombs 6 with "n" prints slots 1–6 and 14, seven rows; with "y" it
            // prints slots 1–6 only, because slot 2 is already among them.
            for (int i = 1; i < 15; i++)
            {
                if (i < numberOfCombs + 1 || (preCombined == "n" && i == 14) || (preCombined == "y" && i == 2))
                {
                    // Every row is drawn at local y 40. The 20-pixel translate at the end of each
                    // printed row moves the next one down, so skipped slots leave no gap.
                    graph.DrawString(combo[i], fontSmall, Brushes.Black, 20, 40);

                    // Reactions are read as Ru[support, slot]. With two supports the second value
                    // goes at 320, the right end of the narrow table. With more supports it moves
                    // to 250, and supports 3 to 6 follow at 330, 410, 490 and 560, matching the
                    // rule widths chosen above.
                    if (numberOfSupports == 2)
                    {
                        graph.DrawString(Ru[1, i].ToString("F1"), font, Brushes.Black, 180, 40, stringFormatRight);
                        graph.DrawString(Ru[2, i].ToString("F1"), font, Brushes.Black, 320, 40, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString(Ru[1, i].ToString("F1"), font, Brushes.Black, 180, 40, stringFormatRight);

                        graph.DrawString(Ru[2, i].ToString("F1"), font, Brushes.Black, 250, 40, stringFormatRight);
                    }

                    if (numberOfSupports > 2)
                    {
                        graph.DrawString(Ru[3, i].ToString("F1"), font, Brushes.Black, 330, 40, stringFormatRight);
                    }

                    if (numberOfSupports > 3)
                    {
                        graph.DrawString(Ru[4, i].ToString("F1"), font, Brushes.Black, 410, 40, stringFormatRight);
                    }

                    if (numberOfSupports > 4)
                    {
                        graph.DrawString(Ru[5, i].ToString("F1"), font, Brushes.Black, 490, 40, stringFormatRight);
                    }

                    if (numberOfSupports > 5)
                    {
                        graph.DrawString(Ru[6, i].ToString("F1"), font, Brushes.Black, 560, 40, stringFormatRight);
                    }

                    graph.TranslateTransform(0, 20);
                }
            }

            // Takes back 340 pixels, so the vertical offset carried forward is 220 + 20 × rows −
            // 340 = 20 × rows − 120. With seven printed rows the shear heading written at y 400
            // lands at 420, before scrolling. Every later section inherits this offset, which
            // depends on the number of rows.
            graph.TranslateTransform(0, -340);

            // End reactions ************************

            // Design for shear *********************

            graph.DrawString("DESIGN FOR SHEAR", fontBold, Brushes.Green, 140, 400, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(20, 415), new Point(260, 415));
            graph.DrawLine(Pens.Black, new Point(20, 417), new Point(260, 417));

            // Any steelCode other than "CSA S16-19" prints a Cv line, with N.A. for OHSS and PIPE.
            // Under CSA S16-19 that line is skipped, and the transform moves up 20 so no blank row
            // is left. All shear rows from Vu down are then 20 pixels higher, and the +20 before
            // the local buckling heading restores the offset.
            if (steelCode != "CSA S16-19")
            {
                graph.DrawString("Shear Coefficient  Cv  ..........", font, Brushes.Black, 20, 420);
                if (type == "OHSS" || type == "PIPE")
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 210, 420, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Cv.ToString("F2"), font, Brushes.Black, 210, 420, stringFormatRight);
                }
            }

            else
            {
                graph.TranslateTransform(0, -20);
            }

            // The Vu value is drawn further down with the other numbers, right-aligned at 210, and
            // its kip label sits at 220 on this row.
            graph.DrawString("Maximum Shear Force  Vu  ...", font, Brushes.Black, 20, 440);

            graph.DrawString("   Limit States", font, Brushes.DarkRed, 40, 460);
            graph.DrawLine(Pens.DarkRed, new Point(20, 475), new Point(250, 475));
            graph.DrawString("    Nominal Vn", font, Brushes.DarkRed, 163, 460);

            graph.DrawString("       Shear Yielding", font, Brushes.Black, 20, 480);
            graph.DrawString("       Shear Buckling", font, Brushes.Black, 20, 500);
            graph.DrawLine(Pens.DarkRed, new Point(20, 515), new Point(250, 515));

            graph.DrawString("Nominal Strength  Vn  .........", font, Brushes.Black, 20, 520);

            // The ASD and LRFD branches differ only in wording. Both judge the result by Vy_ratio
            // alone: NG when it is above 1, OK at exactly 1 or below.
            if (asd == "y")
            {
                graph.DrawString("Safety Factor  Ω  .................", font, Brushes.Black, 20, 540);
                graph.DrawString("Allowable Strength  Vn/Ω  ...", font, Brushes.Black, 20, 560);
                graph.DrawString("V / Vn/Ω Design Ratio  .............", font, Brushes.Black, 20, 580);

                if (Vy_ratio > 1)
                {
                    graph.DrawString("NG", font, Brushes.Red, 260, 580, stringFormatRight);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 260, 580, stringFormatRight);
                }
            }

            else
            {
                graph.DrawString("Resistance Factor  ϕ  ..........", font, Brushes.Black, 20, 540);
                graph.DrawString("Design Strength  ϕVn  .........", font, Brushes.Black, 20, 560);
                graph.DrawString("V / ϕVn Design Ratio  ..............", font, Brushes.Black, 20, 580);

                if (Vy_ratio > 1)
                {
                    graph.DrawString("NG", font, Brushes.Red, 260, 580, stringFormatRight);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 260, 580, stringFormatRight);
                }
            }

            // Values are right-aligned at x 210 so that the kip unit labels at x 220 line up in
            // one column whatever the number width.
            graph.DrawString(VMax.ToString("F1"), font, Brushes.Black, 210, 440, stringFormatRight);

            graph.DrawString(Vn_yielding.ToString("F1"), font, Brushes.Black, 210, 480, stringFormatRight);
            graph.DrawString(Vn_buckling.ToString("F1"), font, Brushes.Black, 210, 500, stringFormatRight);

            // The arrow marks the smaller nominal strength as controlling; a tie points at shear
            // yielding because the test is <=. For example, yielding 120.0 with buckling 95.5 puts
            // the arrow beside the buckling row.
            if (Vn_yielding <= Vn_buckling)
            {
                graph.DrawString("⬅", unicode, Brushes.Green, 250, 471);
            }

            else
            {
                graph.DrawString("⬅", unicode, Brushes.Green, 250, 491);
            }

            graph.DrawString(Vn.ToString("F1"), font, Brushes.Black, 210, 520, stringFormatRight);

            graph.DrawString(kip, font, Brushes.Black, 220, 440);
            graph.DrawString(kip, font, Brushes.Black, 220, 480);
            graph.DrawString(kip, font, Brushes.Black, 220, 500);

            graph.DrawString(kip, font, Brushes.Black, 220, 520);
            graph.DrawString(kip, font, Brushes.Black, 220, 560);

            // The factored strength is worked out here rather than read from a field: ASD divides
            // Vn by omega_v and LRFD multiplies it by phi_v. With Vn 100 this gives 66.7 for an
            // omega_v of 1.5, or 90.0 for a phi_v of 0.9. Vy_ratio is printed as stored and is not
            // recomputed from this value.
            if (asd == "y")
            {
                graph.DrawString(omega_v.ToString("F2"), font, Brushes.Black, 210, 540, stringFormatRight);
                graph.DrawString((Vn / omega_v).ToString("F1"), font, Brushes.Black, 210, 560, stringFormatRight);
            }

            else
            {
                graph.DrawString(phi_v.ToString("F2"), font, Brushes.Black, 210, 540, stringFormatRight);
                graph.DrawString((Vn * phi_v).ToString("F1"), font, Brushes.Black, 210, 560, stringFormatRight);
            }

            graph.DrawString(Vy_ratio.ToString("F2"), font, Brushes.Black, 225, 580, stringFormatRight);

            // End Design shear *********************

            // Local Buckling ***********************

            if (steelCode == "CSA S16-19")
            {
                // Gives back the 20 pixels removed for the missing Cv line under CSA S16-19, so
                // the local buckling section sits in the same place for every code.
                graph.TranslateTransform(0, 20);
            }

            graph.DrawString("LOCAL BUCKLING", fontBold, Brushes.Green, 140, 620, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(20, 635), new Point(260, 635));
            graph.DrawLine(Pens.Black, new Point(20, 637), new Point(260, 637));

            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            if (type == "HSS")
            {
                // The classification text is copied from the Text of label124, label126, label175
                // and label197 on the form, so this block shows whatever those labels hold when it
                // is drawn. HSS uses three of them, OHSS and PIPE use two, and other types use all
                // four, adding web in compression on row 700.
                graph.DrawString("Flanges in Flexure  ...............", font, Brushes.Black, 20, 640);
                graph.DrawString("Walls in Compression  ......", font, Brushes.Black, 20, 660);
                graph.DrawString("Webs in Flexure  .....................", font, Brushes.Black, 20, 680);

                graph.DrawString(label124.Text, font, Brushes.Black, 190, 640);
                graph.DrawString(label126.Text, font, Brushes.Black, 190, 660);
                graph.DrawString(label175.Text, font, Brushes.Black, 190, 680);
            }

            else if (type == "OHSS" || type == "PIPE")
            {
                graph.DrawString("Walls in Flexure  ...............", font, Brushes.Black, 20, 640);
                graph.DrawString("Walls in Compression  ......", font, Brushes.Black, 20, 660);

                graph.DrawString(label124.Text, font, Brushes.Black, 190, 640);
                graph.DrawString(label126.Text, font, Brushes.Black, 190, 660);
            }

            else
            {
                graph.DrawString("Flanges in Flexure  ...............", font, Brushes.Black, 20, 640);
                graph.DrawString("Flanges in Compression  ......", font, Brushes.Black, 20, 660);
                graph.DrawString("Web in Flexure  .....................", font, Brushes.Black, 20, 680);
                graph.DrawString("Web in Compression  ............", font, Brushes.Black, 20, 700);

                graph.DrawString(label124.Text, font, Brushes.Black, 190, 640);
                graph.DrawString(label126.Text, font, Brushes.Black, 190, 660);
                graph.DrawString(label175.Text, font, Brushes.Black, 190, 680);
                graph.DrawString(label197.Text, font, Brushes.Black, 190, 700);
            }

            // End Local Buckling *******************

            if (composite == "y")
            {
                // Shear Connectors *****************

                graph.DrawString("SHEAR CONNECTORS", fontBold, Brushes.Green, 140, 740, stringFormatCenter);
                // Shear connector rows are drawn only for composite beams. For non-composite beams
                // the transforms that follow move the deflection block up into this space.
                graph.DrawLine(Pens.Black, new Point(20, 755), new Point(260, 755));
                graph.DrawLine(Pens.Black, new Point(20, 757), new Point(260, 757));

                graph.DrawString("Shear Stud Diameter  ..........", font, Brushes.Black, 20, 760);
                graph.DrawString("Shear Stud Length  ..............", font, Brushes.Black, 20, 780);
                graph.DrawString("Tensile Strength  Fu  ...........", font, Brushes.Black, 20, 800);

                // Under CSA S16-19 the stud capacity row shows phiQn labelled Qr, and the
                // horizontal shear shows S[k_Pos] as stored. Other codes show Qn and divide
                // S[k_Pos] by phiSteel. The same k_Pos index also picks the composite percentage
                // and the composite moment further on.
                if (steelCode == "CSA S16-19")
                {
                    graph.DrawString("Shear Stud Capacity  Qr  ....", font, Brushes.Black, 20, 820);
                    graph.DrawString(phiQn.ToString("F1"), font, Brushes.Black, 210, 820, stringFormatRight);

                    graph.DrawString("Horizontal Shear Force  ......", font, Brushes.Black, 20, 840);
                    graph.DrawString(S[k_Pos].ToString("F1"), font, Brushes.Black, 210, 840, stringFormatRight);
                }
                else
                {
                    graph.DrawString("Shear Stud Capacity  Qn  ....", font, Brushes.Black, 20, 820);
                    graph.DrawString(Qn.ToString("F1"), font, Brushes.Black, 210, 820, stringFormatRight);

                    graph.DrawString("Horizontal Shear Force  ......", font, Brushes.Black, 20, 840);
                    graph.DrawString((S[k_Pos] / phiSteel).ToString("F1"), font, Brushes.Black, 210, 840, stringFormatRight);
                }

                graph.DrawString("# of Studs for Full Composite  ......", font, Brushes.Black, 20, 860);
                graph.DrawString("Partial Composite Action %  .......", font, Brushes.Black, 20, 880);
                graph.DrawString("Minimum Spacing Allowed  ..", font, Brushes.Black, 20, 900);
                graph.DrawString("# of Studs at Any Section  ....", font, Brushes.Black, 20, 920);

                // The diameter row prints the combo box's displayed text as it stands, not a
                // formatted number, so it has no separate unit label; length, Fu and the result
                // rows get theirs at x 220.
                graph.DrawString(comboBox_StudDiameter.Text, font, Brushes.Blue, 210, 760, stringFormatRight);
                graph.DrawString(studLength.ToString("F1"), font, Brushes.Blue, 210, 780, stringFormatRight);
                graph.DrawString(studFu.ToString("F1"), font, Brushes.Blue, 210, 800, stringFormatRight);

                // Stud counts are doubled for display, so a studNumberFull of 12 prints 24. The
                // minimum spacing shown is six stud diameters (0.75 gives 4.5), the same limit the
                // span rows test against.
                graph.DrawString((studNumberFull * 2).ToString(), font, Brushes.Black, 223, 860, stringFormatRight);
                graph.DrawString(percent[k_Pos].ToString("F0"), font, Brushes.Black, 217, 880, stringFormatRight);
                graph.DrawString((6 * studDiam).ToString("F1"), font, Brushes.Black, 210, 900, stringFormatRight);
                graph.DrawString(studsPerRib.ToString(), font, Brushes.Blue, 210, 920, stringFormatRight);

                graph.DrawString(inches, font, Brushes.Black, 220, 780);
                graph.DrawString(ksi, font, Brushes.Black, 220, 800);
                graph.DrawString(kip, font, Brushes.Black, 220, 820);
                graph.DrawString(kip, font, Brushes.Black, 220, 840);
                graph.DrawString(inches, font, Brushes.Black, 220, 900);
                graph.DrawString("%", font, Brushes.Black, 219, 880);
            }

            // End Shear Connectors *************

            // Any ******************************

            if (composite == "y")
            {
                // Check studDiam
                graph.DrawString("OK", font, Brushes.Green, 265, 760, stringFormatRight);

                // Check studLength
                if (units == "us")
                {
                    // The diameter check above always prints OK. In US units the stud length must
                    // lie between deckHeight + 1.5 and slabThick − 0.5. With deckHeight 3 and
                    // slabThick 6.5, lengths from 4.5 to 6.0 pass, while 4.0 or 6.25 show NG.
                    if (studLength < (deckHeight + 1.5) || studLength > (slabThick - 0.5))
                    {
                        graph.DrawString("NG", font, Brushes.Red, 265, 780, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("OK", font, Brushes.Green, 265, 780, stringFormatRight);
                    }
                }

                else
                {
                    // Any units value other than "us" uses the same two limits multiplied by 2.54:
                    // 3.81 above the deck and 1.27 below the top of the slab.
                    if (studLength < (deckHeight + 3.81) || studLength > (slabThick - 1.27))
                    {
                        graph.DrawString("NG", font, Brushes.Red, 265, 780, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("OK", font, Brushes.Green, 265, 780, stringFormatRight);
                    }
                }

                // Move up 60
                graph.TranslateTransform(0, -60);

                // The span table is written at y 1000, but the −60 shift just above moves it to
                // 940, one row below the last stud row at 920.
                graph.DrawString("Span", font, Brushes.DarkRed, 20, 1000);
                graph.DrawString("# of Studs", font, Brushes.DarkRed, 85, 1000);
                graph.DrawString("Ratio", font, Brushes.DarkRed, 185, 1000);
                graph.DrawLine(Pens.DarkRed, new Point(20, 1015), new Point(260, 1015));

                // Prints one row per span, i from 1 to numberOfSupports − 1, and each row pushes
                // the transform 20 lower. The stud count is doubled and the spacing halved for
                // display, so studNumber 8 with studSpacing 24 reads "16 studs @ 12".
                for (int i = 1; i < numberOfSupports; i++)
                {
                    graph.DrawString(i.ToString(), font, Brushes.Black, 30, 1020);
                    graph.DrawString(((studNumber[i] * 2)).ToString("F0") + "  studs @  " + (studSpacing[i] / 2).ToString("F0") + " " + inches, font, Brushes.Black, 70, 1020);
                    graph.DrawString(Mx_ratio_comp[i].ToString("F2"), font, Brushes.Black, 190, 1020);

                    // A span is NG when its composite design ratio is above 1, or when the halved
                    // spacing is below six stud diameters. A spacing of 12 against diameter 0.75
                    // (limit 4.5) passes, so the ratio alone decides that row.
                    if (Mx_ratio_comp[i] > 1 || studSpacing[i] / 2 < (6 * studDiam))
                    {
                        graph.DrawString("NG", font, Brushes.Red, 255, 1020, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("OK", font, Brushes.Green, 255, 1020, stringFormatRight);
                    }

                    graph.TranslateTransform(0, 20);
                }

                // For composite beams this +300 and the unconditional −300 below cancel, leaving
                // −60 + 20 × spans; with 3 supports that is −60 + 40 = −20. Non-composite beams
                // get only the −300, which pulls the deflection block up into the space the stud
                // section would have used.
                graph.TranslateTransform(0, 300);
            }

            graph.TranslateTransform(0, -300);

            // End Any **************************
            
            // Deflections **********************

            graph.TranslateTransform(0, 40);

            // After the +40 just above, the heading written at y 1000 sits 40 pixels below where
            // the stud rows, or the −300 for non-composite beams, left the transform.
            graph.DrawString("DEFLECTIONS", fontBold, Brushes.Green, 140, 1000, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(20, 1015), new Point(260, 1015));
            graph.DrawLine(Pens.Black, new Point(20, 1017), new Point(260, 1017));

            // stiffnessFactor is compared with phi_sc by exact equality. When they match, the
            // fixed italic note is printed; otherwise a dotted label with 1.0 in blue is printed
            // instead.
            if (stiffnessFactor == phi_sc)
            {
                graph.DrawString("Stiffness factor = 0.8  (Direct Analysis Method)", fontItalic, Brushes.Blue, 20, 1020);
            }

            else
            {
                graph.DrawString("Stiffness factor  ................. ", font, Brushes.Black, 20, 1020);
                graph.DrawString("1.0 ", font, Brushes.Blue, 190, 1020);
            }

            // Moves down 20 to make room for the stiffness line. The −40 at the end of the block
            // cancels only the earlier +40, so the design codes and everything after them sit 20
            // lower than they otherwise would.
            graph.TranslateTransform(0, 20);
            graph.DrawString("Required Camber  .............", font, Brushes.Black, 20, 1020);
            graph.DrawString("Long-term Deflection  ........", font, Brushes.Black, 20, 1040);

            // Camber and long-term deflection both show entry 1 of their arrays. delta_LT is
            // printed only for composite beams; otherwise the row shows N.A.
            graph.DrawString(camber[1].ToString("F2") + "   " + inches, font, Brushes.Black, 230, 1020, stringFormatRight);
            if (composite == "y")
            {
                graph.DrawString(delta_LT[1].ToString("F2") + "   " + inches, font, Brushes.Black, 230, 1040, stringFormatRight);
            }
            else
            {
                graph.DrawString("N.A.", font, Brushes.Black, 230, 1040, stringFormatRight);
            }

            // Table columns: deflection δ in the length unit, span over deflection L/δ, the
            // minimum allowed L/δ, and their ratio, with OK or NG at x 255.
            graph.DrawString("Loading", font, Brushes.DarkRed, 20, 1060);
            graph.DrawString(" δ (" + inches + ")", font, Brushes.DarkRed, 85, 1060);
            graph.DrawString("L/δ", font, Brushes.DarkRed, 135, 1060);
            graph.DrawString("L/δ Min", font, Brushes.DarkRed, 170, 1060);
            graph.DrawString("Ratio", font, Brushes.DarkRed, 220, 1060);
            graph.DrawLine(Pens.DarkRed, new Point(20, 1075), new Point(250, 1075));

            // With preCombined "n" four load cases are listed. Each is read at its own controlling
            // index, such as k_delta_CL_controls, so the δ, L/δ and ratio in one row come from the
            // same array position. A row is NG when its ratio is above 1.0; exactly 1.0 is OK.
            if (preCombined == "n")
            {
                graph.DrawString("CL  ........", font, Brushes.Black, 20, 1080);
                graph.DrawString("CD+CL  .", font, Brushes.Black, 20, 1100);
                graph.DrawString("L  ..........", font, Brushes.Black, 20, 1120);
                graph.DrawString("D+L  .....", font, Brushes.Black, 20, 1140);

                graph.DrawString(delta_CL[k_delta_CL_controls].ToString("F2"), font, Brushes.Black, 115, 1080, stringFormatRight);
                graph.DrawString(delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font, Brushes.Black, 115, 1100, stringFormatRight);
                graph.DrawString(delta_L[k_delta_L_controls].ToString("F2"), font, Brushes.Black, 115, 1120, stringFormatRight);
                graph.DrawString(delta_D_L[k_delta_D_L_controls].ToString("F2"), font, Brushes.Black, 115, 1140, stringFormatRight);

                graph.DrawString(Ld_CL[k_delta_CL_controls].ToString("F0"), font, Brushes.Black, 160, 1080, stringFormatRight);
                graph.DrawString(Ld_CD_CL[k_delta_CD_CL_controls].ToString("F0"), font, Brushes.Black, 160, 1100, stringFormatRight);
                graph.DrawString(Ld_L[k_delta_L_controls].ToString("F0"), font, Brushes.Black, 160, 1120, stringFormatRight);
                graph.DrawString(Ld_D_L[k_delta_D_L_controls].ToString("F0"), font, Brushes.Black, 160, 1140, stringFormatRight);

                graph.DrawString(allow_Ld_CL.ToString("F0"), font, Brushes.Black, 205, 1080, stringFormatRight);
                graph.DrawString(allow_Ld_CD_CL.ToString("F0"), font, Brushes.Black, 205, 1100, stringFormatRight);
                graph.DrawString(allow_Ld_L.ToString("F0"), font, Brushes.Black, 205, 1120, stringFormatRight);
                graph.DrawString(allow_Ld_D_L.ToString("F0"), font, Brushes.Black, 205, 1140, stringFormatRight);

                graph.DrawString(ratio_delta_CL[k_delta_CL_controls].ToString("F2"), font, Brushes.Black, 250, 1080, stringFormatRight);
                graph.DrawString(ratio_delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font, Brushes.Black, 250, 1100, stringFormatRight);
                graph.DrawString(ratio_delta_L[k_delta_L_controls].ToString("F2"), font, Brushes.Black, 250, 1120, stringFormatRight);
                graph.DrawString(ratio_delta_D_L[k_delta_D_L_controls].ToString("F2"), font, Brushes.Black, 250, 1140, stringFormatRight);

                if (ratio_delta_CL[k_delta_CL_controls] > 1.0)
                {
                    graph.DrawString("  NG", font, Brushes.Red, 255, 1080);
                }
                else
                {
                    graph.DrawString("  OK", font, Brushes.Green, 255, 1080);
                }

                if (ratio_delta_CD_CL[k_delta_CD_CL_controls] > 1.0)
                {
                    graph.DrawString("  NG", font, Brushes.Red, 255, 1100);
                }
                else
                {
                    graph.DrawString("  OK", font, Brushes.Green, 255, 1100);
                }

                if (ratio_delta_L[k_delta_L_controls] > 1.0)
                {
                    graph.DrawString("  NG", font, Brushes.Red, 255, 1120);
                }
                else
                {
                    graph.DrawString("  OK", font, Brushes.Green, 255, 1120);
                }

                if (ratio_delta_D_L[k_delta_D_L_controls] > 1.0)
                {
                    graph.DrawString("  NG", font, Brushes.Red, 255, 1140);
                }
                else
                {
                    graph.DrawString("  OK", font, Brushes.Green, 255, 1140);
                }
            }

            else
            {
                // Pre-combined input shows only two rows, construction and in service. They reuse
                // the CD+CL and D+L arrays with the same controlling indices as the four-row
                // layout.
                graph.DrawString("Construct.", font, Brushes.Black, 20, 1080);
                graph.DrawString("In Service", font, Brushes.Black, 20, 1100);

                graph.DrawString(delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font, Brushes.Black, 115, 1080, stringFormatRight);
                graph.DrawString(delta_D_L[k_delta_D_L_controls].ToString("F2"), font, Brushes.Black, 115, 1100, stringFormatRight);

                graph.DrawString(Ld_CD_CL[k_delta_CD_CL_controls].ToString("F0"), font, Brushes.Black, 160, 1080, stringFormatRight);
                graph.DrawString(Ld_D_L[k_delta_D_L_controls].ToString("F0"), font, Brushes.Black, 160, 1100, stringFormatRight);

                graph.DrawString(allow_Ld_CD_CL.ToString("F0"), font, Brushes.Black, 205, 1080, stringFormatRight);
                graph.DrawString(allow_Ld_D_L.ToString("F0"), font, Brushes.Black, 205, 1100, stringFormatRight);

                graph.DrawString(ratio_delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font, Brushes.Black, 250, 1080, stringFormatRight);
                graph.DrawString(ratio_delta_D_L[k_delta_D_L_controls].ToString("F2"), font, Brushes.Black, 250, 1100, stringFormatRight);

                if (ratio_delta_CD_CL[k_delta_CD_CL_controls] > 1.0)
                {
                    graph.DrawString("  NG", font, Brushes.Red, 255, 1080);
                }
                else
                {
                    graph.DrawString("  OK", font, Brushes.Green, 255, 1080);
                }

                if (ratio_delta_D_L[k_delta_D_L_controls] > 1.0)
                {
                    graph.DrawString("  NG", font, Brushes.Red, 255, 1100);
                }
                else
                {
                    graph.DrawString("  OK", font, Brushes.Green, 255, 1100);
                }
            }

            // Cancels the +40 from the start of the deflection block; the +20 added for the
            // stiffness line stays in the running offset.
            graph.TranslateTransform(0, -40);

            // End Deflections ******************

            // Steel design codes ***************

            graph.TranslateTransform(-80, 560);

            // With the −80/+560 shift, the column written at x 100–340 appears at 20–260, the left
            // column. It lands 560 pixels lower than the running offset alone would put it, below
            // the deflection table.
            graph.DrawString("DESIGN CODES", fontBold, Brushes.Green, 220, 660, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(100, 675), new Point(340, 675));
            graph.DrawLine(Pens.Black, new Point(100, 677), new Point(340, 677));

            graph.DrawString("Steel Design  ..................", font, Brushes.Black, 100, 680);
            graph.DrawString("Load Combinations  ........", font, Brushes.Black, 100, 700);

            graph.DrawString(steelCode, font, Brushes.Blue, 250, 680);

            // combinationsCode is named only when loads are not pre-combined; otherwise the fixed
            // text Pre-combined is printed.
            if (preCombined == "n")
            {
                graph.DrawString(combinationsCode, font, Brushes.Blue, 250, 700);
            }

            else
            {
                graph.DrawString("Pre-combined", font, Brushes.Blue, 250, 700);
            }

            // Undoes the design-codes shift exactly, so the slab block starts from the offset left
            // by the deflection section.
            graph.TranslateTransform(80, -560);

            // End Steel design codes ***********

            // Slab and deck ********************

            if (composite == "n")
            {
                // Brings the slab block back to a fixed height. Non-composite beams add back the
                // 300 removed after the stud section. Composite beams add 20 × (4 −
                // numberOfSupports): +20 for 3 supports, −20 for 5. This cancels the 20-pixel rows
                // of the stud span table. Both paths leave the same total, R − 240 after the next
                // translate, where R is the reaction offset.
                graph.TranslateTransform(0, 300);
            }

            else
            {
                graph.TranslateTransform(0, (20 * (4 - numberOfSupports)));
            }

            // Moves right 30 and up 260, so the block written at x 300–540 from y 640 appears at
            // 330–570, with its heading at 400 + R. With seven reaction rows, R is 20 and the
            // heading is at 420, level with the shear heading in the left column.
            graph.TranslateTransform(30, -260);

            graph.DrawString("SLAB AND DECK", fontBold, Brushes.Green, 420, 640, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(300, 655), new Point(540, 655));
            graph.DrawLine(Pens.Black, new Point(300, 657), new Point(540, 657));

            graph.DrawString("Overall Slab Thickness  .......", font, Brushes.Black, 300, 660);
            // Interior beams show only the beam spacing. Edge beams also show the edge distance,
            // both in feet with one decimal.
            if (interior)
            {
                graph.DrawString("Interior Beam.  Beam Spacing = " + bmSpacing.ToString("F1") + " " + feet, fontItalic, Brushes.Blue, 300, 680);
            }
            else
            {
                graph.DrawString("Edge Beam.  Beam Spacing = " + bmSpacing.ToString("F1") + " " + feet + ".  Edge = " + edge.ToString("F1") + " " + feet, fontItalic, Brushes.Blue, 300, 680);
            }
            graph.DrawString("Effective Slab Width  ...........", font, Brushes.Black, 300, 700);
            graph.DrawString("Concrete Strength  f'c  .........", font, Brushes.Black, 300, 720);
            graph.DrawString("Concrete Density  ................", font, Brushes.Black, 300, 740);
            graph.DrawString("Metal Deck Type  ...........", font, Brushes.Black, 300, 760);
            graph.DrawString("Deck Ribs Height  hr  ...........", font, Brushes.Black, 300, 780);
            graph.DrawString("Deck Ribs Avg. Width  wr  ...", font, Brushes.Black, 300, 800);

            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            if (deckType == "None")
            {
                // A deckType of "None" is tested first, so deckOrient is ignored in that case.
                // Otherwise "T" prints ribs perpendicular to the beam, and any other deckOrient
                // value prints parallel.
                graph.DrawString("No Metal Deck Specified in this Beam", fontItalic, Brushes.Blue, 300, 820);
            }

            else if (deckOrient == "T")
            {
                graph.DrawString("Deck Ribs Run Perpendicular to the Beam", fontItalic, Brushes.Blue, 300, 820);
            }

            else
            {
                graph.DrawString("Deck Ribs Run Parallel to the Beam", fontItalic, Brushes.Blue, 300, 820);
            }

            graph.DrawString(slabThick.ToString("F1"), font, Brushes.Blue, 500, 660, stringFormatRight);
            graph.DrawString(beff.ToString("F2"), font, Brushes.Black, 500, 700, stringFormatRight);
            graph.DrawString(fc.ToString("F0"), font, Brushes.Blue, 500, 720, stringFormatRight);
            graph.DrawString(density.ToString("F0"), font, Brushes.Blue, 500, 740, stringFormatRight);
            // The manufacturer and deck type are joined from the two combo boxes and right-aligned
            // at 530, further right than the other values at 500, because the joined text is
            // usually longer.
            if (deckType == "None")
            {
                graph.DrawString("None", font, Brushes.Blue, 500, 760, stringFormatRight);
            }
            else
            {
                graph.DrawString(comboBox_DeckManufacturer.Text + "  " + comboBox_DeckType.Text, font, Brushes.Blue, 530, 760, stringFormatRight);
            }
            graph.DrawString(deckHeight.ToString("F1"), font, Brushes.Black, 500, 780, stringFormatRight);
            graph.DrawString(deck_wr.ToString("F1"), font, Brushes.Black, 500, 800, stringFormatRight);

            graph.DrawString(inches, font, Brushes.Black, 510, 660);
            graph.DrawString(feet, font, Brushes.Black, 510, 700);
            graph.DrawString(psi, font, Brushes.Black, 505, 720);
            graph.DrawString(pcf, font, Brushes.Black, 505, 740);
            graph.DrawString(inches, font, Brushes.Black, 510, 780);
            graph.DrawString(inches, font, Brushes.Black, 510, 800);

            // Slab checks are drawn only for composite beams. There are three unit paths, "us",
            // "si" and any other units value, each with its own thresholds.
            if (composite == "y")
            {
                if (units == "us")
                {
                    // In US units the slab must be at least deckHeight plus 65/25.4 (about 2.56)
                    // under CSA S16-19, or deckHeight plus 2 for other codes; a 3-unit deck
                    // therefore needs 5.0 under other codes. fc below 3000, or density outside
                    // 90–155, shows NG; the bounds themselves pass.
                    if ((steelCode == "CSA S16-19" && slabThick < (deckHeight + (65 / 25.4))) || (steelCode != "CSA S16-19" && slabThick < (deckHeight + 2)))
                    {
                        graph.DrawString("NG", font, Brushes.Red, 555, 660, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("OK", font, Brushes.Green, 555, 660, stringFormatRight);
                    }

                    if (fc < 3000)
                    {
                        graph.DrawString("  NG", font, Brushes.Red, 555, 720, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("  OK", font, Brushes.Green, 555, 720, stringFormatRight);
                    }

                    if (density < 90 || density > 155)
                    {
                        graph.DrawString("  NG", font, Brushes.Red, 555, 740, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("  OK", font, Brushes.Green, 555, 740, stringFormatRight);
                    }
                }

                else if (units == "si")
                {
                    // In SI the slab margin over deckHeight is 6.5 under CSA S16-19 or 5.08
                    // otherwise. fc must reach 20.6, and density must lie within 14137–24347.
                    if ((steelCode == "CSA S16-19" && slabThick < (deckHeight + 6.5)) || (steelCode != "CSA S16-19" && slabThick < (deckHeight + 5.08)))
                    {
                        graph.DrawString("NG", font, Brushes.Red, 555, 660, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("OK", font, Brushes.Green, 555, 660, stringFormatRight);
                    }

                    if (fc < 20.6)
                    {
                        graph.DrawString("  NG", font, Brushes.Red, 560, 720, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("  OK", font, Brushes.Green, 560, 720, stringFormatRight);
                    }

                    if (density < 14137 || density > 24347)
                    {
                        graph.DrawString("  NG", font, Brushes.Red, 560, 740, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("  OK", font, Brushes.Green, 560, 740, stringFormatRight);
                    }
                }

                else
                {
                    // Any other units value reuses the SI thickness margins but checks fc against
                    // 210 and density against 1443–2485. Its fc and density marks are placed
                    // further right, at 565.
                    if ((steelCode == "CSA S16-19" && slabThick < (deckHeight + 6.5)) || (steelCode != "CSA S16-19" && slabThick < (deckHeight + 5.08)))
                    {
                        graph.DrawString("NG", font, Brushes.Red, 555, 660, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("OK", font, Brushes.Green, 555, 660, stringFormatRight);
                    }

                    if (fc < 210)
                    {
                        graph.DrawString("  NG", font, Brushes.Red, 565, 720, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("  OK", font, Brushes.Green, 565, 720, stringFormatRight);
                    }

                    if (density < 1443 || density > 2485)
                    {
                        graph.DrawString("  NG", font, Brushes.Red, 565, 740, stringFormatRight);
                    }

                    else
                    {
                        graph.DrawString("  OK", font, Brushes.Green, 565, 740, stringFormatRight);
                    }
                }
            }

            // End Slab and deck ****************

            // Flexure **************************

            graph.TranslateTransform(0, 480);

            // The +480 above makes the running offset R + 240, so this heading, written at y 380,
            // lands at 620 + R, below the slab rows in the right column.
            graph.DrawString("FLEXURE (NON-COMPOSITE)", fontBold, Brushes.Green, 420, 380, stringFormatCenter);
            graph.DrawLine(Pens.Black, new Point(300, 395), new Point(540, 395));
            graph.DrawLine(Pens.Black, new Point(300, 397), new Point(540, 397));

            // The bracing line names the bracing mode when bracingStatus is Continuous, Unbraced
            // or Spacing. Any other status shows an unbraced length Lb, taken from whichever
            // loading stage controls.
            if (bracingStatus == "Continuous")
            {
                graph.DrawString("Lateral Bracing ...............", font, Brushes.Black, 300, 400);
                graph.DrawString("Continuous (Top)", font, Brushes.Blue, 440, 400);
            }
            else if (bracingStatus == "Unbraced")
            {
                graph.DrawString("Lateral Bracing ...............", font, Brushes.Black, 300, 400);
                graph.DrawString(bracingStatus, font, Brushes.Blue, 510, 400, stringFormatRight);
            }
            else if (bracingStatus == "Spacing")
            {
                graph.DrawString("Lateral Bracing   @  ", font, Brushes.Black, 300, 400);
                graph.DrawString(bracingSpacing.ToString("F2") + " " + feet + "   (Top)", font, Brushes.Blue, 410, 400);
            }
            else if (M_stage_controls == "Construction")
            {
                // Picks the top or bottom unbraced length by comparing the construction stage's
                // positive and negative moment ratios. Math.Max(0.01, …) keeps a zero capacity
                // from dividing by zero. For example, 50 over 100 gives 0.5 and |−60| over 80
                // gives 0.75, so Lb bot is shown; equal ratios also pick Lb bot.
                if ((Mmax_Const / Math.Max(0.01, Mnx_Const)) > (Math.Abs(Mmax_Neg_Const) / Math.Max(0.01, Mnx_Neg_Const)))
                {
                    graph.DrawString("Unbraced Length  Lb top ........", font, Brushes.Black, 300, 400);
                    graph.DrawString(Lb_top[a_controls_Const, k_controls_Const].ToString("F2"), font, Brushes.Blue, 500, 400, stringFormatRight);
                    graph.DrawString(feet, font, Brushes.Black, 510, 400);
                }

                else
                {
                    graph.DrawString("Unbraced Length  Lb bot ........", font, Brushes.Black, 300, 400);
                    graph.DrawString(Lb_bot[a_controls_Const, k_controls_Const].ToString("F2"), font, Brushes.Blue, 500, 400, stringFormatRight);
                    graph.DrawString(feet, font, Brushes.Black, 510, 400);
                }
            }
            else
            {
                // Makes the same top or bottom choice for the final stage whenever
                // M_stage_controls is anything but Construction, using the final-stage moments and
                // the a_controls, k_controls indices.
                if ((Mmax_Pos / Math.Max(0.01, Mnx_Pos)) > (Math.Abs(Mmax_Neg) / Math.Max(0.01, Mnx_Neg)))
                {
                    graph.DrawString("Unbraced Length  Lb top ........", font, Brushes.Black, 300, 400);
                    graph.DrawString(Lb_top[a_controls, k_controls].ToString("F2"), font, Brushes.Blue, 500, 400, stringFormatRight);
                    graph.DrawString(feet, font, Brushes.Black, 510, 400);
                }

                else
                {
                    graph.DrawString("Unbraced Length  Lb bot ........", font, Brushes.Black, 300, 400);
                    graph.DrawString(Lb_bot[a_controls, k_controls].ToString("F2"), font, Brushes.Blue, 500, 400, stringFormatRight);
                    graph.DrawString(feet, font, Brushes.Black, 510, 400);
                }
            }

            // Two 20-pixel steps make room for the bracing line and the underlined construction
            // heading. The construction rows that follow are written at 400 to 600 and so appear
            // 40 pixels lower.
            graph.TranslateTransform(0, 20);
            graph.DrawString("- Construction Loads", fontUnderline, Brushes.Green, 300, 400);
            graph.TranslateTransform(0, 20);

            graph.DrawString("Max. Bending Moment  M  ..", font, Brushes.Black, 300, 400);
            graph.DrawString("L. T. Buckling Cb-factor  .....", font, Brushes.Black, 300, 420);

            graph.DrawString("   Limit States", font, Brushes.DarkRed, 320, 440);
            graph.DrawLine(Pens.DarkRed, new Point(300, 455), new Point(530, 455));
            graph.DrawString("    Nominal Mn", font, Brushes.DarkRed, 445, 440);

            graph.DrawString("             Yielding", font, Brushes.Black, 300, 460);

            graph.DrawString(" Lateral Torsional Buckling", font, Brushes.Black, 300, 480);
            graph.DrawString("   Flange Local Buckling", font, Brushes.Black, 300, 500);
            graph.DrawString("     Web Local Buckling", font, Brushes.Black, 300, 520);
            graph.DrawLine(Pens.DarkRed, new Point(300, 535), new Point(530, 535));

            graph.DrawString("Nominal Strength  Mn  .........", font, Brushes.Black, 300, 540);

            // The ASD and LRFD branches differ only in labels. OK or NG depends on Mx_ratio_Const
            // being above 1.0; exactly 1.0 is OK.
            if (asd == "y")
            {
                graph.DrawString("Safety Factor  Ω  .................", font, Brushes.Black, 300, 560);
                graph.DrawString("Allowable Strength  Mn/Ω  ..", font, Brushes.Black, 300, 580);
                graph.DrawString("M / Mn/Ω Design Ratio  ............", font, Brushes.Black, 300, 600);

                if (Mx_ratio_Const > 1.0)
                {
                    graph.DrawString("NG", font, Brushes.Red, 520, 600);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 520, 600);
                }
            }
            else
            {
                graph.DrawString("Resistance Factor  ϕ  ...........", font, Brushes.Black, 300, 560);
                graph.DrawString("Design Strength  ϕMn  .........", font, Brushes.Black, 300, 580);
                graph.DrawString("M / ϕMn Design Ratio  ..............", font, Brushes.Black, 300, 600);

                if (Mx_ratio_Const > 1.0)
                {
                    graph.DrawString("NG", font, Brushes.Red, 520, 600);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 520, 600);
                }
            }

            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            if (type == "HSS")
            {
                // For HSS every limit state gets a value. Flange and web local buckling show N.A.
                // when the matching compact_flex value is 1 or less. The arrow follows the
                // limitState_controls_Const string, so any value other than the four names draws
                // no arrow.
                graph.DrawString(Mnx_Yielding_Const.ToString("F1"), font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString(Mnx_TorBuckling_controls_Const.ToString("F1"), font, Brushes.Black, 490, 480, stringFormatRight);
                if (compact_flex_flange_x <= 1)
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 490, 500, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Mnx_FlangeLocalBuckling_Const.ToString("F1"), font, Brushes.Black, 490, 500, stringFormatRight);
                }

                if (compact_flex_web_x <= 1)
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Mnx_WebLocalBuckling_Const.ToString("F1"), font, Brushes.Black, 490, 520, stringFormatRight);
                }

                if (limitState_controls_Const == "Yielding")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }
                else if (limitState_controls_Const == "Lateral Torsional Buckling")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 471);
                }
                else if (limitState_controls_Const == "Flange Local Buckling")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 491);
                }
                else if (limitState_controls_Const == "Web Local Buckling")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 511);
                }
            }

            else if (type == "OHSS" || type == "PIPE")
            {
                // OHSS and PIPE have no lateral torsional or web row. The flange row carries
                // Mnx_LocalBuckling_Const unless compact_flex_flange_x is 1 or less. The arrow
                // compares the two values directly and falls on yielding in a tie, even when the
                // local buckling row shows N.A.
                graph.DrawString(Mnx_Yielding_Const.ToString("F1"), font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 480, stringFormatRight);
                if (compact_flex_flange_x <= 1)
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 490, 500, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Mnx_LocalBuckling_Const.ToString("F1"), font, Brushes.Black, 490, 500, stringFormatRight);
                }

                graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);
                if(Mnx_LocalBuckling_Const < Mnx_Yielding_Const)
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 491);
                }
                else
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }
            }

            else if (compact_flex_flange_x <= 1)
            {
                // Other shapes with compact_flex_flange_x of 1 or less show yielding and lateral
                // torsional buckling only. The arrow goes to the smaller of the two, and to
                // yielding in a tie.
                graph.DrawString(Mnx_Yielding_Const.ToString("F1"), font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString(Mnx_TorBuckling_controls_Const.ToString("F1"), font, Brushes.Black, 490, 480, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 500, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);

                if (Mnx_TorBuckling_controls_Const < Mnx_Yielding_Const)
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 471);
                }

                else
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }
            }

            else
            {
                // In the remaining case yielding shows N.A. and the flange row carries
                // Mnx_LocalBuckling_Const. Continuous bracing still puts the arrow on the yielding
                // row. Otherwise the smaller of local and lateral torsional buckling is marked,
                // with lateral torsional buckling winning a tie.
                graph.DrawString("N.A.", font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString(Mnx_TorBuckling_controls_Const.ToString("F1"), font, Brushes.Black, 490, 480, stringFormatRight);
                graph.DrawString(Mnx_LocalBuckling_Const.ToString("F1"), font, Brushes.Black, 490, 500, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);

                if (bracingStatus == "Continuous")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }

                else if (Mnx_LocalBuckling_Const < Mnx_TorBuckling_controls_Const)
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 491);
                }

                else
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 471);
                }
            }
            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            graph.DrawString(Mmax_controls_Const.ToString("F1"), font, Brushes.Black, 490, 400, stringFormatRight);
            graph.DrawString(Cb_controls_Const.ToString("F2"), font, Brushes.Black, 490, 420, stringFormatRight);

            // phiMn_Const holds the factored strength. ASD gets the nominal back by multiplying by
            // 1.67 and LRFD by dividing by 0.9, so 60.0 gives 100.2 under ASD and 90.0 gives 100.0
            // under LRFD. The Ω or ϕ printed on the next row is that same constant, not a field.
            if (asd == "y")
            {
                graph.DrawString((phiMn_Const * 1.67).ToString("F1"), font, Brushes.Black, 490, 540, stringFormatRight);
                graph.DrawString((1.67).ToString("F2"), font, Brushes.Black, 490, 560, stringFormatRight);
                graph.DrawString(phiMn_Const.ToString("F1"), font, Brushes.Black, 490, 580, stringFormatRight);
            }

            else
            {
                graph.DrawString((phiMn_Const / 0.9).ToString("F1"), font, Brushes.Black, 490, 540, stringFormatRight);
                graph.DrawString((0.9).ToString("F2"), font, Brushes.Black, 490, 560, stringFormatRight);
                graph.DrawString(phiMn_Const.ToString("F1"), font, Brushes.Black, 490, 580, stringFormatRight);
            }

            graph.DrawString(Mx_ratio_Const.ToString("F2"), font, Brushes.Black, 505, 600, stringFormatRight);

            // k_ft labels the moment rows and every strength row; the factor row at 560 and the
            // ratio row carry no unit.
            graph.DrawString(k_ft, font, Brushes.Black, 500, 400);

            graph.DrawString(k_ft, font, Brushes.Black, 500, 460);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 480);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 500);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 520);

            graph.DrawString(k_ft, font, Brushes.Black, 500, 540);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 580);

            // The final-loads block repeats the construction layout 240 pixels lower (220 plus 20
            // for its heading). It reads the final-stage fields, such as Mnx_Yielding, phiMn and
            // Mx_ratio, instead of the _Const ones.
            graph.TranslateTransform(0, 220);
            graph.DrawString("- Final Loads", fontUnderline, Brushes.Green, 300, 400);
            graph.TranslateTransform(0, 20);

            graph.DrawString("Max. Bending Moment  M  ..", font, Brushes.Black, 300, 400);
            graph.DrawString("L. T. Buckling Cb-factor  .....", font, Brushes.Black, 300, 420);

            graph.DrawString("   Limit States", font, Brushes.DarkRed, 320, 440);
            graph.DrawLine(Pens.DarkRed, new Point(300, 455), new Point(530, 455));
            graph.DrawString("    Nominal Mn", font, Brushes.DarkRed, 445, 440);

            graph.DrawString("             Yielding", font, Brushes.Black, 300, 460);

            graph.DrawString(" Lateral Torsional Buckling", font, Brushes.Black, 300, 480);
            graph.DrawString("   Flange Local Buckling", font, Brushes.Black, 300, 500);
            graph.DrawString("     Web Local Buckling", font, Brushes.Black, 300, 520);
            graph.DrawLine(Pens.DarkRed, new Point(300, 535), new Point(530, 535));

            graph.DrawString("Nominal Strength  Mn  .........", font, Brushes.Black, 300, 540);

            if (asd == "y")
            {
                graph.DrawString("Safety Factor  Ω  .................", font, Brushes.Black, 300, 560);
                graph.DrawString("Allowable Strength  Mn/Ω  ..", font, Brushes.Black, 300, 580);
                graph.DrawString("M / Mn/Ω Design Ratio  ............", font, Brushes.Black, 300, 600);

                if (Mx_ratio > 1.0)
                {
                    graph.DrawString("NG", font, Brushes.Red, 520, 600);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 520, 600);
                }
            }

            else
            {
                graph.DrawString("Resistance Factor  ϕ  ...........", font, Brushes.Black, 300, 560);
                graph.DrawString("Design Strength  ϕMn  .........", font, Brushes.Black, 300, 580);
                graph.DrawString("M / ϕMn Design Ratio  ..............", font, Brushes.Black, 300, 600);

                if (Mx_ratio > 1.0)
                {
                    graph.DrawString("NG", font, Brushes.Red, 520, 600);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 520, 600);
                }
            }

            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789
            if (type == "HSS")
            {
                // Applies the same per-type rules as the construction block, here to the
                // final-stage values and to limitState_controls.
                graph.DrawString(Mnx_Yielding.ToString("F1"), font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString(Mnx_TorBuckling_controls.ToString("F1"), font, Brushes.Black, 490, 480, stringFormatRight);
                if (compact_flex_flange_x <= 1)
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 490, 500, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Mnx_FlangeLocalBuckling.ToString("F1"), font, Brushes.Black, 490, 500, stringFormatRight);
                }

                if (compact_flex_web_x <= 1)
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Mnx_WebLocalBuckling.ToString("F1"), font, Brushes.Black, 490, 520, stringFormatRight);
                }

                if (limitState_controls == "Yielding")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }
                else if (limitState_controls == "Lateral Torsional Buckling")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 471);
                }
                else if (limitState_controls == "Flange Local Buckling")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 491);
                }
                else if (limitState_controls == "Web Local Buckling")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 511);
                }
            }

            else if (type == "OHSS" || type == "PIPE")
            {
                graph.DrawString(Mnx_Yielding.ToString("F1"), font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 480, stringFormatRight);
                if (compact_flex_flange_x <= 1)
                {
                    graph.DrawString("N.A.", font, Brushes.Black, 490, 500, stringFormatRight);
                }

                else
                {
                    graph.DrawString(Mnx_LocalBuckling.ToString("F1"), font, Brushes.Black, 490, 500, stringFormatRight);
                }

                graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);
                if(Mnx_LocalBuckling < Mnx_Yielding)
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 491);
                }
                else
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }
            }

            else if (compact_flex_flange_x <= 1)
            {
                graph.DrawString(Mnx_Yielding.ToString("F1"), font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString(Mnx_TorBuckling_controls.ToString("F1"), font, Brushes.Black, 490, 480, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 500, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);

                if (Mnx_TorBuckling_controls < Mnx_Yielding)
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 471);
                }

                else
                {

                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }
            }

            else
            {
                graph.DrawString("N.A.", font, Brushes.Black, 490, 460, stringFormatRight);
                graph.DrawString(Mnx_TorBuckling_controls.ToString("F1"), font, Brushes.Black, 490, 480, stringFormatRight);
                graph.DrawString(Mnx_LocalBuckling.ToString("F1"), font, Brushes.Black, 490, 500, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 520, stringFormatRight);

                if (bracingStatus == "Continuous")
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 451);
                }

                else if (Mnx_LocalBuckling < Mnx_TorBuckling_controls)
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 491);
                }

                else
                {
                    graph.DrawString("⬅", unicode, Brushes.Green, 535, 471);
                }
            }
            //     1         2         3         4         5         6         7         8         9
            //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

            graph.DrawString(Mmax_controls.ToString("F1"), font, Brushes.Black, 490, 400, stringFormatRight);
            graph.DrawString(Cb_controls.ToString("F2"), font, Brushes.Black, 490, 420, stringFormatRight);

            // The final stage uses the same fixed factors: phiMn × 1.67 for the ASD nominal and
            // phiMn ÷ 0.9 for LRFD.
            if (asd == "y")
            {
                graph.DrawString((phiMn * 1.67).ToString("F1"), font, Brushes.Black, 490, 540, stringFormatRight);
                graph.DrawString((1.67).ToString("F2"), font, Brushes.Black, 490, 560, stringFormatRight);
                graph.DrawString(phiMn.ToString("F1"), font, Brushes.Black, 490, 580, stringFormatRight);
            }

            else
            {
                graph.DrawString((phiMn / 0.9).ToString("F1"), font, Brushes.Black, 490, 540, stringFormatRight);
                graph.DrawString((0.9).ToString("F2"), font, Brushes.Black, 490, 560, stringFormatRight);
                graph.DrawString(phiMn.ToString("F1"), font, Brushes.Black, 490, 580, stringFormatRight);
            }

            graph.DrawString(Mx_ratio.ToString("F2"), font, Brushes.Black, 505, 600, stringFormatRight);

            graph.DrawString(k_ft, font, Brushes.Black, 500, 400);

            graph.DrawString(k_ft, font, Brushes.Black, 500, 460);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 480);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 500);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 520);

            graph.DrawString(k_ft, font, Brushes.Black, 500, 540);
            graph.DrawString(k_ft, font, Brushes.Black, 500, 580);

            // End Flexure **********************

            // Flexure (composite) **************

            if (composite == "y")
            {
                //     1         2         3         4         5         6         7         8         9
                //  .23456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789.123456789

                graph.DrawString("FLEXURE (COMPOSITE)", fontBold, Brushes.Green, 420, 640, stringFormatCenter);
                // The composite heading at 640 falls below the last final-stage row. The −180
                // shift that follows makes its rows, written from 840, start one row under this
                // heading.
                graph.DrawLine(Pens.Black, new Point(300, 655), new Point(540, 655));
                graph.DrawLine(Pens.Black, new Point(300, 657), new Point(540, 657));

                graph.TranslateTransform(0, -180);
                graph.DrawString("Max. Bending Moment  M  ....", font, Brushes.Black, 300, 840);
                graph.DrawString("   Limit States", font, Brushes.DarkRed, 320, 860);
                graph.DrawLine(Pens.DarkRed, new Point(300, 875), new Point(530, 875));
                graph.DrawString("    Nominal Mn", font, Brushes.DarkRed, 445, 860);
                graph.DrawString("       Plastic Yielding", font, Brushes.Black, 300, 880);
                graph.DrawString("       Elastic Yielding", font, Brushes.Black, 300, 900);
                graph.DrawLine(Pens.DarkRed, new Point(300, 915), new Point(530, 915));

                graph.DrawString("Nominal Strength  Mn  ........", font, Brushes.Black, 300, 920);

                if (asd == "y")
                {
                    graph.DrawString("Safety Factor  Ω  ................", font, Brushes.Black, 300, 940);
                    graph.DrawString("Allowable Strength  Mn/Ω  .", font, Brushes.Black, 300, 960);
                    graph.DrawString("M / Mn/Ω Design Ratio  ...........", font, Brushes.Black, 300, 980);
                }
                else
                {
                    graph.DrawString("Resistance Factor  ϕ  ..........", font, Brushes.Black, 300, 940);
                    graph.DrawString("Design Strength  ϕMn  ........", font, Brushes.Black, 300, 960);
                    graph.DrawString("M / ϕMn Design Ratio  ..............", font, Brushes.Black, 300, 980);
                }

                // OK or NG uses the composite ratio at k_Pos, and the mark is drawn once, outside
                // the ASD/LRFD branch, unlike the non-composite blocks.
                if (Mx_ratio_comp[k_Pos] > 1.0)
                {
                    graph.DrawString("NG", font, Brushes.Red, 525, 980);
                }

                else
                {
                    graph.DrawString("OK", font, Brushes.Green, 525, 980);
                }

                // Plastic yielding is always marked as controlling, and the elastic row always
                // shows N.A.
                graph.DrawString("⬅", unicode, Brushes.Green, 535, 871);
                graph.DrawString(Mmax_composite.ToString("F1"), font, Brushes.Black, 490, 840, stringFormatRight);

                // Mnx_comp[k_Pos] holds the factored or allowable strength. Dividing by phiSteel
                // gives the nominal value shown on both the plastic and nominal rows: 450 with a
                // phiSteel of 0.9 prints 500.0. The factor printed below is the fixed 1.67 or 0.9,
                // separate from phiSteel.
                graph.DrawString((Mnx_comp[k_Pos] / phiSteel).ToString("F1"), font, Brushes.Black, 490, 880, stringFormatRight);
                graph.DrawString("N.A.", font, Brushes.Black, 490, 900, stringFormatRight);
                graph.DrawString((Mnx_comp[k_Pos] / phiSteel).ToString("F1"), font, Brushes.Black, 490, 920, stringFormatRight);

                if (asd == "y")
                {
                    graph.DrawString((1.67).ToString("F2"), font, Brushes.Black, 490, 940, stringFormatRight);
                    graph.DrawString(Mnx_comp[k_Pos].ToString("F1"), font, Brushes.Black, 490, 960, stringFormatRight);
                }
                else
                {
                    graph.DrawString((0.9).ToString("F2"), font, Brushes.Black, 490, 940, stringFormatRight);
                    graph.DrawString(Mnx_comp[k_Pos].ToString("F1"), font, Brushes.Black, 490, 960, stringFormatRight);
                }

                graph.DrawString(Mx_ratio_comp[k_Pos].ToString("F2"), font, Brushes.Black, 505, 980, stringFormatRight);

                graph.DrawString(k_ft, font, Brushes.Black, 500, 840);

                graph.DrawString(k_ft, font, Brushes.Black, 500, 880);
                graph.DrawString(k_ft, font, Brushes.Black, 500, 900);
                graph.DrawString(k_ft, font, Brushes.Black, 500, 920);

                graph.DrawString(k_ft, font, Brushes.Black, 500, 960);
            }

            // End Flexure (composite) **********

            // Finish ***************************

            graph.ResetTransform();
            // Releases the Graphics from CreateGraphics once everything is painted. What was drawn
            // stays on the panel only until the panel is repainted.
            graph.Dispose();

            // The scroll area is 560 wide and 1300 tall for separate load cases or 1220 for
            // pre-combined input, plus 300 for composite beams; composite with preCombined "n"
            // gives 1600. The height does not change with numberOfSupports or the number of
            // combination rows.
            int compAdd = 0;
            if (composite == "y")
            {
                compAdd = 300;
            }

            if (preCombined == "n")
            {
                panel_Condensed.AutoScrollMinSize = new Size(560, 1300 + compAdd);
            }

            else
            {
                panel_Condensed.AutoScrollMinSize = new Size(560, 1220 + compAdd);
            }
        }
    }
}
