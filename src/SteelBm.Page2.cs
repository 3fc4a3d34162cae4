/*
 * Prints the second report page for a steel beam onto the PrintPageEventArgs graphics. It reads
 * results already stored in the form's fields and computes only display conversions. The left
 * column shows non-composite flexure for construction and final loads, followed by composite
 * flexure when composite is "y". The right column shows local buckling, shear connectors when
 * composite, deflections and the design codes. Positions are written as fixed coordinates that
 * repeat from block to block, and successive TranslateTransform calls, which accumulate, shift
 * each block into place, so every translate must stay in order.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using Combinations;

using Deck;



namespace SteelBm
{
    public partial class SteelBm : Form
    {
	    /// <summary>
	    /// Draws the whole page through e.Graphics and then disposes that Graphics, so this must be
	    /// the last drawing for this PrintPage event. Each block relies on the translation left by
	    /// earlier ones, so moving or removing one TranslateTransform shifts every later block on
	    /// the page.
	    /// </summary>
	    private void Page2(PrintPageEventArgs e)
	    {
		    // This centred format is used only for section titles. A title at x 250 centres over
		    // the rule lines from 100 to 400, and the shear connector and deflection titles both
		    // land at x 600 over lines spanning 450 to 750 once their offsets apply.
		    StringFormat stringFormat = new StringFormat();
		    stringFormat.Alignment = StringAlignment.Center;
		    e.Graphics.TranslateTransform(0f, 0f);
		    e.Graphics.DrawString("FLEXURE (NON-COMPOSITE)", font2, Brushes.Green, 250f, 200f, stringFormat);
		    e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(400, 215));
		    e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(400, 217));
		    // The three named bracing modes print the mode itself. Any other value falls through
		    // to printing one controlling unbraced length, chosen by load stage and by which
		    // moment sign governs.
		    if (bracingStatus == "Continuous")
		    {
			    e.Graphics.DrawString("Lateral Bracing ...............", font1, Brushes.Black, 100f, 220f);
			    e.Graphics.DrawString("Continuous  (Top)", font1, Brushes.Blue, 290f, 220f);
		    }
		    else if (bracingStatus == "Unbraced")
		    {
			    e.Graphics.DrawString("Lateral Bracing ...............", font1, Brushes.Black, 100f, 220f);
			    e.Graphics.DrawString(bracingStatus, font1, Brushes.Blue, 340f, 220f, sf);
		    }
		    else if (bracingStatus == "Spacing")
		    {
			    // Spacing mode prints the brace spacing with two decimals followed by the feet
			    // unit string; e.g. 8.5 prints "8.50", then feet and "(Top)".
			    e.Graphics.DrawString("Lateral Bracing   @  ", font1, Brushes.Black, 100f, 220f);
			    e.Graphics.DrawString(bracingSpacing.ToString("F2") + " " + feet + "  (Top)", font1, Brushes.Blue, 220f, 220f);
		    }
		    else if (M_stage_controls == "Construction")
		    {
			    // When the construction stage controls, the top or bottom unbraced length is
			    // picked by comparing positive and negative utilization, with each denominator
			    // floored at 0.01 so a zero capacity cannot divide by zero. Example: 60 / 120 =
			    // 0.5 against |−90| / 150 = 0.6; 0.5 is not greater, so Lb bot is printed. Ties
			    // also go to the bottom.
			    if (Mmax_Const / Math.Max(0.01, Mnx_Const) > Math.Abs(Mmax_Neg_Const) / Math.Max(0.01, Mnx_Neg_Const))
			    {
				    e.Graphics.DrawString("Unbraced Length  Lb top ........", font1, Brushes.Black, 100f, 220f);
				    e.Graphics.DrawString(Lb_top[a_controls_Const, k_controls_Const].ToString("F2"), font1, Brushes.Blue, 340f, 220f, sf);
				    e.Graphics.DrawString(feet, font1, Brushes.Black, 350f, 220f);
			    }
			    else
			    {
				    e.Graphics.DrawString("Unbraced Length  Lb bot ........", font1, Brushes.Black, 100f, 220f);
				    e.Graphics.DrawString(Lb_bot[a_controls_Const, k_controls_Const].ToString("F2"), font1, Brushes.Blue, 340f, 220f, sf);
				    e.Graphics.DrawString(feet, font1, Brushes.Black, 350f, 220f);
			    }
		    }
		    else if (Mmax_Pos / Math.Max(0.01, Mnx_Pos) > Math.Abs(Mmax_Neg) / Math.Max(0.01, Mnx_Neg))
		    {
			    // Same top/bottom choice for the final stage, using final moments and capacities
			    // and indexing Lb_top and Lb_bot with a_controls and k_controls. Example: 100 /
			    // 200 = 0.5 against |−40| / 200 = 0.2 picks Lb top.
			    e.Graphics.DrawString("Unbraced Length  Lb top ........", font1, Brushes.Black, 100f, 220f);
			    e.Graphics.DrawString(Lb_top[a_controls, k_controls].ToString("F2"), font1, Brushes.Blue, 340f, 220f, sf);
			    e.Graphics.DrawString(feet, font1, Brushes.Black, 350f, 220f);
		    }
		    else
		    {
			    e.Graphics.DrawString("Unbraced Length  Lb bot ........", font1, Brushes.Black, 100f, 220f);
			    e.Graphics.DrawString(Lb_bot[a_controls, k_controls].ToString("F2"), font1, Brushes.Blue, 340f, 220f, sf);
			    e.Graphics.DrawString(feet, font1, Brushes.Black, 350f, 220f);
		    }
		    // Each TranslateTransform adds to the current offset. The construction heading drawn
		    // at y 220 therefore lands 20 below the bracing line. After the next translate, the
		    // construction table rows written at 220–420 print at 260–460 on the page.
		    e.Graphics.TranslateTransform(0f, 20f);
		    e.Graphics.DrawString("- Construction Loads", font5, Brushes.Green, 100f, 220f);
		    e.Graphics.TranslateTransform(0f, 20f);
		    // Row labels are fixed here. The numbers for these rows are drawn further down at x
		    // 340 in the same shifted coordinates, with unit strings at x 350.
		    e.Graphics.DrawString("Max. Bending Moment  M  ..", font1, Brushes.Black, 100f, 220f);
		    e.Graphics.DrawString("L. T. Buckling Cb-factor  ......", font1, Brushes.Black, 100f, 240f);
		    e.Graphics.DrawString("   Limit States", font1, Brushes.DarkRed, 130f, 260f);
		    e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 275), new Point(390, 275));
		    e.Graphics.DrawString("    Nominal Mn", font1, Brushes.DarkRed, 285f, 260f);
		    e.Graphics.DrawString("             Yielding", font1, Brushes.Black, 100f, 280f);
		    e.Graphics.DrawString(" Lateral Torsional Buckling", font1, Brushes.Black, 100f, 300f);
		    e.Graphics.DrawString("   Flange Local Buckling", font1, Brushes.Black, 100f, 320f);
		    e.Graphics.DrawString("     Web Local Buckling", font1, Brushes.Black, 100f, 340f);
		    e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 355), new Point(390, 355));
		    e.Graphics.DrawString("Nominal Strength  Mn  ........", font1, Brushes.Black, 100f, 360f);
		    // ASD and LRFD differ only in the wording of the three bottom rows. The mark compares
		    // the construction design ratio with 1.0 using strict greater-than, so exactly 1.0
		    // prints OK.
		    if (asd == "y")
		    {
			    e.Graphics.DrawString("Safety Factor  Ω  ................", font1, Brushes.Black, 100f, 380f);
			    e.Graphics.DrawString("Allowable Strength  Mn/Ω  ...", font1, Brushes.Black, 100f, 400f);
			    e.Graphics.DrawString("M / Mn/Ω Design Ratio  ...........", font1, Brushes.Black, 100f, 420f);
			    if (Mx_ratio_Const > 1.0)
			    {
				    e.Graphics.DrawString("NG", font1, Brushes.Red, 400f, 420f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("OK", font1, Brushes.Green, 400f, 420f, sf);
			    }
		    }
		    else
		    {
			    e.Graphics.DrawString("Resistance Factor  ϕ  ..........", font1, Brushes.Black, 100f, 380f);
			    e.Graphics.DrawString("Design Strength  ϕMn  ........", font1, Brushes.Black, 100f, 400f);
			    e.Graphics.DrawString("M / ϕMn Design Ratio  ............", font1, Brushes.Black, 100f, 420f);
			    if (Mx_ratio_Const > 1.0)
			    {
				    e.Graphics.DrawString("NG", font1, Brushes.Red, 400f, 420f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("OK", font1, Brushes.Green, 400f, 420f, sf);
			    }
		    }
		    // Limit-state values depend on the section family. HSS shows each state, round shapes
		    // show yielding and one local-buckling value, and other shapes switch on flange
		    // compactness. The arrow marks the controlling row and is drawn 8 or 9 units above
		    // that row (272 for 280, 292 for 300, 312 for 320, 332 for 340).
		    if (type == "HSS")
		    {
			    e.Graphics.DrawString(Mnx_Yielding_Const.ToString("F1"), font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString(Mnx_TorBuckling_controls_Const.ToString("F1"), font1, Brushes.Black, 340f, 300f, sf);
			    // A compactness value of 1 or less prints N.A. in place of the local-buckling
			    // strength. Above 1, the stored local-buckling moment is shown. The web row below
			    // follows the same rule.
			    if (compact_flex_flange_x <= 1)
			    {
				    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 320f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(Mnx_FlangeLocalBuckling_Const.ToString("F1"), font1, Brushes.Black, 340f, 320f, sf);
			    }
			    if (compact_flex_web_x <= 1)
			    {
				    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(Mnx_WebLocalBuckling_Const.ToString("F1"), font1, Brushes.Black, 340f, 340f, sf);
			    }
			    // For HSS the arrow follows the stored controlling limit-state name. A name that
			    // matches none of these four strings draws no arrow.
			    if (limitState_controls_Const == "Yielding")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 272f);
			    }
			    else if (limitState_controls_Const == "Lateral Torsional Buckling")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 292f);
			    }
			    else if (limitState_controls_Const == "Flange Local Buckling")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 312f);
			    }
			    else if (limitState_controls_Const == "Web Local Buckling")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 332f);
			    }
		    }
		    else if (type == "OHSS" || type == "PIPE")
		    {
			    // Round sections show no lateral-torsional or web value. The arrow goes to local
			    // buckling only when its strength is strictly below yielding, so equal values
			    // point at yielding.
			    e.Graphics.DrawString(Mnx_Yielding_Const.ToString("F1"), font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 300f, sf);
			    if (compact_flex_flange_x <= 1)
			    {
				    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 320f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(Mnx_LocalBuckling_Const.ToString("F1"), font1, Brushes.Black, 340f, 320f, sf);
			    }
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    if (Mnx_LocalBuckling_Const < Mnx_Yielding_Const)
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 312f);
			    }
			    else
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 272f);
			    }
		    }
		    else if (compact_flex_flange_x <= 1)
		    {
			    // Flange compactness of 1 or less on other shapes: yielding and LTB are printed
			    // and both local-buckling rows show N.A. The strictly smaller of LTB and yielding
			    // gets the arrow, so ties go to yielding.
			    e.Graphics.DrawString(Mnx_Yielding_Const.ToString("F1"), font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString(Mnx_TorBuckling_controls_Const.ToString("F1"), font1, Brushes.Black, 340f, 300f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 320f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    if (Mnx_TorBuckling_controls_Const < Mnx_Yielding_Const)
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 291f);
			    }
			    else
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 271f);
			    }
		    }
		    else
		    {
			    // Otherwise yielding shows N.A. and the arrow goes to whichever of local buckling
			    // and LTB is strictly smaller, with ties going to LTB. Continuous bracing places
			    // the arrow at the first row's height instead.
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString(Mnx_TorBuckling_controls_Const.ToString("F1"), font1, Brushes.Black, 340f, 300f, sf);
			    e.Graphics.DrawString(Mnx_LocalBuckling_Const.ToString("F1"), font1, Brushes.Black, 340f, 320f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    if (bracingStatus == "Continuous")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 271f);
			    }
			    else if (Mnx_LocalBuckling_Const < Mnx_TorBuckling_controls_Const)
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 311f);
			    }
			    else
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 291f);
			    }
		    }
		    // Moment and Cb values are drawn after the branches, under the same offset, so they
		    // print on the construction table rows at 220 and 240.
		    e.Graphics.DrawString(Mmax_controls_Const.ToString("F1"), font1, Brushes.Black, 340f, 220f, sf);
		    e.Graphics.DrawString(Cb_controls_Const.ToString("F2"), font1, Brushes.Black, 340f, 240f, sf);
		    if (asd == "y")
		    {
			    // In ASD mode phiMn_Const holds the allowable strength Mn/Ω, so nominal Mn is
			    // recovered by multiplying by 1.67. Example: 150.0 prints Mn 250.5, factor 1.67
			    // and allowable 150.0.
			    e.Graphics.DrawString((phiMn_Const * 1.67).ToString("F1"), font1, Brushes.Black, 340f, 360f, sf);
			    e.Graphics.DrawString(1.67.ToString("F2"), font1, Brushes.Black, 340f, 380f, sf);
			    e.Graphics.DrawString(phiMn_Const.ToString("F1"), font1, Brushes.Black, 340f, 400f, sf);
		    }
		    else
		    {
			    // In LRFD mode phiMn_Const holds ϕMn, so nominal Mn is phiMn_Const divided by 0.9.
			    // Example: 180.0 prints Mn 200.0, factor 0.90 and design strength 180.0.
			    e.Graphics.DrawString((phiMn_Const / 0.9).ToString("F1"), font1, Brushes.Black, 340f, 360f, sf);
			    e.Graphics.DrawString(0.9.ToString("F2"), font1, Brushes.Black, 340f, 380f, sf);
			    e.Graphics.DrawString(phiMn_Const.ToString("F1"), font1, Brushes.Black, 340f, 400f, sf);
		    }
		    // The design ratio is placed at x 355 so the OK/NG mark at 400 sits to its right.
		    e.Graphics.DrawString(Mx_ratio_Const.ToString("F2"), font1, Brushes.Black, 355f, 420f, sf);
		    // A unit string follows each numeric row except Cb (240), the factor (380) and the
		    // ratio (420), which are unitless.
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 220f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 280f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 300f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 320f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 340f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 360f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 400f);
		    // Adding 220 here and 20 more below puts the final-loads table 240 units below the
		    // construction table, so its rows at 220–420 print at 500–700.
		    e.Graphics.TranslateTransform(0f, 220f);
		    e.Graphics.DrawString("- Final Loads", font5, Brushes.Green, 100f, 220f);
		    e.Graphics.TranslateTransform(0f, 20f);
		    e.Graphics.DrawString("Max. Bending Moment  M  ..", font1, Brushes.Black, 100f, 220f);
		    e.Graphics.DrawString("L. T. Buckling Cb-factor  ......", font1, Brushes.Black, 100f, 240f);
		    e.Graphics.DrawString("   Limit States", font1, Brushes.DarkRed, 130f, 260f);
		    e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 275), new Point(390, 275));
		    e.Graphics.DrawString("    Nominal Mn", font1, Brushes.DarkRed, 285f, 260f);
		    e.Graphics.DrawString("             Yielding", font1, Brushes.Black, 100f, 280f);
		    e.Graphics.DrawString(" Lateral Torsional Buckling", font1, Brushes.Black, 100f, 300f);
		    e.Graphics.DrawString("   Flange Local Buckling", font1, Brushes.Black, 100f, 320f);
		    e.Graphics.DrawString("     Web Local Buckling", font1, Brushes.Black, 100f, 340f);
		    e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 355), new Point(390, 355));
		    e.Graphics.DrawString("Nominal Strength  Mn  ........", font1, Brushes.Black, 100f, 360f);
		    if (asd == "y")
		    {
			    e.Graphics.DrawString("Safety Factor  Ω  ................", font1, Brushes.Black, 100f, 380f);
			    e.Graphics.DrawString("Allowable Strength  Mn/Ω  ...", font1, Brushes.Black, 100f, 400f);
			    e.Graphics.DrawString("M / Mn/Ω Design Ratio  ...........", font1, Brushes.Black, 100f, 420f);
			    // The final-loads table mirrors the construction table line for line, reading the
			    // final-stage fields (Mx_ratio, Mnx_*, phiMn, limitState_controls) in place of
			    // their _Const counterparts. Any layout change has to be made in both tables.
			    if (Mx_ratio > 1.0)
			    {
				    e.Graphics.DrawString("NG", font1, Brushes.Red, 400f, 420f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("OK", font1, Brushes.Green, 400f, 420f, sf);
			    }
		    }
		    else
		    {
			    e.Graphics.DrawString("Resistance Factor  ϕ  ..........", font1, Brushes.Black, 100f, 380f);
			    e.Graphics.DrawString("Design Strength  ϕMn  ........", font1, Brushes.Black, 100f, 400f);
			    e.Graphics.DrawString("M / ϕMn Design Ratio  ............", font1, Brushes.Black, 100f, 420f);
			    if (Mx_ratio > 1.0)
			    {
				    e.Graphics.DrawString("NG", font1, Brushes.Red, 400f, 420f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("OK", font1, Brushes.Green, 400f, 420f, sf);
			    }
		    }
		    // HSS branch for final loads, with the same N.A. rules on compactness and the same
		    // name-driven arrow as in the construction table.
		    if (type == "HSS")
		    {
			    e.Graphics.DrawString(Mnx_Yielding.ToString("F1"), font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString(Mnx_TorBuckling_controls.ToString("F1"), font1, Brushes.Black, 340f, 300f, sf);
			    if (compact_flex_flange_x <= 1)
			    {
				    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 320f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(Mnx_FlangeLocalBuckling.ToString("F1"), font1, Brushes.Black, 340f, 320f, sf);
			    }
			    if (compact_flex_web_x <= 1)
			    {
				    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(Mnx_WebLocalBuckling.ToString("F1"), font1, Brushes.Black, 340f, 340f, sf);
			    }
			    if (limitState_controls == "Yielding")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 272f);
			    }
			    else if (limitState_controls == "Lateral Torsional Buckling")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 292f);
			    }
			    else if (limitState_controls == "Flange Local Buckling")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 312f);
			    }
			    else if (limitState_controls == "Web Local Buckling")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 332f);
			    }
		    }
		    else if (type == "OHSS" || type == "PIPE")
		    {
			    e.Graphics.DrawString(Mnx_Yielding.ToString("F1"), font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 300f, sf);
			    if (compact_flex_flange_x <= 1)
			    {
				    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 320f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(Mnx_LocalBuckling.ToString("F1"), font1, Brushes.Black, 340f, 320f, sf);
			    }
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    if (Mnx_LocalBuckling < Mnx_Yielding)
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 312f);
			    }
			    else
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 272f);
			    }
		    }
		    else if (compact_flex_flange_x <= 1)
		    {
			    e.Graphics.DrawString(Mnx_Yielding.ToString("F1"), font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString(Mnx_TorBuckling_controls.ToString("F1"), font1, Brushes.Black, 340f, 300f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 320f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    if (Mnx_TorBuckling_controls < Mnx_Yielding)
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 291f);
			    }
			    else
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 271f);
			    }
		    }
		    else
		    {
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 280f, sf);
			    e.Graphics.DrawString(Mnx_TorBuckling_controls.ToString("F1"), font1, Brushes.Black, 340f, 300f, sf);
			    e.Graphics.DrawString(Mnx_LocalBuckling.ToString("F1"), font1, Brushes.Black, 340f, 320f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 340f, sf);
			    // As in the construction table, continuous bracing puts the arrow at the first
			    // row. Otherwise the strictly smaller of local buckling and LTB is marked.
			    if (bracingStatus == "Continuous")
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 271f);
			    }
			    else if (Mnx_LocalBuckling < Mnx_TorBuckling_controls)
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 311f);
			    }
			    else
			    {
				    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 291f);
			    }
		    }
		    e.Graphics.DrawString(Mmax_controls.ToString("F1"), font1, Brushes.Black, 340f, 220f, sf);
		    e.Graphics.DrawString(Cb_controls.ToString("F2"), font1, Brushes.Black, 340f, 240f, sf);
		    // Same phiMn conversion as above: multiply by 1.67 for ASD, or divide by 0.9 for LRFD,
		    // to show nominal Mn.
		    if (asd == "y")
		    {
			    e.Graphics.DrawString((phiMn * 1.67).ToString("F1"), font1, Brushes.Black, 340f, 360f, sf);
			    e.Graphics.DrawString(1.67.ToString("F2"), font1, Brushes.Black, 340f, 380f, sf);
			    e.Graphics.DrawString(phiMn.ToString("F1"), font1, Brushes.Black, 340f, 400f, sf);
		    }
		    else
		    {
			    e.Graphics.DrawString((phiMn / 0.9).ToString("F1"), font1, Brushes.Black, 340f, 360f, sf);
			    e.Graphics.DrawString(0.9.ToString("F2"), font1, Brushes.Black, 340f, 380f, sf);
			    e.Graphics.DrawString(phiMn.ToString("F1"), font1, Brushes.Black, 340f, 400f, sf);
		    }
		    e.Graphics.DrawString(Mx_ratio.ToString("F2"), font1, Brushes.Black, 355f, 420f, sf);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 220f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 280f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 300f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 320f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 340f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 360f);
		    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 400f);
		    // The composite title drawn at y 460 under the current offset of 280 appears at 740,
		    // just below the final-loads table. The −180 translate then reduces the offset to 100,
		    // so rows written at 660–800 print at 760–900.
		    if (composite == "y")
		    {
			    e.Graphics.DrawString("FLEXURE (COMPOSITE)", font2, Brushes.Green, 250f, 460f, stringFormat);
			    e.Graphics.DrawLine(Pens.Black, new Point(100, 475), new Point(400, 475));
			    e.Graphics.DrawLine(Pens.Black, new Point(100, 477), new Point(400, 477));
			    e.Graphics.TranslateTransform(0f, -180f);
			    e.Graphics.DrawString("Max. Bending Moment  M  ", font1, Brushes.Black, 100f, 660f);
			    e.Graphics.DrawString("   Limit States", font1, Brushes.DarkRed, 125f, 680f);
			    e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 695), new Point(390, 695));
			    e.Graphics.DrawString("    Nominal Mn", font1, Brushes.DarkRed, 280f, 680f);
			    e.Graphics.DrawString("       Plastic Yielding", font1, Brushes.Black, 100f, 700f);
			    e.Graphics.DrawString("       Elastic Yielding", font1, Brushes.Black, 100f, 720f);
			    e.Graphics.DrawLine(Pens.DarkRed, new Point(100, 735), new Point(390, 735));
			    e.Graphics.DrawString("Nominal Strength  Mn  .....", font1, Brushes.Black, 100f, 740f);
			    if (asd == "y")
			    {
				    e.Graphics.DrawString("Safety Factor  Ω  .............", font1, Brushes.Black, 100f, 760f);
				    e.Graphics.DrawString("Allowable Strength  Mn/Ω  ", font1, Brushes.Black, 100f, 780f);
				    e.Graphics.DrawString("M / Mn/Ω Design Ratio  ..........", font1, Brushes.Black, 100f, 800f);
			    }
			    else
			    {
				    e.Graphics.DrawString("Resistance Factor  ϕ  .......", font1, Brushes.Black, 100f, 760f);
				    e.Graphics.DrawString("Design Strength  ϕMn  .....", font1, Brushes.Black, 100f, 780f);
				    e.Graphics.DrawString("M / ϕMn Design Ratio  ...........", font1, Brushes.Black, 100f, 800f);
			    }
			    // Composite results are all taken at index k_Pos. A ratio strictly above 1.0
			    // prints NG.
			    if (Mx_ratio_comp[k_Pos] > 1.0)
			    {
				    e.Graphics.DrawString("NG", font1, Brushes.Red, 400f, 800f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("OK", font1, Brushes.Green, 400f, 800f, sf);
			    }
			    // The arrow is fixed on Plastic Yielding, and the elastic yielding row always
			    // shows N.A.
			    e.Graphics.DrawString("⬅", font6, Brushes.Green, 375f, 692f);
			    e.Graphics.DrawString(Mmax_composite.ToString("F1"), font1, Brushes.Black, 340f, 660f, sf);
			    // Nominal and plastic rows show Mnx_comp[k_Pos] divided by phiSteel, while the
			    // strength row prints Mnx_comp[k_Pos] itself. Example: 270 with phiSteel 0.9
			    // prints 300.0 as nominal and 270.0 as strength.
			    e.Graphics.DrawString((Mnx_comp[k_Pos] / phiSteel).ToString("F1"), font1, Brushes.Black, 340f, 700f, sf);
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 340f, 720f, sf);
			    e.Graphics.DrawString((Mnx_comp[k_Pos] / phiSteel).ToString("F1"), font1, Brushes.Black, 340f, 740f, sf);
			    // The printed factor is the literal 1.67 or 0.9, chosen by asd, and not phiSteel.
			    if (asd == "y")
			    {
				    e.Graphics.DrawString(1.67.ToString("F2"), font1, Brushes.Black, 340f, 760f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString(0.9.ToString("F2"), font1, Brushes.Black, 340f, 760f, sf);
			    }
			    e.Graphics.DrawString(Mnx_comp[k_Pos].ToString("F1"), font1, Brushes.Black, 340f, 780f, sf);
			    e.Graphics.DrawString(Mx_ratio_comp[k_Pos].ToString("F2"), font1, Brushes.Black, 355f, 800f, sf);
			    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 660f);
			    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 700f);
			    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 720f);
			    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 740f);
			    e.Graphics.DrawString(k_ft, font1, Brushes.Black, 350f, 780f);
		    }
		    // Reset clears every earlier offset. Translating by (350, −600) makes the local
		    // buckling title at (250, 800) print at (600, 200), starting a second column to the
		    // right of the flexure tables.
		    e.Graphics.ResetTransform();
		    e.Graphics.TranslateTransform(350f, -600f);
		    e.Graphics.DrawString("LOCAL BUCKLING", font2, Brushes.Green, 250f, 800f, stringFormat);
		    e.Graphics.DrawLine(Pens.Black, new Point(100, 815), new Point(400, 815));
		    e.Graphics.DrawLine(Pens.Black, new Point(100, 817), new Point(400, 817));
		    // Local buckling rows copy their classification text from form labels, with values at
		    // x 320. HSS shows three rows, round shapes two, and other shapes four.
		    if (type == "HSS")
		    {
			    e.Graphics.DrawString("Flanges in Flexure  ...............", font1, Brushes.Black, 100f, 820f);
			    e.Graphics.DrawString("Walls in Compression  ......", font1, Brushes.Black, 100f, 840f);
			    e.Graphics.DrawString("Webs in Flexure  ....................", font1, Brushes.Black, 100f, 860f);
			    e.Graphics.DrawString(label124.Text, font1, Brushes.Black, 320f, 820f);
			    e.Graphics.DrawString(label126.Text, font1, Brushes.Black, 320f, 840f);
			    e.Graphics.DrawString(label175.Text, font1, Brushes.Black, 320f, 860f);
		    }
		    else if (type == "OHSS" || type == "PIPE")
		    {
			    e.Graphics.DrawString("Walls in Flexure  ...............", font1, Brushes.Black, 100f, 820f);
			    e.Graphics.DrawString("Walls in Compression  ......", font1, Brushes.Black, 100f, 840f);
			    e.Graphics.DrawString(label124.Text, font1, Brushes.Black, 320f, 820f);
			    e.Graphics.DrawString(label126.Text, font1, Brushes.Black, 320f, 840f);
		    }
		    else
		    {
			    e.Graphics.DrawString("Flanges in Flexure  ...............", font1, Brushes.Black, 100f, 820f);
			    e.Graphics.DrawString("Flanges in Compression  ......", font1, Brushes.Black, 100f, 840f);
			    e.Graphics.DrawString("Web in Flexure  ....................", font1, Brushes.Black, 100f, 860f);
			    e.Graphics.DrawString("Web in Compression  ............", font1, Brushes.Black, 100f, 880f);
			    e.Graphics.DrawString(label124.Text, font1, Brushes.Black, 320f, 820f);
			    e.Graphics.DrawString(label126.Text, font1, Brushes.Black, 320f, 840f);
			    e.Graphics.DrawString(label175.Text, font1, Brushes.Black, 320f, 860f);
			    e.Graphics.DrawString(label197.Text, font1, Brushes.Black, 320f, 880f);
		    }
		    if (composite == "y")
		    {
			    // This translate leaves a net offset of (0, −280), placing the shear connector
			    // title at (600, 320) below the local buckling rows. Its rows at 620–780 print at
			    // 340–500.
			    e.Graphics.TranslateTransform(-350f, 320f);
			    e.Graphics.DrawString("SHEAR CONNECTORS", font2, Brushes.Green, 600f, 600f, stringFormat);
			    e.Graphics.DrawLine(Pens.Black, new Point(450, 615), new Point(750, 615));
			    e.Graphics.DrawLine(Pens.Black, new Point(450, 617), new Point(750, 617));
			    e.Graphics.DrawString("Shear Stud Diameter  .........", font1, Brushes.Black, 450f, 620f);
			    e.Graphics.DrawString("Shear Stud Length  .............", font1, Brushes.Black, 450f, 640f);
			    e.Graphics.DrawString("Tensile Strength  Fu  ...........", font1, Brushes.Black, 450f, 660f);
			    // "CSA S16-19" is the only code string that prints stud capacity as Qr, taken from
			    // phiQn. Every other code prints Qn. Horizontal shear comes from S[k_Pos] in both
			    // cases.
			    if (steelCode == "CSA S16-19")
			    {
				    e.Graphics.DrawString("Shear Stud Capacity  Qr  ....", font1, Brushes.Black, 450f, 680f);
				    e.Graphics.DrawString(phiQn.ToString("F1"), font1, Brushes.Black, 690f, 680f, sf);
				    e.Graphics.DrawString("Horizontal Shear Force  ......", font1, Brushes.Black, 450f, 700f);
				    e.Graphics.DrawString(S[k_Pos].ToString("F1"), font1, Brushes.Black, 690f, 700f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("Shear Stud Capacity  Qn  ....", font1, Brushes.Black, 450f, 680f);
				    e.Graphics.DrawString(Qn.ToString("F1"), font1, Brushes.Black, 690f, 680f, sf);
				    e.Graphics.DrawString("Horizontal Shear Force  ......", font1, Brushes.Black, 450f, 700f);
				    e.Graphics.DrawString(S[k_Pos].ToString("F1"), font1, Brushes.Black, 690f, 700f, sf);
			    }
			    e.Graphics.DrawString("# of Studs for Full Composite  ......", font1, Brushes.Black, 450f, 720f);
			    e.Graphics.DrawString("Partial Composite Action %  ......", font1, Brushes.Black, 450f, 740f);
			    e.Graphics.DrawString("Minimum Spacing Allowed  ....", font1, Brushes.Black, 450f, 760f);
			    e.Graphics.DrawString("# of Studs at Any Section  .....", font1, Brushes.Black, 450f, 780f);
			    // Input values (diameter text, stud length, Fu, studs per rib) print in blue;
			    // computed values print in black.
			    e.Graphics.DrawString(comboBox_StudDiameter.Text, font1, Brushes.Blue, 690f, 620f, sf);
			    e.Graphics.DrawString(studLength.ToString("F1"), font1, Brushes.Blue, 690f, 640f, sf);
			    e.Graphics.DrawString(studFu.ToString("F1"), font1, Brushes.Blue, 690f, 660f, sf);
			    // The full-composite stud count is printed as twice studNumberFull; e.g. 14 prints
			    // 28.
			    e.Graphics.DrawString((studNumberFull * 2).ToString(), font1, Brushes.Black, 710f, 720f, sf);
			    e.Graphics.DrawString(percent[k_Pos].ToString("F0"), font1, Brushes.Black, 695f, 740f, sf);
			    // Minimum spacing is six stud diameters; a 0.75 diameter gives 4.5, the same limit
			    // each span row is tested against.
			    e.Graphics.DrawString((6.0 * studDiam).ToString("F1"), font1, Brushes.Black, 690f, 760f, sf);
			    e.Graphics.DrawString(studsPerRib.ToString(), font1, Brushes.Blue, 690f, 780f, sf);
			    e.Graphics.DrawString(inches, font1, Brushes.Black, 700f, 640f);
			    e.Graphics.DrawString(ksi, font1, Brushes.Black, 700f, 660f);
			    e.Graphics.DrawString(kip, font1, Brushes.Black, 700f, 680f);
			    e.Graphics.DrawString(kip, font1, Brushes.Black, 700f, 700f);
			    e.Graphics.DrawString(inches, font1, Brushes.Black, 700f, 760f);
			    e.Graphics.DrawString("%", font1, Brushes.Black, 697f, 740f);
			    // The diameter row always prints OK; no check is made on it.
			    e.Graphics.DrawString("OK", font1, Brushes.Green, 750f, 620f, sf);
			    // In US units, stud length must lie between deck height + 1.5 and slab thickness −
			    // 0.5. Example: deck 3 and slab 6.5 allow 4.5 to 6.0, so a 5.0 stud is OK and a
			    // 4.0 stud is NG.
			    if (units == "us")
			    {
				    if (studLength < deckHeight + 1.5 || studLength > slabThick - 0.5)
				    {
					    e.Graphics.DrawString("NG", font1, Brushes.Red, 750f, 640f, sf);
				    }
				    else
				    {
					    e.Graphics.DrawString("OK", font1, Brushes.Green, 750f, 640f, sf);
				    }
			    }
			    else if (studLength < deckHeight + 3.81 || studLength > slabThick - 1.27)
			    {
				    // Every units value other than "us" takes this branch, using the US margins
				    // multiplied by 2.54 (1.5 × 2.54 = 3.81, 0.5 × 2.54 = 1.27).
				    e.Graphics.DrawString("NG", font1, Brushes.Red, 750f, 640f, sf);
			    }
			    else
			    {
				    e.Graphics.DrawString("OK", font1, Brushes.Green, 750f, 640f, sf);
			    }
			    // This translate gives a net offset of (430, −480), so the span table header
			    // written at (20, 1000) prints at (450, 520), under the connector rows.
			    e.Graphics.TranslateTransform(430f, -200f);
			    e.Graphics.DrawString("Span", font1, Brushes.DarkRed, 20f, 1000f);
			    e.Graphics.DrawString("# of Studs", font1, Brushes.DarkRed, 90f, 1000f);
			    e.Graphics.DrawString("Ratio", font1, Brushes.DarkRed, 215f, 1000f);
			    e.Graphics.DrawLine(Pens.DarkRed, new Point(20, 1015), new Point(300, 1015));
			    // The table has one row per span, indices 1 through numberOfSupports − 1; with
			    // fewer than two supports only the header prints. Every row is written at y 1020,
			    // and the translate at the end of each pass moves it 20 below the previous row.
			    for (int i = 1; i < numberOfSupports; i++)
			    {
				    e.Graphics.DrawString(i.ToString(), font1, Brushes.Black, 30f, 1020f);
				    // For display, the stud count is doubled and the spacing halved: studNumber 5
				    // and studSpacing 24 print "10 studs @ 12" followed by the inch unit.
				    e.Graphics.DrawString((studNumber[i] * 2).ToString("F0") + "  studs @  " + (studSpacing[i] / 2.0).ToString("F0") + " " + inches, font1, Brushes.Black, 70f, 1020f);
				    e.Graphics.DrawString(Mx_ratio_comp[i].ToString("F2"), font1, Brushes.Black, 220f, 1020f);
				    // A span is NG when its composite ratio exceeds 1.0 or its displayed spacing
				    // is below six diameters. Example: spacing 8 halves to 4, which is under 4.5
				    // for a 0.75 stud.
				    if (Mx_ratio_comp[i] > 1.0 || studSpacing[i] / 2.0 < 6.0 * studDiam)
				    {
					    e.Graphics.DrawString("NG", font1, Brushes.Red, 295f, 1020f, sf);
				    }
				    else
				    {
					    e.Graphics.DrawString("OK", font1, Brushes.Green, 295f, 1020f, sf);
				    }
				    e.Graphics.TranslateTransform(0f, 20f);
			    }
			    // After the loop the offset is (430, −480 + 20 per span row). This translate and
			    // the two below bring x back to 430 for the deflection column, whichever branch
			    // ran.
			    e.Graphics.TranslateTransform(-80f, 140f);
		    }
		    // On the non-composite path, (350, −600) becomes (430, −680), putting the deflection
		    // title at (600, 320). With composite, the offset ends at (430, −420 + 20 per span
		    // row), so the deflection block starts 260 units plus one row per span lower, below
		    // the span table.
		    e.Graphics.TranslateTransform(-350f, -140f);
		    e.Graphics.TranslateTransform(430f, 60f);
		    e.Graphics.DrawString("DEFLECTIONS", font2, Brushes.Green, 170f, 1000f, stringFormat);
		    e.Graphics.DrawLine(Pens.Black, new Point(20, 1015), new Point(320, 1015));
		    e.Graphics.DrawLine(Pens.Black, new Point(20, 1017), new Point(320, 1017));
		    // An exact double comparison with phi_sc selects the reduced-stiffness note; any other
		    // value prints 1.0.
		    if (stiffnessFactor == phi_sc)
		    {
			    e.Graphics.DrawString("Stiffness factor = 0.8  (Direct Analysis Method)", font3, Brushes.Blue, 20f, 1020f);
		    }
		    else
		    {
			    e.Graphics.DrawString("Stiffness factor  ................. ", font1, Brushes.Black, 20f, 1020f);
			    e.Graphics.DrawString("1.0 ", font1, Brushes.Blue, 230f, 1020f);
		    }
		    // The 20-unit shift puts camber and long-term deflection just under the stiffness
		    // line, with the loading table header below them.
		    e.Graphics.TranslateTransform(0f, 20f);
		    e.Graphics.DrawString("Required Camber  .............", font1, Brushes.Black, 20f, 1020f);
		    e.Graphics.DrawString("Long-term Deflection  ........", font1, Brushes.Black, 20f, 1040f);
		    // Camber and long-term deflection are read from index 1 of their arrays. Long-term
		    // deflection is printed only for composite beams; otherwise it shows N.A.
		    e.Graphics.DrawString(camber[1].ToString("F2") + "   " + inches, font1, Brushes.Black, 280f, 1020f, sf);
		    if (composite == "y")
		    {
			    e.Graphics.DrawString(delta_LT[1].ToString("F2") + "   " + inches, font1, Brushes.Black, 280f, 1040f, sf);
		    }
		    else
		    {
			    e.Graphics.DrawString("N.A.", font1, Brushes.Black, 280f, 1040f, sf);
		    }
		    e.Graphics.DrawString("Loading", font1, Brushes.DarkRed, 20f, 1060f);
		    e.Graphics.DrawString(" δ (" + inches + ")", font1, Brushes.DarkRed, 95f, 1060f);
		    e.Graphics.DrawString("L/δ", font1, Brushes.DarkRed, 155f, 1060f);
		    e.Graphics.DrawString("L/δ Min", font1, Brushes.DarkRed, 200f, 1060f);
		    e.Graphics.DrawString("Ratio", font1, Brushes.DarkRed, 267f, 1060f);
		    e.Graphics.DrawLine(Pens.DarkRed, new Point(20, 1075), new Point(300, 1075));
		    // Unless loads are pre-combined, four rows (CL, CD+CL, L, D+L) each show deflection,
		    // span ratio L/δ, the allowed minimum and the ratio. Each row uses the index of the
		    // controlling case for that loading.
		    if (preCombined == "n")
		    {
			    e.Graphics.DrawString("CL  ........", font1, Brushes.Black, 20f, 1080f);
			    e.Graphics.DrawString("CD+CL  .", font1, Brushes.Black, 20f, 1100f);
			    e.Graphics.DrawString("L  ..........", font1, Brushes.Black, 20f, 1120f);
			    e.Graphics.DrawString("D+L  .....", font1, Brushes.Black, 20f, 1140f);
			    // Deflections use two decimals, while L/δ and its minimum use none; e.g. 0.456
			    // prints 0.46 and 523.7 prints 524.
			    e.Graphics.DrawString(delta_CL[k_delta_CL_controls].ToString("F2"), font1, Brushes.Black, 130f, 1080f, sf);
			    e.Graphics.DrawString(delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font1, Brushes.Black, 130f, 1100f, sf);
			    e.Graphics.DrawString(delta_L[k_delta_L_controls].ToString("F2"), font1, Brushes.Black, 130f, 1120f, sf);
			    e.Graphics.DrawString(delta_D_L[k_delta_D_L_controls].ToString("F2"), font1, Brushes.Black, 130f, 1140f, sf);
			    e.Graphics.DrawString(Ld_CL[k_delta_CL_controls].ToString("F0"), font1, Brushes.Black, 185f, 1080f, sf);
			    e.Graphics.DrawString(Ld_CD_CL[k_delta_CD_CL_controls].ToString("F0"), font1, Brushes.Black, 185f, 1100f, sf);
			    e.Graphics.DrawString(Ld_L[k_delta_L_controls].ToString("F0"), font1, Brushes.Black, 185f, 1120f, sf);
			    e.Graphics.DrawString(Ld_D_L[k_delta_D_L_controls].ToString("F0"), font1, Brushes.Black, 185f, 1140f, sf);
			    e.Graphics.DrawString(allow_Ld_CL.ToString("F0"), font1, Brushes.Black, 238f, 1080f, sf);
			    e.Graphics.DrawString(allow_Ld_CD_CL.ToString("F0"), font1, Brushes.Black, 238f, 1100f, sf);
			    e.Graphics.DrawString(allow_Ld_L.ToString("F0"), font1, Brushes.Black, 238f, 1120f, sf);
			    e.Graphics.DrawString(allow_Ld_D_L.ToString("F0"), font1, Brushes.Black, 238f, 1140f, sf);
			    e.Graphics.DrawString(ratio_delta_CL[k_delta_CL_controls].ToString("F2"), font1, Brushes.Black, 300f, 1080f, sf);
			    e.Graphics.DrawString(ratio_delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font1, Brushes.Black, 300f, 1100f, sf);
			    e.Graphics.DrawString(ratio_delta_L[k_delta_L_controls].ToString("F2"), font1, Brushes.Black, 300f, 1120f, sf);
			    e.Graphics.DrawString(ratio_delta_D_L[k_delta_D_L_controls].ToString("F2"), font1, Brushes.Black, 300f, 1140f, sf);
			    // A ratio strictly over 1.0 prints NG, so 1.00 passes.
			    if (ratio_delta_CL[k_delta_CL_controls] > 1.0)
			    {
				    e.Graphics.DrawString("  NG", font1, Brushes.Red, 305f, 1080f);
			    }
			    else
			    {
				    e.Graphics.DrawString("  OK", font1, Brushes.Green, 305f, 1080f);
			    }
			    if (ratio_delta_CD_CL[k_delta_CD_CL_controls] > 1.0)
			    {
				    e.Graphics.DrawString("  NG", font1, Brushes.Red, 305f, 1100f);
			    }
			    else
			    {
				    e.Graphics.DrawString("  OK", font1, Brushes.Green, 305f, 1100f);
			    }
			    if (ratio_delta_L[k_delta_L_controls] > 1.0)
			    {
				    e.Graphics.DrawString("  NG", font1, Brushes.Red, 305f, 1120f);
			    }
			    else
			    {
				    e.Graphics.DrawString("  OK", font1, Brushes.Green, 305f, 1120f);
			    }
			    if (ratio_delta_D_L[k_delta_D_L_controls] > 1.0)
			    {
				    e.Graphics.DrawString("  NG", font1, Brushes.Red, 305f, 1140f);
			    }
			    else
			    {
				    e.Graphics.DrawString("  OK", font1, Brushes.Green, 305f, 1140f);
			    }
		    }
		    else
		    {
			    // Pre-combined loads show only two rows, reading the CD+CL arrays for construction
			    // and the D+L arrays for in-service.
			    e.Graphics.DrawString("Construct.", font1, Brushes.Black, 20f, 1080f);
			    e.Graphics.DrawString("In Service", font1, Brushes.Black, 20f, 1100f);
			    e.Graphics.DrawString(delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font1, Brushes.Black, 133f, 1080f, sf);
			    e.Graphics.DrawString(delta_D_L[k_delta_D_L_controls].ToString("F2"), font1, Brushes.Black, 133f, 1100f, sf);
			    e.Graphics.DrawString(Ld_CD_CL[k_delta_CD_CL_controls].ToString("F0"), font1, Brushes.Black, 185f, 1080f, sf);
			    e.Graphics.DrawString(Ld_D_L[k_delta_D_L_controls].ToString("F0"), font1, Brushes.Black, 185f, 1100f, sf);
			    e.Graphics.DrawString(allow_Ld_CD_CL.ToString("F0"), font1, Brushes.Black, 238f, 1080f, sf);
			    e.Graphics.DrawString(allow_Ld_D_L.ToString("F0"), font1, Brushes.Black, 238f, 1100f, sf);
			    e.Graphics.DrawString(ratio_delta_CD_CL[k_delta_CD_CL_controls].ToString("F2"), font1, Brushes.Black, 300f, 1080f, sf);
			    e.Graphics.DrawString(ratio_delta_D_L[k_delta_D_L_controls].ToString("F2"), font1, Brushes.Black, 300f, 1100f, sf);
			    if (ratio_delta_CD_CL[k_delta_CD_CL_controls] > 1.0)
			    {
				    e.Graphics.DrawString("  NG", font1, Brushes.Red, 305f, 1080f);
			    }
			    else
			    {
				    e.Graphics.DrawString("  OK", font1, Brushes.Green, 305f, 1080f);
			    }
			    if (ratio_delta_D_L[k_delta_D_L_controls] > 1.0)
			    {
				    e.Graphics.DrawString("  NG", font1, Brushes.Red, 305f, 1100f);
			    }
			    else
			    {
				    e.Graphics.DrawString("  OK", font1, Brushes.Green, 305f, 1100f);
			    }
		    }
		    // These two translates add (−80, 520). On the non-composite path, (430, −680) becomes
		    // (350, −160), so the design code title at (250, 660) prints at (600, 500) in the
		    // right column. On the composite path it moves down by the same amount as the
		    // deflection block.
		    e.Graphics.TranslateTransform(-80f, 160f);
		    e.Graphics.TranslateTransform(0f, 360f);
		    e.Graphics.DrawString("DESIGN CODES", font2, Brushes.Green, 250f, 660f, stringFormat);
		    e.Graphics.DrawLine(Pens.Black, new Point(100, 675), new Point(400, 675));
		    e.Graphics.DrawLine(Pens.Black, new Point(100, 677), new Point(400, 677));
		    e.Graphics.DrawString("Steel Design  ..................", font1, Brushes.Black, 100f, 680f);
		    e.Graphics.DrawString("Load Combinations  ........", font1, Brushes.Black, 100f, 700f);
		    e.Graphics.DrawString(steelCode, font1, Brushes.Blue, 290f, 680f);
		    // The load combination line names combinationsCode only when loads are not
		    // pre-combined; otherwise it prints "Pre-combined".
		    if (preCombined == "n")
		    {
			    e.Graphics.DrawString(combinationsCode, font1, Brushes.Blue, 290f, 700f);
		    }
		    else
		    {
			    e.Graphics.DrawString("Pre-combined", font1, Brushes.Blue, 290f, 700f);
		    }
		    // Reset before the footer so Footer draws in page coordinates, unaffected by this
		    // page's accumulated offsets.
		    e.Graphics.ResetTransform();
		    Footer(e);
		    // Setting HasMorePages makes the print job raise another PrintPage event, and page
		    // holds 3 for that call.
		    e.HasMorePages = true;
		    page = 3;
		    // The Graphics is disposed here, so nothing may draw after this line in this call.
		    e.Graphics.Dispose();
	    }
    }
}
