/*
 * Prints one page of the steel beam report, using only values already held in the form's fields.
 * When composite is "y", it lays out the composite flexure check: the design moment, stud and deck
 * data, stud capacity, effective width and thickness, composite shear limits, plastic moment, stud
 * counts, the flexural ratio with OK or NG, and transformed-section properties. Each formula text
 * is chosen by steelCode, units and asd. Otherwise it regenerates Graph3, Graph4 and Graph5 twice,
 * once for the construction combination and once for the final combination, and draws them. Rows
 * sit at fixed y values and are moved by cumulative TranslateTransform calls, so each shift moves
 * every later row. Both paths call Footer, set HasMorePages and store a new value in page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Data.OleDb;
using System.Security.Policy;
using static System.Math;
using static System.Windows.Forms.Control;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Draws on the Graphics of the print event it receives. Every number it prints is read
        /// from shared fields. Of the shared fields it assigns only endCoord, page,
        /// segmentInDiagramsIndex, combInDiagramsIndex and graphImage3 to graphImage5. Editing a
        /// formula string here changes only the printed text, never a stored result.
        /// </summary>
        private void Page30(PrintPageEventArgs e)  // Flexure calculations for composite beams
        {
            // endCoord is the right margin for this page. The double rule stops at it, the
            // right-aligned clause labels end at it, and the heading is centred on (20 + 670) / 2
            // = 345.
            endCoord = 670;
            // Far alignment makes a string end at the x it is drawn at. Clause labels drawn at
            // endCoord therefore share one right edge whatever their length.
            StringFormat rightAlignHeading = new StringFormat();
            rightAlignHeading.Alignment = StringAlignment.Far;

            // Center alignment puts the middle of the string on the given x. It is used for the
            // heading and for the numbers above and below the bar of the drawn ratio fraction.
            StringFormat centerHeading = new StringFormat();
            centerHeading.Alignment = StringAlignment.Center;

            // f is the 8.25-point regular font for labels and for the lines with substituted
            // numbers. The italic fi below carries each symbolic formula line, so a formula and
            // its evaluation can be told apart on the page.
            Font f = new Font("Microsoft Sans Serif", Convert.ToSingle(8.25));
            // The bold font is used only for the section heading.
            Font fb = new Font("Microsoft Sans Serif", Convert.ToSingle(8.25), System.Drawing.FontStyle.Bold);
            Font fi = new Font("Microsoft Sans Serif", Convert.ToSingle(8.25), System.Drawing.FontStyle.Italic);
            Font fw = new Font("Wingdings", Convert.ToSingle(12));
            Font fu = new Font
            ("Microsoft Sans Serif", Convert.ToSingle(8.25), System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);

            // fs, a 6.3-point italic, is used only for the maximum moment line.
            Font fs = new Font("Microsoft Sans Serif", Convert.ToSingle(6.3), System.Drawing.FontStyle.Italic);
            Font fu2 = new Font
            ("Microsoft Sans Serif", Convert.ToSingle(8.25), System.Drawing.FontStyle.Underline);
            // fx, a 7-point regular font, is used only for the combination captions under the
            // graphs.
            Font fx = new Font("Microsoft Sans Serif", Convert.ToSingle(7));

            Image myImage = null;

            // Composite Beam

            if (composite == "y")
            {
                // Moves the origin 80 right and 420 up, so a row drawn at y 630 lands at page y
                // 210. Each later TranslateTransform adds to this offset rather than replacing it.
                // Every row below depends on the running total.
                e.Graphics.TranslateTransform(80, -420);
                // The heading is centred on x 345, halfway between the left margin at 20 and
                // endCoord.
                e.Graphics.DrawString("DESIGN FOR FLEXURE (Composite)", fb, Brushes.Green, (20 + endCoord) / 2, 630, centerHeading);

                // The two rules are 2 units apart (645 and 647) and form a double underline from x
                // 20 to endCoord under the heading.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 645), new Point(endCoord, 645));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 647), new Point(endCoord, 647));

                // Mmax_composite is printed with one decimal and the k_ft label. The same field
                // reappears as the numerator of the ratio fraction near the bottom of the page.
                e.Graphics.DrawString("- Max. Bending Moment  M = " + Mmax_composite.ToString("F1") + "  " + k_ft,
                    fs, Brushes.Green, 20, 650);

                // When loads are not pre-combined, the name of the controlling combination
                // combo[Lc_controls] is shown beside the moment. Any other value of preCombined
                // prints a fixed stage caption instead.
                if (preCombined == "n")
                {
                    e.Graphics.DrawString("(Comb: " + combo[Lc_controls] + ")",
                        f, Brushes.Black, 270, 650);
                }
                else
                {
                    e.Graphics.DrawString("(Stage: Final Loads",
                        f, Brushes.Black, 270, 650);
                }

                // Moves every later row down 20, so the stud row, drawn at the same y 650 as the
                // moment line, appears one row below it. The running offset is now -400.
                e.Graphics.TranslateTransform(0, 20);

                // Labels are drawn in black and input values in blue. Each value sits at a fixed x
                // chosen to clear the width of its label, so longer labels need their value x
                // moved as well.
                e.Graphics.DrawString("Stud diameter = " , f, Brushes.Black, 20, 650);
                // The null-conditional and ?? print an empty string when no stud diameter is
                // selected, instead of throwing.
                e.Graphics.DrawString(comboBox_StudDiameter.SelectedItem?.ToString() ?? "", f, Brushes.Blue, 105, 650);
                // Asc is printed to two decimals with the inches2 label. It is the same field
                // substituted into every stud capacity expression below.
                e.Graphics.DrawString("Stud area = " + Asc.ToString("F2") + " " + inches2, f, Brushes.Black, 160, 650);

                e.Graphics.DrawString("Stud length = " , f, Brushes.Black, 300, 650);
                // studLength is printed in blue as an input. It reappears as h in the narrow-rib q
                // rr substitution further down.
                e.Graphics.DrawString(studLength.ToString("F1") + " " + inches, f, Brushes.Blue, 370, 650);

                e.Graphics.DrawString("Fu = ", f, Brushes.Black, 430, 650);
                // studFu is printed with one decimal. It is substituted into the q rs2 and Qn2
                // expressions below.
                e.Graphics.DrawString(studFu.ToString("F1") + " " + ksi, f, Brushes.Blue, 460, 650);

                // The deck row has three parts: the deck name or None at x 88, code-dependent
                // factors at x 220, and the orientation at x 400. It shares y 670 with them.
                e.Graphics.DrawString("Metal deck: ", f, Brushes.Black, 20, 670);

                // Only CSA S16-19 prints the pullout area Ap on this row. Every other steelCode
                // prints Rg and Rp, which the non-CSA Qn2 line further down multiplies in.
                if (steelCode != "CSA S16-19")
                {
                    e.Graphics.DrawString("Rg = " + Rg.ToString("F2"), f, Brushes.Black, 220, 670);
                    e.Graphics.DrawString("Rp = " + Rp.ToString("F2"), f, Brushes.Black, 310, 670);
                }
                else
                {
                    // Ap is printed with one decimal and the inches2 label. It is the same field
                    // later substituted into the transverse-deck q rr formulas.
                    e.Graphics.DrawString("Pullout Ap = " + Ap.ToString("F1") + " " + inches2, f, Brushes.Black, 220, 670);
                }

                // The deck line is driven by deckType, while the stud capacity section tests
                // deckBrand. The two fields decide their own sections independently.
                if (deckType == "None")
                {
                    e.Graphics.DrawString("None", f, Brushes.Blue, 88, 670);
                }
                else
                {
                    // Manufacturer and deck type are read straight from the Text of the combo
                    // boxes when the page prints, not from stored fields.
                    e.Graphics.DrawString(comboBox_DeckManufacturer.Text + "  " + comboBox_DeckType.Text, f, Brushes.Blue, 88, 670);
                    e.Graphics.DrawString("Orientation: ", f, Brushes.Black, 400, 670);

                    // Only "T" prints Transverse. Any other deckOrient value, including an empty
                    // one, prints Longitudinal.
                    if (deckOrient == "T")
                    {
                        e.Graphics.DrawString("Transverse", f, Brushes.Blue, 465, 670);
                    }
                    else
                    {
                        e.Graphics.DrawString("Longitudinal", f, Brushes.Blue, 465, 670);
                    }
                }

                // The slab thickness value sits at x 110, and the OK or NG verdict from the checks
                // below is drawn at x 155 on the same row.
                e.Graphics.DrawString("Slab thickness = ", f, Brushes.Black, 20, 690);
                e.Graphics.DrawString(slabThick.ToString("F1") + " " + inches, f, Brushes.Blue, 110, 690);
                
                // The verdict compares slabThick with deckHeight plus a minimum that depends on
                // steelCode and units. It prints NG in red when the slab is thinner and OK in
                // green otherwise. For example, with us units and a non-CSA code, a 2.0 deck needs
                // at least 4.0, so a 3.5 slab prints NG.
                if (composite == "y")
                {
                    // The us branch works with inch figures. The other branches use the figures of
                    // their comments directly.
                    if (units == "us")
                    {
                        if (steelCode == "CSA S16-19")
                        {
                            // This is the 6.5 of the comment divided by 2.54, so the us comparison
                            // uses the same limit in inches.
                            if (slabThick < (deckHeight + 2.559055118110236))                          // 6.5 cm + Deck height
                            {
                                e.Graphics.DrawString("NG", f, Brushes.Red, 155, 690);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", f, Brushes.Green, 155, 690);
                            }
                        }
                        else
                        {
                            // The test is strictly less than, so a slab exactly equal to
                            // deckHeight + 2.0 prints OK.
                            if (slabThick < (deckHeight + 2.0))                                        // 2.0 in + Deck height
                            {
                                e.Graphics.DrawString("NG", f, Brushes.Red, 155, 690);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", f, Brushes.Green, 155, 690);
                            }
                        }
                    }
                    else
                    {
                        // Non-us units compare against the comment figures without conversion,
                        // with 6.5 for CSA S16-19.
                        if (steelCode == "CSA S16-19")
                        {
                            if (slabThick < (deckHeight + 6.5))                                        // 6.5 cm + Deck height
                            {
                                e.Graphics.DrawString("NG", f, Brushes.Red, 155, 690);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", f, Brushes.Green, 155, 690);
                            }
                        }
                        else
                        {
                            // Other codes use 5.08 in non-us units. That is 2.0 times 2.54,
                            // matching the 2.0 of the us branch.
                            if (slabThick < (deckHeight + 5.08))                                       // 5.08 cm + Deck height
                            {
                                e.Graphics.DrawString("NG", f, Brushes.Red, 155, 690);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", f, Brushes.Green, 155, 690);
                            }
                        }
                    }
                }

                // The f'c value is printed in blue with the psi label and one decimal. The stud
                // and slab formulas below reuse the same fc field, sometimes divided by 1000 or 10
                // in the text.
                e.Graphics.DrawString("Concrete f'c = " , f, Brushes.Black, 220, 690);
                e.Graphics.DrawString(fc.ToString("F1") + " " + psi, f, Brushes.Blue, 300, 690);

                e.Graphics.DrawString("Density = " , f, Brushes.Black, 410, 690);
                // density is printed with no decimals. Nothing else on this page substitutes it.
                e.Graphics.DrawString(density.ToString("F0") + " " + pcf, f, Brushes.Blue, 470, 690);

                // These three strings are assigned further down, once asd is tested. They hold the
                // factor suffix spliced into the plastic moment and compression block formula
                // text.
                string asdZ;
                string asdY;
                string phiRatioY;

                // CSA S16-19 shows q rs1, q rs2 and, with a deck, q rr, each divided by omega_sc
                // under ASD or multiplied by phi_sc otherwise. Other codes show Qn1 and Qn2 with
                // no factor. The numbers after each = are stored fields such as Qns1, Qns2, Qn1
                // and phiQn scaled for display, not results of the text.
                if (steelCode == "CSA S16-19")
                {
                    // Within CSA the three unit branches differ in the divisor shown, in the
                    // transverse-deck threshold and in the coefficients. us shows f'c / 1000 with
                    // no divisor, si shows / 10, and the last branch shows / 1000.
                    if (units == "us")
                    {
                        // asd "y" divides the stored shank values by omega_sc. For example, a Qns1
                        // of 30 with an omega_sc of 2 prints 15.0. The LRFD branch below
                        // multiplies by phi_sc instead.
                        if (asd == "y")
                        {
                            e.Graphics.DrawString("q rs1 = 0.5 * Asc * √(f'c * Ec) / Ωsc = ", fi, Brushes.Black, 20, 710);

                            // omega_sc is concatenated without a format string, so it prints with
                            // as many digits as the double holds. The other numbers are rounded to
                            // fixed decimals.
                            e.Graphics.DrawString
                            ("0.5 * " + Asc.ToString("F2") + " * √(" + (fc / 1000).ToString("F1") + " * " + Ec.ToString("F0") + ") / " + omega_sc
                                + " = " + (Qns1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 210, 710);

                            // q rs2 shows Asc times studFu over omega_sc, and its result is Qns2 /
                            // omega_sc. The x of 150 is set to clear this shorter label.
                            e.Graphics.DrawString("q rs2 = Asc * Fu / Ωsc = ", fi, Brushes.Black, 20, 730);

                            e.Graphics.DrawString
                            (Asc.ToString("F2") + " * " + studFu.ToString("F1") + " / " + omega_sc
                                + " = " + (Qns2 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 150, 730);

                            // The clause label is right-aligned at endCoord on the q rs1 row, y
                            // 710.
                            e.Graphics.DrawString("CSA 17.7.2.2", f, Brushes.DarkRed, endCoord, 710, rightAlignHeading);

                            // When deckBrand is "None", Qr is shown as the smaller of the two
                            // shank values and no row is added. Any deck inserts at least one
                            // extra row.
                            if (deckBrand == "None")
                            {
                                // The stud capacity row always sits at y 750. In deck branches the
                                // shifts above move it down instead of changing this y.
                                e.Graphics.DrawString("Stud capacity " , f, Brushes.Black, 20, 750);
                                e.Graphics.DrawString("Qr = Min (q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);
                                e.Graphics.DrawString
                                ("Min (" + (Qns1 / omega_sc).ToString("F1") + ", " + (Qns2 / omega_sc).ToString("F1") + ")"
                                + " = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);
                            }
                            else
                            {
                                // Pushes the rest of the page down one 20-unit row. The q rr lines
                                // drawn at 730 then fall below q rs2, which was drawn at 730
                                // before the shift, rather than over it.
                                e.Graphics.TranslateTransform(0, 20);

                                // A transverse deck uses the Ap formula with a coefficient chosen
                                // by deck height. Other orientations choose between the wide-rib
                                // and narrow-rib forms by deck_wr_hr.
                                if (deckOrient == "T")
                                {
                                    // In us units a deck 3.0 or taller takes the 4.2 coefficient
                                    // and a shorter one takes 7.32. Equality takes 4.2.
                                    if (deckHeight >= 3.0)
                                    {
                                        e.Graphics.DrawString
                                        ("q rr = 4.2 * Ap * √(f'c) / 1000 / Ωsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("4.2 * " + Ap.ToString("F1") + " * √(" + fc.ToString("F0") + ") / 1000 / " + omega_sc
                                        + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 210, 730);
                                    }
                                    else
                                    {
                                        // The shorter-deck line differs only in its coefficient.
                                        // Its result is still Qn1 / omega_sc.
                                        e.Graphics.DrawString("q rr = 7.32 * Ap * √(f'c) / 1000 / Ωsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("7.32 * " + Ap.ToString("F1") + " * " + "√(" + fc.ToString("F0") + ") / 1000 / " + omega_sc
                                        + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 210, 730);
                                    }

                                    // In deck branches the clause label moves to y 730, the q rr
                                    // row, while the shank clause stays at 710.
                                    e.Graphics.DrawString("CSA 17.7.2.4", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);
                                    
                                    // The label and the Min text list three values, but phiQn,
                                    // printed after =, is a stored field. The printed minimum and
                                    // phiQn agree only as far as the stored values do.
                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);
                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);                                   
                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1/ omega_sc).ToString("F1") + ", " + (Qns1 / omega_sc).ToString("F1")
                                    + ", " + (Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else if (deck_wr_hr >= 1.5)
                                {
                                    // This form applies when deck_wr_hr is at least 1.5. Its
                                    // printed base is the smaller of the two reduced shank values,
                                    // then scaled. With a base of 20.0 and deck_wr_hr 2.00, the
                                    // factor is 0.75 + 0.167 * 0.5 = 0.8335, about 16.7.
                                    e.Graphics.DrawString
                                    ("q rr = q rs * (0.75 + 0.167 * (wd / hd - 1.5)) = ", fi, Brushes.Black, 20, 730);

                                    // Math.Min is evaluated only to show the base in the text. The
                                    // result printed after = is Qn1 / omega_sc.
                                    e.Graphics.DrawString
                                    (Math.Min(Qns1 / omega_sc, Qns2 / omega_sc).ToString("F1") + " * (0.75 + 0.167 * (" + deck_wr_hr.ToString("F2")
                                    + " - 1.5)) = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 730);

                                    // The wide-rib and narrow-rib forms share one clause label,
                                    // drawn on the q rr row.
                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity " , f, Brushes.Black, 20, 750);
                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);
                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1/ omega_sc).ToString("F1") + ", " + (Qns1 / omega_sc).ToString("F1")
                                    + ", " + (Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else
                                {
                                    // The narrow-rib form, for deck_wr_hr below 1.5, is too long
                                    // for one line. The symbolic formula goes at y 730 and the
                                    // substitution wraps to y 750, which is why a second shift
                                    // follows.
                                    e.Graphics.DrawString
                                    ("q rr = 8.4 * (0.92 * wd / hd * d * h * f'c ^ 0.8  + 11 * s * d * f'c ^ 0.2) / 1000 / Ωsc", fi, Brushes.Black, 20, 730);

                                    // The us substitution shows the fixed figure 12 in place of s.
                                    // d, h and wd / hd come from studDiam, studLength and
                                    // deck_wr_hr.
                                    e.Graphics.DrawString
                                    (" = 8.4 * (0.92 * " + deck_wr_hr.ToString("F2") + " * " + studDiam.ToString("F2") + " * "
                                        + studLength.ToString("F1") + " * " + fc.ToString("F0") + " ^ 0.8" + " + 11 * 12 * " + studDiam.ToString("F2")
                                        + " * " + fc.ToString("F0") + " ^ 0.2"
                                        + ") / 1000 / " + omega_sc + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip,
                                        f, Brushes.Black, 30, 750);

                                    // This clause label is drawn at 730, before the second shift,
                                    // so it stays beside the symbolic formula line.
                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    // This second 20-unit shift makes room for the wrapped
                                    // substitution line. The narrow-rib path therefore runs 40
                                    // units lower than the solid-slab path from here on.
                                    e.Graphics.TranslateTransform(0, 20);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // Here each shank value is multiplied by phiV before the
                                    // minimum is shown. The label writes that factor as 0.75.
                                    e.Graphics.DrawString("Qr = Min (q rr, 0.75 * q rs1, 0.75 * q rs2) = ", fi, Brushes.Black, 95, 750);
                                    // The Min text starts at x 310 because this label is longer
                                    // than the ones in the other branches.
                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1/ omega_sc).ToString("F1") + ", " + (phiV * Qns1 / omega_sc).ToString("F1")
                                        + ", " + (phiV * Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip,
                                        f, Brushes.Black, 310, 750);
                                }
                            }
                        }
                        else
                        {
                            // The LRFD text multiplies by phi_sc. With Qns1 of 30 and a phi_sc of
                            // 0.8 it prints 24.0. The layout matches the ASD branch above row for
                            // row.
                            e.Graphics.DrawString("q rs1 = 0.5 * Asc * √(f'c * Ec) * ϕsc = ", fi, Brushes.Black, 20, 710);

                            e.Graphics.DrawString
                            ("0.5 * " + Asc.ToString("F2") + " * √(" + (fc / 1000).ToString("F1") + " * " + Ec.ToString("F0") + ") * " + phi_sc
                                + " = " + (Qns1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 210, 710);

                            // Under LRFD, q rs2 is Qns2 * phi_sc. Its x of 150 matches the ASD
                            // branch, since the labels have the same length.
                            e.Graphics.DrawString("q rs2 = Asc * Fu * ϕsc = ", fi, Brushes.Black, 20, 730);

                            e.Graphics.DrawString
                            (Asc.ToString("F2") + " * " + studFu.ToString("F1") + " * " + phi_sc
                                + " = " + (Qns2 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 150, 730);

                            // The same clause label as the ASD branch, on the q rs1 row.
                            e.Graphics.DrawString("CSA 17.7.2.2", f, Brushes.DarkRed, endCoord, 710, rightAlignHeading);

                            // No deck: the LRFD minimum of Qns1 * phi_sc and Qns2 * phi_sc is
                            // shown, followed by phiQn.
                            if (deckBrand == "None")
                            {
                                e.Graphics.DrawString("Stud capacity " , f, Brushes.Black, 20, 750);
                                e.Graphics.DrawString("Qr = Min (q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);
                                e.Graphics.DrawString
                                ("Min (" + (Qns1 * phi_sc).ToString("F1") + ", " + (Qns2 * phi_sc).ToString("F1")
                                + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);
                            }
                            else
                            {
                                // The same one-row shift as the ASD deck branch, so later rows
                                // line up identically under both factor systems.
                                e.Graphics.TranslateTransform(0, 20);

                                // "T" again selects the Ap formulas. Every other orientation falls
                                // through to the deck_wr_hr test.
                                if (deckOrient == "T")
                                {
                                    // The us threshold of 3.0 and the coefficients 4.2 and 7.32
                                    // are the same as under ASD. Only the factor text changes to *
                                    // ϕsc.
                                    if (deckHeight >= 3.0)
                                    {
                                        e.Graphics.DrawString
                                        ("q rr = 4.2 * Ap * √(f'c) / 1000 * ϕsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("4.2 * " + Ap.ToString("F1") + " * √(" + fc.ToString("F0") + ") / 1000 * " + phi_sc
                                        + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 210, 730);
                                    }
                                    else
                                    {
                                        // The shorter-deck coefficient, 7.32, with Qn1 * phi_sc as
                                        // the printed result.
                                        e.Graphics.DrawString("q rr = 7.32 * Ap * √(f'c) / 1000 * ϕsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("7.32 * " + Ap.ToString("F1") + " * " + "√(" + fc.ToString("F0") + ") / 1000 * " + phi_sc
                                        + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 210, 730);
                                    }

                                    // The Ap clause label on the q rr row, as in the ASD branch.
                                    e.Graphics.DrawString("CSA 17.7.2.4", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // Three-way minimum text. The value after = is phiQn.
                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 * phi_sc).ToString("F1") + ", " + (Qns1 * phi_sc).ToString("F1")
                                    + ", " + (Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else if (deck_wr_hr >= 1.5)
                                {
                                    // Wide-rib LRFD form. Its base is the smaller of the two
                                    // phi_sc-multiplied shank values.
                                    e.Graphics.DrawString
                                    ("q rr = q rs * (0.75 + 0.167 * (wd / hd - 1.5)) = ", fi, Brushes.Black, 20, 730);

                                    // With a base of 24.0 and deck_wr_hr 1.50, the factor is 0.75
                                    // + 0.167 * 0 = 0.75, giving 18.0 in the text.
                                    e.Graphics.DrawString
                                    (Math.Min(Qns1 * phi_sc, Qns2 * phi_sc).ToString("F1") + " * (0.75 + 0.167 * (" + deck_wr_hr.ToString("F2")
                                    + " - 1.5)) = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 730);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity " , f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qn = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 * phi_sc).ToString("F1") + ", " + (Qns1 * phi_sc).ToString("F1")
                                    + ", " + (Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else
                                {
                                    // Narrow-rib LRFD form. It wraps to a second line at y 750
                                    // just like the ASD version.
                                    e.Graphics.DrawString
                                    ("q rr = 8.4 * (0.92 * wd / hd * d * h * f'c ^ 0.8  + 11 * s * d * f'c ^ 0.2) / 1000 * ϕsc",
                                    fi, Brushes.Black, 20, 730);

                                    // This substitution shows 12 for s and ends with phi_sc. The
                                    // value after = is Qn1 * phi_sc.
                                    e.Graphics.DrawString
                                    (" = 8.4 * (0.92 * " + deck_wr_hr.ToString("F2") + " * " + studDiam.ToString("F2") + " * "
                                        + studLength.ToString("F1") + " * " + fc.ToString("F0") + " ^ 0.8" + " + 11 * 12 * " + studDiam.ToString("F2")
                                        + " * " + fc.ToString("F0") + " ^ 0.2"
                                        + ") / 1000 * " + phi_sc + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip,
                                        f, Brushes.Black, 30, 750);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    // The second shift for the wrapped line, keeping the LRFD
                                    // narrow-rib path 40 units below the solid-slab layout.
                                    e.Graphics.TranslateTransform(0, 20);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // The shank values are multiplied by both phiV and phi_sc
                                    // before being listed.
                                    e.Graphics.DrawString("Qr = Min (q rr, 0.75 * q rs1, 0.75 * q rs2) = ", fi, Brushes.Black, 95, 750);

                                    // The product phiV * Qns1 * phi_sc is formed only for display.
                                    // It does not feed phiQn.
                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 * phi_sc).ToString("F1") + ", " + (phiV * Qns1 * phi_sc).ToString("F1")
                                        + ", " + (phiV * Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip,
                                        f, Brushes.Black, 310, 750);
                                }
                            }
                        }
                    }
                    else if (units == "si")
                    {
                        // The si text divides by 10 and shows fc without the / 1000 seen in us.
                        // The values after = are the same stored fields divided by omega_sc.
                        if (asd == "y")
                        {
                            // The q rs1 value starts at x 230, further right than in us, because
                            // the label includes / 10.
                            e.Graphics.DrawString("q rs1 = 0.5 * Asc * √(f'c * Ec) / 10 / Ωsc = ", fi, Brushes.Black, 20, 710);

                            e.Graphics.DrawString
                            ("0.5 * " + Asc.ToString("F2") + " * √(" + fc.ToString("F1") + " * " + Ec.ToString("F0") + ") / 10 / " + omega_sc
                            + " = " + (Qns1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 230, 710);

                            // The si q rs2 text shows studFu / 10 / omega_sc, and its result is
                            // Qns2 / omega_sc.
                            e.Graphics.DrawString("q rs2 = Asc * Fu / 10 / Ωsc = ", fi, Brushes.Black, 20, 730);

                            e.Graphics.DrawString
                            (Asc.ToString("F2") + " * " + studFu.ToString("F1") + " / 10 / " + omega_sc
                            + " = " + (Qns2 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 170, 730);

                            e.Graphics.DrawString("CSA 17.7.2.2", f, Brushes.DarkRed, endCoord, 710, rightAlignHeading);

                            // No deck: the si ASD minimum, with the same y positions as the us
                            // branch.
                            if (deckBrand == "None")
                            {
                                e.Graphics.DrawString("Stud capacity " , f, Brushes.Black, 20, 750);
                                e.Graphics.DrawString("Qr = Min (q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);
                                e.Graphics.DrawString
                                ("Min (" + (Qns1 / omega_sc).ToString("F1") + ", " + (Qns2 / omega_sc).ToString("F1")
                                + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);
                            }
                            else
                            {
                                // The deck row shift for si ASD.
                                e.Graphics.TranslateTransform(0, 20);

                                // Orientation test, identical in every unit branch.
                                if (deckOrient == "T")
                                {
                                    // si and the last unit branch use 7.5 as the deck height
                                    // threshold, with coefficients 0.35 and 0.61 here. A deck
                                    // exactly 7.5 takes 0.35.
                                    if (deckHeight >= 7.5)
                                    {
                                        e.Graphics.DrawString
                                        ("q rr = 0.35 * Ap * √(f'c) / 10 / Ωsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("0.35 * " + Ap.ToString("F1") + " * √(" + fc.ToString("F0") + ") / 10 / " + omega_sc
                                        + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 200, 730);
                                    }
                                    else
                                    {
                                        // The coefficient for si decks shorter than 7.5.
                                        e.Graphics.DrawString("q rr = 0.61 * Ap * √(f'c) / 10 / Ωsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("0.61 * " + Ap.ToString("F1") + " * " + "√(" + fc.ToString("F0") + ") / 10 / " + omega_sc
                                        + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 200, 730);
                                    }

                                    // Ap clause label on the q rr row for si ASD.
                                    e.Graphics.DrawString("CSA 17.7.2.4", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 / omega_sc).ToString("F1") + ", " + (Qns1 / omega_sc).ToString("F1")
                                    + ", " + (Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else if (deck_wr_hr >= 1.5)
                                {
                                    // Wide-rib form, unchanged in wording across units because it
                                    // only scales the shank value.
                                    e.Graphics.DrawString
                                    ("q rr = q rs * (0.75 + 0.167 * (wd / hd - 1.5)) = ", fi, Brushes.Black, 20, 730);

                                    // With a base of 15.0 and deck_wr_hr 3.00, the factor is 0.75
                                    // + 0.167 * 1.5 = 1.0005, so the text shows about 15.0.
                                    e.Graphics.DrawString
                                    (Math.Min(Qns1 / omega_sc, Qns2 / omega_sc).ToString("F1") + " * (0.75 + 0.167 * (" + deck_wr_hr.ToString("F2")
                                    + " - 1.5)) = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 730);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 / omega_sc).ToString("F1") + ", " + (Qns1 / omega_sc).ToString("F1")
                                    + ", " + (Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else
                                {
                                    // The si narrow-rib form has no leading multiplier and divides
                                    // by 10. Its substitution shows 30 for s.
                                    e.Graphics.DrawString
                                    ("q rr = (0.92 * wd / hd * d * h * f'c ^ 0.8  + 11 * s * d * f'c ^ 0.2) / 10 / Ωsc ",
                                    fi, Brushes.Black, 20, 730);

                                    // The wrapped substitution at y 750. Its result is Qn1 /
                                    // omega_sc.
                                    e.Graphics.DrawString
                                    (" = (0.92 * " + deck_wr_hr.ToString("F2") + " * " + studDiam.ToString("F2") + " * "
                                        + studLength.ToString("F1") + " * " + fc.ToString("F0") + " ^ 0.8" + " + 11 * 30 * " + studDiam.ToString("F2")
                                        + " * " + fc.ToString("F0") + " ^ 0.2"
                                        + ") / 10 / " + omega_sc + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip,
                                        f, Brushes.Black, 30, 750);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    // The second shift for the wrapped si line.
                                    e.Graphics.TranslateTransform(0, 20);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // phiV-reduced shank values are shown in the si ASD minimum.
                                    e.Graphics.DrawString("Qr = Min (q rr, 0.75 * q rs1, 0.75 * q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 / omega_sc).ToString("F1") + ", " + (phiV * Qns1 / omega_sc).ToString("F1")
                                        + ", " + (phiV * Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip,
                                        f, Brushes.Black, 310, 750);
                                }
                            }
                        }
                        else
                        {
                            // si LRFD: the / 10 divisor followed by * ϕsc. The values after = are
                            // Qns1 * phi_sc and Qns2 * phi_sc.
                            e.Graphics.DrawString("q rs1 = 0.5 * Asc * √(f'c * Ec) / 10 * ϕsc = ", fi, Brushes.Black, 20, 710);

                            e.Graphics.DrawString
                            ("0.5 * " + Asc.ToString("F2") + " * √(" + fc.ToString("F1") + " * " + Ec.ToString("F0") + ") / 10 * " + phi_sc
                            + " = " + (Qns1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 230, 710);

                            // si LRFD q rs2, shown at x 170 to clear its label.
                            e.Graphics.DrawString("q rs2 = Asc * Fu / 10 * ϕsc = ", fi, Brushes.Black, 20, 730);

                            e.Graphics.DrawString
                            (Asc.ToString("F2") + " * " + studFu.ToString("F1") + " / 10 * " + phi_sc
                            + " = " + (Qns2 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 170, 730);

                            e.Graphics.DrawString("CSA 17.7.2.2", f, Brushes.DarkRed, endCoord, 710, rightAlignHeading);

                            // No deck: the si LRFD minimum.
                            if (deckBrand == "None")
                            {
                                e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);
                                
                                e.Graphics.DrawString("Qr = Min (q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                e.Graphics.DrawString
                                ("Min (" + (Qns1  * phi_sc).ToString("F1") + ", " + (Qns2  * phi_sc).ToString("F1")
                                + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);
                            }
                            else
                            {
                                // The deck row shift for si LRFD.
                                e.Graphics.TranslateTransform(0, 20);

                                // Transverse versus longitudinal, as in the other branches.
                                if (deckOrient == "T")
                                {
                                    // The 7.5 threshold for si LRFD, choosing between coefficients
                                    // 0.35 and 0.61.
                                    if (deckHeight >= 7.5)
                                    {
                                        e.Graphics.DrawString
                                        ("q rr = 0.35 * Ap * √(f'c) / 10 * ϕsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("0.35 * " + Ap.ToString("F1") + " * √(" + fc.ToString("F0") + ") / 10 * " + phi_sc
                                        + " = " + (Qn1  * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 200, 730);
                                    }
                                    else
                                    {
                                        // The coefficient for shorter decks under si LRFD.
                                        e.Graphics.DrawString("q rr = 0.61 * Ap * √(f'c) / 10 * ϕsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("0.61 * " + Ap.ToString("F1") + " * " + "√(" + fc.ToString("F0") + ") / 10 * " + phi_sc
                                        + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 200, 730);
                                    }

                                    e.Graphics.DrawString("CSA 17.7.2.4", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1  * phi_sc).ToString("F1") + ", " + (Qns1  * phi_sc).ToString("F1")
                                    + ", " + (Qns2  * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else if (deck_wr_hr >= 1.5)
                                {
                                    // Wide-rib form for si LRFD.
                                    e.Graphics.DrawString
                                    ("q rr = q rs * (0.75 + 0.167 * (wd / hd - 1.5)) = ", fi, Brushes.Black, 20, 730);

                                    e.Graphics.DrawString
                                    (Math.Min(Qns1, Qns2).ToString("F1") + " * (0.75 + 0.167 * (" + deck_wr_hr.ToString("F2")
                                    + " - 1.5)) = " + (Qn1  * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 730);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1  * phi_sc).ToString("F1") + ", " + (Qns1 * phi_sc).ToString("F1")
                                    + ", " + (Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else
                                {
                                    // Narrow-rib form for si LRFD, showing 30 for s and wrapping
                                    // to a second line.
                                    e.Graphics.DrawString
                                    ("q rr = (0.92 * wd / hd * d * h * f'c ^ 0.8  + 11 * s * d * f'c ^ 0.2) / 10 * ϕsc ",
                                    fi, Brushes.Black, 20, 730);

                                    // The substitution ends with phi_sc. Its result is Qn1 *
                                    // phi_sc.
                                    e.Graphics.DrawString
                                    (" = (0.92 * " + deck_wr_hr.ToString("F2") + " * " + studDiam.ToString("F2") + " * "
                                        + studLength.ToString("F1") + " * " + fc.ToString("F0") + " ^ 0.8" + " + 11 * 30 * " + studDiam.ToString("F2")
                                        + " * " + fc.ToString("F0") + " ^ 0.2"
                                        + ") / 10 * " + phi_sc + " = " + (Qn1  * phi_sc).ToString("F1") + " " + kip,
                                        f, Brushes.Black, 30, 750);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    // The second shift for the wrapped si LRFD line.
                                    e.Graphics.TranslateTransform(0, 20);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // The minimum lists phiV * phi_sc reductions of both shank
                                    // values.
                                    e.Graphics.DrawString("Qr = Min (q rr, 0.75 * q rs1, 0.75 * q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1  * phi_sc).ToString("F1") + ", " + (phiV * Qns1 * phi_sc).ToString("F1")
                                        + ", " + (phiV * Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip,
                                        f, Brushes.Black, 310, 750);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The last unit branch divides by 1000 and uses coefficients 1.12 and 1.95
                        // for transverse decks. Its narrow-rib formula has a leading 3.4.
                        if (asd == "y")
                        {
                            // Here fc is shown as stored, with / 1000 applied to the whole root.
                            e.Graphics.DrawString("q rs1 = 0.5 * Asc * √(f'c * Ec) / 1000 / Ωsc = ", fi, Brushes.Black, 20, 710);
                            
                            e.Graphics.DrawString
                            ("0.5 * " + Asc.ToString("F2") + " * √(" + fc.ToString("F1") + " * " + Ec.ToString("F0") + ") / 1000 / " + omega_sc
                            + " = " + (Qns1/ omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 710);
                            
                            // q rs2 text with the / 1000 divisor and omega_sc.
                            e.Graphics.DrawString("q rs2 = Asc * Fu / 1000 / Ωsc = ", fi, Brushes.Black, 20, 730);
                            
                            e.Graphics.DrawString
                            (Asc.ToString("F2") + " * " + studFu.ToString("F1") + " / 1000 / " + omega_sc
                            + " = " + (Qns2 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 180, 730);

                            e.Graphics.DrawString("CSA 17.7.2.2", f, Brushes.DarkRed, endCoord, 710, rightAlignHeading);

                            // No deck: the minimum for this unit branch under ASD.
                            if (deckBrand == "None")
                            {
                                e.Graphics.DrawString("Stud capacity " , f, Brushes.Black, 20, 750);
                                e.Graphics.DrawString("Qr = Min (q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                e.Graphics.DrawString
                                ("Min (" + (Qns1 / omega_sc).ToString("F1") + ", " + (Qns2 / omega_sc).ToString("F1")
                                + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);
                            }
                            else
                            {
                                // The deck row shift for this unit branch.
                                e.Graphics.TranslateTransform(0, 20);

                                if (deckOrient == "T")
                                {
                                    // A deck of 7.5 or more takes 1.12. A shorter one takes 1.95.
                                    if (deckHeight >= 7.5)
                                    {
                                        e.Graphics.DrawString
                                        ("q rr = 1.12 * Ap * √(f'c) / 1000 / Ωsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("1.12 * " + Ap.ToString("F1") + " * √(" + fc.ToString("F0") + ") / 1000 / " + omega_sc
                                        + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 220, 730);
                                    }
                                    else
                                    {
                                        // The coefficient for shorter decks in this unit branch.
                                        e.Graphics.DrawString("q rr = 1.95 * Ap * √(f'c) / 1000 / Ωsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("1.95 * " + Ap.ToString("F1") + " * " + "√(" + fc.ToString("F0") + ") / 1000 / " + omega_sc
                                        + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 220, 730);
                                    }

                                    e.Graphics.DrawString("CSA 17.7.2.4", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 / omega_sc).ToString("F1") + ", " + (Qns1 / omega_sc).ToString("F1")
                                    + ", " + (Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else if (deck_wr_hr >= 1.5)
                                {
                                    // Wide-rib form for this unit branch under ASD.
                                    e.Graphics.DrawString
                                    ("q rr = q rs * (0.75 + 0.167 * (wd / hd - 1.5)) = ", fi, Brushes.Black, 20, 730);

                                    e.Graphics.DrawString
                                    (Math.Min(Qns1 / omega_sc, Qns2 / omega_sc).ToString("F1") + " * (0.75 + 0.167 * (" + deck_wr_hr.ToString("F2")
                                    + " - 1.5)) = " + (Qn1 / omega_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 730);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 / omega_sc).ToString("F1") + ", " + (Qns1 / omega_sc).ToString("F1")
                                    + ", " + (Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else
                                {
                                    // Narrow-rib form with the leading 3.4 and / 1000. The
                                    // substitution wraps below.
                                    e.Graphics.DrawString
                                    ("q rr = 3.4 * (0.92 * wd / hd * d * h * f'c ^ 0.8  + 11 * s * d * f'c ^ 0.2) / 1000 / Ωsc",
                                    fi, Brushes.Black, 20, 730);

                                    // The wrapped substitution shows 30 for s. Its result is Qn1 /
                                    // omega_sc.
                                    e.Graphics.DrawString
                                    (" = 3.4 * (0.92 * " + deck_wr_hr.ToString("F2") + " * " + studDiam.ToString("F2") + " * "
                                        + studLength.ToString("F1") + " * " + fc.ToString("F0") + " ^ 0.8" + " + 11 * 30 * " + studDiam.ToString("F2")
                                        + " * " + fc.ToString("F0") + " ^ 0.2"
                                        + ") / 1000 / " + omega_sc + " = " + (Qn1 / omega_sc).ToString("F1") + " " + kip,
                                        f, Brushes.Black, 30, 750);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    // The second shift for the wrapped line.
                                    e.Graphics.TranslateTransform(0, 20);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // phiV-reduced shank values in the ASD minimum for this unit
                                    // branch.
                                    e.Graphics.DrawString("Qr = Min (q rr, 0.75 * q rs1, 0.75 * q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 / omega_sc).ToString("F1") + ", " + (phiV * Qns1 / omega_sc).ToString("F1")
                                        + ", " + (phiV * Qns2 / omega_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip,
                                        f, Brushes.Black, 310, 750);
                                }
                            }
                        }
                        else
                        {
                            // LRFD for the last unit branch: / 1000 followed by * ϕsc.
                            e.Graphics.DrawString("q rs1 = 0.5 * Asc * √(f'c * Ec) / 1000 * ϕsc = ", fi, Brushes.Black, 20, 710);

                            e.Graphics.DrawString
                            ("0.5 * " + Asc.ToString("F2") + " * √(" + fc.ToString("F1") + " * " + Ec.ToString("F0") + ") / 1000* " + phi_sc
                            + " = " + (Qns1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 710);

                            // The q rs2 label here has no trailing "= ", unlike the other
                            // branches, so the value at x 180 follows the label directly.
                            e.Graphics.DrawString("q rs2 = Asc * Fu / 1000 * ϕsc", fi, Brushes.Black, 20, 730);

                            e.Graphics.DrawString
                            (Asc.ToString("F2") + " * " + studFu.ToString("F1") + " / 1000 * " + phi_sc
                            + " = " + (Qns2 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 180, 730);

                            e.Graphics.DrawString("CSA 17.7.2.2", f, Brushes.DarkRed, endCoord, 710, rightAlignHeading);

                            // No deck: the LRFD minimum for this unit branch.
                            if (deckBrand == "None")
                            {
                                e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                e.Graphics.DrawString("Qr = Min (q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                e.Graphics.DrawString
                                ("Min (" + (Qns1 * phi_sc).ToString("F1") + ", " + (Qns2 * phi_sc).ToString("F1")
                                + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);
                            }
                            else
                            {
                                // The deck row shift for this unit branch under LRFD.
                                e.Graphics.TranslateTransform(0, 20);

                                if (deckOrient == "T")
                                {
                                    // The same 7.5 threshold, choosing between 1.12 and 1.95.
                                    if (deckHeight >= 7.5)
                                    {
                                        e.Graphics.DrawString
                                        ("q rr = 1.12 * Ap * √(f'c) / 1000 * ϕsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("1.12 * " + Ap.ToString("F1") + " * √(" + fc.ToString("F0") + ") / 1000 * " + phi_sc
                                        + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 220, 730);
                                    }
                                    else
                                    {
                                        // The shorter-deck coefficient under LRFD.
                                        e.Graphics.DrawString("q rr = 1.95 * Ap * √(f'c) / 1000 * ϕsc = ", fi, Brushes.Black, 20, 730);

                                        e.Graphics.DrawString
                                        ("1.95 * " + Ap.ToString("F1") + " * " + "√(" + fc.ToString("F0") + ") / 1000" + " * "
                                        + phi_sc + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 220, 730);
                                    }

                                    e.Graphics.DrawString("CSA 17.7.2.4", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 * phi_sc).ToString("F1") + ", " + (Qns1 * phi_sc).ToString("F1")
                                    + ", " + (Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else if (deck_wr_hr >= 1.5)
                                {
                                    // Wide-rib form under LRFD for this unit branch.
                                    e.Graphics.DrawString
                                    ("q rr = q rs * (0.75 + 0.167 * (wd / hd - 1.5)) = ", fi, Brushes.Black, 20, 730);

                                    e.Graphics.DrawString
                                    (Math.Min(Qns1 * phi_sc, Qns2 * phi_sc).ToString("F1") + " * (0.75 + 0.167 * (" + deck_wr_hr.ToString("F2")
                                    + " - 1.5)) = " + (Qn1 * phi_sc).ToString("F1") + " " + kip, f, Brushes.Black, 240, 730);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    e.Graphics.DrawString("Qr = Min (q rr, q rs1, q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 * phi_sc).ToString("F1") + ", " + (Qns1 * phi_sc).ToString("F1")
                                    + ", " + (Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip, f, Brushes.Black, 250, 750);
                                }
                                else
                                {
                                    // Narrow-rib LRFD form with the 3.4 multiplier. The
                                    // substitution wraps.
                                    e.Graphics.DrawString
                                    ("q rr = 3.4 * (0.92 * wd / hd * d * h * f'c ^ 0.8  + 11 * s * d * f'c ^ 0.2) / 1000 * ϕsc",
                                    fi, Brushes.Black, 20, 730);

                                    // The substitution shows 30 for s and ends with phi_sc. Its
                                    // result is Qn1 * phi_sc.
                                    e.Graphics.DrawString
                                    (" = 3.4 * (0.92 * " + deck_wr_hr.ToString("F2") + " * " + studDiam.ToString("F2") + " * "
                                        + studLength.ToString("F1") + " * " + fc.ToString("F0") + " ^ 0.8" + " + 11 * 30 * " + studDiam.ToString("F2")
                                        + " * " + fc.ToString("F0") + " ^ 0.2"
                                        + ") / 1000 * " + phi_sc + " = " + (Qn1 * phi_sc).ToString("F1") + " " + kip,
                                        f, Brushes.Black, 30, 750);

                                    e.Graphics.DrawString("CSA 17.7.2.3", f, Brushes.DarkRed, endCoord, 730, rightAlignHeading);

                                    // The second shift for the wrapped line.
                                    e.Graphics.TranslateTransform(0, 20);

                                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                                    // The minimum with phiV * phi_sc reductions.
                                    e.Graphics.DrawString("Qr = Min (q rr, 0.75 * q rs1, 0.75 * q rs2) = ", fi, Brushes.Black, 95, 750);

                                    e.Graphics.DrawString
                                    ("Min (" + (Qn1 * phi_sc).ToString("F1") + ", " + (phiV * Qns1 * phi_sc).ToString("F1")
                                        + ", " + (phiV * Qns2 * phi_sc).ToString("F1") + ") = " + phiQn.ToString("F1") + " " + kip,
                                        f, Brushes.Black, 310, 750);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Non-CSA codes print Qn1 and Qn2 without any factor and take Qn as the
                    // smaller. There is no deck branch and no extra row. For example, 0.5 * 0.44 *
                    // √(4 * 3644) ≈ 26.6 and 1.00 * 0.75 * 0.44 * 65 ≈ 21.5, so Qn would show
                    // 21.5.
                    if (units == "us")
                    {
                        // The us text divides fc by 1000 inside the root. The value after = is Qn1
                        // as stored.
                        e.Graphics.DrawString("Qn1 = 0.5 * Asc * √(f'c * Ec) = ", fi, Brushes.Black, 20, 710);
                        
                        e.Graphics.DrawString
                        ("0.5 * " + Asc.ToString("F2") + " * √(" + (fc / 1000).ToString("F1") + " * " + Ec.ToString("F0") + ") = "
                        + Qn1.ToString("F1") + " " + kip, f, Brushes.Black, 180, 710);

                        // Qn2 multiplies Rg and Rp, the factors printed on the deck row, into Asc
                        // times studFu.
                        e.Graphics.DrawString("Qn2 = Rg * Rp * Asc * Fu = ", fi, Brushes.Black, 20, 730);

                        e.Graphics.DrawString
                        (Rg.ToString("F2") + " * " + Rp.ToString("F2") + " * " + Asc.ToString("F2") + " * "
                          + studFu.ToString("F1") + " = " + Qn2.ToString("F1") + " " + kip, f, Brushes.Black, 160, 730);
                    }
                    else if (units == "si")
                    {
                        // si text: the same formula with / 10 applied to the root term.
                        e.Graphics.DrawString("Qn1 = 0.5 * Asc * √(f'c * Ec) / 10 = ", fi, Brushes.Black, 20, 710);

                        e.Graphics.DrawString
                        ("0.5 * " + Asc.ToString("F2") + " * √(" + fc.ToString("F1") + " * " + Ec.ToString("F0") + ") / 10 = "
                        + Qn1.ToString("F1") + " " + kip, f, Brushes.Black, 200, 710);

                        // si Qn2 with / 10.
                        e.Graphics.DrawString("Qn2 = Rg * Rp * Asc * Fu / 10 = ", fi, Brushes.Black, 20, 730);

                        e.Graphics.DrawString
                        (Rg.ToString("F2") + " * " + Rp.ToString("F2") + " * " + Asc.ToString("F2") + " * "
                          + studFu.ToString("F1") + " / 10 = " + Qn2.ToString("F1") + " " + kip, f, Brushes.Black, 180, 730);
                    }
                    else
                    {
                        // The last unit branch shows / 1000 on both expressions.
                        e.Graphics.DrawString("Qn1 = 0.5 * Asc * √(f'c * Ec) / 1000 = ", fi, Brushes.Black, 20, 710);

                        e.Graphics.DrawString
                        ("0.5 * " + Asc.ToString("F2") + " * √(" + fc.ToString("F1") + " * " + Ec.ToString("F0") + ") / 1000 = "
                        + Qn1.ToString("F1") + " " + kip, f, Brushes.Black, 210, 710);

                        // Qn2 with / 1000.
                        e.Graphics.DrawString("Qn2 = Rg * Rp * Asc * Fu / 1000 = ", fi, Brushes.Black, 20, 730);

                        e.Graphics.DrawString
                        (Rg.ToString("F2") + " * " + Rp.ToString("F2") + " * " + Asc.ToString("F2") + " * "
                          + studFu.ToString("F1") + " / 1000 = " + Qn2.ToString("F1") + " " + kip, f, Brushes.Black, 190, 730);
                    }

                    // The non-CSA stud capacity row shares y 750 with the CSA rows, so the rows
                    // below line up whichever code is chosen.
                    e.Graphics.DrawString("Stud capacity ", f, Brushes.Black, 20, 750);

                    // The label uses Qn, matching the stored field printed after =.
                    e.Graphics.DrawString("Qn = Min (Qn1, Qn2) = ", fi, Brushes.Black, 95, 750);

                    // Qn is a stored field. The Min text only shows Qn1 and Qn2 beside it.
                    e.Graphics.DrawString
                    ("Min (" + Qn1.ToString("F1") + ", " + Qn2.ToString("F1") + ") = " + Qn.ToString("F1") + " " + kip, f, Brushes.Black, 220, 750);

                    // The clause label is right-aligned on the Qn row at y 750.
                    e.Graphics.DrawString("AISC Eq. I8-1", f, Brushes.DarkRed, endCoord, 750, rightAlignHeading);
                }

                // An interior beam prints the spacing only. An edge beam also prints the edge
                // distance on the same row.
                if (interior == true)
                {
                    e.Graphics.DrawString("Beam position: ", f, Brushes.Black, 20, 770);
                    e.Graphics.DrawString("Interior", f, Brushes.Blue, 110, 770);

                    e.Graphics.DrawString("Beam spacing = ", f, Brushes.Black, 200, 770);
                    e.Graphics.DrawString(bmSpacing.ToString("F1") + " " + feet, f, Brushes.Blue, 290, 770);
                }
                else
                {
                    // The edge layout repeats the interior labels at the same x positions, then
                    // adds the edge value at x 430.
                    e.Graphics.DrawString("Beam position: ", f, Brushes.Black, 20, 770);
                    e.Graphics.DrawString("Edge", f, Brushes.Blue, 110, 770);

                    e.Graphics.DrawString("Beam spacing = ", f, Brushes.Black, 200, 770);
                    e.Graphics.DrawString(bmSpacing.ToString("F1") + " " + feet, f, Brushes.Blue, 290, 770);

                    // edge is printed with the feet label. The non-CSA edge width formula below
                    // substitutes it.
                    e.Graphics.DrawString("Edge = ", f, Brushes.Black, 390, 770);
                    e.Graphics.DrawString(edge.ToString("F1") + " " + feet, f, Brushes.Blue, 430, 770);
                }

                // An interior beam's width text is Min(spacing, span / 4), using spanLength[1].
                // With spacing 10.0 and span 32.0, span / 4 is 8.0, so the text would read Min
                // (10.0, 32.0 / 4) followed by the stored beff.
                if (interior == true)
                {
                    e.Graphics.DrawString("Effective width ", f, Brushes.Black, 20, 790);
                    // The symbolic formula is italic at x 100. The substitution follows at x 272
                    // in the regular font.
                    e.Graphics.DrawString("beff = Min (Spacing, Length / 4) = ", fi, Brushes.Black, 100, 790);
                    e.Graphics.DrawString
                        ("Min (" + bmSpacing.ToString("F1") + ", " + spanLength[1].ToString("F1") + " / 4) = "
                        + beff.ToString("F1") + " " + feet, f, Brushes.Black, 272, 790);
                }
                else
                {
                    // Edge beams under CSA S16-19 show bf plus the smaller of half the spacing and
                    // a tenth of the span.
                    if (steelCode == "CSA S16-19")
                    {
                        e.Graphics.DrawString("Effective width ", f, Brushes.Black, 20, 790);
                        // The CSA edge formula has no edge term. edge is printed on the row above
                        // only.
                        e.Graphics.DrawString("beff = bf + Min (Spacing / 2, Length / 10) = ", fi, Brushes.Black, 100, 790);
                        e.Graphics.DrawString
                        (bf.ToString("F1") + " + Min (" + bmSpacing.ToString("F1")
                            + " / 2, " + spanLength[1].ToString("F1") + " / 10) = " + beff.ToString("F1") + " " + feet,
                            f, Brushes.Black, 320, 790);
                    }
                    else
                    {
                        // Edge beams under other codes show the smaller of half the spacing plus
                        // the edge distance, and a quarter of the span. With spacing 10.0, edge
                        // 1.0 and span 32.0 this is Min(6.0, 8.0) = 6.0.
                        e.Graphics.DrawString("Effective width ", f, Brushes.Black, 20, 790);
                        e.Graphics.DrawString("beff = Min (Spacing / 2 + Edge, Length / 4) = ", fi, Brushes.Black, 100, 790);
                        e.Graphics.DrawString
                        ("Min (" + bmSpacing.ToString("F1") + " / 2 + " + edge.ToString("F1") + ", "
                            + spanLength[1].ToString("F1") + " / 4) = " + beff.ToString("F1") + " " + feet, f, Brushes.Black, 320, 790);
                    }
                }

                // One clause label serves the width row for both beam positions, chosen only by
                // steelCode.
                if (steelCode == "CSA S16-19")
                {
                    e.Graphics.DrawString("CSA 17.4.2", f, Brushes.DarkRed, endCoord, 790, rightAlignHeading);
                }
                else
                {
                    e.Graphics.DrawString("AISC I3.1a", f, Brushes.DarkRed, endCoord, 790, rightAlignHeading);
                }

                // Effective thickness: the CSA text depends on deck size, and the other codes'
                // text depends on orientation. The value after = is always the stored teff.
                if (steelCode == "CSA S16-19")
                {
                    // Both thresholds are inch figures multiplied by inchConverter. Only a deck
                    // lower than 1.5 with ribs wider than 4.9, both scaled, prints the full-slab
                    // form. Equality on either test falls to the subtracted form.
                    if (deckHeight < 1.5 * inchConverter && deck_wr > 4.9 * inchConverter)
                    {
                        // In the full-slab case only teff is printed, with no subtraction shown.
                        e.Graphics.DrawString("Effective thickness ", f, Brushes.Black, 20, 810);
                        e.Graphics.DrawString("teff = Slab thickness = ", fi, Brushes.Black, 120, 810);
                        e.Graphics.DrawString(teff.ToString("F1") + " " + inches, f, Brushes.Black, 225, 810);
                    }
                    else
                    {
                        // In the other CSA case the text shows slabThick minus deckHeight. With
                        // 6.0 and 2.0 it reads 6.0 - 2.0 followed by teff.
                        e.Graphics.DrawString("Effective thickness ", f, Brushes.Black, 20, 810);
                        e.Graphics.DrawString("teff = Slab thickness - Deck height = ", fi, Brushes.Black, 120, 810);
                        e.Graphics.DrawString
                        (slabThick.ToString("F1") + " - " + deckHeight.ToString("F1") + " = " + teff.ToString("F1") + " " + inches,
                            f, Brushes.Black, 305, 810);
                    }

                    e.Graphics.DrawString("CSA 17.2", f, Brushes.DarkRed, endCoord, 810, rightAlignHeading);
                }
                else
                {
                    // For non-CSA codes a transverse deck subtracts deckHeight, and any other
                    // orientation subtracts deck_CG.
                    if (deckOrient == "T")
                    {
                        e.Graphics.DrawString("Effective thickness ", f, Brushes.Black, 20, 810);
                        e.Graphics.DrawString("teff = Slab thickness - Deck height = ", fi, Brushes.Black, 120, 810);
                        e.Graphics.DrawString
                        (slabThick.ToString("F1") + " - " + deckHeight.ToString("F1") + " = " + teff.ToString("F1") + " "
                        + inches, f, Brushes.Black, 305, 810);
                    }
                    else
                    {
                        // The longitudinal case shows deck_CG in place of deck height. With slab
                        // 6.0 and deck_CG 1.0 the text reads 6.0 - 1.0.
                        e.Graphics.DrawString("Effective thickness ", f, Brushes.Black, 20, 810);
                        e.Graphics.DrawString("teff = Slab thickness - Deck CG = ", fi, Brushes.Black, 120, 810);
                        e.Graphics.DrawString
                        (slabThick.ToString("F1") + " - " + deck_CG.ToString("F1") + " = " + teff.ToString("F1") + " " + inches,
                            f, Brushes.Black, 295, 810);
                    }

                    // The clause label for the effective thickness row, right-aligned at y 810.
                    e.Graphics.DrawString("AISC I3.2c", f, Brushes.DarkRed, endCoord, 810, rightAlignHeading);
                }

                // minPartial is shown as a whole percentage. The Smin lines below multiply it into
                // Smax.
                e.Graphics.DrawString("Minimum composite percentage allowable = ", f, Brushes.Black, 20, 830);
                e.Graphics.DrawString(minPartial.ToString("F0") + " %", f, Brushes.Blue, 260, 830);

                // Composite shear section: CSA shows concrete and steel terms with omega or phi
                // factors. The other codes show unfactored terms and divide the stored values by
                // phiSteel for display.
                if (steelCode == "CSA S16-19")
                {
                    // Under CSA the us text multiplies beff by 12 and divides f'c by 1000. si uses
                    // 100 and / 10, and the last branch uses 100 with fc as stored.
                    if (units == "us")
                    {
                        // ASD divides the concrete term by omega_c, a field, and the steel term by
                        // the literal 1.67 written into the text.
                        if (asd == "y")
                        {
                            e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                            // Symbolic formula at y 850. The substitution goes on its own line at
                            // y 870 starting at x 30, because it is too long to share the row.
                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * f'c / 1000 * beff * 12 * teff / Ωc , Area * Fy / Ωs)", fi, Brushes.Black, 130, 850);

                            // Smax printed after = is the stored field, not a result of these
                            // substituted numbers.
                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * " + fc.ToString("F0") + " / 1000 * " + beff.ToString("F1") + " * 12 * "
                            + teff.ToString("F1") + " / " + omega_c + " , " + area.ToString("F1") + " * " + fy.ToString("F1")
                            + " / " + 1.67 + ") = " + Smax.ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                            // The Smin text shows Smax times minPartial / 100. With Smax 1000.0
                            // and minPartial 25 it reads 1000.0 * 25 / 100 followed by the stored
                            // Smin.
                            e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                            e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                            // The substitution starts at x 315 to clear the italic label at x 160.
                            e.Graphics.DrawString
                            (Smax.ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + Smin.ToString("F1") + " " + kip,
                            f, Brushes.Black, 315, 890);

                            // The Pyw text shows the web height, depth minus both flanges, times
                            // tw and fy. With depth 18.0, tf 0.50, tw 0.35 and fy 50.0 this is
                            // 17.0 * 0.35 * 50 = 297.5 before the 1.67 divisor.
                            e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                            e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / Ωs = ", fi, Brushes.Black, 120, 910);

                            // tf and tw are printed to two decimals, the other dimensions to one.
                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " / " + 1.67 + " = " + Pyw.ToString("F1") + " " + kip, f, Brushes.Black, 305, 910);

                            // The Mpw text squares the web height and divides by 4. With the
                            // numbers above, 17.0² * 0.35 * 50 / 4 ≈ 1264.4 before the 1.67
                            // divisor.
                            e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                            e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 4 / Ωs = ", fi, Brushes.Black, 125, 930);

                            // Mpw is printed with the k_in label, while the forces on the rows
                            // above use kip.
                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " / 4 / " + 1.67 + " = " + Mpw.ToString("F1") + " " + k_in, f, Brushes.Black, 330, 930);
                        }
                        else
                        {
                            // The LRFD text multiplies the concrete term by phi_c and the steel
                            // term by the literal 0.9.
                            e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * f'c / 1000 * beff * 12 * teff * ϕc , Area * Fy * ϕs)", fi, Brushes.Black, 130, 850);

                            // With phi_c and 0.9 concatenated as doubles, they print in the
                            // default format without a fixed number of decimals.
                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * " + fc.ToString("F0") + " / 1000 * " + beff.ToString("F1") + " * 12 * "
                            + teff.ToString("F1") + " * " + phi_c + " , " + area.ToString("F1") + " * " + fy.ToString("F1")
                            + " * " + 0.9 + ") = " + Smax.ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                            e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                            e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                            e.Graphics.DrawString
                            (Smax.ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + Smin.ToString("F1") + " " + kip,
                            f, Brushes.Black, 315, 890);

                            e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                            e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy * ϕs = ", fi, Brushes.Black, 120, 910);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " * " + 0.9 + " = " + Pyw.ToString("F1") + " " + kip, f, Brushes.Black, 305, 910);

                            e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                            // The web moment label writes / ϕs, while the substitution below shows
                            // * 0.9.
                            e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 4 / ϕs = ", fi, Brushes.Black, 125, 930);


                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " / 4 * " + 0.9 + " = " + Mpw.ToString("F1") + " " + k_in, f, Brushes.Black, 330, 930);
                        }
                    }
                    else if (units == "si")
                    {
                        // si: forces divided by 10 and the web moment by 40, which is the / 4 with
                        // the same / 10 folded in.
                        if (asd == "y")
                        {
                            e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                            // The si concrete term shows f'c / 10 and beff * 100.
                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * f'c / 10 * beff * 100 * teff / Ωc , Area * Fy / 10 / Ωs)", fi, Brushes.Black, 130, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * " + fc.ToString("F0") + " / 10 * " + beff.ToString("F1") + " * 100 * "
                            + teff.ToString("F1") + " / " + omega_c + " , " + area.ToString("F1") + " * " + fy.ToString("F1")
                            + " / 10 / " + 1.67 + ") = " + Smax.ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                            e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                            e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                            e.Graphics.DrawString
                            (Smax.ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + Smin.ToString("F1") + " " + kip,
                            f, Brushes.Black, 315, 890);

                            e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                            // si Pyw text with / 10 and the 1.67 divisor.
                            e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / 10 / Ωs = ", fi, Brushes.Black, 120, 910);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " / 10 / " + 1.67 + " = " + Pyw.ToString("F1") + " " + kip, f, Brushes.Black, 320, 910);

                            e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                            // si Mpw with / 40. fy is printed with no decimals in its
                            // substitution.
                            e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 40 / Ωs = ", fi, Brushes.Black, 125, 930);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                                + " / 40 / " + 1.67 + " = " + Mpw.ToString("F1") + " " + k_in, f, Brushes.Black, 335, 930);
                        }
                        else
                        {
                            // si LRFD uses the same divisors with phi_c and 0.9 in place of
                            // omega_c and 1.67.
                            e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * f'c / 10 * beff * 100 * teff * ϕc , Area * Fy / 10 * ϕs)", fi, Brushes.Black, 130, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * " + fc.ToString("F0") + " / 10 * " + beff.ToString("F1") + " * 100 * "
                            + teff.ToString("F1") + " * " + phi_c + " , " + area.ToString("F1") + " * " + fy.ToString("F1")
                            + " / 10 * " + 0.9 + ") = " + Smax.ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                            e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                            e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                            e.Graphics.DrawString
                            (Smax.ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + Smin.ToString("F1") + " " + kip,
                            f, Brushes.Black, 315, 890);

                            e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                            e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / 10 * ϕs = ", fi, Brushes.Black, 120, 910);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " / 10 * " + 0.9 + " = " + Pyw.ToString("F1") + " " + kip, f, Brushes.Black, 320, 910);

                            e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                            // si LRFD Mpw text with / 40 and * ϕs.
                            e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 40 * ϕs = ", fi, Brushes.Black, 125, 930);


                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                                + " / 40 * " + 0.9 + " = " + Mpw.ToString("F1") + " " + k_in, f, Brushes.Black, 335, 930);
                        }
                    }
                    else
                    {
                        // The last unit branch shows f'c as stored with beff * 100, and / 1000 on
                        // the steel terms.
                        if (asd == "y")
                        {
                            e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                            // The concrete term has no divisor here. The steel term has / 1000.
                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * f'c * beff * 100 * teff / Ωc , Area * Fy / 1000 / Ωs)", fi, Brushes.Black, 130, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * " + fc.ToString("F0") + " * " + beff.ToString("F1") + " * 100 * "
                            + teff.ToString("F1") + " / " + omega_c + " , " + area.ToString("F1") + " * " + fy.ToString("F0")
                            + " / 1000 / " + 1.67 + ") = " + Smax.ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                            e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                            e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                            e.Graphics.DrawString
                            (Smax.ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + Smin.ToString("F1") + " " + kip,
                            f, Brushes.Black, 315, 890);

                            e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                            // Pyw text with / 1000 and the 1.67 divisor.
                            e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / 1000 / Ωs = ", fi, Brushes.Black, 120, 910);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                                + " / 1000 / " + 1.67 + " = " + Pyw.ToString("F1") + " " + kip, f, Brushes.Black, 330, 910);

                            e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                            // Mpw text with / 4 only, no / 1000, in this unit branch.
                            e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 4 / Ωs = ", fi, Brushes.Black, 125, 930);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                                + " / 4 / " + 1.67 + " = " + Mpw.ToString("F1") + " " + k_in, f, Brushes.Black, 330, 930);
                        }
                        else
                        {
                            // LRFD for the last unit branch, with phi_c and 0.9.
                            e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * f'c * beff * 100 * teff * ϕc , Area * Fy / 1000 * ϕs)", fi, Brushes.Black, 130, 850);

                            e.Graphics.DrawString
                            ("Smax = Min (0.8 * " + fc.ToString("F0") + " * " + beff.ToString("F1") + " * 100 * "
                            + teff.ToString("F1") + " * " + phi_c + " , " + area.ToString("F1") + " * " + fy.ToString("F0")
                            + " / 1000 * " + 0.9 + ") = " + Smax.ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                            e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                            e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                            e.Graphics.DrawString
                            (Smax.ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + Smin.ToString("F1") + " " + kip,
                            f, Brushes.Black, 315, 890);

                            e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                            e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / 1000 * ϕs = ", fi, Brushes.Black, 120, 910);

                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                                + " / 1000 * " + 0.9 + " = " + Pyw.ToString("F1") + " " + kip, f, Brushes.Black, 330, 910);

                            e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                            e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 4 * ϕs = ", fi, Brushes.Black, 125, 930);


                            e.Graphics.DrawString
                            ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                                + " / 4 * " + 0.9 + " = " + Mpw.ToString("F1") + " " + k_in, f, Brushes.Black, 330, 930);
                        }
                    }

                    // One CSA clause label sits on the Smax substitution row at y 870, for all
                    // unit and factor combinations.
                    e.Graphics.DrawString("CSA 17.9.3", f, Brushes.DarkRed, endCoord, 870, rightAlignHeading);
                }
                else
                {
                    // Non-CSA codes use 0.85 with no factors in the text. Each stored value (Smax,
                    // Smin, Pyw, Mpw) is divided by phiSteel before printing, so the report shows
                    // it without that factor.
                    if (units == "us")
                    {
                        e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                        // The us formula multiplies beff by 12 and divides f'c by 1000.
                        e.Graphics.DrawString("Smax = Min (0.85 * f'c / 1000 * beff * 12 * teff , Area * Fy)", fi, Brushes.Black, 130, 850);

                        // For example, 0.85 * 4000 / 1000 * 8.0 * 12 * 4.5 = 1468.8 and 20.0 *
                        // 50.0 = 1000.0. The text then shows Smax / phiSteel after =.
                        e.Graphics.DrawString
                        ("Smax = Min (0.85 * " + fc.ToString("F0") + " / 1000 * " + beff.ToString("F1") + " * 12 * "
                        + teff.ToString("F1") + " , " + area.ToString("F1") + " * " + fy.ToString("F1") + ") = "
                        + (Smax / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                        e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                        e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                        // Both Smax and Smin are divided by phiSteel here, so the printed ratio
                        // between them is still minPartial / 100.
                        e.Graphics.DrawString
                        ((Smax / phiSteel).ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + (Smin / phiSteel).ToString("F1") + " " + kip,
                        f, Brushes.Black, 315, 890);

                        e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                        e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy = ", fi, Brushes.Black, 120, 910);
                        // Pyw / phiSteel is printed. The substituted numbers carry no factor.
                        e.Graphics.DrawString
                        ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                            + " = " + (Pyw / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 275, 910);

                        e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                        e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 4 = ", fi, Brushes.Black, 125, 930);

                        // Mpw / phiSteel is printed with the k_in label.
                        e.Graphics.DrawString
                        ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * "
                            + tw.ToString("F2") + " * " + fy.ToString("F1") + " / 4 = " + (Mpw / phiSteel).ToString("F1") + " " + k_in,
                            f, Brushes.Black, 300, 930);
                    }
                    else if (units == "si")
                    {
                        // The si text uses / 10 and beff * 100. Values are still divided by
                        // phiSteel.
                        e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                        e.Graphics.DrawString("Smax = Min (0.85 * f'c / 10 * beff * 100 * teff , Area * Fy / 10)", fi, Brushes.Black, 130, 850);

                        // The si substitution, with / 10 on the steel term.
                        e.Graphics.DrawString
                        ("Smax = Min (0.85 * " + fc.ToString("F0") + " / 10 * " + beff.ToString("F1") + " * 100 * "
                        + teff.ToString("F1") + " , " + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10) = "
                        + (Smax / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                        e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                        e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                        e.Graphics.DrawString
                        ((Smax / phiSteel).ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + (Smin / phiSteel).ToString("F1") + " " + kip,
                        f, Brushes.Black, 315, 890);

                        e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                        e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / 10 = ", fi, Brushes.Black, 120, 910);
                        e.Graphics.DrawString
                        ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                            + " / 10 = " + (Pyw / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 300, 910);

                        e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                        e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 40 = ", fi, Brushes.Black, 125, 930);

                        e.Graphics.DrawString
                        ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * "
                            + tw.ToString("F2") + " * " + fy.ToString("F0") + " / 40 = " + (Mpw / phiSteel).ToString("F1") + " " + k_in,
                            f, Brushes.Black, 305, 930);
                    }
                    else
                    {
                        // The last unit branch uses / 1000 on the steel terms and shows fc as
                        // stored.
                        e.Graphics.DrawString("Full composite shear ", f, Brushes.Black, 20, 850);

                        // Here the concrete term shows no divisor.
                        e.Graphics.DrawString("Smax = Min (0.85 * f'c * beff * 100 * teff , Area * Fy / 1000)", fi, Brushes.Black, 130, 850);

                        e.Graphics.DrawString
                        ("Smax = Min (0.85 * " + fc.ToString("F0") + " * " + beff.ToString("F1") + " * 100 * "
                        + teff.ToString("F1") + " , " + area.ToString("F1") + " * " + fy.ToString("F0") + " / 1000) = "
                        + (Smax / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 30, 870);

                        e.Graphics.DrawString("Minimum composite shear " , f, Brushes.Black, 20, 890);
                        e.Graphics.DrawString("Smin =  Smax * % min / 100 = ", fi, Brushes.Black, 160, 890);
                        e.Graphics.DrawString
                        ((Smax / phiSteel).ToString("F1") + " * " + minPartial.ToString("F0") + " / 100 = " + (Smin / phiSteel).ToString("F1") + " " + kip,
                        f, Brushes.Black, 315, 890);

                        e.Graphics.DrawString("Web plastic force ", f, Brushes.Black, 20, 910);
                        e.Graphics.DrawString("Pyw = (depth - 2 * tf) * tw * fy / 1000 = ", fi, Brushes.Black, 120, 910);
                        e.Graphics.DrawString
                        ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ") * " + tw.ToString("F2") + " * " + fy.ToString("F0")
                            + " / 1000 = " + (Pyw / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 310, 910);

                        e.Graphics.DrawString("Web plastic moment ", f, Brushes.Black, 20, 930);
                        e.Graphics.DrawString("Mpw = (depth - 2 * tf)² * tw * fy / 4 = ", fi, Brushes.Black, 125, 930);

                        e.Graphics.DrawString
                        ("(" + depth.ToString("F1") + " - 2 * " + tf.ToString("F2") + ")² * "
                            + tw.ToString("F2") + " * " + fy.ToString("F0") + " / 4 = " + (Mpw / phiSteel).ToString("F1") + " " + k_in,
                            f, Brushes.Black, 300, 930);
                    }

                    // The clause label for the Smax row under non-CSA codes.
                    e.Graphics.DrawString("AISC I3.2d", f, Brushes.DarkRed, endCoord, 870, rightAlignHeading);
                }

                // When specifyPartial is "n" only S[k_Pos] is printed. Otherwise the text shows it
                // as specifiedPercent of Smax.
                if (specifyPartial == "n")
                {
                    e.Graphics.DrawString("Horizontal shear capacity ", f, Brushes.Black, 20, 950);
                    e.Graphics.DrawString("S = ", fi, Brushes.Black, 155, 950);

                    // CSA prints S[k_Pos] as stored. Other codes divide it by phiSteel, as with
                    // Smax above.
                    if (steelCode == "CSA S16-19")
                    {
                        e.Graphics.DrawString(S[k_Pos].ToString("F1") + " " + kip, f, Brushes.Black, 175, 950);
                    }
                    else
                    {
                        // This division matches the one applied to Smax, so the two stay
                        // comparable on the page.
                        e.Graphics.DrawString((S[k_Pos] / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 175, 950);
                    }
                }
                else
                {
                    // With a specified percent of 50 and Smax 1000.0, the text reads 50 * 1000.0 /
                    // 100 followed by the stored S[k_Pos].
                    e.Graphics.DrawString("Horizontal shear capacity ", f, Brushes.Black, 20, 950);
                    e.Graphics.DrawString("S = Percent * Smax / 100 = ", fi, Brushes.Black, 155, 950);

                    // CSA shows Smax unmodified in this substitution.
                    if (steelCode == "CSA S16-19")
                    {
                        e.Graphics.DrawString
                        (specifiedPercent.ToString("F0") + " * " + Smax.ToString("F1") + " / 100 = " + (S[k_Pos]).ToString("F1") + " " + kip,
                            f, Brushes.Black, 295, 950);
                    }
                    else
                    {
                        // Other codes divide both Smax and S[k_Pos] by phiSteel in this line.
                        e.Graphics.DrawString
                        (specifiedPercent.ToString("F0") + " * " + (Smax / phiSteel).ToString("F1") + " / 100 = "
                            + (S[k_Pos] / phiSteel).ToString("F1") + " " + kip, f, Brushes.Black, 295, 950);
                    }
                }

                // Adds one row before the compression block, so its y 950 does not overlap the
                // horizontal shear row, which was also drawn at 950.
                e.Graphics.TranslateTransform(0, 20);

                // asdZ is a symbol that call sites complete with "c" or "s", so asdZ + "s" prints
                // "/ Ωs" under ASD and "* ϕs" under LRFD. asdY carries the concrete factor field,
                // and phiRatioY the literal steel factor.
                if (asd == "y")
                {
                    // The ASD strings: a division by omega_c for concrete and by 1.67 for steel.
                    asdZ = "/ Ω";
                    asdY = " / " + omega_c;
                    phiRatioY = " / " + 1.67;
                }
                else
                {
                    // The LRFD strings: a multiplication by phi_c for concrete and by 0.9 for
                    // steel.
                    asdZ = "* ϕ";
                    asdY = " * " + phi_c;
                    phiRatioY = " * " + 0.9;
                }

                // CSA plastic moment: after c and y2, S[k_Pos] < Smax chooses the partial case,
                // and a concrete-versus-steel test chooses the full case. Inside each case, C <
                // Pyw chooses the web or flange formula text.
                if (steelCode == "CSA S16-19")
                {
                    // The us text uses alpha1 and * 12 in the c formula.
                    if (units == "us")
                    {
                        e.Graphics.DrawString("Compression block ", f, Brushes.Black, 20, 950);
                        // alpha1 is printed with ToString() and no format, so it shows all its
                        // digits.
                        e.Graphics.DrawString("c = C / (" + alpha1.ToString() + " * f'c / 1000 * beff * 12 " + asdZ + "c) = ",
                                 fi, Brushes.Black, 125, 950);
                        // The substitution starts at x 335 because the label is long. c printed
                        // after = is the stored field.
                        e.Graphics.DrawString
                        (C.ToString("F1") + " / (" + alpha1.ToString() + " * " + fc.ToString("F1") + " / 1000 * "
                            + beff.ToString("F1") + " * 12 " + asdY + ") = " + c.ToString("F1") + " " + inches, f, Brushes.Black, 335, 950);

                        e.Graphics.DrawString("Distance to top flange ", f, Brushes.Black, 20, 970);
                        // The y2 text is slab thickness minus half of c. With slab 6.0 and c 2.0
                        // it reads 6.0 - 2.0 / 2 followed by y2.
                        e.Graphics.DrawString("y2 = Slab - c / 2 = ", fi, Brushes.Black, 140, 970);
                        e.Graphics.DrawString
                        (slabThick.ToString("F1") + " - " + c.ToString("F1") + " / 2 = "
                            + y2.ToString("F1") + " " + inches, f, Brushes.Black, 235, 970);

                        // A strictly smaller S[k_Pos] takes the partial branch. When S[k_Pos]
                        // equals Smax, the full branch is taken.
                        if (S[k_Pos] < Smax)
                        {
                            // C below Pyw selects the web formula text. For example, C 250.0
                            // against Pyw 297.5 takes this branch, and the PNA text would read
                            // 250.0 / (2 * 0.35 * 50.0) ≈ 7.1.
                            if (C < Pyw)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                // The label uses asdZ + "s" for the steel factor, so it reads / Ωs
                                // or * ϕs.
                                e.Graphics.DrawString("Mp = C * y2 + Zx * fy " + asdZ + "s +  0.5 * C * depth - (C / Pyw)² * Mpw ",
                                        fi, Brushes.Black, 110, 990);

                                e.Graphics.DrawString
                                ("   = " + C.ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                    + fy.ToString("F1") + phiRatioY + " + 0.5 * " + C.ToString("F1") + " * " + depth.ToString("F1")
                                    + " - (" + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                    + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                // The PNA label spans rows 1030 only. No shift is needed, because
                                // the design strength row at 1050 follows directly.
                                e.Graphics.DrawString("PNA = C / (2 * tw * fy " + asdZ + "s) = ", fi, Brushes.Black, 125, 1030);
                                e.Graphics.DrawString
                                (C.ToString("F1") + " / (2 * "
                                + tw.ToString("F2") + " * " + fy.ToString("F1") + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches,
                                f, Brushes.Black, 270, 1030);
                            }
                            else
                            {
                                // C at or above Pyw selects the flange formula text. It needs rows
                                // 990 through 1070, so a 40-unit shift follows.
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                // The symbolic formula places asdZ + "s" after each area * fy and
                                // bf * fy term.
                                e.Graphics.DrawString
                                ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy " + asdZ + "s - C) * (depth - (area * fy " + asdZ + "s - C) / (2 * bf * fy " + asdZ + "s))",
                                 fi, Brushes.Black, 110, 990);

                                e.Graphics.DrawString
                                ("Mp = " + C.ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                    + phiRatioY + " - " + C.ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                    + area.ToString("F1") + " * " + fy.ToString("F1") + phiRatioY + " - " + C.ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + phiRatioY + ")",
                                 f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Mp = " + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                // The flange PNA label shows depth / 2 minus the excess steel
                                // force spread over 2 * bf * fy.
                                e.Graphics.DrawString("PNA = depth / 2 - (area * fy " + asdZ + "s - C) / (2 * bf * fy " + asdZ + "s) ",
                                    fi, Brushes.Black, 125, 1050);
                                e.Graphics.DrawString
                                ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                    + phiRatioY + " - " + C.ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * "
                                    + fy.ToString("F1") + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches,
                                    f, Brushes.Black, 30, 1070);

                                // The flange text used two rows past 1030, so the rest of the page
                                // moves down 40 to keep the design strength row at 1050 below
                                // them.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                        else
                        {
                            // When S[k_Pos] is not below Smax, this factored concrete-versus-steel
                            // comparison chooses the text. For example, 0.8 * 4000 / 1000 * 8 * 12
                            // * 4.5 * 0.65 ≈ 898.6 against 20 * 50 * 0.9 = 900 fails, so the C <
                            // Pyw test runs next.
                            if ((alpha1 * fc) / 1000 * beff * 12 * teff * phiConcrete > area * fy * phiSteel)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                // When the concrete side is larger, the Mp text is area * fy times
                                // the lever arm depth / 2 + y2.
                                e.Graphics.DrawString("Mp = area * fy * (depth / 2 + y2) " + asdZ + "s", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("= " + area.ToString("F1") + " * " + fy.ToString("F1") + " * (" + depth.ToString("F1")
                                   + " / 2 + " + y2.ToString("F1") + ") " + phiRatioY + " = " + Mp.ToString("F1") + " " + k_in,
                                   f, Brushes.Black, 290, 990);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1010);
                                // The PNA text here is depth / 2 + Slab - c, printed with
                                // slabThick to two decimals.
                                e.Graphics.DrawString("PNA = depth / 2 + Slab - c = ", fi, Brushes.Black, 125, 1010);
                                e.Graphics.DrawString
                                (depth.ToString("F1") + " / 2 + " + slabThick.ToString("F2") + " - " + c.ToString("F1") + " = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1010);

                                // This branch ends at row 1010, one row above the web branch, so
                                // the page moves up 20 and the design strength row still sits one
                                // row after the last line.
                                e.Graphics.TranslateTransform(0, -20);
                            }
                            else
                            {
                                // When the concrete side is not larger, full composite falls back
                                // to the same web or flange choice as the partial case.
                                if (C < Pyw)
                                {
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * y2 + Zx * fy " + asdZ + "s + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);

                                    e.Graphics.DrawString
                                    ("   = " + C.ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                    + fy.ToString("F1") + phiRatioY + " + 0.5 * " + C.ToString("F1") + " * " + depth.ToString("F1") + " - ("
                                    + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                    + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                    e.Graphics.DrawString("PNA = C / (2 * tw * fy " + asdZ + "s) = ",
                                    fi, Brushes.Black, 125, 1030);
                                    e.Graphics.DrawString
                                    (C.ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1") + phiRatioY + ") = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 250, 1030);
                                }
                                else
                                {
                                    // The flange text for full composite, with the same rows and
                                    // shift as the partial case.
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy " + asdZ + "s - C) * (depth - (area * fy " + asdZ + "s - C) / (2 * bf * fy " + asdZ + "s))",
                                     fi, Brushes.Black, 110, 990);

                                    e.Graphics.DrawString
                                    ("Mp = " + C.ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                        + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                        + phiRatioY + " - " + C.ToString("F1") + ") * (" + depth.ToString("F1") + " - (" + area.ToString("F1") + " * "
                                        + fy.ToString("F1") + phiRatioY + " - " + C.ToString("F1") + ") / (2 * " + bf.ToString("F1") + " * "
                                        + fy.ToString("F1") + phiRatioY + ")", f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Mp = " + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                    e.Graphics.DrawString("PNA = depth / 2 - (area * fy " + asdZ + "s - C) / (2 * bf * fy " + asdZ + "s) ",
                                        fi, Brushes.Black, 125, 1050);
                                    e.Graphics.DrawString
                                    ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                        + phiRatioY + " - " + C.ToString("F1") + ") / (2 * " + tw.ToString("F2") + " * "
                                        + fy.ToString("F1") + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches,
                                        f, Brushes.Black, 30, 1070);

                                    // The matching 40-unit shift for the two extra flange rows.
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                    }
                    else if (units == "si")
                    {
                        // si: the c formula shows the literal 0.8, / 10 and beff * 100 in place of
                        // alpha1 and * 12.
                        e.Graphics.DrawString("Compression block ", f, Brushes.Black, 20, 950);
                        // The symbolic label completes asdZ with "c" for the concrete factor.
                        e.Graphics.DrawString("c = C / (0.8 * f'c / 10 * beff * 100 " + asdZ + "c) = ",
                            fi, Brushes.Black, 125, 950);
                        // c after = is the stored field. The text only shows the inputs.
                        e.Graphics.DrawString
                        (C.ToString("F1") + " / (0.8 * " + fc.ToString("F1") + " / 10 * "
                            + beff.ToString("F1") + " * 100) " + phiRatioY + " = " + c.ToString("F1") + " " + inches, f, Brushes.Black, 325, 950);

                        e.Graphics.DrawString("Distance to top flange ", f, Brushes.Black, 20, 970);
                        e.Graphics.DrawString("y2 = Slab - c / 2 = ", fi, Brushes.Black, 140, 970);
                        e.Graphics.DrawString(slabThick.ToString("F1") + " - " + c.ToString("F1") + " / 2 = "
                            + y2.ToString("F1") + " " + inches, f, Brushes.Black, 235, 970);

                        // The same partial versus full test on S[k_Pos] and Smax as the us branch.
                        if (S[k_Pos] < Smax)
                        {
                            // The same C < Pyw test, with / 10 applied to the steel terms in the
                            // text.
                            if (C < Pyw)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * y2 + Zx * fy / 10 " + asdZ + "s + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("   = " + C.ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                + fy.ToString("F1") + " / 10 " + phiRatioY + " + 0.5 * " + C.ToString("F1") + " * " + depth.ToString("F1")
                                + " - (" + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                e.Graphics.DrawString("PNA = C / (2 * tw * fy / 10 " + asdZ + "s) = ",
                                    fi, Brushes.Black, 125, 1030);
                                e.Graphics.DrawString
                                (C.ToString("F1") + " / (2 * " + tw.ToString("F2")
                                    + " * " + fy.ToString("F1") + " / 10 " + phiRatioY + ") = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 300, 1030);
                            }
                            else
                            {
                                // The si flange text, with / 10 after every fy.
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 10 " + asdZ + "s - C) * (depth - (area * fy / 10 " + asdZ
                                    + "s - C) / (2 * bf * fy / 10 " + asdZ + "s))", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("Mp = " + C.ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + " + y2.ToString("F1")
                                + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 " + phiRatioY + " - "
                                + C.ToString("F1") + ") * (" + depth.ToString("F1") + " - (" + area.ToString("F1") + " * "
                                + fy.ToString("F1") + " / 10 " + phiRatioY + " - " + C.ToString("F1")
                                + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 10 " + phiRatioY + ")", f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Mp = " + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 10 " + asdZ + "s - C) / (2 * bf * fy / 10 " + asdZ + "s) ",
                                    fi, Brushes.Black, 125, 1050);
                                e.Graphics.DrawString
                                ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 " + phiRatioY
                                    + " - " + C.ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * " + fy.ToString("F1") + " / 10 "
                                    + phiRatioY + " = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                // The shift for the two extra si flange rows.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                        else
                        {
                            // The si form of the full-composite test: the concrete and steel sides
                            // are each divided by 10, with beff * 100.
                            if ((phiConcrete * alpha1 * fc) / 10 * beff * 100 * teff > phiSteel * area * fy / 10)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                // si slab-case Mp text with / 10 on area * fy.
                                e.Graphics.DrawString("Mp = area * fy / 10 * (depth / 2 + y2) " + asdZ + "s", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("= " + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 * (" + depth.ToString("F1")
                                   + " / 2 + " + y2.ToString("F1") + ") " + phiRatioY + " = " + Mp.ToString("F1") + " " + k_in,
                                   f, Brushes.Black, 320, 990);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1010);
                                e.Graphics.DrawString("PNA = depth / 2 + Slab - c = ", fi, Brushes.Black, 125, 1010);
                                e.Graphics.DrawString
                                (depth.ToString("F1") + " / 2 + " + slabThick.ToString("F2") + " - " + c.ToString("F1")
                                    + " = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1010);

                                // The row-saving shift for the si slab case.
                                e.Graphics.TranslateTransform(0, -20);
                            }
                            else
                            {
                                // si full composite when concrete is not larger: the web or flange
                                // text follows C < Pyw.
                                if (C < Pyw)
                                {
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * y2 + Zx * fy / 10 " + asdZ + "s + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("   = " + C.ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                    + fy.ToString("F1") + " / 10 " + phiRatioY + " + 0.5 * " + C.ToString("F1") + " * " + depth.ToString("F1")
                                    + " - (" + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                    + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                    e.Graphics.DrawString("PNA = C / (2 * tw * fy / 10 " + asdZ + "s) = ",
                                        fi, Brushes.Black, 125, 1030);
                                    e.Graphics.DrawString
                                    (C.ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                    + " / 10 " + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 300, 1030);
                                }
                                else
                                {
                                    // The si flange text in the full case.
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 10 " + asdZ + "s - C) * (depth - (area * fy / 10 " + asdZ
                                        + "s - C) / (2 * bf * fy / 10 " + asdZ + "s))", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("Mp = " + C.ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 "
                                    + phiRatioY + " - " + C.ToString("F1") + ") * (" + depth.ToString("F1") + " - (" + area.ToString("F1")
                                    + " * " + fy.ToString("F1") + " / 10 " + phiRatioY + " - " + C.ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 10 " + phiRatioY + ")", f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Mp = " + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                    e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 10 " + asdZ + "s - C) / (2 * bf * fy / 10 " + asdZ + "s) ",
                                    fi, Brushes.Black, 125, 1050);
                                    e.Graphics.DrawString
                                    ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 " + phiRatioY
                                    + " - " + C.ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * " + fy.ToString("F1") + " / 10 "
                                    + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                    // The shift for the si full-case flange rows.
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The last unit branch: the c formula with 0.8, / 1000 and beff * 100, and
                        // asdY for the concrete factor.
                        e.Graphics.DrawString("Compression block ", f, Brushes.Black, 20, 950);
                        e.Graphics.DrawString("c = C / (0.8 * f'c / 1000 * beff * 100 " + asdZ + "c) = ",
                            fi, Brushes.Black, 125, 950);
                        // This substitution appends asdY, the concrete factor, inside the
                        // parentheses.
                        e.Graphics.DrawString
                        (C.ToString("F1") + " / (0.8 * " + fc.ToString("F1") + " / 1000 * "
                            + beff.ToString("F1") + " * 100 " + asdY + ") = " + c.ToString("F1") + " " + inches, f, Brushes.Black, 335, 950);

                        e.Graphics.DrawString("Distance to top flange ", f, Brushes.Black, 20, 970);
                        e.Graphics.DrawString("y2 = Slab - c / 2 = ", fi, Brushes.Black, 140, 970);
                        e.Graphics.DrawString(slabThick.ToString("F1") + " - " + c.ToString("F1") + " / 2 = "
                            + y2.ToString("F1") + " " + inches, f, Brushes.Black, 235, 970);

                        // The partial versus full test for the last unit branch.
                        if (S[k_Pos] < Smax)
                        {
                            // The web or flange choice, with / 1000 on the steel terms.
                            if (C < Pyw)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * y2 + Zx * fy / 1000 " + asdZ + "s + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("   = " + C.ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                + fy.ToString("F1") + " / 1000 " + phiRatioY + " + 0.5 * " + C.ToString("F1") + " * " + depth.ToString("F1")
                                + " - (" + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                e.Graphics.DrawString("PNA = C / (2 * tw * fy / 1000 " + asdZ + "s) = ",
                                    fi, Brushes.Black, 125, 1030);
                                e.Graphics.DrawString
                                (C.ToString("F1") + " / (2 * " + tw.ToString("F2")
                                    + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY + ") = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 310, 1030);
                            }
                            else
                            {
                                // The flange text for the last unit branch, partial case.
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 1000 " + asdZ + "s - C) * (depth - (area * fy / 1000 " + asdZ
                                    + "s - C) / (2 * bf * fy / 1000))", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("Mp = " + C.ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + " + y2.ToString("F1")
                                + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY + " - "
                                + C.ToString("F1") + ") * (" + depth.ToString("F1") + " - (" + area.ToString("F1") + " * "
                                + fy.ToString("F1") + " / 1000 " + phiRatioY + " - " + C.ToString("F1")
                                + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY + ")", f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Mp = " + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 1000 " + asdZ + "s - C) / (2 * bf * fy / 1000 " + asdZ + "s) ",
                                    fi, Brushes.Black, 125, 1050);
                                e.Graphics.DrawString
                                ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY
                                    + " - " + C.ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * " + fy.ToString("F1") + " / 1000 "
                                    + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                // The shift for the two extra flange rows.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                        else
                        {
                            // The full-composite comparison with / 1000 on both sides and beff *
                            // 100.
                            if ((phiConcrete * alpha1 * fc) / 1000 * beff * 100 * teff > phiSteel * area * fy / 1000)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                // Slab-case Mp text with / 1000.
                                e.Graphics.DrawString("Mp = area * fy / 1000 * (depth / 2 + y2) " + asdZ + "s", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("= " + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 * (" + depth.ToString("F1")
                                   + " / 2 + " + y2.ToString("F1") + ") " + phiRatioY + " = " + Mp.ToString("F1") + " " + k_in,
                                   f, Brushes.Black, 330, 990);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1010);
                                e.Graphics.DrawString("PNA = depth / 2 + Slab - c = ", fi, Brushes.Black, 125, 1010);
                                e.Graphics.DrawString
                                (depth.ToString("F1") + " / 2 + " + slabThick.ToString("F2") + " - " + c.ToString("F1") + " = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1010);

                                // The row-saving shift for this slab case.
                                e.Graphics.TranslateTransform(0, -20);
                            }
                            else
                            {
                                // The web or flange fallback in the full case for the last unit
                                // branch.
                                if (C < Pyw)
                                {
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * y2 + Zx * fy / 1000 " + asdZ + "s + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("   = " + C.ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                    + fy.ToString("F1") + " / 1000 " + phiRatioY + " + 0.5 * " + C.ToString("F1") + " * " + depth.ToString("F1")
                                    + " - (" + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                    + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                    e.Graphics.DrawString("PNA = C / (2 * tw * fy / 1000 " + asdZ + "s) = ",
                                        fi, Brushes.Black, 125, 1030);
                                    e.Graphics.DrawString
                                    (C.ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                    + " / 1000 " + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 310, 1030);
                                }
                                else
                                {
                                    // The flange text in the full case for the last unit branch.
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 1000 " + asdZ + "s - C) * (depth - (area * fy / 10 " + asdZ
                                        + "s - C) / (2 * bf * fy / 1000 " + asdZ + "s))", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("Mp = " + C.ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 "
                                    + phiRatioY + " - " + C.ToString("F1") + ") * (" + depth.ToString("F1") + " - (" + area.ToString("F1")
                                    + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY + " - " + C.ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY + ")", f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Mp = " + Mp.ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                    e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 1000 " + asdZ + "s - C) / (2 * bf * fy / 1000 " + asdZ + "s) ",
                                    fi, Brushes.Black, 125, 1050);
                                    e.Graphics.DrawString
                                    ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 " + phiRatioY
                                    + " - " + C.ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * " + fy.ToString("F1") + " / 1000 "
                                    + phiRatioY + ") = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                    // The shift for these flange rows.
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                    }

                    // Because of the branch shifts above, this row lands one row after whichever
                    // plastic moment text was printed.
                    e.Graphics.DrawString("Design strength ", f, Brushes.Black, 20, 1050);

                    // ASD labels the result Mnx / Ω. LRFD labels it ϕ Mnx. Both print Mp /
                    // unitDivider and the stored Mnx_comp[k_Pos].
                    if (asd == "y")
                    {
                        // unitDivider is printed with ToString(). With Mp 6000.0 and a divider of
                        // 12, the text reads 6000.0 / 12 followed by Mnx_comp[k_Pos].
                        e.Graphics.DrawString("Mnx / Ω = Mp / " + unitDivider.ToString() + " = ", fi, Brushes.Black, 115, 1050);
                        e.Graphics.DrawString
                        (Mp.ToString("F1") + " / " + unitDivider.ToString() + " = " + Mnx_comp[k_Pos].ToString("F1") + " " + k_ft,
                            f, Brushes.Black, 220, 1050);
                    }
                    else
                    {
                        // The LRFD label is shorter, so the substitution starts at x 210 instead
                        // of 220.
                        e.Graphics.DrawString("ϕ Mnx = Mp / " + unitDivider.ToString() + " = ", fi, Brushes.Black, 115, 1050);
                        e.Graphics.DrawString
                        (Mp.ToString("F1") + " / " + unitDivider.ToString() + " = " + Mnx_comp[k_Pos].ToString("F1") + " " + k_ft,
                            f, Brushes.Black, 210, 1050);
                    }

                    // The CSA clause label on the design strength row.
                    e.Graphics.DrawString("CSA 17.9.3", f, Brushes.DarkRed, endCoord, 1050, rightAlignHeading);
                }
                else
                {
                    // Non-CSA plastic moment: unfactored text, with C shown as C / phiConcrete and
                    // Mp as Mp / phiSteel. The branch structure is the same as for CSA.
                    if (units == "us")
                    {
                        e.Graphics.DrawString("Compression block ", f, Brushes.Black, 20, 950);
                        e.Graphics.DrawString("c = C / (0.85 * f'c / 1000 * beff * 12) = ", fi, Brushes.Black, 125, 950);
                        // The us compression block text, with 0.85 and * 12. The stored c is
                        // printed after =.
                        e.Graphics.DrawString(
                        (C / phiConcrete).ToString("F1") + " / (0.85 * " + fc.ToString("F1") + " / 1000 * " + beff.ToString("F1")
                        + " * 12) = " + c.ToString("F1") + " " + inches, f, Brushes.Black, 305, 950);

                        e.Graphics.DrawString("Distance to top flange ", f, Brushes.Black, 20, 970);
                        e.Graphics.DrawString("y2 = Slab - c / 2 = ", fi, Brushes.Black, 140, 970);
                        e.Graphics.DrawString(slabThick.ToString("F1") + " - " + c.ToString("F1") + " / 2 = "
                            + y2.ToString("F1") + " " + inches, f, Brushes.Black, 235, 970);

                        // Partial versus full, on the same stored S[k_Pos] and Smax as the CSA
                        // branches.
                        if (S[k_Pos] < Smax)
                        {
                            // The web formula text when C is below Pyw.
                            if (C < Pyw)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString("Mp = C * y2 + Zx * fy + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                // Mp / phiSteel is printed as the result, so the value carries no
                                // steel factor.
                                e.Graphics.DrawString
                                ("   = " + (C / phiConcrete).ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                + fy.ToString("F1") + " + 0.5 * " + (C / phiConcrete).ToString("F1") + " * " + depth.ToString("F1")
                                + " - (" + C.ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                e.Graphics.DrawString("PNA = C / (2 * tw * fy) = ", fi, Brushes.Black, 125, 1030);
                                e.Graphics.DrawString
                                ((C / phiConcrete).ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1") + ") = "
                                + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 250, 1030);

                            }
                            else
                            {
                                // The flange formula text when C is at or above Pyw.
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy - C) * (depth - (area * fy - C) / (2 * bf * fy))",
                                 fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("Mp = " + (C / phiConcrete).ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " - "
                                    + (C / phiConcrete).ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                    + area.ToString("F1") + " * " + fy.ToString("F1") + " - " + (C / phiConcrete).ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + ")", f, Brushes.Black, 30, 1010);

                                // The Mp result goes on its own row at 1030, because the
                                // substitution fills row 1010.
                                e.Graphics.DrawString("Mp = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                e.Graphics.DrawString("PNA = depth / 2 - (area * fy - C) / (2 * bf * fy) ",
                                 fi, Brushes.Black, 125, 1050);
                                e.Graphics.DrawString
                                ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * "
                                    + fy.ToString("F1") + " - " + (C / phiConcrete).ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * "
                                    + fy.ToString("F1") + ") = " + (PNA * phiSteel).ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                // The shift for the two extra flange rows.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                        else
                        {
                            // The unfactored full-composite test. With 0.85 * 4000 / 1000 * 8 * 12
                            // * 4.5 = 1468.8 against 20 * 50 = 1000, the concrete side is larger
                            // and the slab text is printed.
                            if (((0.85 * fc / 1000) * beff * 12 * teff) > (area * fy))
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                // Slab-case Mp text: area * fy times depth / 2 + y2, with no
                                // factor.
                                e.Graphics.DrawString("Mp = area * fy * (depth / 2 + y2)", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("= " + area.ToString("F1") + " * " + fy.ToString("F1") + " * (" + depth.ToString("F1")
                                   + " / 2 + " + y2.ToString("F1") + ") = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 270, 990);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1010);
                                e.Graphics.DrawString("PNA = depth / 2 + Slab - c = ", fi, Brushes.Black, 125, 1010);
                                e.Graphics.DrawString
                                (depth.ToString("F1") + " / 2 + " + slabThick.ToString("F2") + " - " + c.ToString("F1") + " = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1010);

                                // The row-saving shift for this slab case.
                                e.Graphics.TranslateTransform(0, -20);
                            }
                            else
                            {
                                // Full composite with the concrete side not larger: the web or
                                // flange text follows C < Pyw.
                                if (C < Pyw)
                                {
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * y2 + Zx * fy + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("   = " + (C / phiConcrete).ToString("F1") + " * " + y2.ToString("F1") + " * "
                                    + Zx.ToString("F1") + " * " + fy.ToString("F1") + " + 0.5 * " + (C / phiConcrete).ToString("F1") + " * "
                                    + depth.ToString("F1") + " - (" + (C / phiConcrete).ToString("F1") + " / " + Pyw.ToString("F1") + ")² * "
                                    + Mpw.ToString("F1") + " = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                    e.Graphics.DrawString("PNA = C / (2 * tw * fy) = ", fi, Brushes.Black, 125, 1030);
                                    e.Graphics.DrawString
                                    ((C / phiConcrete).ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1") + ") = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 250, 1030);
                                }
                                else
                                {
                                    // The flange text in the full case.
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy - C) * (depth - (area * fy - C) / (2 * bf * fy))",
                                     fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("Mp = " + (C / phiConcrete).ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                        + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " - "
                                        + (C / phiConcrete).ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                        + area.ToString("F1") + " * " + fy.ToString("F1") + " - " + (C / phiConcrete).ToString("F1")
                                        + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + ")", f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Mp = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                    e.Graphics.DrawString("PNA = depth / 2 - (area * fy - C) / (2 * bf * fy) ",
                                     fi, Brushes.Black, 125, 1050);
                                    e.Graphics.DrawString
                                    ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * "
                                        + (C / phiConcrete).ToString("F1") + ") / (2 * " + tw.ToString("F2") + " * "
                                        + fy.ToString("F1") + ") = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                    // The shift for these two flange rows.
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                    }
                    else if (units == "si")
                    {
                        // si non-CSA: 0.85, / 10 and beff * 100 in the c formula.
                        e.Graphics.DrawString("Compression block ", f, Brushes.Black, 20, 950);
                        e.Graphics.DrawString("c = C / (0.85 * f'c / 10 * beff * 100) = ", fi, Brushes.Black, 125, 950);

                        // C / phiConcrete is shown as the numerator, matching the unfactored
                        // label.
                        e.Graphics.DrawString(
                        (C / phiConcrete).ToString("F1") + " / (0.85 * " + fc.ToString("F1") + " / 10 * " + beff.ToString("F1")
                        + " * 100) = " + c.ToString("F1") + " " + inches, f, Brushes.Black, 305, 950);


                        e.Graphics.DrawString("Distance to top flange ", f, Brushes.Black, 20, 970);
                        e.Graphics.DrawString("y2 = Slab - c / 2 = ", fi, Brushes.Black, 140, 970);
                        e.Graphics.DrawString(slabThick.ToString("F1") + " - " + c.ToString("F1") + " / 2 = "
                            + y2.ToString("F1") + " " + inches, f, Brushes.Black, 235, 970);

                        // The partial versus full test for si non-CSA.
                        if (S[k_Pos] < Smax)
                        {
                            // The web text with / 10 on the steel terms.
                            if (C < Pyw)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * y2 + Zx * fy / 10 + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("   = " + (C / phiConcrete).ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                + fy.ToString("F1") + " / 10 + 0.5 * " + (C / phiConcrete).ToString("F1") + " * " + depth.ToString("F1") + " - ("
                                + (C / phiConcrete).ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                e.Graphics.DrawString("PNA = C / (2 * tw * fy / 10) = ", fi, Brushes.Black, 125, 1030);
                                e.Graphics.DrawString
                                ((C / phiConcrete).ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1") + " / 10) = "
                                + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1030);
                            }
                            else
                            {
                                // The si flange text with / 10 after every fy.
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 10 - C) * (depth - (area * fy / 10 - C) / (2 * bf * fy / 10 ))",
                                 fi, Brushes.Black, 110, 990);

                                e.Graphics.DrawString
                                ("Mp = " + (C / phiConcrete).ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 - "
                                    + (C / phiConcrete).ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                    + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 - " + (C / phiConcrete).ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 10)", f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Mp = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 10 - C) / (2 * bf * fy / 10) ",
                                 fi, Brushes.Black, 125, 1050);
                                e.Graphics.DrawString
                                ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * "
                                    + fy.ToString("F1") + " / 10 - " + (C / phiConcrete).ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * "
                                    + fy.ToString("F1") + " / 10) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                // The shift for the si flange rows.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                        else
                        {
                            // The si full-composite test with / 10 on both sides.
                            if (((0.85 * fc / 10) * beff * 100 * teff) > (area * fy / 10))
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString("Mp = area * fy / 10 * (depth / 2 + y2)", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("= " + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 * (" + depth.ToString("F1")
                                   + " / 2 + " + y2.ToString("F1") + ") = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 290, 990);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1010);
                                e.Graphics.DrawString("PNA = depth / 2 + Slab - c = ", fi, Brushes.Black, 125, 1010);
                                e.Graphics.DrawString
                                (depth.ToString("F1") + " / 2 + " + slabThick.ToString("F2") + " - " + c.ToString("F1") + " = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1010);

                                // The row-saving shift for the si slab case.
                                e.Graphics.TranslateTransform(0, -20);
                            }
                            else
                            {
                                // The web or flange fallback for si in the full case.
                                if (C < Pyw)
                                {
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * y2 + Zx * fy / 10 + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("   = " + (C / phiConcrete).ToString("F1") + " * " + y2.ToString("F1") + " * "
                                    + Zx.ToString("F1") + " * " + fy.ToString("F1") + " / 10 + 0.5 * " + (C / phiConcrete).ToString("F1") + " * "
                                    + depth.ToString("F1") + " - (" + (C / phiConcrete).ToString("F1") + " / " + Pyw.ToString("F1") + ")² * "
                                    + Mpw.ToString("F1") + " = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                    e.Graphics.DrawString("PNA = C / (2 * tw * fy / 10) = ", fi, Brushes.Black, 125, 1030);
                                    e.Graphics.DrawString
                                    ((C / phiConcrete).ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                    + " / 10) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1030);
                                }
                                else
                                {
                                    // The si flange text in the full case.
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 10 - C) * (depth - (area * fy / 10 - C) / (2 * bf * fy / 10 ))",
                                     fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("Mp = " + (C / phiConcrete).ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 - "
                                    + (C / phiConcrete).ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                    + area.ToString("F1") + " * " + fy.ToString("F1") + " / 10 - " + (C / phiConcrete).ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 10)", f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Mp = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                    e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 10 - C) / (2 * bf * fy / 10) ",
                                     fi, Brushes.Black, 125, 1050);
                                    e.Graphics.DrawString
                                    ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                        + " / 10 - " + (C / phiConcrete).ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * "
                                        + fy.ToString("F1") + " / 10) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                    // The shift for these flange rows.
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The last unit branch for non-CSA codes, with / 1000 in the symbolic c
                        // formula.
                        e.Graphics.DrawString("Compression block ", f, Brushes.Black, 20, 950);
                        e.Graphics.DrawString("c = C / (0.85 * f'c / 1000 * beff * 100) = ", fi, Brushes.Black, 125, 950);

                        // The substitution line prints its own divisor text. The stored c is
                        // printed after =.
                        e.Graphics.DrawString(
                        (C / phiConcrete).ToString("F1") + " / (0.85 * " + fc.ToString("F1") + " / 10 * " + beff.ToString("F1")
                        + " * 100) = " + c.ToString("F1") + " " + inches, f, Brushes.Black, 315, 950);

                        e.Graphics.DrawString("Distance to top flange ", f, Brushes.Black, 20, 970);
                        e.Graphics.DrawString("y2 = Slab - c / 2 = ", fi, Brushes.Black, 140, 970);
                        e.Graphics.DrawString(slabThick.ToString("F1") + " - " + c.ToString("F1") + " / 2 = "
                            + y2.ToString("F1") + " " + inches, f, Brushes.Black, 235, 970);

                        // The partial versus full test for the last unit branch.
                        if (S[k_Pos] < Smax)
                        {
                            // The web text with / 1000.
                            if (C < Pyw)
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * y2 + Zx * fy / 1000 + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("   = " + (C / phiConcrete).ToString("F1") + " * " + y2.ToString("F1") + " * " + Zx.ToString("F1") + " * "
                                + fy.ToString("F1") + " / 1000 + 0.5 * " + (C / phiConcrete).ToString("F1") + " * " + depth.ToString("F1") + " - ("
                                + (C / phiConcrete).ToString("F1") + " / " + Pyw.ToString("F1") + ")² * " + Mpw.ToString("F1") + " = "
                                + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                e.Graphics.DrawString("PNA = C / (2 * tw * fy / 1000) = ", fi, Brushes.Black, 125, 1030);
                                e.Graphics.DrawString
                                ((C / phiConcrete).ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                + " / 1000) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 280, 1030);
                            }
                            else
                            {
                                // The flange text with / 1000.
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString
                                ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 1000 - C) * (depth - (area * fy / 1000 - C) / (2 * bf * fy / 1000))",
                                 fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("Mp = " + (C / phiConcrete).ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 - "
                                    + (C / phiConcrete).ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                    + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 - " + (C / phiConcrete).ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 1000)", f, Brushes.Black, 30, 1010);

                                e.Graphics.DrawString("Mp = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 1000 - C) / (2 * bf * fy / 1000) ",
                                 fi, Brushes.Black, 125, 1050);
                                e.Graphics.DrawString
                                ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                    + " / 1000 - " + (C / phiConcrete).ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * "
                                    + fy.ToString("F1") + " / 1000) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                // The shift for the flange rows.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                        else
                        {
                            // The full-composite test with / 1000 on both sides.
                            if (((0.85 * fc / 1000) * beff * 100 * teff) > (area * fy / 1000))
                            {
                                e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                e.Graphics.DrawString("Mp = area * fy / 1000 * (depth / 2 + y2)", fi, Brushes.Black, 110, 990);
                                e.Graphics.DrawString
                                ("= " + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 * (" + depth.ToString("F1")
                                   + " / 2 + " + y2.ToString("F1") + ") = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 300, 990);

                                e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1010);
                                e.Graphics.DrawString("PNA = depth / 2 + Slab - c = ", fi, Brushes.Black, 125, 1010);
                                e.Graphics.DrawString
                                (depth.ToString("F1") + " / 2 + " + slabThick.ToString("F2") + " - " + c.ToString("F1") + " = "
                                    + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 270, 1010);

                                // The row-saving shift for this slab case.
                                e.Graphics.TranslateTransform(0, -20);
                            }
                            else
                            {
                                // The web or flange fallback in the full case.
                                if (C < Pyw)
                                {
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * y2 + Zx * fy / 1000 + 0.5 * C * depth - (C / Pyw)² * Mpw", fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("   = " + (C / phiConcrete).ToString("F1") + " * " + y2.ToString("F1") + " * "
                                    + Zx.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 + 0.5 * " + (C / phiConcrete).ToString("F1") + " * "
                                    + depth.ToString("F1") + " - (" + (C / phiConcrete).ToString("F1") + " / " + Pyw.ToString("F1") + ")² * "
                                    + Mpw.ToString("F1") + " = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1030);
                                    e.Graphics.DrawString("PNA = C / (2 * tw * fy / 1000) = ", fi, Brushes.Black, 125, 1030);
                                    e.Graphics.DrawString
                                    ((C / phiConcrete).ToString("F1") + " / (2 * " + tw.ToString("F2") + " * " + fy.ToString("F1")
                                    + " / 1000) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 280, 1030);
                                }
                                else
                                {
                                    // The flange text in the full case.
                                    e.Graphics.DrawString("Plastic moment ", f, Brushes.Black, 20, 990);
                                    e.Graphics.DrawString
                                    ("Mp = C * (depth / 2 + y2) + 0.5 * (area * fy / 1000 - C) * (depth - (area * fy / 10 - C) / (2 * bf * fy / 1000 ))",
                                     fi, Brushes.Black, 110, 990);
                                    e.Graphics.DrawString
                                    ("Mp = " + (C / phiConcrete).ToString("F1") + " * (" + depth.ToString("F1") + " / 2 + "
                                    + y2.ToString("F1") + ") + 0.5 * (" + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 - "
                                    + (C / phiConcrete).ToString("F1") + ") * (" + depth.ToString("F1") + " - ("
                                    + area.ToString("F1") + " * " + fy.ToString("F1") + " / 1000 - " + (C / phiConcrete).ToString("F1")
                                    + ") / (2 * " + bf.ToString("F1") + " * " + fy.ToString("F1") + " / 1000)", f, Brushes.Black, 30, 1010);

                                    e.Graphics.DrawString("Mp = " + (Mp / phiSteel).ToString("F1") + " " + k_in, f, Brushes.Black, 30, 1030);

                                    e.Graphics.DrawString("Plastic neutral axis ", f, Brushes.Black, 20, 1050);
                                    e.Graphics.DrawString("PNA = depth / 2 - (area * fy / 1000 - C) / (2 * bf * fy / 1000) ",
                                     fi, Brushes.Black, 125, 1050);
                                    e.Graphics.DrawString
                                    ("PNA = " + depth.ToString("F1") + " / 2 - (" + area.ToString("F1") + " * " + fy.ToString("F1")
                                    + " / 1000 - " + (C / phiConcrete).ToString("F1") + ") / (2 * " + bf.ToString("F2") + " * "
                                        + fy.ToString("F1") + " / 1000) = " + PNA.ToString("F1") + " " + inches, f, Brushes.Black, 30, 1070);

                                    // The shift for these flange rows.
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                    }

                    // The non-CSA result is labelled nominal, because both Mp and Mnx_comp are
                    // divided by phiSteel before printing.
                    e.Graphics.DrawString("Nominal strength ", f, Brushes.Black, 20, 1050);
                    e.Graphics.DrawString("Mnx = Mp / " + unitDivider.ToString() + " = ", fi, Brushes.Black, 115, 1050);

                    // With Mp / phiSteel 6000.0 and unitDivider 12, the text reads 6000.0 / 12
                    // followed by Mnx_comp[k_Pos] / phiSteel.
                    e.Graphics.DrawString
                    ((Mp / phiSteel).ToString("F1") + " / " + unitDivider.ToString() + " = " + (Mnx_comp[k_Pos] / phiSteel).ToString("F1") + " " + k_ft,
                        f, Brushes.Black, 205, 1050);

                    // The non-CSA clause label on the strength row.
                    e.Graphics.DrawString("AISC I1.2a", f, Brushes.DarkRed, endCoord, 1050, rightAlignHeading);
                }

                // Percentage and stud counts: CSA prints S and Smax as stored and divides by
                // phiQn. Other codes divide S and Smax by phiSteel and divide by Qn.
                if (steelCode == "CSA S16-19")
                {
                    // With S 600.0 and Smax 1000.0 the text reads (600.0 / 1000.0 * 100 followed
                    // by the stored percent[k_Pos].
                    e.Graphics.DrawString("Percentage of full composite = ", f, Brushes.Black, 20, 1070);
                    e.Graphics.DrawString("S / Smax * 100 = ", fi, Brushes.Black, 180, 1070);
                    e.Graphics.DrawString
                    ("(" + S[k_Pos].ToString("F1") + " / " + Smax.ToString("F1") + " * 100" + " = " + percent[k_Pos].ToString("F0") + " %",
                        f, Brushes.Black, 270, 1070);

                    // The full-composite stud count doubles studNumberFull. With Smax 1000.0 and
                    // phiQn 20.0 the text reads 2 * 1000.0 / 20.0, and a studNumberFull of 50
                    // would print 100 studs.
                    e.Graphics.DrawString("# of studs for full composite = ", f, Brushes.Black, 20, 1090);
                    e.Graphics.DrawString("2 * Smax / Qr = ", fi, Brushes.Black, 180, 1090);
                    // The stud count is printed with F0, so any fraction is rounded in the text.
                    e.Graphics.DrawString
                    (("2 * " + Smax.ToString("F1") + " / " + phiQn.ToString("F1") + " = " + (2 * studNumberFull).ToString("F0") + " studs"),
                        f, Brushes.Black, 270, 1090);

                    // The partial count doubles studNumber[k_Pos] in the same way.
                    e.Graphics.DrawString("# of studs for partial composite = ", f, Brushes.Black, 20, 1110);
                    e.Graphics.DrawString("2 * S / Qr = ", fi, Brushes.Black, 190, 1110);
                    e.Graphics.DrawString
                    (("2 * " + S[k_Pos].ToString("F1") + " / " + phiQn.ToString("F1") + " = " + (2 * studNumber[k_Pos]).ToString("F0") + " studs"),
                        f, Brushes.Black, 260, 1110);

                    // The spacing text multiplies span by 12 in us and by 100 otherwise. The
                    // printed value is half of studSpacing[k_Pos].
                    if (units == "us")
                    {
                        // The displayed count is studNumber[k_Pos] * 2, the same doubled count as
                        // on the row above.
                        e.Graphics.DrawString("Maximum stud spacing ", f, Brushes.Black, 20, 1130);
                        e.Graphics.DrawString("s = Length * 12 / # of studs * studs/rib = ", fi, Brushes.Black, 145, 1130);
                        e.Graphics.DrawString
                        (spanLength[k_Pos].ToString("F1") + " * 12 / " + (studNumber[k_Pos] * 2).ToString("F0") + " * "
                        + studsPerRib.ToString("F0") + " = " + (studSpacing[k_Pos] / 2.0).ToString("F1") + " " + inches,
                        f, Brushes.Black, 350, 1130);
                    }
                    else
                    {
                        // Non-us units show * 100. The halved studSpacing is still printed with
                        // the inches label.
                        e.Graphics.DrawString("Maximum stud spacing ", f, Brushes.Black, 20, 1130);
                        e.Graphics.DrawString("s = Length * 100 / # of studs * studs/rib = ", fi, Brushes.Black, 145, 1130);
                        e.Graphics.DrawString
                        (spanLength[k_Pos].ToString("F1") + " * 100 / " + (studNumber[k_Pos] * 2).ToString("F0") + " * "
                        + studsPerRib.ToString("F0") + " = " + (studSpacing[k_Pos] / 2.0).ToString("F1") + " " + inches,
                        f, Brushes.Black, 350, 1130);
                    }
                }
                else
                {
                    // The non-CSA percentage text shows S and Smax each divided by phiSteel. The
                    // stored percent follows.
                    e.Graphics.DrawString("Percentage of full composite = ", f, Brushes.Black, 20, 1070);
                    e.Graphics.DrawString("S / Smax * 100 = ", fi, Brushes.Black, 180, 1070);
                    // Dividing both terms by phiSteel leaves their ratio unchanged, so the text
                    // agrees with percent[k_Pos].
                    e.Graphics.DrawString
                    ((S[k_Pos] / phiSteel).ToString("F1") + " / " + (Smax / phiSteel).ToString("F1") + " * 100 = " + percent[k_Pos].ToString("F0") + " %",
                        f, Brushes.Black, 270, 1070);

                    // Non-CSA stud count text, using Qn from the Qn = Min row.
                    e.Graphics.DrawString("# of studs for full composite = ", f, Brushes.Black, 20, 1090);
                    e.Graphics.DrawString("2 * Smax / Qn = ", fi, Brushes.Black, 180, 1090);
                    // Smax / phiSteel over Qn, followed by the doubled studNumberFull.
                    e.Graphics.DrawString
                    (("2 * " + (Smax / phiSteel).ToString("F1") + " / " + Qn.ToString("F1") + " = " + (2 * studNumberFull).ToString("F0") + " studs"),
                        f, Brushes.Black, 270, 1090);

                    e.Graphics.DrawString("# of studs for partial composite = ", f, Brushes.Black, 20, 1110);
                    e.Graphics.DrawString("2 * S / Qn = ", fi, Brushes.Black, 190, 1110);
                    e.Graphics.DrawString
                    (("2 * " + (S[k_Pos] / phiSteel).ToString("F1") + " / " + Qn.ToString("F1") + " = " + (2 * studNumber[k_Pos]).ToString("F0") + " studs"),
                        f, Brushes.Black, 260, 1110);

                    // The same spacing text as under CSA, chosen only by units.
                    if (units == "us")
                    {
                        e.Graphics.DrawString("Maximum stud spacing ", f, Brushes.Black, 20, 1130);
                        e.Graphics.DrawString("s = Length * 12 / # of studs * studs/rib = ", fi, Brushes.Black, 145, 1130);
                        e.Graphics.DrawString
                        (spanLength[k_Pos].ToString("F1") + " * 12 / " + (studNumber[k_Pos] * 2).ToString("F0") + " * "
                        + studsPerRib.ToString("F0") + " = " + (studSpacing[k_Pos] / 2.0).ToString("F1") + " " + inches,
                        f, Brushes.Black, 350, 1130);
                    }
                    else
                    {
                        // The non-us spacing text under non-CSA codes.
                        e.Graphics.DrawString("Maximum stud spacing ", f, Brushes.Black, 20, 1130);
                        e.Graphics.DrawString("s = Length * 100 / # of studs * studs/rib = ", fi, Brushes.Black, 145, 1130);
                        e.Graphics.DrawString
                        (spanLength[k_Pos].ToString("F1") + " * 100 / " + (studNumber[k_Pos] * 2).ToString("F0") + " * "
                        + studsPerRib.ToString("F0") + " = " + (studSpacing[k_Pos] / 2.0).ToString("F1") + " " + inches,
                        f, Brushes.Black, 350, 1130);
                    }
                }

                // Jumps the origin so the ratio row at y 590 lands below the spacing row. On the
                // solid-slab, web-formula path, the offset goes from -380 to 190, so the spacing
                // row at 1130 sits at 750 and y 590 appears at 780.
                e.Graphics.TranslateTransform(0, 570);

                // The ratio fraction is drawn by hand: the numerator at y 582, a bar at 597, and
                // the denominator at 599, beside an = at 590.
                if (steelCode == "CSA S16-19")
                {
                    // ASD uses a longer denominator label, so the bar runs to 205 and the numbers
                    // centre on 260. LRFD uses 200 and 255.
                    if (asd == "y")
                    {
                        // Lifts the whole fraction 2 units. Both code paths apply this before
                        // drawing.
                        e.Graphics.TranslateTransform(0, -2);
                        e.Graphics.DrawString("Flexural design ratio = ", f, Brushes.Black, 20, 590);
                        e.Graphics.DrawString("Mx", fi, Brushes.Black, 165, 582);
                        // The symbolic bar spans x 150 to 205, under Mx and over Mnx / Ω.
                        e.Graphics.DrawLine(Pens.Black, new Point(150, 597), new Point(205, 597));
                        e.Graphics.DrawString("Mnx / Ω", fi, Brushes.Black, 155, 599);
                        e.Graphics.DrawString("=", f, Brushes.Black, 210, 590);
                        // The numbers are centred on x 260, so Mmax_composite and Mnx_comp[k_Pos]
                        // line up over and under their bar whatever their width.
                        e.Graphics.DrawString(Mmax_composite.ToString("F1"), f, Brushes.Black, 260, 582, centerHeading);
                        e.Graphics.DrawLine(Pens.Black, new Point(225, 597), new Point(295, 597));
                        e.Graphics.DrawString(Mnx_comp[k_Pos].ToString("F1"), f, Brushes.Black, 260, 599, centerHeading);                       
                        // The ratio printed is the stored Mx_ratio_comp[k_Pos], not a quotient of
                        // the numbers shown.
                        e.Graphics.DrawString("= " + Mx_ratio_comp[k_Pos].ToString("F2"), f, Brushes.Black, 300, 590);
                    }
                    else
                    {
                        // The LRFD layout has the same rows with x positions shifted 5 to the
                        // left.
                        e.Graphics.TranslateTransform(0, -2);
                        e.Graphics.DrawString("Flexural design ratio = ", f, Brushes.Black, 20, 590);
                        e.Graphics.DrawString("Mx", fi, Brushes.Black, 165, 582);
                        e.Graphics.DrawLine(Pens.Black, new Point(150, 597), new Point(200, 597));
                        e.Graphics.DrawString("ϕ Mnx", fi, Brushes.Black, 160, 599);
                        e.Graphics.DrawString("=", f, Brushes.Black, 205, 590);
                        e.Graphics.DrawString(Mmax_composite.ToString("F1"), f, Brushes.Black, 255, 582, centerHeading);
                        e.Graphics.DrawLine(Pens.Black, new Point(220, 597), new Point(290, 597));
                        e.Graphics.DrawString(Mnx_comp[k_Pos].ToString("F1"), f, Brushes.Black, 255, 599, centerHeading);                       
                        e.Graphics.DrawString("= " + Mx_ratio_comp[k_Pos].ToString("F2"), f, Brushes.Black, 295, 590);
                    }

                    // Write design ratio to OK or NG

                    if (Mx_ratio_comp[k_Pos] > 1)
                    {
                        // Only a ratio strictly above 1 prints NG in red. A ratio of exactly 1.00
                        // prints the OK text.
                        e.Graphics.DrawString(" >  1.0  NG", f, Brushes.Red, 350, 590);
                    }
                    else
                    {
                        // The OK text is green and drawn at the same x as NG.
                        e.Graphics.DrawString(" <  1.0  OK", f, Brushes.Green, 350, 590);
                    }
                }
                else
                {
                    // Non-CSA codes show Mnx_comp / phiSteel in the denominator with the ASD 1.67
                    // or the LRFD 0.90 written in. The stored ratio follows.
                    if (asd == "y")
                    {
                        e.Graphics.TranslateTransform(0, -2);
                        e.Graphics.DrawString("Flexural design ratio = ", f, Brushes.Black, 20, 590);
                        e.Graphics.DrawString("Mx", fi, Brushes.Black, 165, 582);
                        e.Graphics.DrawLine(Pens.Black, new Point(150, 597), new Point(205, 597));
                        e.Graphics.DrawString("Mnx / Ω", fi, Brushes.Black, 155, 599);
                        e.Graphics.DrawString("=", f, Brushes.Black, 210, 590);
                        e.Graphics.DrawString(Mmax_composite.ToString("F1"), f, Brushes.Black, 260, 582, centerHeading);
                        e.Graphics.DrawLine(Pens.Black, new Point(225, 597), new Point(295, 597));
                        // The denominator is a text expression, (Mnx_comp / phiSteel) / 1.67,
                        // centred under the bar.
                        e.Graphics.DrawString((Mnx_comp[k_Pos] / phiSteel).ToString("F1") + " / " + 1.67.ToString("F2"),
                            f, Brushes.Black, 260, 599, centerHeading);
                        e.Graphics.DrawString("= " + Mx_ratio_comp[k_Pos].ToString("F2"), f, Brushes.Black, 300, 590);                      
                    }
                    else
                    {
                        // The non-CSA LRFD fraction uses the same x positions as the CSA LRFD one.
                        e.Graphics.TranslateTransform(0, -2);
                        e.Graphics.DrawString("Flexural design ratio = ", f, Brushes.Black, 20, 590);
                        e.Graphics.DrawString("Mx", fi, Brushes.Black, 165, 582);
                        e.Graphics.DrawLine(Pens.Black, new Point(150, 597), new Point(200, 597));
                        e.Graphics.DrawString("ϕ Mnx", fi, Brushes.Black, 160, 599);
                        e.Graphics.DrawString("=", f, Brushes.Black, 205, 590);
                        e.Graphics.DrawString(Mmax_composite.ToString("F1"), f, Brushes.Black, 255, 582, centerHeading);
                        e.Graphics.DrawLine(Pens.Black, new Point(220, 597), new Point(290, 597));
                        // The denominator text is 0.90 times the nominal value.
                        e.Graphics.DrawString(0.9.ToString("F2") + " * " + (Mnx_comp[k_Pos] / phiSteel).ToString("F1"),
                            f, Brushes.Black, 255, 599, centerHeading);
                        e.Graphics.DrawString("= " + Mx_ratio_comp[k_Pos].ToString("F2"), f, Brushes.Black, 295, 590);
                    }

                    // Only the non-CSA ratio row carries a clause label.
                    e.Graphics.DrawString("AISC I1", f, Brushes.DarkRed, endCoord, 590, rightAlignHeading);

                    // Write design ratio to OK or NG

                    if (Mx_ratio_comp[k_Pos] > 1)
                    {
                        // The same strict test: NG only above 1.
                        e.Graphics.DrawString(" >  1.0  NG", f, Brushes.Red, 350, 590);
                    }
                    else
                    {
                        e.Graphics.DrawString(" <  1.0  OK", f, Brushes.Green, 350, 590);
                    }
                }

                // The composite properties block starts at y 620 under the ratio row, in the same
                // translated frame.
                e.Graphics.DrawString("- Composite Properties " , fi, Brushes.Green, 20, 620);

                // us text multiplies beff by 12. The other branch uses 100. Both print the stored
                // Itr, Ctop, Cbot, Str and Ieff.
                if (units == "us")
                {
                    // The Itr formula is split over two italic rows, 640 and 660, and its
                    // substitution over two more, 680 and 700.
                    e.Graphics.DrawString("Itr = Ix + beff * 12 / n * teff³ / 12 + (beff * 12 / n * teff) * (depth / 2 + Slab - teff / 2)² - ",
                    fi, Brushes.Black, 20, 640);

                    // The second row begins with " - " to continue the subtraction from the row
                    // above.
                    e.Graphics.DrawString(
                    " - ((beff * 12 / n * teff) * (depth / 2 + Slab - teff / 2))² / (beff * 12 / n * teff + area)",
                    fi, Brushes.Black, 40, 660);

                    // The term beff * 12 / n * teff recurs throughout. With beff 8.0, n 8.0 and
                    // teff 4.0 it is 8 * 12 / 8 * 4 = 48.0.
                    e.Graphics.DrawString("Itr = " + Ix.ToString("F1") + " + " + beff.ToString("F1")
                        + " * 12 / " + n.ToString("F1") + " * " + teff.ToString("F1") + "³ / 12 + ("
                        + beff.ToString("F1") + " * 12 / " + n.ToString("F1") + " * " + teff.ToString("F1") + ") * (" + depth.ToString("F1") + " / 2 + "
                        + slabThick.ToString("F1") + " - " + teff.ToString("F1") + " / 2)² - ", f, Brushes.Black, 20, 680);

                    e.Graphics.DrawString(" - ((" + beff.ToString("F1") + " * 12 / " + n.ToString("F1") + " * " + teff.ToString("F1")
                        + ") * (" + depth.ToString("F1") + " / 2 + " + slabThick.ToString("F1")
                        + " - " + teff.ToString("F1") + " / 2))² / (" + beff.ToString("F1") + " * 12 / "
                        + n.ToString("F1") + " * " + teff.ToString("F1") + " + " + area.ToString("F1") + ") = "
                        + Itr.ToString("F1") + " " + inches4, f, Brushes.Black, 40, 700);

                    // The Ctop text subtracts, from depth / 2 + Slab, the transformed slab term
                    // times its lever arm over the total of that term and area.
                    e.Graphics.DrawString("Ctop = depth / 2 + Slab - (beff * 12 / n * teff) * (depth / 2 + Slab - teff / 2) / ((beff * 12 / n * teff) + area)",
                    fi, Brushes.Black, 20, 720);

                    e.Graphics.DrawString("= " + depth.ToString("F1") + " / 2 + " + slabThick.ToString("F1")
                        + " - (" + beff.ToString("F1") + " * 12 / " + n.ToString("F1") + " * " + teff.ToString("F1") + ") * (" + depth.ToString("F1") + " / 2 + " + slabThick.ToString("F1")
                        + " - " + teff.ToString("F1") + " / 2) / ((" + beff.ToString("F1") + " * 12 / "
                        + n.ToString("F1") + " * " + teff.ToString("F1") + ") + " + area.ToString("F1") + ") = "
                        + Ctop.ToString("F1") + " " + inches, f, Brushes.Black, 40, 740);

                    // The Cbot text is depth + Slab - Ctop. With depth 18.0, slab 6.0 and Ctop 5.0
                    // it reads 19.0 before the stored Cbot.
                    e.Graphics.DrawString("Cbot = depth + Slab - Ctop = ", fi, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(depth.ToString("F1") + " + " + slabThick.ToString("F1") + " - " + Ctop.ToString("F1")
                        + " = " + Cbot.ToString("F1") + " " + inches, f, Brushes.Black, 165, 760);

                    // The Str text divides Itr by Cbot.
                    e.Graphics.DrawString("Str = Itr / Cbot = ", fi, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(Itr.ToString("F1") + " / " + Cbot.ToString("F1")
                        + " = " + Str.ToString("F1") + " " + inches3, f, Brushes.Black, 110, 780);

                    // The Ieff text shows √(S / Smax). With Ix 800, Itr 2000 and S / Smax 0.64, it
                    // is 800 + 0.8 * (1500 - 800) = 1360.
                    e.Graphics.DrawString("Ieff = Ix + √ (S / Smax) * (0.75 * Itr - Ix) = ", fi, Brushes.Black, 20, 800);
                    e.Graphics.DrawString(Ix.ToString("F1") + " + √ (" + S[k_Pos].ToString("F1") + " / "
                        + Smax.ToString("F1") + ") * (0.75 * " + Itr.ToString("F1") + " - " + Ix.ToString("F1") + ") = "
                        + Ieff[k_Pos].ToString("F1") + " " + inches4, f, Brushes.Black, 225, 800);
                }
                else
                {
                    // The non-us text uses 100 in place of 12. Itr and Ix are printed with no
                    // decimals in some of the substituted rows.
                    e.Graphics.DrawString("Itr = Ix + beff * 100 / n * teff³ / 12 + (beff * 100 / n * teff) * (depth / 2 + Slab - teff / 2)² - ",
                    fi, Brushes.Black, 20, 640);

                    e.Graphics.DrawString(
                    " - ((beff * 100 / n * teff) * (depth / 2 + Slab - teff / 2))² / (beff * 100 / n * teff + area)",
                    fi, Brushes.Black, 40, 660);

                    // The first substitution row shows Ix and the parallel-axis term with one
                    // decimal.
                    e.Graphics.DrawString("Itr = " + Ix.ToString("F1") + " + " + beff.ToString("F1")
                        + " * 100 / " + n.ToString("F1") + " * " + teff.ToString("F1") + "³ / 12 + ("
                        + beff.ToString("F1") + " * 100 / " + n.ToString("F1") + " * " + teff.ToString("F1") + ") * (" + depth.ToString("F1") + " / 2 + "
                        + slabThick.ToString("F1") + " - " + teff.ToString("F1") + " / 2)² - ", f, Brushes.Black, 20, 680);

                    e.Graphics.DrawString(" - ((" + beff.ToString("F1") + " * 100 / " + n.ToString("F1") + " * " + teff.ToString("F1")
                        + ") * (" + depth.ToString("F1") + " / 2 + " + slabThick.ToString("F1")
                        + " - " + teff.ToString("F1") + " / 2))² / (" + beff.ToString("F1") + " * 100 / "
                        + n.ToString("F1") + " * " + teff.ToString("F1") + " + " + area.ToString("F1") + ") = "
                        + Itr.ToString("F0") + " " + inches4, f, Brushes.Black, 40, 700);

                    e.Graphics.DrawString("Ctop = depth / 2 + Slab - (beff * 100 / n * teff) * (depth / 2 + Slab - teff / 2) / ((beff * 100 / n * teff) + area)",
                    fi, Brushes.Black, 20, 720);

                    e.Graphics.DrawString("= " + depth.ToString("F1") + " / 2 + " + slabThick.ToString("F1")
                        + " - (" + beff.ToString("F1") + " * 100 / " + n.ToString("F1") + " * " + teff.ToString("F1") + ") * (" + depth.ToString("F1") + " / 2 + " + slabThick.ToString("F1")
                        + " - " + teff.ToString("F1") + " / 2) / ((" + beff.ToString("F1") + " * 100 / "
                        + n.ToString("F1") + " * " + teff.ToString("F1") + ") + " + area.ToString("F1") + ") = "
                        + Ctop.ToString("F1") + " " + inches, f, Brushes.Black, 30, 740);

                    e.Graphics.DrawString("Cbot = depth + Slab - Ctop = ", fi, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(depth.ToString("F1") + " + " + slabThick.ToString("F1") + " - " + Ctop.ToString("F1")
                        + " = " + Cbot.ToString("F1") + " " + inches, f, Brushes.Black, 165, 760);

                    e.Graphics.DrawString("Str = Itr / Cbot = ", fi, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(Itr.ToString("F1") + " / " + Cbot.ToString("F1")
                        + " = " + Str.ToString("F1") + " " + inches3, f, Brushes.Black, 110, 780);

                    e.Graphics.DrawString("Ieff = Ix + √ (S / Smax) * (0.75 * Itr - Ix) = ", fi, Brushes.Black, 20, 800);
                    // The Ieff row prints Ix, Itr and Ieff with F0 in non-us units.
                    e.Graphics.DrawString(Ix.ToString("F0") + " + √ (" + S[k_Pos].ToString("F1") + " / "
                        + Smax.ToString("F1") + ") * (0.75 * " + Itr.ToString("F0") + " - " + Ix.ToString("F0") + ") = "
                        + Ieff[k_Pos].ToString("F0") + " " + inches4, f, Brushes.Black, 225, 800);
                }

                // Footer runs while the accumulated translation is still in effect, after every
                // body row.
                Footer(e);

                // Setting HasMorePages asks the print loop for another page after this one.
                e.HasMorePages = true;
                // Stores 4 in the shared page field once the composite page is done.
                page = 4;
            }
            else        // Page 5 -- Graphs
            {
                // The graph path starts from a fresh offset of -200, -360. None of the composite
                // shifts apply, since that branch did not run.
                e.Graphics.TranslateTransform(-200, -360);
                // Bicubic interpolation smooths the images as DrawImage scales them into their
                // destination rectangles.
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // Save scaling variables for use in printing

                int graphImage3x = (int)Math.Max(graphImage3.Width * phiV, 1);
                // Sizes are taken from the current graphImage3 and graphImage5 before they are
                // regenerated below, scaled by phiV. Math.Max keeps each at least 1 before the
                // cast, so no rectangle collapses. A 400-pixel width with phiV 0.75 gives 300.
                int graphImage3y = (int)Math.Max(graphImage3.Height * phiV, 1);
                int graphImage5x = (int)Math.Max(graphImage5.Width * phiV, 1);
                int graphImage5y = (int)Math.Max(graphImage5.Height * phiV, 1);

                // Graphs for Construction Loads           

                segmentInDiagramsIndex = 0;
                // The graph methods take no arguments. These two fields are the only inputs set
                // here that differ between the construction pass and the final pass, so they must
                // be assigned before Graph3 to Graph5 run.
                combInDiagramsIndex = Lc_controls_Const;

                // The three images are replaced on each pass. The second pass overwrites the
                // construction images after they have been drawn.
                graphImage3 = Graph3();
                graphImage4 = Graph4();
                graphImage5 = Graph5();

                // Print Graph3

                e.Graphics.DrawImage(graphImage3,
                new Rectangle(380, 560, graphImage3x, graphImage3y),
                new Rectangle(0, 0, graphImage3.Width, graphImage3.Height), GraphicsUnit.Pixel);

                // Print Graph4

                e.Graphics.DrawImage(graphImage4,
                new Rectangle(380, 660, graphImage5x, graphImage5y),
                new Rectangle(0, 0, graphImage4.Width, graphImage4.Height), GraphicsUnit.Pixel);

                // Print Graph5

                e.Graphics.DrawImage(graphImage5,
                new Rectangle(380, 800, graphImage5x, graphImage5y),
                new Rectangle(0, 0, graphImage5.Width, graphImage5.Height), GraphicsUnit.Pixel);

                // The construction caption is centred under the graphs at 380 + graphImage5x / 2.
                // It names combo[Lc_controls_Const] unless loads are pre-combined.
                if (preCombined == "n")
                {
                    e.Graphics.DrawString("(Comb: " + combo[Lc_controls_Const] + ")",
                        fx, Brushes.Blue, 380 + graphImage5x / 2, 930, centerHeading);
                }
                else
                {
                    e.Graphics.DrawString("(Stage:  Construction Loads)",
                        fx, Brushes.Blue, 380 + graphImage5x / 2, 930, centerHeading);                  
                }

                // Graphs for Composite Section

                e.Graphics.TranslateTransform(0, 790);

                // Switches the diagram fields to the final combination before regenerating the
                // images.
                segmentInDiagramsIndex = 0;
                combInDiagramsIndex = Lc_controls;

                // The second pass reuses the destination sizes computed from the earlier images,
                // so both sets print at the same size.
                graphImage3 = Graph3();
                graphImage4 = Graph4();
                graphImage5 = Graph5();

                // Print Graph3

                e.Graphics.DrawImage(graphImage3,
                new Rectangle(380, 200, graphImage3x, graphImage3y),
                new Rectangle(0, 0, graphImage3.Width, graphImage3.Height), GraphicsUnit.Pixel);

                // Print Graph4

                e.Graphics.DrawImage(graphImage4,
                new Rectangle(380, 300, graphImage5x, graphImage5y),
                new Rectangle(0, 0, graphImage4.Width, graphImage4.Height), GraphicsUnit.Pixel);

                // Print Graph5

                e.Graphics.DrawImage(graphImage5,
                new Rectangle(380, 440, graphImage5x, graphImage5y),
                new Rectangle(0, 0, graphImage5.Width, graphImage5.Height), GraphicsUnit.Pixel);

                // combInDiagramsIndex holds Lc_controls here, so this caption names the same
                // combination as the composite page.
                if (preCombined == "n")
                {
                    e.Graphics.DrawString("(Comb: " + combo[combInDiagramsIndex] + ")",
                        fx, Brushes.Blue, 380 + graphImage5x / 2, 570, centerHeading);
                }
                else
                {
                    e.Graphics.DrawString("(Stage:  Final Loads)",
                        fx, Brushes.Blue, 380 + graphImage5x / 2, 570, centerHeading);
                }

                // Footer for the graph page, drawn with the offset 790 units lower than at the
                // start of the graph path.
                Footer(e);

                // Another page is requested after the graph page as well.
                e.HasMorePages = true;
                // Stores 5 in page once the graph page is done.
                page = 5;
            }

            e.Graphics.Dispose();

            // Free the memory

            if (myImage != null)
            {
                myImage.Dispose();
            }
        }
    }
}
