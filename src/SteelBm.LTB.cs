/*
 * Draws the lateral-torsional buckling part of a printed calculation report onto a Graphics
 * surface. Each check appears as a symbolic formula, then the same formula with the member's
 * numbers filled in, then the result. Formula pictures come from getFormulaImage through one
 * shared image passed by ref; plain text is drawn with DrawString at fixed page coordinates.
 * Vertical progress comes from TranslateTransform after each row, so the fixed y values keep
 * landing on a fresh line. Section properties, limits and governing results are only read from
 * class fields and printed, with AISC or CSA S16-19 wording chosen by steelCode and printed scale
 * factors chosen by units.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using System.Windows.Markup;
using System.Windows;
using WpfMath;
using Deck;
using CustomMessageBox;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the block for one stage: stage "Final" reads the *_controls fields, and any other
        /// value reads the *_controls_Const fields. rep only changes endCoord, the x position of
        /// the equation references drawn with sf; centered is used for the numerator and
        /// denominator of the Fcr fraction. image goes by ref into every getFormulaImage call and
        /// its Width and Height are read right after, so each drawn picture is whatever that call
        /// left in it. The origin translations are never undone, so the caller's later drawing
        /// continues below this block.
        /// </summary>
        private void LTB(System.Drawing.Graphics detail, System.Drawing.StringFormat sf, System.Drawing.StringFormat centered, System.Drawing.Font font1,
            System.Drawing.Font font3, ref System.Drawing.Image image, int rep, string stage)
        {
            // endCoord is a field, so this value stays set after the method returns: 670 when rep
            // is 1, otherwise 585.
            endCoord = 585;
            if (rep==1)
            {
                endCoord = 670;
            }
            // The Lp row exists only on the AISC path; for CSA S16-19 it is skipped entirely,
            // including its 42-unit translate, so no space is left for it.
            if (steelCode != "CSA S16-19")
            {
                getFormulaImage(@"1.76*ry\sqrt{\frac{E}{Fy}}", ref image, 28);
                detail.DrawString("Lp = ", font3, Brushes.Black, 20, 716);
                // Every formula image in this method is drawn at 45 percent of its own size; its
                // top sits above the label's y (705 against 716) so the picture lines up with the
                // text beside it.
                detail.DrawImage(image, 50, 705, (int)(image.Width * .45), (int)(image.Height * .45));
                detail.DrawString("AISC Eq. F2-5", font1, Brushes.DarkRed, endCoord, 716, sf);

                // E and Fy are rounded to one decimal for display only; the result printed after
                // it is the stored Lp_F2 formatted with F1.
                getFormulaImage(@"1.76*ry\sqrt{\frac{" + Math.Round(Es, 1).ToString() + @"}{" + Math.Round(fy, 1).ToString() + @"}}", ref image, 28);
                detail.DrawString("= ", font1, Brushes.Black, 140, 716);
                detail.DrawImage(image, 160, 705, (int)(image.Width * .45), (int)(image.Height * .45));
                detail.DrawString("Lp = " + Lp_F2.ToString("F1") + " " + inches, font1, Brushes.Black, 330, 716);
                detail.TranslateTransform(0, 42);
            }
            // rts is printed for both codes; only the AISC reference F2-7 depends on steelCode.
            getFormulaImage(@"\sqrt{\frac{\sqrt{Iy*Cw}}{Sx}}", ref image, 28);
            detail.DrawString("rts = ", font3, Brushes.Black, 20, 718);
            detail.DrawImage(image, 50, 710, (int)(image.Width * .45), (int)(image.Height * .45));
            if (steelCode != "CSA S16-19")
            {
                detail.DrawString("AISC Eq. F2-7", font1, Brushes.DarkRed, endCoord, 718, sf);
            }

            getFormulaImage(@"\sqrt{\frac{\sqrt{" + Math.Round(Iy, 1).ToString() + @"*" + Math.Round(cw, 1).ToString() + @"}}{" + Math.Round(Sx, 1).ToString() + @"}}", ref image, 28);
            detail.DrawString("= ", font1, Brushes.Black, 127, 719);
            detail.DrawImage(image, 140, 710, (int)(image.Width * .45), (int)(image.Height * .45));
            detail.DrawString("rts = " + rts.ToString("F1") + " " + inches, font1, Brushes.Black, 310, 718);
            // Advances 20 units so the ho row, drawn at y 740, sits below the rts row.
            detail.TranslateTransform(0, 20);

            // Only prints stored values; ho is not recomputed from depth and tf here, so the
            // printed subtraction shows whatever those three fields hold.
            detail.DrawString("ho = d - tf = ", font3, Brushes.Black, 20, 740);
            detail.DrawString(depth.ToString("F1") + " - " + tf.ToString("F1") + " = " + ho.ToString("F1") + " " + inches, font1, Brushes.Black, 85, 740);

            // Channel types C, MC and UPN get the F2-8b expression with the stored c1, and every
            // other type gets the fixed c = 1.0 line. Only the channel branch adds its own 26-unit
            // translate, since it draws formula images while the other branch draws one text line.
            if (type == "C" || type == "MC" || type == "UPN")
            {
                getFormulaImage(@"\frac{ho}{ 2 * \sqrt{\frac{Iy}{Cw}}}", ref image, 28);
                detail.DrawString("c = ", font3, Brushes.Black, 20, 766);
                detail.DrawImage(image, 50, 760, (int)(image.Width * .45), (int)(image.Height * .45));
                detail.DrawString("AISC Eq. F2-8b", font1, Brushes.DarkRed, endCoord, 766, sf);

                // Unlike the other substituted formulas, ho, Iy and cw use plain ToString without
                // Math.Round, so they appear at full precision.
                getFormulaImage(@"\frac{" + ho.ToString() + @"}{ 2 * \sqrt{\frac{" + Iy.ToString() + @"}{" + cw.ToString() + @"}}}", ref image, 28);
                detail.DrawString("= ", font1, Brushes.Black, 120, 766);
                detail.DrawImage(image, 140, 760, (int)(image.Width * .45), (int)(image.Height * .45));
                detail.DrawString("c = " + c1.ToString("F1") + " " + inches, font1, Brushes.Black, 300, 766);
                detail.TranslateTransform(0, 26);
            }
            else
            {
                detail.DrawString("c = 1.0     (doubly symmetric I-shape)", font1, Brushes.Black, 20, 760);
                if (steelCode != "CSA S16-19")
                {
                    detail.DrawString("AISC Eq. F2-8a", font1, Brushes.DarkRed, endCoord, 760, sf);
                }
            }

            // Spacing before the Lr or Fcr row, applied whichever c branch ran.
            detail.TranslateTransform(0, 25);
            // Lr (F2-6) is printed in two rows, symbolic then substituted, each followed by a
            // 50-unit translate, and only on the AISC path.
            if (steelCode != "CSA S16-19")
            {
                getFormulaImage(@"\frac{1.95 * rts * E}{ (0.7 * Fy)} * \sqrt{\frac{J* c}{(Sx * ho)} + \sqrt{ (\frac{J * c}{ (Sx * ho)}) ^ 2 + 6.76 * (\frac{0.7 * Fy }{ E}) ^ 2} }", ref image, 28);

                detail.DrawString("Lr = ", font3, Brushes.Black, 20, 766);
                detail.DrawImage(image, 50, 755, (int)(image.Width * .45), (int)(image.Height * .45));
                detail.DrawString("AISC Eq. F2-6", font1, Brushes.DarkRed, endCoord, 766, sf);
                detail.TranslateTransform(0, 50);

                // Every value is rounded to one decimal inside the string only; the J*c/(Sx*ho)
                // term appears twice because the TeX text repeats it under the inner square root.
                getFormulaImage(@"\frac{1.95 * " + Math.Round(rts, 1).ToString() + "*" + Math.Round(Es, 1).ToString() + @"}{ (0.7 * " + Math.Round(fy, 1).ToString() + @")} * \sqrt{\frac{" + Math.Round(J, 1).ToString() + "* " + Math.Round(c1, 1).ToString() + @"}{(" + Math.Round(Sx, 1).ToString() + "*" + Math.Round(ho, 1).ToString() + @")} + \sqrt{ (\frac{" + Math.Round(J, 1).ToString() + "* " + Math.Round(c1, 1).ToString() + @"}{ (" + Math.Round(Sx, 1).ToString() + "*" + Math.Round(ho, 1).ToString() + @")}) ^ 2 + 6.76 * (\frac{0.7 * " + Math.Round(fy, 1).ToString() + @"}{" + Math.Round(Es, 1).ToString() + @"}) ^ 2} }", ref image, 28);
                detail.DrawImage(image, 20, 755, (int)(image.Width * .45), (int)(image.Height * .45));
                // The substituted image starts at x 20 with no "Lr =" label; the result text goes
                // at x 430 for "us" and at x 470 for any other units value.
                if (units == "us")
                {
                    detail.DrawString("Lr = " + Lr_F2.ToString("F1") + " " + inches, font1, Brushes.Black, 430, 766);
                }
                else
                {
                    detail.DrawString("Lr = " + Lr_F2.ToString("F1") + " " + inches, font1, Brushes.Black, 470, 766);
                }


                detail.TranslateTransform(0, 50);
            }

            // The Fcr row is built from three pieces: the numerator text, a hand-drawn fraction
            // bar, and the square-root factor as an image to the right of the bar.
            getFormulaImage(@"\sqrt{1+\frac{0.078*J*c}{(Sx*ho)}*(\frac{Lb}{rts})^2}", ref image, 28);
            detail.DrawString("Fcr = ", font3, Brushes.Black, 20, 768);
            // CSA labels the factor w2 rather than Cb, but the number printed later is the same
            // local Cb in both cases.
            if (steelCode != "CSA S16-19")
            {
                detail.DrawString("Cb * π² * E", font3, Brushes.Black, 60, 760);
            }
            else
            {
                detail.DrawString("w2 * π² * E", font3, Brushes.Black, 60, 760);
            }
            // This bar spans x 57 to 120 under the symbolic numerator; the substituted rows below
            // draw theirs from 57 to 165 to fit the longer numeric text.
            detail.DrawLine(Pens.Black, 57, 775, 120, 775);
            detail.DrawString("(Lb / rts)²", font3, Brushes.Black, 63, 777);
            detail.DrawImage(image, 125, 760, (int)(image.Width * .45), (int)(image.Height * .45));
            if (steelCode != "CSA S16-19")
            {
                detail.DrawString("AISC Eq. F2-4", font1, Brushes.DarkRed, endCoord, 766, sf);
            }
            else
            {
                detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 766, sf);
            }
            detail.TranslateTransform(0, 10);
            // These locals hold one set of governing values, so the three units layouts below
            // print without regard to which stage was asked for.
            double Cb, Lb, Fcr, Mnx_TorBuckling;
            // Only the exact string "Final" selects the *_controls fields; any other stage string
            // falls through to the *_Const fields.
            if (stage == "Final")
            {
                Cb = Cb_controls;
                // A negative governing moment takes the unbraced length from Lb_bot, and zero or
                // positive takes it from Lb_top; e.g. Mmax_controls = -40 reads Lb_bot[a_controls,
                // k_controls]. Both arrays are indexed by the same governing pair, which must lie
                // within their bounds.
                if (Mmax_controls < 0)
                {
                    Lb = Lb_bot[a_controls, k_controls];
                }
                else
                {
                    Lb = Lb_top[a_controls, k_controls];
                }
                Fcr = Fcr_controls;
                Mnx_TorBuckling = Mnx_TorBuckling_controls;
            }
            else
            {
                // Same selection as the branch above, driven by the *_Const fields.
                Cb = Cb_controls_Const;
                if (Mmax_controls_Const < 0)
                {
                    Lb = Lb_bot[a_controls_Const, k_controls_Const];
                }
                else
                {
                    Lb = Lb_top[a_controls_Const, k_controls_Const];
                }
                Fcr = Fcr_controls_Const;
                Mnx_TorBuckling = Mnx_TorBuckling_controls_Const;
            }

            // Three layouts follow: "us", "si", and any other units value. They differ in the
            // factor applied to Lb (12 or 100), the scale of the printed Fcr (as stored, times 10,
            // times 1000), and the divisors shown in the moment text.
            if (units == "us")
            {
                // The 38-unit translate makes room under the symbolic Fcr row before the
                // substituted row reuses the same y coordinates.
                detail.TranslateTransform(0, 38);
                getFormulaImage(@"\sqrt{1+\frac{0.078*" + Math.Round(J, 1).ToString() + "*" + Math.Round(c1, 1).ToString() + @"}{(" + Math.Round(Sx, 1).ToString() + " *" + Math.Round(ho, 1).ToString() + @")}*(\frac{" + Math.Round(Lb, 1).ToString() + "}{" + Math.Round(rts, 1).ToString() + @"})^2}", ref image, 28);
                detail.DrawString("= ", font1, Brushes.Black, 40, 768);
                detail.DrawString(Cb.ToString("F2") + " * π² * " + Es.ToString("F0"), font1, Brushes.Black, 111, 760, centered);
                detail.DrawLine(Pens.Black, 57, 775, 165, 775);
                // Lb is printed with "* 12" in the denominator, the same factor the tests below
                // apply to Lb before comparing it with Lr_F2 and Lp_F2.
                detail.DrawString("(" + Lb.ToString("F1") + " * 12 / " + rts.ToString("F1") + ")²", font3, Brushes.Black, 111, 777, centered);
                detail.DrawImage(image, 170, 755, (int)(image.Width * .45), (int)(image.Height * .45));
                detail.DrawString("Fcr = " + Fcr.ToString("F1") + " " + ksi, font1, Brushes.Black, 360, 768);

                // && binds tighter than ||, so this reads (CSA and Fcr*Sx ≤ 0.67*Mpx) or (AISC and
                // Lb*12 > Lr_F2). AISC example with Lp_F2 60 and Lr_F2 200: Lb 20 gives 240 > 200
                // and lands here at F2-3; Lb 10 gives 120 and falls to the Lp test; Lb 4 gives 48
                // and ends at the plastic-moment row.
                if (steelCode == "CSA S16-19" && Fcr * Sx <= 0.67 * Mpx || steelCode != "CSA S16-19" && Lb * 12 > Lr_F2)
                {
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mnx = Fcr * Sx =", font3, Brushes.Black, 115, 800);
                    // The "/ 12" in the text shows the conversion to k_ft, but the result is the
                    // stored Mnx_TorBuckling, not a value computed here.
                    detail.DrawString("(" + Fcr.ToString("F1") + " * " + Sx.ToString("F1") + ") / 12 = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 205, 800);
                    if (steelCode != "CSA S16-19")
                    {
                        detail.DrawString("AISC Eq. F2-3", font1, Brushes.DarkRed, endCoord, 800, sf);
                    }
                    else
                    {
                        detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    }
                }
                else if (steelCode == "CSA S16-19" && Fcr * Sx > 0.67 * Mpx)
                {
                    // CSA case for Fcr*Sx above 0.67*Mpx; with Mpx 1000, Fcr*Sx 800 lands here
                    // since 800 > 670, while 600 lands in the row above. Between ≤ and >, every
                    // ordinary value is covered, so for CSA the Lp and plastic-moment branches
                    // below are not reached.
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mnx = 1.15 * Mp / 12 * (1 - 0.28 * Mp / 12 / Mu)", font3, Brushes.Black, 115, 800);
                    // The Mu figure in the text is Fcr*Sx divided by unitDivider and floored at
                    // 0.1, so the printed divisor never shows zero or a negative; it affects only
                    // this text.
                    detail.DrawString("Mnx = 1.15 * " + Mpx.ToString("F1") + " / 12 * (1 - 0.28 * " + Mpx.ToString("F1") + " / 12 / " + Math.Max(0.1, Fcr * Sx / unitDivider).ToString("F1") + ") = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 20, 820);
                    detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    // This branch and the two after it print two rows (y 800 and 820), so each
                    // advances an extra 20 units; the one-row elastic branch above does not.
                    detail.TranslateTransform(0, 20);
                }
                else if (steelCode != "CSA S16-19" && Lb * 12 > Lp_F2)
                {
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    if (steelCode != "CSA S16-19")
                        detail.DrawString("Mnx = Cb * [Mpx - (Mpx - 0.7 * Fy * Sx) * (Lb - Lp) / (Lr - Lp)]", font3, Brushes.Black, 115, 800);
                    else
                        detail.DrawString("Mnx = w2 * [Mpx - (Mpx - 0.7 * Fy * Sx) * (Lb - Lp) / (Lr - Lp)]", font3, Brushes.Black, 115, 800);
                    // AISC inelastic row (F2-2), reached when Lb*12 is above Lp_F2 but not above
                    // Lr_F2. Every number is formatted from stored fields; the expression itself
                    // is not evaluated here.
                    detail.DrawString("Mnx = " + Cb.ToString("F2") + " * [" + Mpx.ToString("F1") + " - (" + Mpx.ToString("F1") + " - 0.7 * " + fy.ToString("F1") + " * " + Sx.ToString("F1") + ")(" + Lb.ToString("F1") + " * 12 - " + Lp_F2.ToString("F1") + ") / (" + Lr_F2.ToString("F1") + " - " + Lp_F2.ToString("F1") + ")] / 12 = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 20, 820);

                    if (steelCode != "CSA S16-19")
                        detail.DrawString("AISC Eq. F2-2", font1, Brushes.DarkRed, endCoord, 800, sf);
                    else
                        detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    detail.TranslateTransform(0, 20);
                }
                else
                {
                    // Reached on the AISC path when Lb*12 is at or below Lp_F2; it reports
                    // Mnx_Yielding rather than the stage-selected Mnx_TorBuckling.
                    detail.DrawString("Plastic moment", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mpx = Fy * Zx = ", font3, Brushes.Black, 110, 800);
                    detail.DrawString(fy.ToString("F1") + " * " + Zx.ToString("F1") + " = " + Mpx.ToString("F1") + " " + k_in, font1, Brushes.Black, 195, 800);
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 820);
                    detail.DrawString("Mnx = Mpx = ", font3, Brushes.Black, 115, 820);
                    detail.DrawString(Mpx.ToString("F1") + " / 12  = " + Mnx_Yielding.ToString("F1") + " " + k_ft, font1, Brushes.Black, 185, 820);
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (units == "si")
            {
                // Same layout as "us", except that Lb is scaled by 100 instead of 12, both in the
                // printed denominator and in the Lp and Lr tests.
                detail.TranslateTransform(0, 38);
                getFormulaImage(@"\sqrt{1+\frac{0.078*" + Math.Round(J, 1).ToString() + "*" + Math.Round(c, 1).ToString() + @"}{(" + Math.Round(Sx, 1).ToString() + " *" + Math.Round(ho, 1).ToString() + @")}*(\frac{" + Math.Round(Lb, 1).ToString() + "}{" + Math.Round(rts, 1).ToString() + @"})^2}", ref image, 28);
                detail.DrawString("= ", font1, Brushes.Black, 40, 768);
                detail.DrawString(Cb.ToString("F2") + " * π² * " + Es.ToString("F0"), font1, Brushes.Black, 111, 760, centered);
                detail.DrawLine(Pens.Black, 57, 775, 165, 775);
                detail.DrawString("(" + Lb.ToString("F1") + " * 100 / " + rts.ToString("F1") + ")²", font3, Brushes.Black, 111, 777, centered);
                detail.DrawImage(image, 170, 755, (int)(image.Width * .45), (int)(image.Height * .45));
                // The stored Fcr is multiplied by 10 for display only; the tests below use the
                // unscaled Fcr.
                detail.DrawString("Fcr = " + (Fcr * 10).ToString("F1") + " " + ksi, font1, Brushes.Black, 360, 768);

                // Same precedence as the "us" test, now with Lb*100; e.g. Lb 6 and Lr_F2 500 give
                // 600 > 500, which selects the F2-3 row.
                if (steelCode == "CSA S16-19" && Fcr * Sx <= 0.67 * Mpx || steelCode != "CSA S16-19" && Lb * 100 > Lr_F2)
                {
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mnx = Fcr * Sx =", font3, Brushes.Black, 115, 800);
                    detail.DrawString("(" + (Fcr * 10).ToString("F1") + " * " + Sx.ToString("F1") + ") / 1000 = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 205, 800);
                    if (steelCode != "CSA S16-19")
                    {
                        detail.DrawString("AISC Eq. F2-3", font1, Brushes.DarkRed, endCoord, 800, sf);
                    }
                    else
                    {
                        detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    }
                }             
                else if (steelCode == "CSA S16-19" && Fcr * Sx > 0.67 * Mpx)
                {
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mnx = 1.15 * Mp / 100 * (1 - 0.28 * Mp / 100 / Mu)", font3, Brushes.Black, 115, 800);
                    // Same 0.1 floor on the printed Mu as in the "us" layout, with /100 shown in
                    // place of /12.
                    detail.DrawString("Mnx = 1.15 * " + Mpx.ToString("F1") + " / 100 * (1 - 0.28 * " + Mpx.ToString("F1") + " / 100 / " + Math.Max(0.1, Fcr * Sx / unitDivider).ToString("F1") + ") = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 20, 820);
                    detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    detail.TranslateTransform(0, 20);
                }
                else if (steelCode != "CSA S16-19" && Lb * 100 > Lp_F2)//SI
                {
                    // AISC inelastic row for this layout, with Lb*100 also written into the
                    // printed text.
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    if (steelCode != "CSA S16-19")
                        detail.DrawString("Mnx = Cb * [Mpx - (Mpx - 0.7 * Fy * Sx) * (Lb - Lp) / (Lr - Lp)]", font3, Brushes.Black, 115, 800);
                    else
                        detail.DrawString("Mnx = w2 * [Mpx - (Mpx - 0.7 * Fy * Sx) * (Lb - Lp) / (Lr - Lp)]", font3, Brushes.Black, 115, 800);
                    detail.DrawString("Mnx = " + Cb.ToString("F2") + " * [" + Mpx.ToString("F1") + " - (" + Mpx.ToString("F1") + " - 0.7 * " + fy.ToString("F1") + " * " + Sx.ToString("F1") + ")(" + Lb.ToString("F1") + " * 100 - " + Lp_F2.ToString("F1") + ") / (" + Lr_F2.ToString("F1") + " - " + Lp_F2.ToString("F1") + ")] / 100 = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 20, 820);

                    if (steelCode != "CSA S16-19")
                        detail.DrawString("AISC Eq. F2-2", font1, Brushes.DarkRed, endCoord, 800, sf);
                    else
                        detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    detail.TranslateTransform(0, 20);
                }
 

                else
                {
                    detail.DrawString("Plastic moment", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mpx = Fy * Zx = ", font3, Brushes.Black, 110, 800);
                    // Shows Fy*Zx divided by 10 as the printed derivation of the stored Mpx.
                    detail.DrawString(fy.ToString("F1") + " * " + Zx.ToString("F1") + " / 10 = " + Mpx.ToString("F1") + " " + k_in, font1, Brushes.Black, 195, 800);
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 820);
                    detail.DrawString("Mnx = Mpx = ", font3, Brushes.Black, 115, 820);
                    detail.DrawString(Mpx.ToString("F1") + " / 100  = " + Mnx_Yielding.ToString("F1") + " " + k_ft, font1, Brushes.Black, 185, 820);
                    detail.TranslateTransform(0, 20);
                }
            }
            else
            {
                // Fallback layout for any units value other than "us" and "si": it scales Lb by
                // 100 like "si", but prints Fcr times 1000 and shows the divisors 100000 and 1000.
                detail.TranslateTransform(0, 38);
                getFormulaImage(@"\sqrt{1+\frac{0.078*" + Math.Round(J, 1).ToString() + "*" + Math.Round(c, 1).ToString() + @"}{(" + Math.Round(Sx, 1).ToString() + " *" + Math.Round(ho, 1).ToString() + @")}*(\frac{"+ Math.Round(Lb,1).ToString() + "}{" + Math.Round(rts, 1).ToString() + @"})^2}", ref image, 28);
                detail.DrawString("= ", font1, Brushes.Black, 40, 768);
                detail.DrawString(Cb.ToString("F2") + " * π² * " + Es.ToString("F0"), font1, Brushes.Black, 111, 760, centered);
                detail.DrawLine(Pens.Black, 57, 775, 165, 775);
                detail.DrawString("(" + Lb.ToString("F1") + " * 100 / " + rts.ToString("F1") + ")²", font3, Brushes.Black, 111, 777,centered);
                detail.DrawImage(image, 170, 755, (int)(image.Width * .45), (int)(image.Height * .45));
                // The factor of 1000 applies to the printed Fcr only; the comparisons below use
                // the stored value.
                detail.DrawString("Fcr = " + (Fcr * 1000).ToString("F1") + " " + ksi, font1, Brushes.Black, 360, 768);

                if (steelCode == "CSA S16-19" && Fcr * Sx <= 0.67 * Mpx || steelCode != "CSA S16-19" && Lb * 100 > Lr_F2)
                {
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mnx = Fcr * Sx =", font3, Brushes.Black, 115, 800);
                    detail.DrawString("(" + (Fcr * 1000).ToString("F1") + " * " + Sx.ToString("F1") + ") / 100000 = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 205, 800);
                    if (steelCode != "CSA S16-19")
                    {
                        detail.DrawString("AISC Eq. F2-3", font1, Brushes.DarkRed, endCoord, 800, sf);
                    }
                    else
                    {
                        detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    }
                }
                else if (steelCode != "CSA S16-19" && Lb * 100 > Lp_F2)
                {
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    if (steelCode != "CSA S16-19")
                        detail.DrawString("Mnx = Cb * [Mpx - (Mpx - 0.7 * Fy * Sx) * (Lb - Lp) / (Lr - Lp)]", font3, Brushes.Black, 115, 800);
                    else
                        detail.DrawString("Mnx = w2 * [Mpx - (Mpx - 0.7 * Fy * Sx) * (Lb - Lp) / (Lr - Lp)]", font3, Brushes.Black, 115, 800);
                    detail.DrawString("Mnx = " + Cb.ToString("F2") + " * [" + Mpx.ToString("F1") + " - (" + Mpx.ToString("F1") + " - 0.7 * " + fy.ToString("F1") + " * " + Sx.ToString("F1") + ")(" + Lb.ToString("F1") + " * 100 - " + Lp_F2.ToString("F1") + ") / (" + Lr_F2.ToString("F1") + " - " + Lp_F2.ToString("F1") + ")] / 100 = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 20, 820);

                    if (steelCode != "CSA S16-19")
                        detail.DrawString("AISC Eq. F2-2", font1, Brushes.DarkRed, endCoord, 800, sf);
                    else
                        detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    detail.TranslateTransform(0, 20);
                }
                else if (steelCode == "CSA S16-19" && Fcr * Sx > 0.67 * Mpx)
                {
                    // Placed after the AISC Lp branch here, unlike in the other layouts, but its
                    // CSA test and that branch's AISC test exclude each other, so the order does
                    // not change which row prints.
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mnx = 1.15 * Mp / 100 * (1 - 0.28 * Mp / 100 / Mu)", font3, Brushes.Black, 115, 800);
                    detail.DrawString("Mnx = 1.15 * " + Mpx.ToString("F1") + " / 100 * (1 - 0.28 * " + Mpx.ToString("F1") + " / 100 / " + Math.Max(0.1, Fcr * Sx / unitDivider).ToString("F1") + ") = " + Mnx_TorBuckling.ToString("F1") + " " + k_ft, font1, Brushes.Black, 20, 820);
                    detail.DrawString("CSA 13.6.1", font1, Brushes.DarkRed, endCoord, 800, sf);
                    detail.TranslateTransform(0, 20);
                }
                else
                {
                    detail.DrawString("Plastic moment", font1, Brushes.Black, 20, 800);
                    detail.DrawString("Mpx = Fy * Zx = ", font3, Brushes.Black, 110, 800);
                    // Shows Fy*Zx divided by 1000 for this layout.
                    detail.DrawString(fy.ToString("F1") + " * " + Zx.ToString("F1") + " / 1000 = " + Mpx.ToString("F1") + " " + k_in, font1, Brushes.Black, 195, 800);
                    detail.DrawString("Nominal strength", font1, Brushes.Black, 20, 820);
                    detail.DrawString("Mnx = Mpx = ", font3, Brushes.Black, 115, 820);
                    detail.DrawString(Mpx.ToString("F1") + " / 100  = " + Mnx_Yielding.ToString("F1") + " " + k_ft, font1, Brushes.Black, 185, 820);
                    detail.TranslateTransform(0, 20);
                }
            }
            // Final 10-unit gap after the strength rows; with the earlier translates, this leaves
            // the origin below the whole block for the caller's next section.
            detail.TranslateTransform(0, 10);

        }


    }
}
