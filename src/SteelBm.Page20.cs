/*
 * Draws the flexure page of the detailed report onto the print page's Graphics, then passes
 * control on to page 3. It first takes the stage's governing moment, moment factor, indices and
 * nominal strengths from either the final fields or the _Const fields. It then prints the section
 * classification and the yielding check, followed by one block of buckling checks chosen by
 * section shape. Those blocks stack down a running row y, and the transform is shifted before LTB
 * and FlexuralRatio so their fixed rows land under that text. The page ends with the transform
 * reset, the footer drawn and HasMorePages set.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace SteelBm
{
    public partial class SteelBm
    {
        /// <summary>
        /// Page 2 of the detailed report: flexure of the steel section. A non-composite beam is
        /// checked under the final loads. A composite beam's steel section alone carries the
        /// construction loads, so the page shows that stage (the _Const values); the composite
        /// section under the final loads follows on Page30. As on Page10, the page is placed by
        /// stacking TranslateTransform calls, and LTB and FlexuralRatio draw at their own fixed y
        /// values against the running offset.
        /// </summary>
        private void Page20(PrintPageEventArgs e)
        {
            // Right edge of the page's content: both rules end here, every Far-aligned code
            // reference ends here, and the title is centred at (20 + 670) / 2 = 345.
            endCoord = 670;
            // Far alignment right-aligns the code references at endCoord, and Center alignment
            // places the title; both formats are also passed on to LTB and FlexuralRatio.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Far;
            StringFormat stringFormat2 = new StringFormat();
            stringFormat2.Alignment = StringAlignment.Center;
            // Only the regular and italic fonts are passed on to LTB and FlexuralRatio; the bold
            // font is used for the title and the underlined one for the moment line.
            Font font = new Font("Microsoft Sans Serif", 8.25f);
            Font font2 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font font3 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font font7 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            // LTB receives this by ref and may set it, which is why it is disposed at the end only
            // when it is not null.
            Image image = null;

            // The stage's governing values, picked as LTB and FlexuralRatio pick them.
            string stage = composite == "y" ? "Construction" : "Final";
            // final is false only for a composite beam: composite "y" gives stage "Construction",
            // so every value below comes from its _Const field.
            bool final = stage == "Final";
            double Mmax = final ? Mmax_controls : Mmax_controls_Const;
            double Cb = final ? Cb_controls : Cb_controls_Const;
            int a = final ? a_controls : a_controls_Const;
            int k = final ? k_controls : k_controls_Const;
            int Lc = final ? Lc_controls : Lc_controls_Const;
            // a and k index the unbraced-length tables, and the sign of Mmax picks the table: a
            // negative moment reads Lb_bot, anything else Lb_top. The unbraced-length line printed
            // further down is labelled by the same test.
            double Lb = Mmax < 0 ? Lb_bot[a, k] : Lb_top[a, k];
            double Mn_Yielding = final ? Mnx_Yielding : Mnx_Yielding_Const;
            double Mn_LocalBuckling = final ? Mnx_LocalBuckling : Mnx_LocalBuckling_Const;
            double Mn_FlangeLocalBuckling = final ? Mnx_FlangeLocalBuckling : Mnx_FlangeLocalBuckling_Const;
            double Mn_WebLocalBuckling = final ? Mnx_WebLocalBuckling : Mnx_WebLocalBuckling_Const;
            double Mn_TorBuckling = final ? Mnx_TorBuckling_controls : Mnx_TorBuckling_controls_Const;

            // Besides the classification wording, csa changes the clause labels, prints w2 instead
            // of Cb, and leaves out the AISC references on the buckling blocks.
            bool csa = steelCode == "CSA S16-19";
            // A round section prints a single wall ratio, has no web row, and takes its own block
            // of local buckling checks.
            bool round = type == "OHSS" || type == "PIPE";
            // Fy is scaled by 1, 1/10 or 1/1000 and kip-in become kip-ft by /12, else /100.
            string fyDivider = units == "us" ? "" : units == "si" ? " / 10" : " / 1000";
            string mDivider = units == "us" ? "12" : "100";

            // Section classes: 0 is CSA Class 1 only, 1 compact, 2 noncompact, 3 slender.
            string Classification(int code)
            {
                // Under CSA the code shifts by one, so code 3 prints "Class 4". Otherwise codes 0
                // and 1 both print "Compact"; for example, code 2 prints "Noncompact".
                if (csa)
                {
                    return "Class " + (code + 1);
                }
                return code <= 1 ? "Compact" : code == 2 ? "Noncompact" : "Slender";
            }

            // Moves the content 80 right and 420 up, so the title row given as 630 actually draws
            // at 210 on the page.
            e.Graphics.TranslateTransform(80f, -420f);
            e.Graphics.DrawString(final ? "DESIGN FOR FLEXURE" : "DESIGN FOR FLEXURE (Construction Loads)", font2, Brushes.Green, (20 + endCoord) / 2, 630f, stringFormat2);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 645), new Point(endCoord, 645));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 647), new Point(endCoord, 647));
            e.Graphics.DrawString("Maximum Bending Moment  M = " + Mmax.ToString("F1") + "  " + k_ft, font7, Brushes.Green, 20f, 650f);
            // With separate load cases, the controlling combination is named from combo[Lc] using
            // the stage's Lc. With pre-combined loads there is no combination, so the stage is
            // printed instead.
            if (preCombined == "n")
            {
                e.Graphics.DrawString("(Comb: " + combo[Lc] + ")", font, Brushes.Black, 290f, 650f);
            }
            else
            {
                e.Graphics.DrawString(final ? "(Stage:  Final Loads)" : "(Stage:  Construction Loads)", font, Brushes.Black, 290f, 650f);
            }

            // Section classification, from the ratios the classification in Calcs tests.
            e.Graphics.DrawString("- Section Classification", font3, Brushes.Green, 20f, 670f);
            // For HSS, 3 * tdes is taken off both the width and the height before dividing by
            // tdes.
            if (type == "HSS")
            {
                e.Graphics.DrawString("Flange", font, Brushes.Black, 20f, 690f);
                e.Graphics.DrawString("b / t = (b - 3 * tdes) / tdes = (" + b.ToString("F1") + " - 3 * " + tdes.ToString("F2") + ") / " + tdes.ToString("F2") + " = " + ((b - 3 * tdes) / tdes).ToString("F1"), font, Brushes.Black, 70f, 690f);
                e.Graphics.DrawString("Web", font, Brushes.Black, 20f, 710f);
                e.Graphics.DrawString("h / t = (H - 3 * tdes) / tdes = (" + Ht.ToString("F1") + " - 3 * " + tdes.ToString("F2") + ") / " + tdes.ToString("F2") + " = " + ((Ht - 3 * tdes) / tdes).ToString("F1"), font, Brushes.Black, 70f, 710f);
            }
            else if (round)
            {
                e.Graphics.DrawString("Wall", font, Brushes.Black, 20f, 690f);
                e.Graphics.DrawString("D / t = OD / tdes = " + oDiam.ToString("F1") + " / " + tdes.ToString("F2") + " = " + (oDiam / tdes).ToString("F1"), font, Brushes.Black, 70f, 690f);
            }
            else
            {
                e.Graphics.DrawString("Flange", font, Brushes.Black, 20f, 690f);
                // A channel flange is a single outstand, so its whole width counts.
                if (type == "C" || type == "MC" || type == "UPN")
                {
                    e.Graphics.DrawString("bf / tf = " + bf.ToString("F1") + " / " + tf.ToString("F2") + " = " + (bf / tf).ToString("F1"), font, Brushes.Black, 70f, 690f);
                }
                else
                {
                    // For other open shapes, only half the flange width is used, as bf / (2 * tf).
                    e.Graphics.DrawString("bf / (2 * tf) = " + bf.ToString("F1") + " / (2 * " + tf.ToString("F2") + ") = " + (bf / (2 * tf)).ToString("F1"), font, Brushes.Black, 70f, 690f);
                }
                e.Graphics.DrawString("Web", font, Brushes.Black, 20f, 710f);
                // The web's clear height is taken as the depth less both flange thicknesses.
                e.Graphics.DrawString("h / tw = (d - 2 * tf) / tw = (" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") / " + tw.ToString("F2") + " = " + ((depth - 2 * tf) / tw).ToString("F1"), font, Brushes.Black, 70f, 710f);
            }
            // The flange code is printed on the flange row; a round section gets only this one,
            // because it has no web row.
            e.Graphics.DrawString(Classification(compact_flex_flange_x), font, Brushes.Blue, 440f, 690f);
            if (!round)
            {
                e.Graphics.DrawString(Classification(compact_flex_web_x), font, Brushes.Blue, 440f, 710f);
            }
            e.Graphics.DrawString(csa ? "CSA Table 1" : "AISC Table B4.1b", font, Brushes.DarkRed, endCoord, 690f, stringFormat);
            // A round section has one row only.
            if (round)
            {
                // Lifts every later row by 20, so the Yielding heading given at 730 draws where
                // 710 would have, closing the gap left by the missing web row.
                e.Graphics.TranslateTransform(0f, -20f);
            }

            // Yielding: the plastic moment, with the unit scaling LTB prints.
            e.Graphics.DrawString("- Yielding", font3, Brushes.Green, 20f, 730f);
            e.Graphics.DrawString("Plastic moment", font, Brushes.Black, 20f, 750f);
            e.Graphics.DrawString("Mpx = Fy * Zx = ", font3, Brushes.Black, 110f, 750f);
            e.Graphics.DrawString(fy.ToString("F1") + " * " + Zx.ToString("F1") + fyDivider + " = " + Mpx.ToString("F1") + " " + k_in, font, Brushes.Black, 195f, 750f);
            e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, 770f);
            e.Graphics.DrawString("Mnx = Mpx = ", font3, Brushes.Black, 115f, 770f);
            e.Graphics.DrawString(Mpx.ToString("F1") + " / " + mDivider + " = " + Mn_Yielding.ToString("F1") + " " + k_ft, font, Brushes.Black, 185f, 770f);
            // The reference is chosen by code first, then by shape: HSS uses F7-1, OHSS and PIPE
            // use F8-1, and every other shape uses F2-1.
            e.Graphics.DrawString(csa ? "CSA 13.5" : type == "HSS" ? "AISC Eq. F7-1" : round ? "AISC Eq. F8-1" : "AISC Eq. F2-1", font, Brushes.DarkRed, endCoord, 770f, stringFormat);

            // y is the next free row in the current offset; the blocks below move the offset.
            int y = 790;
            // For HSS, each limit state takes 40 rows and shows only its Mn value. Flange and web
            // local buckling appear only when their code is above 1. Example: a compact flange
            // with a noncompact web prints LTB at 790 and WLB at 830, leaving y at 870.
            if (type == "HSS")
            {
                e.Graphics.DrawString("- Lateral Torsional Buckling", font3, Brushes.Green, 20f, y);
                e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, y + 20);
                e.Graphics.DrawString("Mnx = " + Mn_TorBuckling.ToString("F1") + " " + k_ft, font, Brushes.Black, 115f, y + 20);
                if (!csa)
                {
                    e.Graphics.DrawString("AISC F7.4", font, Brushes.DarkRed, endCoord, y + 20, stringFormat);
                }
                y += 40;
                if (compact_flex_flange_x > 1)
                {
                    e.Graphics.DrawString("- Flange Local Buckling", font3, Brushes.Green, 20f, y);
                    e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, y + 20);
                    e.Graphics.DrawString("Mnx = " + Mn_FlangeLocalBuckling.ToString("F1") + " " + k_ft, font, Brushes.Black, 115f, y + 20);
                    if (!csa)
                    {
                        e.Graphics.DrawString("AISC F7.2", font, Brushes.DarkRed, endCoord, y + 20, stringFormat);
                    }
                    y += 40;
                }
                if (compact_flex_web_x > 1)
                {
                    e.Graphics.DrawString("- Web Local Buckling", font3, Brushes.Green, 20f, y);
                    e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, y + 20);
                    e.Graphics.DrawString("Mnx = " + Mn_WebLocalBuckling.ToString("F1") + " " + k_ft, font, Brushes.Black, 115f, y + 20);
                    if (!csa)
                    {
                        e.Graphics.DrawString("AISC F7.3", font, Brushes.DarkRed, endCoord, y + 20, stringFormat);
                    }
                    y += 40;
                }
            }
            else if (round)
            {
                // A round section shows local buckling only when the wall code is above 1;
                // otherwise nothing is drawn here and y stays at 790.
                if (compact_flex_flange_x > 1)
                {
                    e.Graphics.DrawString("- Local Buckling", font3, Brushes.Green, 20f, y);
                    e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, y + 20);
                    e.Graphics.DrawString("Mnx = " + Mn_LocalBuckling.ToString("F1") + " " + k_ft, font, Brushes.Black, 115f, y + 20);
                    if (!csa)
                    {
                        e.Graphics.DrawString("AISC F8.2", font, Brushes.DarkRed, endCoord, y + 20, stringFormat);
                    }
                    y += 40;
                }
            }
            else
            {
                e.Graphics.DrawString("- Lateral Torsional Buckling", font3, Brushes.Green, 20f, y);
                // Three bracingStatus values are named; any other value, including null, prints
                // "Per span".
                if (bracingStatus == "Spacing")
                {
                    e.Graphics.DrawString("Lateral Bracing  @  " + bracingSpacing.ToString("F2") + " " + feet + "  (Top)", font, Brushes.Black, 20f, y + 20);
                }
                else if (bracingStatus == "Continuous")
                {
                    e.Graphics.DrawString("Lateral Bracing:  Continuous  (Top)", font, Brushes.Black, 20f, y + 20);
                }
                else if (bracingStatus == "Unbraced")
                {
                    e.Graphics.DrawString("Lateral Bracing:  Unbraced", font, Brushes.Black, 20f, y + 20);
                }
                else
                {
                    e.Graphics.DrawString("Lateral Bracing:  Per span", font, Brushes.Black, 20f, y + 20);
                }
                e.Graphics.DrawString("Unbraced Length  " + (Mmax < 0 ? "Lb bot" : "Lb top") + " = " + Lb.ToString("F2") + " " + feet, font, Brushes.Black, 230f, y + 20);
                // Under CSA the same Cb value is labelled w2.
                e.Graphics.DrawString((csa ? "w2 = " : "Cb = ") + Cb.ToString("F2"), font, Brushes.Black, 440f, y + 20);
                // LTB starts with its Lp row at 705-716 (rts at 710-718 under CSA), so this puts
                // it one row under the bracing line; it moves the offset down by its own height.
                e.Graphics.TranslateTransform(0f, y + 45 - 705);
                // stage makes LTB read the final or the construction values, the same way the
                // locals above were picked.
                LTB(e.Graphics, stringFormat, stringFormat2, font, font3, ref image, 1, stage);
                // 815 is a row in the offset that LTB leaves behind, not a continuation of the
                // earlier y, so the next block starts under LTB's output.
                y = 815;
                // Flange local buckling governs only a noncompact or slender flange (F3).
                if (compact_flex_flange_x > 1)
                {
                    e.Graphics.DrawString("- Flange Local Buckling", font3, Brushes.Green, 20f, y);
                    e.Graphics.DrawString("λ = bf / (2 * tf) = " + lambda.ToString("F1") + "     λpf = 0.38 * √(E / Fy) = " + lambda_pf.ToString("F1") + "     λrf = 1.0 * √(E / Fy) = " + lambda_rf.ToString("F1"), font3, Brushes.Black, 20f, y + 20);
                    e.Graphics.DrawString("Nominal strength", font, Brushes.Black, 20f, y + 40);
                    e.Graphics.DrawString("Mnx = [Mpx - (Mpx - 0.7 * Fy * Sx) * (λ - λpf) / (λrf - λpf)] / " + mDivider, font3, Brushes.Black, 115f, y + 40);
                    // The substituted numbers go one row under the symbolic formula; the AISC
                    // reference sits on the symbolic row.
                    e.Graphics.DrawString("Mnx = [" + Mpx.ToString("F1") + " - (" + Mpx.ToString("F1") + " - 0.7 * " + fy.ToString("F1") + " * " + Sx.ToString("F1") + fyDivider + ") * (" + lambda.ToString("F1") + " - " + lambda_pf.ToString("F1") + ") / (" + lambda_rf.ToString("F1") + " - " + lambda_pf.ToString("F1") + ")] / " + mDivider + " = " + Mn_LocalBuckling.ToString("F1") + " " + k_ft, font, Brushes.Black, 20f, y + 60);
                    if (!csa)
                    {
                        e.Graphics.DrawString("AISC Eq. F3-1", font, Brushes.DarkRed, endCoord, y + 40, stringFormat);
                    }
                    // This block takes 80 rows: heading, slenderness limits, formula and numbers.
                    y += 80;
                }
            }
            // FlexuralRatio draws from y 560 on: the controlling limit state, the strength and the
            // ratio.
            e.Graphics.TranslateTransform(0f, y - 560);
            FlexuralRatio(e.Graphics, stringFormat, stringFormat2, font, font3, 1, stage);

            // The footer is drawn in plain page coordinates, so every shift made above has to be
            // cleared first.
            e.Graphics.ResetTransform();
            Footer(e);
            // Another page follows, and page is set to 3 for the next PrintPage event.
            e.HasMorePages = true;
            page = 3;
            e.Graphics.Dispose();
            // image is still null unless LTB assigned one.
            if (image != null)
            {
                image.Dispose();
            }
        }
    }
}
