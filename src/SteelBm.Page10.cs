/*
 * Prints one page of the beam report onto the print Graphics. It shows a geometry block of span
 * lengths and support types, then a section properties block chosen by shape type. Next come a
 * support reaction table per load combination beside a reactions graph, and a shear design
 * walkthrough. Every number is read from fields of the partial class, not computed here, and TeX
 * formulas are rendered through getFormulaImage. Layout rests on stacked Graphics translations, so
 * the order of the TranslateTransform calls decides where each later line lands. The method ends
 * by calling ShearRatio and Footer, asking for another page and setting the page field to 2.
 */
using Analysis;
using Combinations;
using CustomMessageBox;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WpfMath;

namespace SteelBm
{
	public partial class SteelBm : Form
	{
		/// <summary>
		/// Paints the page in one pass. Translations accumulate until ResetTransform, so each
		/// section's coordinates are relative to the origin left by the section before it. Shape
		/// type, design code string, unit system and support count choose the branches. Fields such
		/// as Fs, Cv, Vn_yielding, Vn_buckling and Fcr_G6a are only printed here, so the branch
		/// shown and the stored values must agree with the code that sets them.
		/// </summary>
		private void Page10(PrintPageEventArgs e)
		{
			// endCoord is a field rather than a local, so this value of 670 stays set after the
			// method returns. Here it is the right end of the shear section rules and the x at
			// which the right-aligned clause references end.
			endCoord = 670;
			// Far alignment makes the x passed to DrawString the right edge of the text, so
			// numbers in a column line up on their last digit. stringFormat2 centres the text on x
			// instead.
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Far;
			StringFormat stringFormat2 = new StringFormat();
			stringFormat2.Alignment = StringAlignment.Center;
			// font draws plain labels and values, font2 the bold green section headings, font3 the
			// italic formula labels, and font7 the underlined maximum shear line.
			Font font = new Font("Microsoft Sans Serif", 8.25f);
			Font font2 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			Font font3 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
			Font font4 = new Font("Wingdings", 12f);
			Font font5 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic | FontStyle.Underline);
			Font font6 = new Font("Microsoft Sans Serif", 6.3f, FontStyle.Italic);
			Font font7 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
			// image is the ref buffer for every getFormulaImage call below. Each rendered formula
			// has to be drawn before the next call replaces it, and the image still held at the
			// end is disposed after drawing.
			Image image = null;
			// Moves the origin to (80,180) on the page, so the GEOMETRY title centred at x 155
			// appears at page x 235, y 200.
			e.Graphics.TranslateTransform(80f, 180f);
			e.Graphics.DrawString("GEOMETRY", font2, Brushes.Green, 155f, 20f, stringFormat2);
			e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(290, 35));
			e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(290, 37));
			e.Graphics.DrawString("Beam Designation  .............", font, Brushes.Black, 20f, 40f);
			// Values that come from the design, like the beam designation, are drawn in blue,
			// while fixed labels and N.A. entries are black.
			e.Graphics.DrawString(beam, font, Brushes.Blue, 200f, 40f);
			// Adds (-280,20) to the existing shift, giving a net origin of (-200,200). The span
			// column drawn at x 300 therefore lands at page x 100, below the beam designation
			// line.
			e.Graphics.TranslateTransform(-280f, 20f);
			e.Graphics.DrawString("  Span         Length", font, Brushes.DarkRed, 300f, 40f);
			e.Graphics.DrawString("Support     Type", font, Brushes.DarkRed, 560f, 40f, stringFormat);
			e.Graphics.DrawLine(Pens.Black, new Point(300, 55), new Point(410, 55));
			e.Graphics.DrawLine(Pens.Black, new Point(470, 55), new Point(570, 55));
			// Each span number sits in a 16-unit circle drawn with the cir pen field. The digit is
			// centred at x 322, the circle's horizontal middle (314 + 8), and 2 units below the
			// circle's top.
			e.Graphics.DrawEllipse(cir, 314, 58, 16, 16);
			e.Graphics.DrawString("1", font, Brushes.Black, 322f, 60f, stringFormat2);
			// spanLength is read from index 1, so span k is spanLength[k]. Span 1 is always
			// printed. Span k for k from 2 to 5 is printed only when numberOfSupports is at least
			// k + 1, because k spans need k + 1 supports, and shows N.A. otherwise. Example: 3
			// supports print spans 1 and 2 and N.A. for spans 3, 4 and 5.
			e.Graphics.DrawString(spanLength[1].ToString("F2"), font, Brushes.Blue, 385f, 60f, stringFormat);
			// The length is right-aligned to end at 385 and the feet unit text starts at 398,
			// leaving a small gap between number and unit.
			e.Graphics.DrawString(feet, font, Brushes.Black, 398f, 60f);
			e.Graphics.DrawEllipse(cir, 314, 78, 16, 16);
			e.Graphics.DrawString("2", font, Brushes.Black, 322f, 80f, stringFormat2);
			if (numberOfSupports < 3)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 385f, 80f, stringFormat);
			}
			else
			{
				e.Graphics.DrawString(spanLength[2].ToString("F2"), font, Brushes.Blue, 385f, 80f, stringFormat);
				e.Graphics.DrawString(feet, font, Brushes.Black, 398f, 80f);
			}
			e.Graphics.DrawEllipse(cir, 314, 98, 16, 16);
			e.Graphics.DrawString("3", font, Brushes.Black, 322f, 100f, stringFormat2);
			if (numberOfSupports < 4)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 385f, 100f, stringFormat);
			}
			else
			{
				e.Graphics.DrawString(spanLength[3].ToString("F2"), font, Brushes.Blue, 385f, 100f, stringFormat);
				e.Graphics.DrawString(feet, font, Brushes.Black, 398f, 100f);
			}
			e.Graphics.DrawEllipse(cir, 314, 118, 16, 16);
			e.Graphics.DrawString("4", font, Brushes.Black, 322f, 120f, stringFormat2);
			if (numberOfSupports < 5)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 385f, 120f, stringFormat);
			}
			else
			{
				e.Graphics.DrawString(spanLength[4].ToString("F2"), font, Brushes.Blue, 385f, 120f, stringFormat);
				e.Graphics.DrawString(feet, font, Brushes.Black, 398f, 120f);
			}
			e.Graphics.DrawEllipse(cir, 314, 138, 16, 16);
			e.Graphics.DrawString("5", font, Brushes.Black, 322f, 140f, stringFormat2);
			if (numberOfSupports < 6)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 385f, 140f, stringFormat);
			}
			else
			{
				e.Graphics.DrawString(spanLength[5].ToString("F2"), font, Brushes.Blue, 385f, 140f, stringFormat);
				e.Graphics.DrawString(feet, font, Brushes.Black, 398f, 140f);
			}
			// Shifts a further 30 to the right (net -170,200) for the support column only. The
			// graphImage6c icon drawn at x 462 lands at page x 292.
			e.Graphics.TranslateTransform(30f, 0f);
			e.Graphics.DrawImageUnscaled(graphImage6c, 462, 58);
			e.Graphics.DrawString("1", font, Brushes.Black, 465f, 60f);
			// Support 1 always shows leftSupport. Each later support k shows rightSupport when k
			// equals numberOfSupports, Pinned when k is below it and N.A. when k is above it.
			// Example: numberOfSupports 4 gives left, Pinned, Pinned, right, N.A., N.A.
			e.Graphics.DrawString(leftSupport, font, Brushes.Blue, 497f, 60f);
			e.Graphics.DrawImageUnscaled(graphImage6c, 462, 78);
			e.Graphics.DrawString("2", font, Brushes.Black, 465f, 80f);
			// Support 2 has no N.A. case. Any count other than 2, including a count below 2,
			// prints Pinned.
			if (numberOfSupports == 2)
			{
				e.Graphics.DrawString(rightSupport, font, Brushes.Blue, 497f, 80f);
			}
			else
			{
				e.Graphics.DrawString("Pinned", font, Brushes.Black, 497f, 80f);
			}
			e.Graphics.DrawImageUnscaled(graphImage6c, 462, 98);
			e.Graphics.DrawString("3", font, Brushes.Black, 465f, 100f);
			if (numberOfSupports < 3)
			{
				// N.A. starts at x 505 rather than 497, which indents the short text inside the
				// support type column.
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 505f, 100f);
			}
			else if (numberOfSupports == 3)
			{
				e.Graphics.DrawString(rightSupport, font, Brushes.Blue, 497f, 100f);
			}
			else
			{
				e.Graphics.DrawString("Pinned", font, Brushes.Black, 497f, 100f);
			}
			e.Graphics.DrawImageUnscaled(graphImage6c, 462, 118);
			e.Graphics.DrawString("4", font, Brushes.Black, 465f, 120f);
			if (numberOfSupports < 4)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 505f, 120f);
			}
			else if (numberOfSupports == 4)
			{
				e.Graphics.DrawString(rightSupport, font, Brushes.Blue, 497f, 120f);
			}
			else
			{
				e.Graphics.DrawString("Pinned", font, Brushes.Black, 497f, 120f);
			}
			e.Graphics.DrawImageUnscaled(graphImage6c, 462, 138);
			e.Graphics.DrawString("5", font, Brushes.Black, 465f, 140f);
			if (numberOfSupports < 5)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 505f, 140f);
			}
			else if (numberOfSupports == 5)
			{
				e.Graphics.DrawString(rightSupport, font, Brushes.Blue, 497f, 140f);
			}
			else
			{
				e.Graphics.DrawString("Pinned", font, Brushes.Black, 497f, 140f);
			}
			e.Graphics.DrawImageUnscaled(graphImage6c, 462, 158);
			e.Graphics.DrawString("6", font, Brushes.Black, 465f, 160f);
			if (numberOfSupports < 6)
			{
				e.Graphics.DrawString("N.A.", font, Brushes.Black, 505f, 160f);
			}
			else if (numberOfSupports == 6)
			{
				e.Graphics.DrawString(rightSupport, font, Brushes.Blue, 497f, 160f);
			}
			else
			{
				e.Graphics.DrawString("Pinned", font, Brushes.Black, 497f, 160f);
			}
			// Clears both geometry translations, so the properties block is laid out in raw page
			// coordinates.
			e.Graphics.ResetTransform();
			// Labels start at x 450, their values are right-aligned to end at 550 and units start
			// at 560. The second column puts labels at 620, values ending at 710 and units at 720.
			// Rows step by 20 from y 220.
			e.Graphics.DrawString("   PROPERTIES", font2, Brushes.Green, 600f, 200f, stringFormat2);
			e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
			e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));
			// type is compared as an exact string. HSS prints weight, area, depth, width and the
			// nominal and design thicknesses. OHSS and PIPE replace depth and width with OD and
			// ID. Every other type prints area, depth, bf, tw, tf, kdes and Cw instead.
			if (type == "HSS")
			{
				e.Graphics.DrawString("Weight ", font, Brushes.Black, 450f, 220f);
				e.Graphics.DrawString("Area  .", font, Brushes.Black, 450f, 240f);
				e.Graphics.DrawString("Depth  ", font, Brushes.Black, 450f, 260f);
				e.Graphics.DrawString("Width ", font, Brushes.Black, 450f, 280f);
				e.Graphics.DrawString("tnom  .", font, Brushes.Black, 450f, 300f);
				e.Graphics.DrawString("tdes  ..", font, Brushes.Black, 450f, 320f);
				// F0, F1 and F2 fix how many decimals each property shows, whatever its size. For
				// example, a weight of 12.67 prints as 13.
				e.Graphics.DrawString(weight.ToString("F0"), font, Brushes.Black, 550f, 220f, stringFormat);
				e.Graphics.DrawString(area.ToString("F1"), font, Brushes.Black, 550f, 240f, stringFormat);
				e.Graphics.DrawString(Ht.ToString("F1"), font, Brushes.Black, 550f, 260f, stringFormat);
				e.Graphics.DrawString(b.ToString("F1"), font, Brushes.Black, 550f, 280f, stringFormat);
				e.Graphics.DrawString(tnom.ToString("F2"), font, Brushes.Black, 550f, 300f, stringFormat);
				e.Graphics.DrawString(tdes.ToString("F2"), font, Brushes.Black, 550f, 320f, stringFormat);
				// Only the weight and area rows get units inside this branch. The rows from 260 to
				// 320 get their inches label from the shared lines after the branch.
				e.Graphics.DrawString(lb_ft, font, Brushes.Black, 560f, 220f);
				e.Graphics.DrawString(inches2, font, Brushes.Black, 560f, 240f);
			}
			else if (type == "OHSS" || type == "PIPE")
			{
				e.Graphics.DrawString("Weight ", font, Brushes.Black, 450f, 220f);
				e.Graphics.DrawString("Area  .", font, Brushes.Black, 450f, 240f);
				e.Graphics.DrawString("OD  ...  ", font, Brushes.Black, 450f, 260f);
				e.Graphics.DrawString("ID  ..... ", font, Brushes.Black, 450f, 280f);
				e.Graphics.DrawString("tnom  .", font, Brushes.Black, 450f, 300f);
				e.Graphics.DrawString("tdes  ..", font, Brushes.Black, 450f, 320f);
				e.Graphics.DrawString(weight.ToString("F0"), font, Brushes.Black, 550f, 220f, stringFormat);
				e.Graphics.DrawString(area.ToString("F1"), font, Brushes.Black, 550f, 240f, stringFormat);
				e.Graphics.DrawString(oDiam.ToString("F1"), font, Brushes.Black, 550f, 260f, stringFormat);
				e.Graphics.DrawString(iDiam.ToString("F1"), font, Brushes.Black, 550f, 280f, stringFormat);
				e.Graphics.DrawString(tnom.ToString("F2"), font, Brushes.Black, 550f, 300f, stringFormat);
				e.Graphics.DrawString(tdes.ToString("F2"), font, Brushes.Black, 550f, 320f, stringFormat);
				e.Graphics.DrawString(lb_ft, font, Brushes.Black, 560f, 220f);
				e.Graphics.DrawString(inches2, font, Brushes.Black, 560f, 240f);
			}
			else
			{
				e.Graphics.DrawString("Area  ...", font, Brushes.Black, 450f, 220f);
				e.Graphics.DrawString("Depth  ", font, Brushes.Black, 450f, 240f);
				e.Graphics.DrawString("bf  .......", font, Brushes.Black, 450f, 260f);
				e.Graphics.DrawString("tw  ......", font, Brushes.Black, 450f, 280f);
				e.Graphics.DrawString("tf  ........", font, Brushes.Black, 450f, 300f);
				e.Graphics.DrawString("k des  .", font, Brushes.Black, 450f, 320f);
				// Cw takes the row at 360, below Ix at 340, because area, depth and the four
				// thickness and width rows already fill 220 to 320 in this branch.
				e.Graphics.DrawString("Cw  ....", font, Brushes.Black, 450f, 360f);
				e.Graphics.DrawString(area.ToString("F1"), font, Brushes.Black, 550f, 220f, stringFormat);
				e.Graphics.DrawString(depth.ToString("F1"), font, Brushes.Black, 550f, 240f, stringFormat);
				e.Graphics.DrawString(bf.ToString("F1"), font, Brushes.Black, 550f, 260f, stringFormat);
				e.Graphics.DrawString(tw.ToString("F2"), font, Brushes.Black, 550f, 280f, stringFormat);
				e.Graphics.DrawString(tf.ToString("F2"), font, Brushes.Black, 550f, 300f, stringFormat);
				e.Graphics.DrawString(kdes.ToString("F2"), font, Brushes.Black, 550f, 320f, stringFormat);
				e.Graphics.DrawString(cw.ToString("F1"), font, Brushes.Black, 550f, 360f, stringFormat);
				e.Graphics.DrawString(inches2, font, Brushes.Black, 560f, 220f);
				e.Graphics.DrawString(inches, font, Brushes.Black, 560f, 240f);
				e.Graphics.DrawString(inches6, font, Brushes.Black, 560f, 360f);
			}
			// Ix and the whole right-hand column of section moduli, radii and J are printed for
			// every type, after the type branch.
			e.Graphics.DrawString("Ix  .......", font, Brushes.Black, 450f, 340f);
			e.Graphics.DrawString("Sx  ...", font, Brushes.Black, 620f, 220f);
			e.Graphics.DrawString("Zx  ...", font, Brushes.Black, 620f, 240f);
			e.Graphics.DrawString("rx  ....", font, Brushes.Black, 620f, 260f);
			e.Graphics.DrawString("Iy  ....", font, Brushes.Black, 620f, 280f);
			e.Graphics.DrawString("Sy  ...", font, Brushes.Black, 620f, 300f);
			e.Graphics.DrawString("Zy  ...", font, Brushes.Black, 620f, 320f);
			e.Graphics.DrawString("ry  ....", font, Brushes.Black, 620f, 340f);
			e.Graphics.DrawString("J  ......", font, Brushes.Black, 620f, 360f);
			e.Graphics.DrawString(Ix.ToString("F1"), font, Brushes.Black, 550f, 340f, stringFormat);
			e.Graphics.DrawString(Sx.ToString("F1"), font, Brushes.Black, 710f, 220f, stringFormat);
			e.Graphics.DrawString(Zx.ToString("F1"), font, Brushes.Black, 710f, 240f, stringFormat);
			e.Graphics.DrawString(rx.ToString("F2"), font, Brushes.Black, 710f, 260f, stringFormat);
			e.Graphics.DrawString(Iy.ToString("F1"), font, Brushes.Black, 710f, 280f, stringFormat);
			e.Graphics.DrawString(Sy.ToString("F1"), font, Brushes.Black, 710f, 300f, stringFormat);
			e.Graphics.DrawString(Zy.ToString("F1"), font, Brushes.Black, 710f, 320f, stringFormat);
			e.Graphics.DrawString(ry.ToString("F2"), font, Brushes.Black, 710f, 340f, stringFormat);
			e.Graphics.DrawString(J.ToString("F2"), font, Brushes.Black, 710f, 360f, stringFormat);
			// Units are placed row by row. On the left, rows 260 to 320 take inches and Ix takes
			// inches4. On the right, Sx, Zx, Sy and Zy take inches3, rx and ry take inches, and Iy
			// and J take inches4.
			e.Graphics.DrawString(inches, font, Brushes.Black, 560f, 260f);
			e.Graphics.DrawString(inches, font, Brushes.Black, 560f, 280f);
			e.Graphics.DrawString(inches, font, Brushes.Black, 560f, 300f);
			e.Graphics.DrawString(inches, font, Brushes.Black, 560f, 320f);
			e.Graphics.DrawString(inches4, font, Brushes.Black, 560f, 340f);
			e.Graphics.DrawString(inches3, font, Brushes.Black, 720f, 220f);
			e.Graphics.DrawString(inches3, font, Brushes.Black, 720f, 240f);
			e.Graphics.DrawString(inches, font, Brushes.Black, 720f, 260f);
			e.Graphics.DrawString(inches4, font, Brushes.Black, 720f, 280f);
			e.Graphics.DrawString(inches3, font, Brushes.Black, 720f, 300f);
			e.Graphics.DrawString(inches3, font, Brushes.Black, 720f, 320f);
			e.Graphics.DrawString(inches, font, Brushes.Black, 720f, 340f);
			e.Graphics.DrawString(inches4, font, Brushes.Black, 720f, 360f);
			// Sets a new origin of (80,400) for the reactions block. This origin stays in force,
			// with later shifts stacked on it, until the final ResetTransform.
			e.Graphics.TranslateTransform(80f, 400f);
			// Graph16 builds the image, which is stored in the graphImage16 field before it is
			// drawn.
			graphImage16 = Graph16();
			// Bicubic interpolation is set before DrawImage because the next call rescales the
			// image.
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// The destination rectangle keeps the image height and takes 85% of its width,
			// squeezing the graph horizontally. For example, a 600 by 300 image is drawn 510 by
			// 300 at local (200,20), which is page (280,420). The int cast truncates any
			// fractional width.
			e.Graphics.DrawImage(graphImage16, new Rectangle(200, 20, (int)(graphImage16.Width * 0.85), graphImage16.Height), new Rectangle(0, 0, graphImage16.Width, graphImage16.Height), GraphicsUnit.Pixel);
			// The table width grows with the support count. The header rule ends at 390, 470, 550
			// or 622 and the title is centred at 205, 245, 285 or 321 for up to 3, 4, 5 and 6
			// supports. Any count below 4 uses the narrowest layout, and a count above 6 draws no
			// title or rules.
			if (numberOfSupports < 4)
			{
				// asd is compared with the exact string y, and any other value prints the LRFD
				// title.
				if (asd == "y")
				{
					e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 205f, 0f, stringFormat2);
				}
				else
				{
					e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 205f, 0f, stringFormat2);
				}
				e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(390, 15));
				e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(390, 17));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(390, 37));
				// The lower grey rule sits numberOfCombs rows of 20 below the first grey rule at
				// 37. For example, 3 combinations put it at y 97.
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(390, 37 + numberOfCombs * 20));
			}
			else if (numberOfSupports == 4)
			{
				if (asd == "y")
				{
					e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 245f, 0f, stringFormat2);
				}
				else
				{
					e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 245f, 0f, stringFormat2);
				}
				e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(470, 15));
				e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(470, 17));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(470, 37));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(470, 37 + numberOfCombs * 20));
			}
			else if (numberOfSupports == 5)
			{
				if (asd == "y")
				{
					e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 285f, 0f, stringFormat2);
				}
				else
				{
					e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 285f, 0f, stringFormat2);
				}
				e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(550, 15));
				e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(550, 17));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(550, 37));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(550, 37 + numberOfCombs * 20));
			}
			else if (numberOfSupports == 6)
			{
				if (asd == "y")
				{
					e.Graphics.DrawString("ASD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 321f, 0f, stringFormat2);
				}
				else
				{
					e.Graphics.DrawString("LRFD SUPPORT REACTIONS (" + kip + ")", font2, Brushes.Green, 321f, 0f, stringFormat2);
				}
				e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(622, 15));
				e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(622, 17));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37), new Point(622, 37));
				e.Graphics.DrawLine(Pens.LightGray, new Point(20, 37 + numberOfCombs * 20), new Point(622, 37 + numberOfCombs * 20));
			}
			e.Graphics.DrawString("Load Comb.", font, Brushes.DarkRed, 20f, 22f);
			// Walks combination slots 1 to 14. A slot prints when it is among the first
			// numberOfCombs slots, or is slot 14 with preCombined n, or is slot 2 with preCombined
			// y. A slot that passes several tests still prints once. Example: numberOfCombs 3 with
			// preCombined n prints slots 1, 2, 3 and 14.
			for (int i = 1; i < 15; i++)
			{
				if (i < numberOfCombs + 1 || (preCombined == "n" && i == 14) || (preCombined == "y" && i == 2))
				{
					// Every row is drawn at local y 40. The rows move down the page only through
					// the 20-unit shift applied after each printed row.
					e.Graphics.DrawString(combo[i], font, Brushes.Black, 20f, 40f);
					// With two supports the second reaction moves out to x 380, spreading the two
					// columns across the table width. With more supports the columns end at 240,
					// 310, 390, 470, 550 and 620.
					if (numberOfSupports == 2)
					{
						// Ru is indexed [support, combination], with both indices starting at 1.
						// Only columns up to numberOfSupports are read.
						e.Graphics.DrawString(Ru[1, i].ToString("F1"), font, Brushes.Black, 240f, 40f, stringFormat);
						e.Graphics.DrawString(Ru[2, i].ToString("F1"), font, Brushes.Black, 380f, 40f, stringFormat);
					}
					else
					{
						e.Graphics.DrawString(Ru[1, i].ToString("F1"), font, Brushes.Black, 240f, 40f, stringFormat);
						e.Graphics.DrawString(Ru[2, i].ToString("F1"), font, Brushes.Black, 310f, 40f, stringFormat);
					}
					if (numberOfSupports > 2)
					{
						e.Graphics.DrawString(Ru[3, i].ToString("F1"), font, Brushes.Black, 390f, 40f, stringFormat);
					}
					if (numberOfSupports > 3)
					{
						e.Graphics.DrawString(Ru[4, i].ToString("F1"), font, Brushes.Black, 470f, 40f, stringFormat);
					}
					if (numberOfSupports > 4)
					{
						e.Graphics.DrawString(Ru[5, i].ToString("F1"), font, Brushes.Black, 550f, 40f, stringFormat);
					}
					if (numberOfSupports > 5)
					{
						e.Graphics.DrawString(Ru[6, i].ToString("F1"), font, Brushes.Black, 620f, 40f, stringFormat);
					}
					// This shift accumulates, so after the loop the origin sits 20 units lower for
					// each printed row.
					e.Graphics.TranslateTransform(0f, 20f);
				}
			}
			// The two shifts net to (0,-340). With r printed rows the origin becomes (80, 60 +
			// 20r), so the shear heading drawn at local y 400 lands at page y 460 + 20r. For
			// example, 4 rows put it at 540. The heading therefore starts below the reaction table
			// however many rows it has.
			e.Graphics.TranslateTransform(-20f, 0f);
			e.Graphics.TranslateTransform(20f, -340f);
			// (20 + endCoord) / 2 is integer division giving 345, which centres the title between
			// the rule ends at 20 and endCoord.
			e.Graphics.DrawString("DESIGN FOR SHEAR", font2, Brushes.Green, (20 + endCoord) / 2, 400f, stringFormat2);
			e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(endCoord, 415));
			e.Graphics.DrawLine(Pens.Black, new Point(20, 417), new Point(endCoord, 417));
			// VMax and the combination index Lc_VMax are read as already set. Only how the
			// combination is named depends on preCombined.
			e.Graphics.DrawString("Maximum Shear Force  V = " + VMax.ToString("F1") + "  " + kip, font7, Brushes.Green, 20f, 420f);
			if (preCombined == "n")
			{
				// combo is indexed from 1 like Ru's second index, so Lc_VMax selects the label
				// directly.
				e.Graphics.DrawString("(Comb: " + combo[Lc_VMax] + ")", font, Brushes.Black, 220f, 420f);
			}
			else
			{
				// Combo box items are indexed from 0, hence Lc_VMax - 1, and the indexer throws if
				// Lc_VMax is outside 1 to the item count. The ?. operator turns a null item into
				// an empty stage name instead of an exception.
				e.Graphics.DrawString("(Stage: " + comboBox_CombinationInGraph.Items[Lc_VMax - 1]?.ToString() + ")", font, Brushes.Black, 220f, 420f);
			}
			// Steps the origin down 20, so the lines written from local y 420 onward fall below
			// the maximum shear line.
			e.Graphics.TranslateTransform(0f, 20f);
			// There are three shear layouts. HSS uses h over the design wall thickness, and the
			// listed open shapes use h over tw. Every other type, OHSS and PIPE included, takes
			// the last layout with the Fcr1 and Fcr2 stresses.
			if (type == "HSS")
			{
				// h and Aw are printed from fields. The text states the rule (Ht less three wall
				// thicknesses, two webs of h by t), but this code does not evaluate it.
				e.Graphics.DrawString("h = Ht - 3 * t = ", font3, Brushes.Black, 20f, 420f);
				e.Graphics.DrawString(Ht.ToString("F1") + " - 3 * " + tdes.ToString("F1") + " = " + h.ToString("F1") + " " + inches, font, Brushes.Black, 105f, 420f);
				e.Graphics.DrawString("Aw = 2 * h * t = ", font3, Brushes.Black, 20f, 440f);
				e.Graphics.DrawString("2 * " + h.ToString("F1") + " * " + tdes.ToString("F1") + " = " + Aw.ToString("F1") + " " + inches2, font, Brushes.Black, 100f, 440f);
				// steelCode is matched against exact strings. A code outside the three listed
				// prints no kv note or reference on this row.
				if (steelCode == "AISC 360-16")
				{
					e.Graphics.DrawString("kv = 5", font3, Brushes.Black, 320f, 440f);
					e.Graphics.DrawString("AISC G4", font, Brushes.DarkRed, endCoord, 440f, stringFormat);
				}
				else if (steelCode == "AISC 360-10")
				{
					e.Graphics.DrawString("kv = 5", font3, Brushes.Black, 320f, 440f);
					e.Graphics.DrawString("AISC G5", font, Brushes.DarkRed, endCoord, 440f, stringFormat);
				}
				else if (steelCode == "CSA S16-19")
				{
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 440f, stringFormat);
				}
				// h / tdes is recomputed at each use and chooses every branch below. A zero tdes
				// gives an infinite or NaN ratio, and NaN fails every <= test, so it lands in the
				// last case.
				e.Graphics.DrawString("h / t = ", font3, Brushes.Black, 20f, 470f);
				e.Graphics.DrawString(h.ToString("F1") + " / " + tdes.ToString("F1") + " = " + (h / tdes).ToString("F1"), font, Brushes.Black, 52f, 470f);
				// CSA limits are chosen by the units field (us, si, or any other value), each with
				// its own pair of constants. The ratio is tested against the lower limit and then
				// the upper limit, giving three Fs cases per unit system.
				if (steelCode == "CSA S16-19")
				{
					if (units == "us")
					{
						// Example in us units with fy 50: the limits are 386 / 7.07 = 54.6 and 546
						// / 7.07 = 77.2. An h/t of 40 takes this case, 60 the next one and 90 the
						// last.
						if (h / tdes <= 386.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
							// getFormulaImage renders the TeX string at size 28 into image, which
							// is then drawn at 45% scale. The first image shows the symbolic limit
							// and the second substitutes fy rounded to one decimal.
							getFormulaImage("\\frac{386}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{386}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (386.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 235f, 470f);
							// Fs is the stored field. The 0.66 * Fy text documents it, but the
							// product is not evaluated on this line.
							e.Graphics.DrawString("Fs = 0.66 * Fy = 0.66 * " + fy.ToString("F0") + " = " + Fs.ToString("F1") + " " + ksi, font, Brushes.Black, 20f, 500f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
						}
						else if (h / tdes <= 546.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
							getFormulaImage("\\frac{546}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{546}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (546.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 235f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("255*\\frac{\\sqrt{Fy}}{h/t}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("255*\\frac{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}{" + Math.Round(h / tdes, 1).ToString() + "}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 115f, 510f);
							e.Graphics.DrawImage(image, 130, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + Fs.ToString("F1") + " " + ksi, font, Brushes.Black, 195f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							// In this case the Fs formula takes its own line at y 510, so
							// everything after it is pushed 20 down. The first case writes Fs on a
							// single line at 500 and shifts nothing.
							e.Graphics.TranslateTransform(0f, 20f);
						}
						else
						{
							e.Graphics.DrawString("  >", font, Brushes.Black, 132f, 470f);
							getFormulaImage("\\frac{546}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{546}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (546.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 235f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("\\frac{139405}{h/t^2}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{139405}{" + (h / tdes).ToString("F1") + "^2}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 95f, 510f);
							e.Graphics.DrawImage(image, 110, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + Fs.ToString("F1") + " " + ksi, font, Brushes.Black, 165f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
					}
					else if (units == "si")
					{
						// si example with fy 350: sqrt is 18.71, so the limits are 1014 / 18.71 =
						// 54.2 and 1435 / 18.71 = 76.7.
						if (h / tdes <= 1014.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
							getFormulaImage("\\frac{1014}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{1014}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (1014.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
							// In this unit system the displayed Fs is the field times 10. The
							// third unit system below multiplies it by 1000.
							e.Graphics.DrawString("Fs = 0.66 * Fy = 0.66 * " + fy.ToString("F0") + " = " + (Fs * 10.0).ToString("F1") + " " + ksi, font, Brushes.Black, 20f, 500f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
						}
						else if (h / tdes <= 1435.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
							getFormulaImage("\\frac{1435}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{1435}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (1435.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("670*\\frac{\\sqrt{Fy}}{h/t}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("670*\\frac{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}{" + Math.Round(h / tdes, 1).ToString() + "}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 115f, 510f);
							e.Graphics.DrawImage(image, 130, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (Fs * 10.0).ToString("F1") + " " + ksi, font, Brushes.Black, 195f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
						else
						{
							e.Graphics.DrawString("  >", font, Brushes.Black, 132f, 470f);
							getFormulaImage("\\frac{1435}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{1435}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (1435.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("\\frac{961200}{h/t^2}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{961200}{" + (h / tdes).ToString("F1") + "^2}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 95f, 510f);
							e.Graphics.DrawImage(image, 110, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (Fs * 10.0).ToString("F1") + " " + ksi, font, Brushes.Black, 165f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
					}
					else if (h / tdes <= 3237.0 / Math.Sqrt(fy))
					{
						// This is the third unit system, for units that are neither us nor si. The
						// else of the units test is folded into this chain, so its three cases
						// stand beside the us and si blocks.
						e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
						getFormulaImage("\\frac{3237}{\\sqrt{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{3237}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
						e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (3237.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
						e.Graphics.DrawString("Fs = 0.66 * Fy = 0.66 * " + fy.ToString("F0") + " = " + (Fs * 1000.0).ToString("F1") + " " + ksi, font, Brushes.Black, 20f, 500f);
						e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
					}
					else if (h / tdes <= 4580.0 / Math.Sqrt(fy))
					{
						e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
						getFormulaImage("\\frac{4580}{\\sqrt{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{4580}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
						e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (4580.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
						e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
						getFormulaImage("2137*\\frac{\\sqrt{Fy}}{h/t}", ref image, 28.0);
						e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("2137*\\frac{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}{" + Math.Round(h / tdes, 1).ToString() + "}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 115f, 510f);
						e.Graphics.DrawImage(image, 130, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (Fs * 1000.0).ToString("F1") + " " + ksi, font, Brushes.Black, 215f, 510f);
						e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
						e.Graphics.TranslateTransform(0f, 20f);
					}
					else
					{
						e.Graphics.DrawString("  >", font, Brushes.Black, 132f, 470f);
						getFormulaImage("\\frac{4580}{\\sqrt{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{4580}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
						e.Graphics.DrawImage(image, 200, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (4580.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
						e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
						getFormulaImage("\\frac{9801591}{h/t^2}", ref image, 28.0);
						e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{9801591}{" + (h / tdes).ToString("F1") + "^2}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 95f, 510f);
						e.Graphics.DrawImage(image, 110, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (Fs * 1000.0).ToString("F1") + " " + ksi, font, Brushes.Black, 165f, 510f);
						e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
						e.Graphics.TranslateTransform(0f, 20f);
					}
					// After the Fs case, the nominal strength lines are written per unit system.
					// The text shows the divisor (none, 10 or 1000), while Vn_yielding is printed
					// as stored.
					if (units == "us")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = Fs * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 207f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font3, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = Fs * Aw = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 207f, 580f);
					}
					else if (units == "si")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = Fs / 10 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = Fs / 10 * Aw = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 580f);
					}
					else
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = Fs / 1000 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 237f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = Fs / 1000 * Aw = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 237f, 580f);
					}
					// The clause reference is right-aligned to endCoord on the buckling strength
					// row at y 580.
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
				}
				else
				{
					// The AISC path has three cases on h/t. Up to 1.1 * sqrt(kv*E/Fy) gives Cv 1
					// (G2-3). Above that, AISC 360-16 always takes the G2-4 form, while AISC
					// 360-10 takes it only up to 1.37 * sqrt(kv*E/Fy). The rest, including any
					// other code string, falls to G2-5. Example: kv 5, E 29000 and Fy 46 give a
					// square root of 56.1 and limits of 61.8 and 76.9.
					if (h / tdes <= 1.1 * Math.Sqrt(kv * Es / fy))
					{
						e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
						getFormulaImage("1.1*\\sqrt{\\frac{kv*E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.1*\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 250, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (1.1 * Math.Sqrt(kv * Es / fy)).ToString("F1"), font, Brushes.Black, 365f, 470f);
						e.Graphics.DrawString("Cv = 1.00", font3, Brushes.Black, 20f, 500f);
						e.Graphics.DrawString("AISC Eq. (G2-3)", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
					}
					else if (steelCode == "AISC 360-16" || (steelCode == "AISC 360-10" && h / tdes <= 1.37 * Math.Pow(kv * Es / fy, 0.5)))
					{
						// Math.Pow(x, 0.5) in the condition equals the Math.Sqrt used in the
						// displayed limit, so the printed text and the test agree.
						e.Graphics.DrawString("  <", font, Brushes.Black, 132f, 470f);
						getFormulaImage("1.37*\\sqrt{\\frac{kv*E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.37*\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 250, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (1.37 * Math.Sqrt(kv * Es / fy)).ToString("F1"), font, Brushes.Black, 370f, 470f);
						e.Graphics.DrawString("Cv = ", font3, Brushes.Black, 20f, 520f);
						getFormulaImage("1.1*\\frac{\\sqrt{\\frac{kv*E}{Fy}}}{\\frac{h}{tdes}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 60, 499, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.1*\\frac{\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}}{\\frac{" + Math.Round(h, 1).ToString() + "}{" + Math.Round(tdes, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 145f, 520f);
						e.Graphics.DrawImage(image, 160, 499, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("Cv = " + Cv.ToString("F2"), font, Brushes.Black, 310f, 520f);
						e.Graphics.DrawString("AISC Eq. (G2-4)", font, Brushes.DarkRed, endCoord, 520f, stringFormat);
						// The G2-4 Cv fraction is a nested formula image starting at y 499, so 30
						// is added to clear it. The G2-5 case adds 20 and the G2-3 case adds
						// nothing.
						e.Graphics.TranslateTransform(0f, 30f);
					}
					else
					{
						e.Graphics.DrawString("  >", font, Brushes.Black, 132f, 470f);
						getFormulaImage("1.37*\\sqrt{\\frac{kv*E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 150, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.37*\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 250, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (1.37 * Math.Sqrt(kv * Es / fy)).ToString("F1"), font, Brushes.Black, 370f, 470f);
						// Unlike the other cases, the G2-5 fraction is drawn by hand: numerator
						// text, a rule at y 517, then denominator text. The symbols are centred at
						// 85 and the numbers at 190.
						e.Graphics.DrawString("Cv = ", font3, Brushes.Black, 20f, 510f);
						e.Graphics.DrawString("1.51 * E * kv", font3, Brushes.Black, 85f, 500f, stringFormat2);
						e.Graphics.DrawLine(Pens.Black, new Point(50, 517), new Point(120, 517));
						e.Graphics.DrawString("(h / t)² * Fy", font3, Brushes.Black, 85f, 520f, stringFormat2);
						e.Graphics.DrawString("= ", font3, Brushes.Black, 125f, 510f);
						e.Graphics.DrawString("1.51 * " + Es.ToString("F0") + " * " + kv.ToString("F0"), font, Brushes.Black, 190f, 500f, stringFormat2);
						e.Graphics.DrawLine(Pens.Black, new Point(140, 517), new Point(240, 517));
						e.Graphics.DrawString("(" + h.ToString("F1") + " / " + tdes.ToString("F1") + ")² * " + fy.ToString("F1"), font, Brushes.Black, 190f, 520f, stringFormat2);
						e.Graphics.DrawString("Cv = " + Cv.ToString("F2"), font, Brushes.Black, 310f, 510f);
						e.Graphics.DrawString("AISC Eq. (G2-5)", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
						e.Graphics.TranslateTransform(0f, 20f);
					}
					// The yielding and buckling strengths follow for the chosen unit system. Both
					// are stored fields, and only the buckling text shows the Cv factor.
					if (units == "us")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = 0.6 * Fy * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font3, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = 0.6 * Fy * Aw * Cv = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " * " + Cv.ToString("F2") + " = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 580f);
					}
					else if (units == "si")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 10 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 247f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 10 * Aw * Cv = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " * " + Cv.ToString("F2") + " = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 580f);
					}
					else
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 1000 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 260f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 1000 * Aw * Cv = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " * " + Cv.ToString("F2") + " = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 580f);
					}
					// Only the buckling line's reference depends on the code edition. The yielding
					// line carries no reference in this block.
					if (steelCode == "AISC 360-16")
					{
						e.Graphics.DrawString("AISC Eq. (G4-1)", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
					}
					else
					{
						e.Graphics.DrawString("AISC Eq. (G2-1)", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
					}
				}
				// A 40-unit step separates the strength lines from the ratio output. The last
				// argument, 1, is passed unchanged to ShearRatio.
				e.Graphics.TranslateTransform(0f, 40f);
				// ShearRatio draws on the same Graphics, so it inherits every translation stacked
				// above it.
				ShearRatio(e.Graphics, stringFormat, stringFormat2, font, font3, 1);
			}
			else if (type == "W" || type == "M" || type == "HP" || type == "S" || type == "C" || type == "MC" || type == "IPN" || type == "IPE" || type == "HE" || type == "UPN")
			{
				// For open shapes, h is shown as d less three flange thicknesses and Aw as the
				// full depth times tw.
				e.Graphics.DrawString("h = d - 3 * tf = ", font3, Brushes.Black, 20f, 420f);
				e.Graphics.DrawString(depth.ToString("F1") + " - 3 * " + tf.ToString("F1") + " = " + h.ToString("F1") + " " + inches, font, Brushes.Black, 100f, 420f);
				e.Graphics.DrawString("Aw = d * tw = ", font3, Brushes.Black, 20f, 440f);
				e.Graphics.DrawString(depth.ToString("F1") + " * " + tw.ToString("F1") + " = " + Aw.ToString("F1") + " " + inches2, font, Brushes.Black, 100f, 440f);
				e.Graphics.DrawString("h / tw = ", font3, Brushes.Black, 20f, 470f);
				e.Graphics.DrawString(h.ToString("F1") + " / " + tw.ToString("F1") + " = " + (h / tw).ToString("F1"), font, Brushes.Black, 60f, 470f);
				// Same CSA cases and unit constants as the HSS block, with tw in place of tdes.
				// The comparison text starts about 8 to 10 units further right to make room for
				// the longer h / tw label.
				if (steelCode == "CSA S16-19")
				{
					if (units == "us")
					{
						if (h / tw <= 386.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
							getFormulaImage("\\frac{386}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{386}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 195f, 470f);
							e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (386.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 235f, 470f);
							e.Graphics.DrawString("Fs = 0.66 * Fy = 0.66 * " + fy.ToString("F0") + " = " + Fs.ToString("F1") + " " + ksi, font, Brushes.Black, 20f, 500f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
						}
						else if (h / tw <= 546.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
							getFormulaImage("\\frac{546}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{546}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 195f, 470f);
							e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (546.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 235f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("255*\\frac{\\sqrt{Fy}}{h/t}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("255*\\frac{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}{" + Math.Round(h / tw, 1).ToString() + "}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 115f, 510f);
							e.Graphics.DrawImage(image, 130, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + Fs.ToString("F1") + " " + ksi, font, Brushes.Black, 195f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
						else
						{
							e.Graphics.DrawString("  >", font, Brushes.Black, 140f, 470f);
							getFormulaImage("\\frac{546}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{546}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (546.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 235f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("\\frac{139405}{h/t^2}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{139405}{" + (h / tw).ToString("F1") + "^2}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 95f, 510f);
							e.Graphics.DrawImage(image, 110, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + Fs.ToString("F1") + " " + ksi, font, Brushes.Black, 165f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
					}
					else if (units == "si")
					{
						if (h / tw <= 1014.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
							getFormulaImage("\\frac{1014}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{1014}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (1014.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
							e.Graphics.DrawString("Fs = 0.66 * Fy = 0.66 * " + fy.ToString("F0") + " = " + (Fs * 10.0).ToString("F1") + " " + ksi, font, Brushes.Black, 20f, 500f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
						}
						else if (h / tw <= 1435.0 / Math.Sqrt(fy))
						{
							e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
							getFormulaImage("\\frac{1435}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{1435}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (1435.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("670*\\frac{\\sqrt{Fy}}{h/t}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("670*\\frac{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}{" + Math.Round(h / tw, 1).ToString() + "}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 115f, 510f);
							e.Graphics.DrawImage(image, 130, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (Fs * 10.0).ToString("F1") + " " + ksi, font, Brushes.Black, 195f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
						else
						{
							e.Graphics.DrawString("  >", font, Brushes.Black, 140f, 470f);
							getFormulaImage("\\frac{1435}{\\sqrt{Fy}}", ref image, 28.0);
							e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{1435}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
							e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (1435.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
							e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
							getFormulaImage("\\frac{961200}{h/t^2}", ref image, 28.0);
							e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							getFormulaImage("\\frac{961200}{" + (h / tw).ToString("F1") + "^2}", ref image, 28.0);
							e.Graphics.DrawString("= ", font, Brushes.Black, 95f, 510f);
							e.Graphics.DrawImage(image, 110, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
							e.Graphics.DrawString("=  " + (Fs * 10.0).ToString("F1") + " " + ksi, font, Brushes.Black, 165f, 510f);
							e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
							e.Graphics.TranslateTransform(0f, 20f);
						}
					}
					else if (h / tw <= 3237.0 / Math.Sqrt(fy))
					{
						e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
						getFormulaImage("\\frac{3237}{\\sqrt{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{3237}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
						e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (3237.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
						e.Graphics.DrawString("Fs = 0.66 * Fy = 0.66 * " + fy.ToString("F0") + " = " + (Fs * 1000.0).ToString("F1") + " " + ksi, font, Brushes.Black, 20f, 500f);
						e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
					}
					else if (h / tw <= 4580.0 / Math.Sqrt(fy))
					{
						e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
						getFormulaImage("\\frac{4580}{\\sqrt{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{4580}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
						e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (4580.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
						e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
						getFormulaImage("2137*\\frac{\\sqrt{Fy}}{h/t}", ref image, 28.0);
						e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("2137*\\frac{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}{" + Math.Round(h / tw, 1).ToString() + "}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 115f, 510f);
						e.Graphics.DrawImage(image, 130, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (Fs * 1000.0).ToString("F1") + " " + ksi, font, Brushes.Black, 215f, 510f);
						e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
						e.Graphics.TranslateTransform(0f, 20f);
					}
					else
					{
						e.Graphics.DrawString("  >", font, Brushes.Black, 140f, 470f);
						getFormulaImage("\\frac{4580}{\\sqrt{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{4580}{\\sqrt{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 185f, 470f);
						e.Graphics.DrawImage(image, 210, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (4580.0 / Math.Sqrt(fy)).ToString("F1"), font, Brushes.Black, 255f, 470f);
						e.Graphics.DrawString("Fs = ", font, Brushes.Black, 20f, 510f);
						getFormulaImage("\\frac{9801591}{h/t^2}", ref image, 28.0);
						e.Graphics.DrawImage(image, 50, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("\\frac{9801591}{" + (h / tw).ToString("F1") + "^2}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 95f, 510f);
						e.Graphics.DrawImage(image, 110, 500, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("=  " + (Fs * 1000.0).ToString("F1") + " " + ksi, font, Brushes.Black, 165f, 510f);
						e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
						e.Graphics.TranslateTransform(0f, 20f);
					}
					if (units == "us")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = Fs * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 207f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font3, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = Fs * Aw = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 207f, 580f);
					}
					else if (units == "si")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = Fs / 10 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = Fs / 10 * Aw = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 580f);
					}
					else
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = Fs / 1000 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 237f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = Fs / 1000 * Aw = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString(Fs.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 237f, 580f);
					}
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
				}
				else
				{
					// The kv label reads 5.34 for AISC 360-16 and 5 otherwise. The comparisons
					// below use the kv field, not this text.
					if (steelCode == "AISC 360-16")
					{
						e.Graphics.DrawString("kv = 5.34", font3, Brushes.Black, 320f, 440f);
					}
					else
					{
						e.Graphics.DrawString("kv = 5", font3, Brushes.Black, 320f, 440f);
					}
					e.Graphics.DrawString("AISC G2.1(b)", font, Brushes.DarkRed, endCoord, 440f, stringFormat);
					// The first case gives Cv 1 (G2-2) for webs within 2.24 * sqrt(E/Fy). It never
					// applies to C or MC and always applies to UPN, whatever its ratio. Example: E
					// 29000 and Fy 50 give sqrt(580) = 24.1 and a limit of 53.9, so a W with h/tw
					// of 45 stops here, while a C with the same ratio goes on to the kv tests.
					if ((h / tw <= 2.24 * Math.Sqrt(Es / fy) && type != "C" && type != "MC") || type == "UPN")
					{
						e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
						getFormulaImage("2.24*\\sqrt{\\frac{E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("2.24*\\sqrt{\\frac{" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 250, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (2.24 * Math.Sqrt(Es / fy)).ToString("F1"), font, Brushes.Black, 365f, 470f);
						e.Graphics.DrawString("Cv = 1.00", font3, Brushes.Black, 20f, 500f);
						e.Graphics.DrawString("AISC Eq. (G2-2)", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
					}
					else if (h / tw <= 1.1 * Math.Sqrt(kv * Es / fy))
					{
						// Reached only when the 2.24 case did not apply. From here the cases match
						// the HSS block, with the substituted formula image drawn 10 units further
						// right.
						e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
						getFormulaImage("1.1*\\sqrt{\\frac{kv*E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.1*\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 260, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (1.1 * Math.Sqrt(kv * Es / fy)).ToString("F1"), font, Brushes.Black, 375f, 470f);
						e.Graphics.DrawString("Cv = 1.00", font3, Brushes.Black, 20f, 500f);
						e.Graphics.DrawString("AISC Eq. (G2-3)", font, Brushes.DarkRed, endCoord, 500f, stringFormat);
					}
					else if (steelCode == "AISC 360-16" || (steelCode == "AISC 360-10" && h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5)))
					{
						e.Graphics.DrawString("  <", font, Brushes.Black, 140f, 470f);
						getFormulaImage("1.37*\\sqrt{\\frac{kv*E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.37*\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 260, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (1.37 * Math.Sqrt(kv * Es / fy)).ToString("F1"), font, Brushes.Black, 380f, 470f);
						e.Graphics.DrawString("Cv = ", font3, Brushes.Black, 20f, 520f);
						getFormulaImage("1.1*\\frac{\\sqrt{\\frac{kv*E}{Fy}}}{\\frac{h}{tdes}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 60, 499, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.1*\\frac{\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}}{\\frac{" + Math.Round(h, 1).ToString() + "}{" + Math.Round(tdes, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 145f, 520f);
						e.Graphics.DrawImage(image, 160, 499, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("Cv = " + Cv.ToString("F2"), font, Brushes.Black, 310f, 520f);
						e.Graphics.DrawString("AISC Eq. (G2-4)", font, Brushes.DarkRed, endCoord, 520f, stringFormat);
						e.Graphics.TranslateTransform(0f, 30f);
					}
					else
					{
						e.Graphics.DrawString("  >", font, Brushes.Black, 140f, 470f);
						getFormulaImage("1.37*\\sqrt{\\frac{kv*E}{Fy}}", ref image, 28.0);
						e.Graphics.DrawImage(image, 160, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						getFormulaImage("1.37*\\sqrt{\\frac{" + Math.Round(kv, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + "}{" + Math.Round(fy, 1).ToString() + "}}", ref image, 28.0);
						e.Graphics.DrawString("= ", font, Brushes.Black, 235f, 470f);
						e.Graphics.DrawImage(image, 260, 462, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
						e.Graphics.DrawString("= " + (1.37 * Math.Sqrt(kv * Es / fy)).ToString("F1"), font, Brushes.Black, 380f, 470f);
						e.Graphics.DrawString("Cv = ", font3, Brushes.Black, 20f, 510f);
						e.Graphics.DrawString("1.51 * E * kv", font3, Brushes.Black, 85f, 500f, stringFormat2);
						e.Graphics.DrawLine(Pens.Black, new Point(50, 517), new Point(120, 517));
						e.Graphics.DrawString("(h / tw)² * Fy", font3, Brushes.Black, 85f, 520f, stringFormat2);
						e.Graphics.DrawString("= ", font3, Brushes.Black, 125f, 510f);
						e.Graphics.DrawString("1.51 * " + Es.ToString("F0") + " * " + kv.ToString("F0"), font, Brushes.Black, 190f, 500f, stringFormat2);
						e.Graphics.DrawLine(Pens.Black, new Point(140, 517), new Point(240, 517));
						e.Graphics.DrawString("(" + h.ToString("F1") + " / " + tw.ToString("F1") + ")² * " + fy.ToString("F1"), font, Brushes.Black, 190f, 520f, stringFormat2);
						e.Graphics.DrawString("Cv = " + Cv.ToString("F2"), font, Brushes.Black, 310f, 510f);
						e.Graphics.DrawString("AISC Eq. (G2-5)", font, Brushes.DarkRed, endCoord, 510f, stringFormat);
						e.Graphics.TranslateTransform(0f, 20f);
					}
					// The strength lines mirror the HSS block. The x of each numeric string is set
					// just past the end of its label, which is longer for the 10 and 1000
					// divisors.
					if (units == "us")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = 0.6 * Fy * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = 0.6 * Fy * Aw * Cv = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " * " + Cv.ToString("F2") + " = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 580f);
					}
					else if (units == "si")
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 10 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 247f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 10 * Aw * Cv = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " * " + Cv.ToString("F2") + " = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 270f, 580f);
					}
					else
					{
						e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 520f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 540f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 1000 * Aw = ", font3, Brushes.Black, 120f, 540f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 260f, 540f);
						e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 560f);
						e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 580f);
						e.Graphics.DrawString("Vn = 0.6 * Fy / 1000 * Aw * Cv = ", font3, Brushes.Black, 120f, 580f);
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + Aw.ToString("F1") + " * " + Cv.ToString("F2") + " = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 280f, 580f);
					}
					// Open shapes always cite G2-1 for the buckling strength, whereas the HSS
					// block switches to G4-1 under AISC 360-16.
					e.Graphics.DrawString("AISC Eq. (G2-1)", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
				}
				e.Graphics.TranslateTransform(0f, 40f);
				ShearRatio(e.Graphics, stringFormat, stringFormat2, font, font3, 1);
			}
			else
			{
				// Last layout: yielding uses half the gross area. Two critical stresses, Fcr1 and
				// Fcr2 (fields Fcr_G6a and Fcr_G6b), are then shown, followed by the buckling
				// strength from Fcr_G6. The CSA and AISC versions differ only in the yielding
				// factor text (0.66 or 0.6) and in the references.
				if (steelCode == "CSA S16-19")
				{
					e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 420f);
					e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 440f);
					e.Graphics.DrawString("Vn = 0.66 * Fy * area / 2 = ", font3, Brushes.Black, 120f, 440f);
					if (units == "us")
					{
						e.Graphics.DrawString("0.66 * " + fy.ToString("F1") + " * " + area.ToString("F1") + " / 2 = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 440f);
					}
					else if (units == "si")
					{
						e.Graphics.DrawString("0.66 * " + fy.ToString("F1") + " / 10 * " + area.ToString("F1") + " / 2 = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 440f);
					}
					else
					{
						e.Graphics.DrawString("0.66 * " + fy.ToString("F1") + " / 1000 * " + area.ToString("F1") + " / 2 = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 440f);
					}
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 440f, stringFormat);
					// Steps 45 down before the buckling heading. A further 70 follows before Fcr2,
					// because the Fcr1 formula image is tall.
					e.Graphics.TranslateTransform(0f, 45f);
					e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 420f);
					e.Graphics.DrawString("Fcr1 = ", font3, Brushes.Black, 20f, 450f);
					getFormulaImage("1.6*\\frac{E}{\\sqrt{\\frac{Lv}{OD}}*(\\frac{OD}{tdes})^{\\frac{5}{4}}}", ref image, 28.0);
					e.Graphics.DrawImage(image, 65, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					// The length in Fcr1 is half of span 1 times unitDivider, rounded to one
					// decimal. For example, a span 1 of 20 shows 10 times unitDivider. The rest of
					// the formula substitutes E, OD and the design thickness.
					getFormulaImage("1.6*\\frac{" + Math.Round(Es, 1).ToString() + "}{\\sqrt{\\frac{" + Math.Round(spanLength[1] / 2.0 * unitDivider, 1).ToString() + "}{" + Math.Round(oDiam, 1).ToString() + "}}*(\\frac{" + Math.Round(oDiam, 1).ToString() + "}{" + Math.Round(tdes, 1).ToString() + "})^{\\frac{5}{4}}}", ref image, 28.0);
					e.Graphics.DrawString("= ", font, Brushes.Black, 195f, 450f);
					e.Graphics.DrawImage(image, 215, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					e.Graphics.DrawString("= " + Fcr_G6a.ToString("F1") + " " + ksi, font, Brushes.Black, 305f, 450f);
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 450f, stringFormat);
					e.Graphics.TranslateTransform(0f, 70f);
					e.Graphics.DrawString("Fcr2 = ", font3, Brushes.Black, 20f, 450f);
					getFormulaImage("0.78*\\frac{E}{(\\frac{OD}{tdes})^{\\frac{3}{2}}}", ref image, 28.0);
					e.Graphics.DrawImage(image, 65, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					getFormulaImage("0.78*\\frac{" + Math.Round(Es, 1).ToString() + "}{(\\frac{" + Math.Round(oDiam, 1).ToString() + "}{" + Math.Round(tdes, 1).ToString() + "})^{\\frac{3}{2}}}", ref image, 28.0);
					e.Graphics.DrawString("= ", font, Brushes.Black, 135f, 450f);
					e.Graphics.DrawImage(image, 155, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					e.Graphics.DrawString("= " + Fcr_G6b.ToString("F1") + " " + ksi, font, Brushes.Black, 245f, 450f);
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 450f, stringFormat);
					e.Graphics.DrawString("CSA 13.4.1.1", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
				}
				else
				{
					e.Graphics.DrawString("- Shear Yielding", font3, Brushes.Green, 20f, 420f);
					e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 440f);
					e.Graphics.DrawString("Vn = 0.6 * Fy * area / 2 = ", font3, Brushes.Black, 120f, 440f);
					if (units == "us")
					{
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " * " + area.ToString("F1") + " / 2 = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 440f);
					}
					else if (units == "si")
					{
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " / 10 * " + area.ToString("F1") + " / 2 = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 440f);
					}
					else
					{
						e.Graphics.DrawString("0.6 * " + fy.ToString("F1") + " / 1000 * " + area.ToString("F1") + " / 2 = " + Vn_yielding.ToString("F1") + " " + kip, font, Brushes.Black, 250f, 440f);
					}
					e.Graphics.DrawString("AISC Eq. G6-1", font, Brushes.DarkRed, endCoord, 440f, stringFormat);
					e.Graphics.TranslateTransform(0f, 45f);
					e.Graphics.DrawString("- Shear Buckling", font3, Brushes.Green, 20f, 420f);
					e.Graphics.DrawString("Fcr1 = ", font3, Brushes.Black, 20f, 450f);
					getFormulaImage("1.6*\\frac{E}{\\sqrt{\\frac{Lv}{OD}}*(\\frac{OD}{tdes})^{\\frac{5}{4}}}", ref image, 28.0);
					e.Graphics.DrawImage(image, 65, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					getFormulaImage("1.6*\\frac{" + Math.Round(Es, 1).ToString() + "}{\\sqrt{\\frac{" + Math.Round(spanLength[1] / 2.0 * unitDivider, 1).ToString() + "}{" + Math.Round(oDiam, 1).ToString() + "}}*(\\frac{" + Math.Round(oDiam, 1).ToString() + "}{" + Math.Round(tdes, 1).ToString() + "})^{\\frac{5}{4}}}", ref image, 28.0);
					e.Graphics.DrawString("= ", font, Brushes.Black, 195f, 450f);
					e.Graphics.DrawImage(image, 215, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					e.Graphics.DrawString("= " + Fcr_G6a.ToString("F1") + " " + ksi, font, Brushes.Black, 305f, 450f);
					e.Graphics.DrawString("AISC Eq. (G6-2a)", font, Brushes.DarkRed, endCoord, 450f, stringFormat);
					e.Graphics.TranslateTransform(0f, 70f);
					e.Graphics.DrawString("Fcr2 = ", font3, Brushes.Black, 20f, 450f);
					getFormulaImage("0.78*\\frac{E}{(\\frac{OD}{tdes})^{\\frac{3}{2}}}", ref image, 28.0);
					e.Graphics.DrawImage(image, 65, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					getFormulaImage("0.78*\\frac{" + Math.Round(Es, 1).ToString() + "}{(\\frac{" + Math.Round(oDiam, 1).ToString() + "}{" + Math.Round(tdes, 1).ToString() + "})^{\\frac{3}{2}}}", ref image, 28.0);
					e.Graphics.DrawString("= ", font, Brushes.Black, 135f, 450f);
					e.Graphics.DrawImage(image, 155, 442, (int)(image.Width * 0.45), (int)(image.Height * 0.45));
					e.Graphics.DrawString("= " + Fcr_G6b.ToString("F1") + " " + ksi, font, Brushes.Black, 245f, 450f);
					e.Graphics.DrawString("AISC Eq. (G6-2b)", font, Brushes.DarkRed, endCoord, 450f, stringFormat);
					if (steelCode == "AISC 360-16")
					{
						e.Graphics.DrawString("AISC Eq. (G5-1)", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
					}
					else
					{
						e.Graphics.DrawString("AISC Eq. (G6-1)", font, Brushes.DarkRed, endCoord, 580f, stringFormat);
					}
				}
				// Drawn after both Fcr lines, so this row at local y 500 sits 175 units below the
				// yielding line at 440, because of the 45 and 70 shifts between them.
				e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 500f);
				e.Graphics.DrawString("Vn = Fcr * area / 2 = ", font3, Brushes.Black, 120f, 500f);
				if (units == "us")
				{
					// Fcr_G6 is printed as stored. Nothing here chooses between Fcr_G6a and
					// Fcr_G6b.
					e.Graphics.DrawString(Fcr_G6.ToString("F1") + " * " + area.ToString("F1") + " / 2 = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 500f);
				}
				else if (units == "si")
				{
					e.Graphics.DrawString(Fcr_G6.ToString("F1") + " / 10 * " + area.ToString("F1") + " / 2 = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 500f);
				}
				else
				{
					e.Graphics.DrawString(Fcr_G6.ToString("F1") + " / 1000 * " + area.ToString("F1") + " / 2 = " + Vn_buckling.ToString("F1") + " " + kip, font, Brushes.Black, 227f, 500f);
				}
				// Moves back up 40 before ShearRatio. With the shifts above, ShearRatio starts 75
				// units lower than at the start of this block, against 40 to 70 in the HSS and
				// open-shape blocks.
				e.Graphics.TranslateTransform(0f, -40f);
				ShearRatio(e.Graphics, stringFormat, stringFormat2, font, font3, 1);
			}
			// Clears every stacked translation so that Footer draws in page coordinates.
			e.Graphics.ResetTransform();
			Footer(e);
			// Asks the print system for another page. The page field is set to 2 and keeps that
			// value after this method returns.
			e.HasMorePages = true;
			page = 2;
			e.Graphics.Dispose();
			// image holds the last rendered formula, or null if getFormulaImage never assigned it.
			// It is disposed once drawing is finished.
			if (image != null)
			{
				image.Dispose();
			}
		}
	}
}
