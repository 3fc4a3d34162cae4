/*
 * Calcs runs one full check of a multi-span steel beam, reading and writing only fields of the
 * partial SteelBm form. It first normalizes inputs (stud length, unit dividers, trial span caps)
 * and derives effective slab width and self-weight. It then runs the analysis chain
 * FixedEndMoments, MomentDistribution, ShearsMoments and Combined, classifies local slenderness,
 * computes shear capacity, and calls Bracing, Cb_Calc and Flexure. It picks the governing positive
 * or negative moment state for the final and construction stages, calling Composite for composite
 * beams, and then works out deflections, camber and span-to-deflection checks. Each step reads
 * fields set by the steps before it, so the order of the calls matters.
 */
namespace SteelBm
{
    using Combinations;
    using System;
    using System.Collections;

    public partial class SteelBm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Entry point for a full recalculation. It returns nothing; results land in fields such as
        /// Vy_ratio, Mx_ratio, Mx_ratio_Const, the ratio_delta_* arrays and maxRatio. Some inputs,
        /// studLength and spanLength among them, are clamped in place. A second call therefore
        /// starts from the clamped values, not from what the user typed.
        /// </summary>
        void Calcs()
        {
            // Called first, ahead of every other step in this method, so whatever it prepares is
            // in place before the unit setup and the analysis chain below read shared state.
            LoadCombinations();

            //bending moment & deflection calculation
            studLength = Math.Max(0, studLength);

            // US branch. unitDivider 12 converts between feet and inches wherever spans or slab
            // thicknesses are mixed with inch quantities: slab weight, long-term deflection and
            // span-to-deflection ratios all use it. inchConverter stays 1 and psfDivider is 1000.
            if (units == "us")
            {
                unitDivider = 12;
                inchConverter = 1;
                psfDivider = 1000;

                // Together with the next test, this covers every steel code, so in US units the
                // stud is limited to 0.5 below the slab thickness. Example: slabThick 5.0 and
                // studLength 6.0 give 4.5. slabThick 0.3 gives 0 rather than −0.2.
                if (steelCode != "CSA S16-19" && studLength > slabThick - 0.5)
                {
                    studLength = Math.Max(0, slabThick - 0.5);
                }
                if (steelCode == "CSA S16-19" && studLength > slabThick - 0.5)
                {
                    studLength = Math.Max(0, slabThick - 0.5);
                }

                // Trial mode. Each span from 1 to 7 that exceeds 15 raises its own message box, so
                // three long spans produce three dialogs. Every span then passes through Math.Min
                // and is clamped to 15. The clamped lengths stay in spanLength for the whole rest
                // of the calculation.
                if (demo == "y")
                {
                    // Spans are indexed 1 to 7; index 0 is reserved for the total computed further
                    // down, so the loop starts at 1.
                    for (int q = 1; q < 8; q++)
                    {
                        if (spanLength[q] > 15)
                        {
                            System.Windows.Forms.MessageBox.Show("Span length cannot be greater than 15.0 ft in the trial version", "Trial Limitations",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }

                        spanLength[q] = Math.Min(15, spanLength[q]);
                    }
                }
            }
            else
            {
                // Metric branches. unitDivider 100 plays the same role as 12 does in US units,
                // scaling span lengths and slab thicknesses wherever they meet deflection or
                // thickness units. inchConverter becomes 2.54.
                unitDivider = 100;
                inchConverter = 2.54;

                // Among the non-US systems, only "si" uses a psfDivider of 1; the third unit
                // system keeps 1000, like US units.
                if (units != "si")
                {
                    psfDivider = 1000;
                }
                else
                {
                    psfDivider = 1;
                }

                // Same stud cap as the US branch, but with a 1.27 offset and no steel-code test.
                // Example: slabThick 10 and studLength 10 give 8.73. A slab thinner than 1.27
                // gives 0.
                if (slabThick < studLength + 1.27)
                {
                    studLength = Math.Max(0, slabThick - 1.27);
                }

                // Metric trial limit. Each span over 4.6 gets its own message, then every span is
                // clamped to 4.6 in place.
                if (demo == "y")
                {
                    for (int q = 1; q < 8; q++)
                    {
                        if (spanLength[q] > 4.6)
                        {
                            System.Windows.Forms.MessageBox.Show("Span length cannot be greater than 4.6 m in the trial version", "Trial Limitations",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }

                        spanLength[q] = Math.Min(4.6, spanLength[q]);
                    }
                }
            }

            // Effective slab width depends only on span 1, whatever the other spans hold. The
            // interior flag picks between a two-sided and a one-sided width.
            if (interior)
            {
                // Interior beams take the smaller of the beam spacing and a quarter of span 1.
                // Example: spacing 8 and span 30 give min(8, 7.5) = 7.5.
                beff = Math.Min(bmSpacing, spanLength[1] / 4);
            }
            else
            {
                if (steelCode == "CSA S16-19")
                {
                    // Edge beams under CSA S16-19 add the steel flange width bf to the smaller of
                    // half the spacing and a tenth of span 1. Example: bf 0.5, spacing 8, span 30
                    // give 0.5 + min(4, 3) = 3.5.
                    beff = bf + Math.Min(bmSpacing / 2, spanLength[1] / 10);
                }
                else
                {
                    // Edge beams under any other code take the smaller of half the spacing plus
                    // the edge distance and a quarter of span 1. Example: spacing 8, edge 1, span
                    // 30 give min(5, 7.5) = 5.
                    beff = Math.Min(bmSpacing / 2 + edge, spanLength[1] / 4);
                }
            }

            // Index 0 stores the sum of all seven spans. Unused spans are expected to be zero so
            // they add nothing. Spans 6 and 7 are the ones later checked against the cantilever
            // deflection limits.
            spanLength[0] = spanLength[1] + spanLength[2] + spanLength[3] + spanLength[4] + spanLength[5] + spanLength[6] + spanLength[7];

            // A new Deck object is built on each call. DeckProperties must run before any property
            // is read. The five results are copied into fields so that later steps read fields
            // rather than keeping the Deck object.
            Deck.Deck DeckCalc = new Deck.Deck();

            DeckCalc.DeckProperties(deckType, density, units);

            deck_CG = DeckCalc.DeckCG;
            deckHeight = DeckCalc.DeckHeight;
            deck_wr_hr = DeckCalc.Wr_hr;
            deck_wr = DeckCalc.Wr;
            deckWeight = DeckCalc.DeckWeight;

            // Slab weight per unit area is the deck weight plus the concrete above deck_CG, with
            // depth floored at zero. Example in US units: slabThick 6, deck_CG 1.5, density 145
            // give 4.5/12 × 145 ≈ 54.4 added to deckWeight. A slab thinner than deck_CG adds
            // nothing.
            W_slab = deckWeight + Math.Max(0, slabThick - deck_CG) / unitDivider * density;

            // Self-weight line load for load slot 1, switched by SWCalc. The result is divided by
            // 1000 after summing slab and member weight.
            if (SWCalc == "y")
            {
                if (interior)
                {
                    // An interior beam carries the full spacing of slab plus its own weight.
                    // Example: W_slab 60, spacing 8, weight 30 give (480 + 30)/1000 = 0.51.
                    w_SW[1] = (W_slab * bmSpacing + weight) / 1000;
                }
                else
                {
                    // An edge beam carries half the spacing of W_slab. It also carries a
                    // full-thickness concrete strip over the edge distance, using slabThick with
                    // no deck_CG deduction and no deck weight. Example: W_slab 60, spacing 8,
                    // slabThick 6, density 145, edge 1, weight 30 give (240 + 72.5 + 30)/1000 ≈
                    // 0.343.
                    w_SW[1] = (W_slab * bmSpacing / 2 + slabThick / unitDivider * density * edge + weight) / 1000;
                }
            }
            else
            {
                // With self-weight switched off, the slot holds a tiny 0.0001 rather than exactly
                // zero.
                w_SW[1] = 0.0001;
            }

            // Slot 7 carries the construction-stage self-weight under its own switch,
            // SWCalc_Const. It uses the same interior and edge formulas as slot 1, so the two
            // values differ only through the switches.
            if (SWCalc_Const == "y")
            {
                if (interior)
                {
                    w_SW[7] = (W_slab * bmSpacing + weight) / 1000;
                }
                else
                {
                    w_SW[7] = (W_slab * bmSpacing / 2 + slabThick / unitDivider * density * edge + weight) / 1000;
                }
            }
            else
            {
                w_SW[7] = 0.0001;
            }

            // FixedEndMoments creates two local 3-D arrays that go straight into
            // MomentDistribution. They are not kept in fields, so these two calls must stay
            // together and in this order.
            FixedEndMoments(out double[,,] kArray, out double[,,] zArray);

            MomentDistribution(kArray, zArray);

            // ShearsMoments hands its results back as an untyped ArrayList that only Combined
            // consumes here. Combined must therefore run right after it and before any of the
            // capacity checks below.
            ArrayList a = ShearsMoments();

            Combined(a);

            // Local slenderness classification. Each element gets a number. Where a branch uses a
            // four-way chain, 0 and 1 are the stockier cases, 2 lies between the two upper limits
            // and 3 means the ratio exceeds the largest limit. slender_comp_* only take 2 or 3.
            // Under CSA S16-19 the limits are constants divided by √fy, with a separate constant
            // set per unit system; other codes scale by √(Es/fy). All of these fields are set
            // before Flexure runs.
            if (type == "HSS")
            {
                if (steelCode == "CSA S16-19")
                {
                    if (units == "us")
                    {
                        // HSS flat widths subtract three design wall thicknesses from the outside
                        // dimension. Example: b 6, tdes 0.233, fy 50 give (6 − 0.699)/0.233 ≈
                        // 22.75. That is above 160/√50 ≈ 22.63 but within 200/√50 ≈ 28.28, so
                        // compact_flex_flange_x becomes 1.
                        if ((b - 3 * tdes) / tdes <= 160 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        if ((b - 3 * tdes) / tdes <= 200 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if ((b - 3 * tdes) / tdes > 255 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }
                        // For the y direction the roles swap: Ht supplies the flange ratio here,
                        // and b supplies the web ratio further down. This mirrors the x-direction
                        // tests.
                        if ((Ht - 3 * tdes) / tdes <= 160 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 0;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 200 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 1;
                        }
                        else if ((Ht - 3 * tdes) / tdes > 255 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 3;
                        }
                        else
                        {
                            compact_flex_flange_y = 2;
                        }

                        // The web limits use the same ratio form with much larger constants. With
                        // fy 50, 814/√50 ≈ 115.1 and 1038/√50 ≈ 146.8 bound class 2.
                        if ((Ht - 3 * tdes) / tdes <= 346 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 814 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((Ht - 3 * tdes) / tdes > 1038 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if ((b - 3 * tdes) / tdes <= 346 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 0;
                        }
                        if ((b - 3 * tdes) / tdes <= 814 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 1;
                        }
                        else if ((b - 3 * tdes) / tdes > 1038 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 3;
                        }
                        else
                        {
                            compact_flex_web_y = 2;
                        }

                        // Compression slenderness for both elements comes from the Ht wall alone,
                        // compared with the class-3 flange constant. With fy 50, 255/√50 ≈ 36.1,
                        // so (Ht − 3·tdes)/tdes above 36.1 sets both fields to 3.
                        if ((Ht - 3 * tdes) / tdes > 255 / Math.Sqrt(fy))
                        {
                            slender_comp_web = slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_web = slender_comp_flange = 2;
                        }
                    }
                    else if (units == "si")
                    {
                        if ((b - 3 * tdes) / tdes <= 420 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        if ((b - 3 * tdes) / tdes <= 525 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if ((b - 3 * tdes) / tdes > 670 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 420 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 0;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 525 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 1;
                        }
                        else if ((Ht - 3 * tdes) / tdes > 670 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 3;
                        }
                        else
                        {
                            compact_flex_flange_y = 2;
                        }

                        if ((Ht - 3 * tdes) / tdes <= 908 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 2137 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((Ht - 3 * tdes) / tdes > 2727 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if ((b - 3 * tdes) / tdes <= 908 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 0;
                        }
                        if ((b - 3 * tdes) / tdes <= 2137 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 1;
                        }
                        else if ((b - 3 * tdes) / tdes > 2727 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 3;
                        }
                        else
                        {
                            compact_flex_web_y = 2;
                        }

                        if ((Ht - 3 * tdes) / tdes > 670 / Math.Sqrt(fy))
                        {
                            slender_comp_web = slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_web = slender_comp_flange = 2;
                        }
                    }
                    else
                    {
                        // The third unit system repeats the same structure with its own, much
                        // smaller constant set over √fy.
                        if ((b - 3 * tdes) / tdes <= 19 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        if ((b - 3 * tdes) / tdes <= 24 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if ((b - 3 * tdes) / tdes > 30 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 19 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 0;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 24 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 1;
                        }
                        else if ((Ht - 3 * tdes) / tdes > 30 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_y = 3;
                        }
                        else
                        {
                            compact_flex_flange_y = 2;
                        }

                        if ((Ht - 3 * tdes) / tdes <= 41 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        if ((Ht - 3 * tdes) / tdes <= 97 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((Ht - 3 * tdes) / tdes > 124 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if ((b - 3 * tdes) / tdes <= 41 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 0;
                        }
                        if ((b - 3 * tdes) / tdes <= 97 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 1;
                        }
                        else if ((b - 3 * tdes) / tdes > 124 / Math.Sqrt(fy))
                        {
                            compact_flex_web_y = 3;
                        }
                        else
                        {
                            compact_flex_web_y = 2;
                        }

                        if ((Ht - 3 * tdes) / tdes > 30 / Math.Sqrt(fy))
                        {
                            slender_comp_web = slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_web = slender_comp_flange = 2;
                        }
                    }
                }
                else
                {
                    // Non-CSA HSS limits scale with √(Es/fy), and this branch has no class 0.
                    // Example: Es 29000 and fy 50 give √580 ≈ 24.08. The flange bounds are then
                    // 1.12 × 24.08 ≈ 26.97 and 1.4 × 24.08 ≈ 33.71, so a ratio of 30 gives 2.
                    if ((b - 3 * tdes) / tdes <= 1.12 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 1;
                    }
                    else if ((b - 3 * tdes) / tdes > 1.4 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 3;
                    }
                    else
                    {
                        compact_flex_flange_x = 2;
                    }
                    if ((Ht - 3 * tdes) / tdes <= 1.12 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_y = 1;
                    }
                    else if ((Ht - 3 * tdes) / tdes > 1.4 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_y = 3;
                    }
                    else
                    {
                        compact_flex_flange_y = 2;
                    }

                    // Web bounds here are 2.42 and 5.7 times √(Es/fy). With √580 ≈ 24.08 that is ≈
                    // 58.3 and ≈ 137.3.
                    if ((Ht - 3 * tdes) / tdes <= 2.42 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_x = 1;
                    }
                    else if ((Ht - 3 * tdes) / tdes > 5.7 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_x = 3;
                    }
                    else
                    {
                        compact_flex_web_x = 2;
                    }

                    if ((b - 3 * tdes) / tdes <= 2.42 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_y = 1;
                    }
                    else if ((b - 3 * tdes) / tdes > 5.7 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_y = 3;
                    }
                    else
                    {
                        compact_flex_web_y = 2;
                    }

                    // As in the CSA branch, compression slenderness for both elements follows only
                    // the Ht wall, against 1.4·√(Es/fy).
                    if ((Ht - 3 * tdes) / tdes > 1.4 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_web = slender_comp_flange = 3;
                    }
                    else
                    {
                        slender_comp_web = slender_comp_flange = 2;
                    }
                }
            }
            else if (type == "PIPE" || type == "OHSS")
            {
                if (steelCode == "CSA S16-19")
                {
                    if (units == "us")
                    {
                        // Round sections compare D/t with a constant divided by fy, with no square
                        // root, and flange and web always share one value. Example in US units
                        // with fy 50: the bounds are 37.7, 52.2 and 191.4, so D/t 40 gives class
                        // 1.
                        if (oDiam / tdes <= 1885 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 0;
                        }
                        else if (oDiam / tdes <= 2610 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 1;
                        }
                        else if (oDiam / tdes > 9572 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = compact_flex_web_x = 2;
                        }

                        // Compression slenderness for round sections uses a separate single bound.
                        // With fy 50, 3335/50 = 66.7, so D/t above 66.7 gives 3.
                        if (oDiam / tdes > 3335 / fy)
                        {
                            slender_comp_flange = slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_flange = slender_comp_web = 2;
                        }
                    }
                    else if (units == "si")
                    {
                        if (oDiam / tdes <= 13000 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 0;
                        }
                        else if (oDiam / tdes <= 18000 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 1;
                        }
                        else if (oDiam / tdes > 66000 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = compact_flex_web_x = 2;
                        }

                        if (oDiam / tdes > 23000 / fy)
                        {
                            slender_comp_flange = slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_flange = slender_comp_web = 2;
                        }
                    }
                    else
                    {
                        if (oDiam / tdes <= 132564 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 0;
                        }
                        else if (oDiam / tdes <= 183550 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 1;
                        }
                        else if (oDiam / tdes > 673018 / fy)
                        {
                            compact_flex_flange_x = compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = compact_flex_web_x = 2;
                        }

                        if (oDiam / tdes > 234536 / fy)
                        {
                            slender_comp_flange = slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_flange = slender_comp_web = 2;
                        }
                    }
                }
                else
                {
                    // Non-CSA round limits are linear in Es/fy. With Es 29000 and fy 50, Es/fy =
                    // 580. Flexure bounds are 0.07 × 580 = 40.6 and 0.31 × 580 = 179.8. The
                    // compression bound is 0.11 × 580 = 63.8.
                    if (oDiam / tdes <= 0.07 * Es / fy)
                    {
                        compact_flex_flange_x = compact_flex_web_x = 1;
                    }
                    else if (oDiam / tdes > 0.31 * Es / fy)
                    {
                        compact_flex_flange_x = compact_flex_web_x = 3;
                    }
                    else
                    {
                        compact_flex_flange_x = compact_flex_web_x = 2;
                    }

                    if (oDiam / tdes > 0.11 * Es / fy)
                    {
                        slender_comp_flange = slender_comp_web = 3;
                    }
                    else
                    {
                        slender_comp_flange = slender_comp_web = 2;
                    }
                }
            }
            else if (type == "C" || type == "MC" || type == "UPN")
            {
                // Channels use the whole flange width over tf rather than half of it, and the web
                // clear height depth − 2·tf over tw. These are else-if chains, so each field gets
                // exactly one of 0 to 3. Example with fy 50: bf 2.6 and tf 0.39 give 6.67 ≤ 55/√50
                // ≈ 7.78, so the flange gets 0.
                if (steelCode == "CSA S16-19")
                {
                    if (units == "us")
                    {
                        if (bf / tf <= 55 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / tf <= 65 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / tf > 76 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        // Example with fy 50: depth 10, tf 0.436, tw 0.24 give (10 − 0.872)/0.24 ≈
                        // 38.0. That is within 417/√50 ≈ 59.0, so compact_flex_web_x is 0.
                        if ((depth - 2 * tf) / tw <= 417 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if ((depth - 2 * tf) / tw <= 645 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((depth - 2 * tf) / tw > 721 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / tf > 76 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        // Web compression slenderness uses its own bound, 254/√fy, which with fy
                        // 50 is ≈ 35.9. It is lower than the flexural web bounds.
                        if ((depth - 2 * tf) / tw > 254 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                    else if (units == "si")
                    {
                        if (bf / tf <= 145 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / tf <= 170 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / tf > 200 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if ((depth - 2 * tf) / tw <= 1100 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if ((depth - 2 * tf) / tw <= 1700 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((depth - 2 * tf) / tw > 1900 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / tf > 200 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if ((depth - 2 * tf) / tw > 670 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                    else
                    {
                        if (bf / tf <= 463 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / tf <= 542 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / tf > 639 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if ((depth - 2 * tf) / tw <= 3512 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if ((depth - 2 * tf) / tw <= 5428 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((depth - 2 * tf) / tw > 6067 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / tf > 639 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if ((depth - 2 * tf) / tw > 2140 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                }
                else
                {
                    // Non-CSA channel branch. It starts at class 1, and the flange bounds are 0.38
                    // and 1.0 times √(Es/fy), ≈ 9.15 and ≈ 24.08 for √580.
                    if (bf / tf <= 0.38 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 1;
                    }
                    else if (bf / tf > 1.0 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 3;
                    }
                    else
                    {
                        compact_flex_flange_x = 2;
                    }

                    if ((depth - 2 * tf) / tw <= 3.76 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_x = 1;
                    }
                    else if ((depth - 2 * tf) / tw > 5.7 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_x = 3;
                    }
                    else
                    {
                        compact_flex_web_x = 2;
                    }

                    if (bf / tf > 0.56 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_flange = 3;
                    }
                    else
                    {
                        slender_comp_flange = 2;
                    }

                    // Web compression bound 1.49·√(Es/fy) ≈ 35.9 for √580; a higher clear-height
                    // ratio gives 3.
                    if ((depth - 2 * tf) / tw > 1.49 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_web = 3;
                    }
                    else
                    {
                        slender_comp_web = 2;
                    }
                }
            }
            else if (type == "L" || type == "2L")
            {
                if (steelCode == "CSA S16-19")
                {
                    if (units == "us")
                    {
                        if (b / t <= 55 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 0;
                        }
                        else if (b / t <= 66 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 1;
                        }
                        else if (b / t > 76 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = compact_flex_web_x = 2;
                        }

                        // Angle compression slenderness uses its own bound, 95/√fy, ≈ 13.4 for fy
                        // 50.
                        if (b / t > 95 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_flange = slender_comp_web = 2;
                        }
                    }
                    else if (units == "si")
                    {
                        if (b / t <= 145 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 0;
                        }
                        else if (b / t <= 170 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 1;
                        }
                        else if (b / t > 200 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = compact_flex_web_x = 2;
                        }

                        if (b / t > 250 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_flange = slender_comp_web = 2;
                        }
                    }
                    else
                    {
                        if (b / t <= 463 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 0;
                        }
                        else if (b / t <= 542 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 1;
                        }
                        else if (b / t > 639 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = compact_flex_web_x = 2;
                        }

                        if (b / t > 797 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_flange = slender_comp_web = 2;
                        }
                    }
                }
                else
                {
                    // Non-CSA angle bounds with √580 ≈ 24.08: flexure 0.54 × 24.08 ≈ 13.0 and 0.91
                    // × 24.08 ≈ 21.9; compression 0.45 × 24.08 ≈ 10.8.
                    if (b / t <= 0.54 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = compact_flex_web_x = 1;
                    }
                    else if (b / t > 0.91 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = compact_flex_web_x = 3;
                    }
                    else
                    {
                        compact_flex_flange_x = compact_flex_web_x = 2;
                    }

                    if (b / t > 0.45 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_flange = slender_comp_web = 3;
                    }
                    else
                    {
                        slender_comp_flange = slender_comp_web = 2;
                    }
                }
            }
            else if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "IPN" || type == "IPE" || type == "HE")
            {
                // I-shapes use half the flange width, bf/(2·tf), with the same web clear height as
                // channels. Example with fy 50: bf 8 and tf 0.5 give 8.0. That lies above 55/√50 ≈
                // 7.78 and within 66/√50 ≈ 9.33, so the flange gets 1.
                if (steelCode == "CSA S16-19")
                {
                    if (units == "us")
                    {
                        if (bf / (2 * tf) <= 55 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / (2 * tf) <= 66 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / (2 * tf) > 76 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if ((depth - 2 * tf) / tw <= 417 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if ((depth - 2 * tf) / tw <= 645 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((depth - 2 * tf) / tw > 721 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / (2 * tf) > 76 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        // Web compression slenderness: with fy 50, (depth − 2·tf)/tw above 254/√50
                        // ≈ 35.9 gives 3.
                        if ((depth - 2 * tf) / tw > 254 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                    else if (units == "si")
                    {
                        if (bf / (2 * tf) <= 145 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / (2 * tf) <= 170 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / (2 * tf) > 200 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if ((depth - 2 * tf) / tw <= 1100 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if ((depth - 2 * tf) / tw <= 1700 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((depth - 2 * tf) / tw > 1900 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / (2 * tf) > 200 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if ((depth - 2 * tf) / tw > 670 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                    else
                    {
                        if (bf / (2 * tf) <= 463 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / (2 * tf) <= 542 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / (2 * tf) > 639 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if ((depth - 2 * tf) / tw <= 3512 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if ((depth - 2 * tf) / tw <= 5428 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if ((depth - 2 * tf) / tw > 6067 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / (2 * tf) > 639 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if ((depth - 2 * tf) / tw > 2140 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                }
                else
                {
                    // Non-CSA I-shapes with √580 ≈ 24.08: the flange is 1 up to ≈ 9.15 and 3 above
                    // ≈ 24.08. Example: bf/(2·tf) 8 gives 1.
                    if (bf / (2 * tf) <= 0.38 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 1;
                    }
                    else if (bf / (2 * tf) > 1.00 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 3;
                    }
                    else
                    {
                        compact_flex_flange_x = 2;
                    }

                    // Web flexure bounds are 3.76 and 5.7 times √(Es/fy), ≈ 90.5 and ≈ 137.3 for
                    // √580.
                    if ((depth - 2 * tf) / tw <= 3.76 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_x = 1;
                    }
                    else if ((depth - 2 * tf) / tw > 5.7 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_web_x = 3;
                    }
                    else
                    {
                        compact_flex_web_x = 2;
                    }

                    if (bf / (2 * tf) > 0.56 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_flange = 3;
                    }
                    else
                    {
                        slender_comp_flange = 2;
                    }

                    if ((depth - 2 * tf) / tw > 1.49 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_web = 3;
                    }
                    else
                    {
                        slender_comp_web = 2;
                    }
                }
            }
            else
            {
                // Every type not matched above lands here. It uses the same half-flange ratio as
                // I-shapes, but the web ratio uses the full depth over tw with no flange
                // deduction.
                if (steelCode == "CSA S16-19")
                {
                    if (units == "us")
                    {
                        if (bf / (2 * tf) <= 55 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / (2 * tf) <= 66 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / (2 * tf) > 76 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        // Example with fy 50: depth 5 and tw 0.3 give 16.7. That is within 417/√50
                        // ≈ 59.0, so compact_flex_web_x is 0.
                        if (depth / tw <= 417 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if (depth / tw <= 645 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if (depth / tw > 721 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / (2 * tf) > 76 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if (depth / tw > 254 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                    else if (units == "si")
                    {
                        if (bf / (2 * tf) <= 145 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / (2 * tf) <= 170 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / (2 * tf) > 200 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if (depth / tw <= 1100 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if (depth / tw <= 1700 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if (depth / tw > 1900 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / (2 * tf) > 200 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if (depth / tw > 670 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                    else
                    {
                        if (bf / (2 * tf) <= 463 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 0;
                        }
                        else if (bf / (2 * tf) <= 542 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 1;
                        }
                        else if (bf / (2 * tf) > 639 / Math.Sqrt(fy))
                        {
                            compact_flex_flange_x = 3;
                        }
                        else
                        {
                            compact_flex_flange_x = 2;
                        }

                        if (depth / tw <= 3512 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 0;
                        }
                        else if (depth / tw <= 5428 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if (depth / tw > 6067 / Math.Sqrt(fy))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }

                        if (bf / (2 * tf) > 639 / Math.Sqrt(fy))
                        {
                            slender_comp_flange = 3;
                        }
                        else
                        {
                            slender_comp_flange = 2;
                        }

                        if (depth / tw > 2140 / Math.Sqrt(fy))
                        {
                            slender_comp_web = 3;
                        }
                        else
                        {
                            slender_comp_web = 2;
                        }
                    }
                }
                else
                {
                    // Non-CSA flange bounds here match the I-shape branch: 0.38 and 1.00 times
                    // √(Es/fy).
                    if (bf / (2 * tf) <= 0.38 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 1;
                    }
                    else if (bf / (2 * tf) > 1.00 * Math.Pow(Es / fy, 0.5))
                    {
                        compact_flex_flange_x = 3;
                    }
                    else
                    {
                        compact_flex_flange_x = 2;
                    }

                    // The web bounds depend on the code. AISC 360-10 uses 0.84 and 1.03 times
                    // √(Es/fy), and any other code uses 0.84 and 1.52. With √580 ≈ 24.08 the
                    // bounds are ≈ 20.2, ≈ 24.8 and ≈ 36.6. So depth/tw 30 gives 3 under AISC
                    // 360-10 and 2 otherwise.
                    if (steelCode == "AISC 360-10")
                    {
                        if (depth / tw <= 0.84 * Math.Pow(Es / fy, 0.5))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if (depth / tw > 1.03 * Math.Pow(Es / fy, 0.5))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }
                    }
                    else
                    {
                        if (depth / tw <= 0.84 * Math.Pow(Es / fy, 0.5))
                        {
                            compact_flex_web_x = 1;
                        }
                        else if (depth / tw > 1.52 * Math.Pow(Es / fy, 0.5))
                        {
                            compact_flex_web_x = 3;
                        }
                        else
                        {
                            compact_flex_web_x = 2;
                        }
                    }

                    if (bf / (2 * tf) > 0.56 * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_flange = 3;
                    }
                    else
                    {
                        slender_comp_flange = 2;
                    }

                    if (depth / tw > phiV * Math.Pow(Es / fy, 0.5))
                    {
                        slender_comp_web = 3;
                    }
                    else
                    {
                        slender_comp_web = 2;
                    }
                }
            }

            //Shear calculation
            if (type == "HSS")
            {
                // Shear capacity for HSS under CSA S16-19. The shear area counts both vertical
                // walls. Example: Ht 8 and tdes 0.233 give h = 7.301 and Aw = 2 × 7.301 × 0.233 ≈
                // 3.40.
                if (steelCode == "CSA S16-19")
                {
                    h = Ht - 3 * tdes;

                    Aw = 2 * h * tdes;

                    // These two factors are used at the end of the shear section. phi_v multiplies
                    // Vn when asd is not "y", and omega_v divides it when asd is "y".
                    phi_v = 0.9;
                    omega_v = 1.67;

                    if (units == "us")
                    {
                        // Fs follows three regions of h/tdes. With fy 50 the bounds are 386/√50 ≈
                        // 54.6 and 546/√50 ≈ 77.2. Example: h/tdes 31.3 is in the first region, so
                        // Fs = 0.66 × 50 = 33, and Fs·Aw ≈ 33 × 3.40 ≈ 112.
                        if (h / tdes <= 386 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy;
                        }
                        else if (h / tdes <= 546 / Math.Sqrt(fy))
                        {
                            Fs = 255 * Math.Sqrt(fy) / (h / tdes);
                        }
                        else
                        {
                            Fs = 139405 / Math.Pow(h / tdes, 2);
                        }
                    }
                    else if (units == "si")
                    {
                        // The "si" branch divides each Fs expression by 10 before it is multiplied
                        // by Aw; the third unit system below divides by 1000.
                        if (h / tdes <= 1014 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy / 10;
                        }
                        else if (h / tdes <= 1435 / Math.Sqrt(fy))
                        {
                            Fs = 670 * Math.Sqrt(fy) / (h / tdes) / 10;
                        }
                        else
                        {
                            Fs = 9.6120e5 / Math.Pow(h / tdes, 2) / 10;
                        }
                    }
                    else
                    {
                        if (h / tdes <= 3237 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy / 1000;
                        }
                        else if (h / tdes <= 4580 / Math.Sqrt(fy))
                        {
                            Fs = 2137 * Math.Sqrt(fy) / (h / tdes) / 1000;
                        }
                        else
                        {
                            Fs = 9.801591e6 / Math.Pow(h / tdes, 2) / 1000;
                        }
                    }

                    // In CSA branches both Vn fields receive the same Fs·Aw, and Vn takes that
                    // value. The region chosen for Fs already reflects buckling.
                    Vn_yielding = Fs * Aw;

                    Vn_buckling = Fs * Aw;

                    Vn = Vn_buckling;
                }
                else
                {
                    phi_v = 0.9;
                    omega_v = 1.67;

                    h = Ht - 3 * tdes;

                    // For HSS under non-CSA codes, kv is fixed at 5 and phi_v and omega_v are
                    // fixed at 0.9 and 1.67, whatever h/tdes is.
                    kv = 5;

                    Aw = 2 * h * tdes;

                    if (units == "us")
                    {
                        // AISC 360-10 uses three Cv regions. Other codes use two, so beyond the
                        // first bound Cv keeps falling as 1.10·√(kv·Es/fy)/(h/t) with no third
                        // region. Example: Es 29000, fy 50, kv 5 give √2900 ≈ 53.85 and a first
                        // bound of ≈ 59.2. h/tdes 60 then gives Cv ≈ 59.2/60 ≈ 0.987.
                        if (steelCode == "AISC 360-10")
                        {
                            if (h / tdes <= 1.10 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else if (h / tdes <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1.10 * Math.Pow(kv * Es / fy, 0.5) / (h / tdes);
                            }
                            else
                            {
                                Cv = 1.51 * Es * kv / Math.Pow(h / tdes, 2) / fy;
                            }
                        }
                        else
                        {
                            if (h / tdes <= 1.10 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else
                            {
                                Cv = 1.10 * Math.Pow(kv * Es / fy, 0.5) / (h / tdes);
                            }
                        }

                        // Vn takes the buckling value 0.6·fy·Aw·Cv. With Cv 1 it equals the
                        // yielding value.
                        Vn_yielding = 0.6 * fy * Aw;

                        Vn_buckling = 0.6 * fy * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                    else if (units == "si")
                    {
                        if (steelCode == "AISC 360-10")
                        {
                            if (h / tdes <= 1.10 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else if (h / tdes <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1.10 * Math.Pow(kv * Es / fy, 0.5) / (h / tdes);
                            }
                            else
                            {
                                // The /10 and ×10 cancel, so this Cv is the same expression as in
                                // US units; only the Vn lines that follow apply the /10 stress
                                // scaling.
                                Cv = 1.51 * Es / 10 * kv / Math.Pow(h / tdes, 2) / fy * 10;
                            }
                        }
                        else
                        {
                            if (h / tdes <= 1.10 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else
                            {
                                Cv = 1.10 * Math.Pow(kv * Es / fy, 0.5) / (h / tdes);
                            }
                        }

                        // The "si" Vn scales fy by 1/10 before multiplying by Aw, and the third
                        // unit system below scales by 1/1000. Cv itself is dimensionless in every
                        // branch.
                        Vn_yielding = 0.6 * fy / 10 * Aw;

                        Vn_buckling = 0.6 * fy / 10 * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                    else
                    {
                        if (steelCode == "AISC 360-10")
                        {
                            if (h / tdes <= 1.10 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else if (h / tdes <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1.10 * Math.Pow(kv * Es / fy, 0.5) / (h / tdes);
                            }
                            else
                            {
                                Cv = 1.51 * Es / 1000 * kv / Math.Pow(h / tdes, 2) / fy * 1000;
                            }
                        }
                        else
                        {
                            if (h / tdes <= 1.10 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else
                            {
                                Cv = 1.10 * Math.Pow(kv * Es / fy, 0.5) / (h / tdes);
                            }
                        }

                        Vn_yielding = 0.6 * fy / 1000 * Aw;

                        Vn_buckling = 0.6 * fy / 1000 * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                }
            }
            else if (type == "W" || type == "M" || type == "HP" || type == "S" || type == "IPN" || type == "IPE" || type == "HE")
            {
                if (steelCode == "CSA S16-19")
                {
                    // I-shapes under CSA S16-19 test the clear height depth − 3·tf, but the shear
                    // area uses the full depth times tw. Example: depth 12 and tw 0.3 give Aw =
                    // 3.6.
                    h = depth - 3 * tf;

                    Aw = depth * tw;

                    phi_v = 0.9;
                    omega_v = 1.67;

                    if (units == "us")
                    {
                        if (h / tw <= 386 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy;
                        }
                        else if (h / tw <= 546 / Math.Sqrt(fy))
                        {
                            Fs = 255 * Math.Sqrt(fy) / (h / tw);
                        }
                        else
                        {
                            Fs = 139405 / Math.Pow(h / tw, 2);
                        }
                    }
                    else if (units == "si")
                    {
                        if (h / tw <= 1014 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy / 10;
                        }
                        else if (h / tw <= 1435 / Math.Sqrt(fy))
                        {
                            Fs = 670 * Math.Sqrt(fy) / (h / tw) / 10;
                        }
                        else
                        {
                            Fs = 9.6120e5 / Math.Pow(h / tw, 2) / 10;
                        }
                    }
                    else
                    {
                        if (h / tw <= 3237 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy / 1000;
                        }
                        else if (h / tw <= 4580 / Math.Sqrt(fy))
                        {
                            Fs = 2137 * Math.Sqrt(fy) / (h / tw) / 1000; 
                        }
                        else
                        {
                            Fs = 9.801591e6 / Math.Pow(h / tw, 2) / 1000;
                        }
                    }

                    Vn_yielding = Fs * Aw;

                    Vn_buckling = Fs * Aw;

                    Vn = Vn_buckling;
                }
                else
                {
                    // The non-CSA I-shape branch uses the same h and Aw as the CSA branch. kv is 5
                    // under AISC 360-10 and 5.34 under any other code.
                    h = depth - 3 * tf;

                    Aw = depth * tw;

                    if (steelCode == "AISC 360-10")
                    {
                        kv = 5;
                    }
                    else
                    {
                        kv = 5.34;
                    }

                    if (units == "us")
                    {
                        // A stocky web with h/tw within 2.24·√(Es/fy) gets phi_v 1.0, omega_v 1.5
                        // and Cv 1. With √580 ≈ 24.08 the bound is ≈ 53.9, so h/tw 40 takes this
                        // path. Only I-shapes have this branch.
                        if (h / tw <= 2.24 * Math.Pow(Es / fy, 0.5))
                        {
                            phi_v = 1.0;
                            omega_v = 1.5;

                            Cv = 1;
                        }
                        else
                        {
                            // Past the stocky bound, the factors drop to 0.9 and 1.67 and Cv
                            // follows the same code-dependent regions as for HSS, now using kv 5
                            // or 5.34.
                            phi_v = 0.9;
                            omega_v = 1.67;

                            if (steelCode == "AISC 360-10")
                            {
                                if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1;
                                }
                                else if (h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                                }
                                else
                                {
                                    Cv = 1.51 * Es * kv / Math.Pow(h / tw, 2) / fy;
                                }
                            }
                            else
                            {
                                if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1;
                                }
                                else
                                {
                                    Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                                }
                            }
                        }

                        Vn_yielding = 0.6 * fy * Aw;

                        Vn_buckling = 0.6 * fy * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                    else if (units == "si")
                    {
                        // The "si" and third unit branches repeat the US logic. They differ only
                        // in the /10 or /1000 scaling of fy in Vn and the cancelling scale factors
                        // in the elastic Cv.
                        if (h / tw <= 2.24 * Math.Pow(Es / fy, 0.5))
                        {
                            phi_v = 1.0;
                            omega_v = 1.5;

                            Cv = 1;
                        }
                        else
                        {
                            phi_v = 0.9;
                            omega_v = 1.67;

                            if (steelCode == "AISC 360-10")
                            {
                                if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1;
                                }
                                else if (h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                                }
                                else
                                {
                                    Cv = 1.51 * Es / 10 * kv / Math.Pow(h / tw, 2) / fy * 10;
                                }
                            }
                            else
                            {
                                if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1;
                                }
                                else
                                {
                                    Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                                }
                            }
                        }

                        Vn_yielding = 0.6 * fy / 10 * Aw;

                        Vn_buckling = 0.6 * fy / 10 * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                    else
                    {
                        if (h / tw <= 2.24 * Math.Pow(Es / fy, 0.5))
                        {
                            phi_v = 1.0;
                            omega_v = 1.5;

                            Cv = 1;
                        }
                        else
                        {
                            phi_v = 0.9;
                            omega_v = 1.67;

                            if (steelCode == "AISC 360-10")
                            {
                                if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1;
                                }
                                else if (h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                                }
                                else
                                {
                                    Cv = 1.51 * Es / 1000 * kv / Math.Pow(h / tw, 2) / fy * 1000;
                                }
                            }
                            else
                            {
                                if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                                {
                                    Cv = 1;
                                }
                                else
                                {
                                    Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                                }
                            }
                        }

                        Vn_yielding = 0.6 * fy / 1000 * Aw;

                        Vn_buckling = 0.6 * fy / 1000 * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                }
            }
            else if (type == "C" || type == "MC" || type == "UPN")
            {
                if (steelCode == "CSA S16-19")
                {
                    // Channels under CSA S16-19 follow the I-shape CSA computation exactly: clear
                    // height depth − 3·tf for the ratio, full depth × tw for Aw, and the same Fs
                    // regions.
                    h = depth - 3 * tf;

                    Aw = depth * tw;

                    phi_v = 0.9;
                    omega_v = 1.67;

                    if (units == "us")
                    {
                        if (h / tw <= 386 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy;
                        }
                        else if (h / tw <= 546 / Math.Sqrt(fy))
                        {
                            Fs = 255 * Math.Sqrt(fy) / (h / tw);
                        }
                        else
                        {
                            Fs = 139405 / Math.Pow(h / tw, 2);
                        }
                    }
                    else if (units == "si")
                    {
                        if (h / tw <= 1014 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy / 10;
                        }
                        else if (h / tw <= 1435 / Math.Sqrt(fy))
                        {
                            Fs = 670 * Math.Sqrt(fy) / (h / tw) / 10;
                        }
                        else
                        {
                            Fs = 9.6120e5 / Math.Pow(h / tw, 2) / 10;

                        }
                    }
                    else
                    {
                        if (h / tw <= 3237 / Math.Sqrt(fy))
                        {
                            Fs = 0.66 * fy / 1000;
                        }
                        else if (h / tw <= 4580 / Math.Sqrt(fy))
                        {
                            Fs = 2137 * Math.Sqrt(fy) / (h / tw) / 1000;
                        }
                        else
                        {
                            Fs = 9.801591e6 / Math.Pow(h / tw, 2) / 1000;
                        }
                    }

                    Vn_yielding = Fs * Aw;

                    Vn_buckling = Fs * Aw;

                    Vn = Vn_buckling;
                }
                else
                {
                    // Non-CSA channels always take 0.9 and 1.67, since there is no stocky-web case
                    // as there is for I-shapes. kv is chosen as for I-shapes, 5 or 5.34.
                    phi_v = 0.9;
                    omega_v = 1.67;

                    h = depth - 3 * tf;

                    Aw = depth * tw;

                    if (steelCode == "AISC 360-10")
                    {
                        kv = 5;
                    }
                    else
                    {
                        kv = 5.34;
                    }

                    if (units == "us")
                    {
                        if (steelCode == "AISC 360-10")
                        {
                            if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else if (h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                            }
                            else
                            {
                                Cv = 1.51 * Es * kv / Math.Pow(h / tw, 2) / fy;
                            }
                        }
                        else
                        {
                            if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else
                            {
                                Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                            }
                        }

                        Vn_yielding = 0.6 * fy * Aw;

                        Vn_buckling = 0.6 * fy * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                    else if (units == "si")
                    {
                        if (steelCode == "AISC 360-10")
                        {
                            if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else if (h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                            }
                            else
                            {
                                Cv = 1.51 * Es / 10 * kv / Math.Pow(h / tw, 2) / fy * 10;
                            }
                        }
                        else
                        {
                            if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else
                            {
                                Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                            }
                        }

                        Vn_yielding = 0.6 * fy / 10 * Aw;

                        Vn_buckling = 0.6 * fy / 10 * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                    else
                    {
                        if (steelCode == "AISC 360-10")
                        {
                            if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else if (h / tw <= 1.37 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                            }
                            else
                            {
                                Cv = 1.51 * Es / 1000 * kv / Math.Pow(h / tw, 2) / fy * 1000;
                            }
                        }
                        else
                        {
                            if (h / tw <= 1.1 * Math.Pow(kv * Es / fy, 0.5))
                            {
                                Cv = 1;
                            }
                            else
                            {
                                Cv = 1.1 * Math.Pow(kv * Es / fy, 0.5) / (h / tw);
                            }
                        }

                        Vn_yielding = 0.6 * fy / 1000 * Aw;

                        Vn_buckling = 0.6 * fy / 1000 * Aw * Cv;

                        Vn = Vn_buckling;
                    }
                }
            }
            else if (steelCode == "CSA S16-19")
            {
                // Every type not matched by the three shear branches above reaches this point, so
                // the formulas read oDiam, tdes and area whatever the section is. Fcr_G6 is the
                // larger of a length-dependent and a length-free expression. The length is half of
                // span 1, converted by 12 or 100. Vn is the lesser of yielding and buckling on
                // half the gross area.
                phi_v = 0.9;
                omega_v = 1.67;

                if (units == "us")
                {
                    // Example: Es 29000, span 20 give a half length of 120; oDiam 10 and tdes 0.5
                    // give D/t 20. Then Fcr_G6a = 46400/(√12 × 20^1.25) ≈ 46400/146.5 ≈ 317 and
                    // Fcr_G6b = 22620/20^1.5 ≈ 253, so Fcr_G6 ≈ 317. With fy 50 and area 14.6,
                    // yielding gives 33 × 7.3 ≈ 241, which governs.
                    Fcr_G6a = 1.6 * Es / (Math.Sqrt(spanLength[1] * 12 / 2 / oDiam) * Math.Pow(oDiam / tdes, 1.25));
                    Fcr_G6b = 0.78 * Es / Math.Pow(oDiam / tdes, 1.5);
                    Fcr_G6 = Math.Max(Fcr_G6a, Fcr_G6b);

                    Vn_yielding = 0.66 * fy * area / 2;
                    Vn_buckling = Fcr_G6 * area / 2;

                    Vn = Math.Min(Vn_yielding, Vn_buckling);
                }
                else if (units == "si")
                {
                    Fcr_G6a = 1.6 * Es / (Math.Sqrt(spanLength[1] * 100 / 2 / oDiam) * Math.Pow(oDiam / tdes, 1.25));
                    Fcr_G6b = 0.78 * Es / Math.Pow(oDiam / tdes, 1.5);
                    Fcr_G6 = Math.Max(Fcr_G6a, Fcr_G6b);

                    Vn_yielding = 0.66 * fy / 10 * area / 2;
                    Vn_buckling = Fcr_G6 / 10 * area / 2;

                    Vn = Math.Min(Vn_yielding, Vn_buckling);
                }
                else
                {
                    Fcr_G6a = 1.6 * Es / (Math.Sqrt(spanLength[1] * 100 / 2 / oDiam) * Math.Pow(oDiam / tdes, 1.25));
                    Fcr_G6b = 0.78 * Es / Math.Pow(oDiam / tdes, 1.5);
                    Fcr_G6 = Math.Max(Fcr_G6a, Fcr_G6b);

                    Vn_yielding = 0.66 * fy / 1000 * area / 2;
                    Vn_buckling = Fcr_G6 / 1000 * area / 2;

                    Vn = Math.Min(Vn_yielding, Vn_buckling);
                }
            }
            else
            {
                // Same procedure for other codes, except that the yielding term uses 0.6·fy
                // instead of 0.66·fy.
                phi_v = 0.9;
                omega_v = 1.67;

                if (units == "us")
                {
                    Fcr_G6a = 1.6 * Es / (Math.Sqrt(spanLength[1] * 12 / 2 / oDiam) * Math.Pow(oDiam / tdes, 1.25));
                    Fcr_G6b = 0.78 * Es / Math.Pow(oDiam / tdes, 1.5);
                    Fcr_G6 = Math.Max(Fcr_G6a, Fcr_G6b);

                    Vn_yielding = 0.6 * fy * area / 2;
                    Vn_buckling = Fcr_G6 * area / 2;

                    Vn = Math.Min(Vn_yielding, Vn_buckling);
                }
                else if (units == "si")
                {
                    Fcr_G6a = 1.6 * Es / (Math.Sqrt(spanLength[1] * 100 / 2 / oDiam) * Math.Pow(oDiam / tdes, 1.25));
                    Fcr_G6b = 0.78 * Es / Math.Pow(oDiam / tdes, 1.5);
                    Fcr_G6 = Math.Max(Fcr_G6a, Fcr_G6b);

                    Vn_yielding = 0.6 * fy / 10 * area / 2;
                    Vn_buckling = Fcr_G6 / 10 * area / 2;

                    Vn = Math.Min(Vn_yielding, Vn_buckling);
                }
                else
                {
                    Fcr_G6a = 1.6 * Es / (Math.Sqrt(spanLength[1] * 100 / 2 / oDiam) * Math.Pow(oDiam / tdes, 1.25));
                    Fcr_G6b = 0.78 * Es / Math.Pow(oDiam / tdes, 1.5);
                    Fcr_G6 = Math.Max(Fcr_G6a, Fcr_G6b);

                    Vn_yielding = 0.6 * fy / 1000 * area / 2;
                    Vn_buckling = Fcr_G6 / 1000 * area / 2;

                    Vn = Math.Min(Vn_yielding, Vn_buckling);
                }
            }

            // ASD divides by omega_v, and LRFD multiplies by phi_v. Example: Vn 100 gives 100/1.67
            // ≈ 59.9 under ASD, or 90 with phi_v 0.9.
            if (asd == "y")
            {
                phiVn = Vn / omega_v;
            }
            else
            {
                phiVn = phi_v * Vn;
            }

            // Shear utilization is the demand in VMax over the available strength. Example: VMax
            // 30 with phiVn 59.9 gives ≈ 0.50. A zero phiVn, for instance from zero thickness,
            // would not be guarded here.
            Vy_ratio = VMax / phiVn;

            //Bracing Limits
            Bracing();

            //Cb
            Cb_Calc();

            //Flexure (non-composite)
            Flexure();

            //Composite calcs (composite)
            if (composite == "n")
            {
                // Non-composite beam. Each side's governing state is read from the 3-D arrays at
                // its own position triple (a_, Lc_, k_), all set before this point. With
                // preCombined "n", the final stage uses the Lc_Pos and Lc_Neg positions and the
                // construction stage uses fixed index 14.
                if (preCombined == "n")
                {
                    // Moments come from three consecutive rows per a value, starting at 8 + 3·(a −
                    // 1). Example: a_Pos 2 reads rows 11, 12 and 13 for Ma, Mb and Mc. Absolute
                    // values are kept.
                    Ma = Math.Abs(Mom_top[8 + 3 * (a_Pos - 1), Lc_Pos, k_Pos]);
                    Mb = Math.Abs(Mom_top[9 + 3 * (a_Pos - 1), Lc_Pos, k_Pos]);
                    Mc = Math.Abs(Mom_top[10 + 3 * (a_Pos - 1), Lc_Pos, k_Pos]);
                    Cb_Pos = cb_Use_top[a_Pos, Lc_Pos, k_Pos];
                    Mmax_Pos = Mmax_positive[a_Pos, Lc_Pos, k_Pos];
                    // Yielding and local-buckling capacities are single values for the section and
                    // are copied unchanged. Lateral-torsional values, Fcr, the limit state and Mnx
                    // come from the position-indexed top arrays.
                    Mnx_Yielding_Pos = Mnx_Yielding;
                    Fcr_Pos = Fcr_F2_top[a_Pos, Lc_Pos, k_Pos];
                    Mnx_TorBuckling_Pos = Mnx_TorBuckling_top[a_Pos, Lc_Pos, k_Pos];
                    Mnx_LocalBuckling_Pos = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Pos = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Pos = Mnx_WebLocalBuckling;
                    limitState_Pos = limitState_top[a_Pos, Lc_Pos, k_Pos];
                    Mnx_Pos = Mnx_top[a_Pos, Lc_Pos, k_Pos];
                    // The negative-moment side uses the bottom-flange arrays with its own triple
                    // a_Neg, Lc_Neg, k_Neg. Otherwise it mirrors the positive side.
                    Ma_Neg = Math.Abs(Mom_bot[8 + 3 * (a_Neg - 1), Lc_Neg, k_Neg]);
                    Mb_Neg = Math.Abs(Mom_bot[9 + 3 * (a_Neg - 1), Lc_Neg, k_Neg]);
                    Mc_Neg = Math.Abs(Mom_bot[10 + 3 * (a_Neg - 1), Lc_Neg, k_Neg]);
                    Cb_Neg = cb_Use_bot[a_Neg, Lc_Neg, k_Neg];
                    Mmax_Neg = Mmax_negative[a_Neg, Lc_Neg, k_Neg];
                    Mnx_Yielding_Neg = Mnx_Yielding;
                    Fcr_Neg = Fcr_F2_bot[a_Neg, Lc_Neg, k_Neg];
                    Mnx_TorBuckling_Neg = Mnx_TorBuckling_bot[a_Neg, Lc_Neg, k_Neg];
                    Mnx_LocalBuckling_Neg = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Neg = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Neg = Mnx_WebLocalBuckling;
                    limitState_Neg = limitState_bot[a_Neg, Lc_Neg, k_Neg];
                    Mnx_Neg = Mnx_bot[a_Neg, Lc_Neg, k_Neg];
                    // The construction stage always reads index 14 in the middle dimension, with
                    // separate a_ and k_ positions for its positive and negative sides.
                    Ma_Const = Math.Abs(Mom_top[8 + 3 * (a_Pos_Const - 1), 14, k_Pos_Const]);
                    Mb_Const = Math.Abs(Mom_top[9 + 3 * (a_Pos_Const - 1), 14, k_Pos_Const]);
                    Mc_Const = Math.Abs(Mom_top[10 + 3 * (a_Pos_Const - 1), 14, k_Pos_Const]);
                    Cb_Const = cb_Use_top[a_Pos_Const, 14, k_Pos_Const];
                    Mmax_Const = Mmax_positive[a_Pos_Const, 14, k_Pos_Const];
                    Mnx_Yielding_Const = Mnx_Yielding;
                    Fcr_Const = Fcr_F2_top[a_Pos_Const, 14, k_Pos_Const];
                    Mnx_TorBuckling_Const = Mnx_TorBuckling_top[a_Pos_Const, 14, k_Pos_Const];
                    Mnx_LocalBuckling_Const = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Const = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Const = Mnx_WebLocalBuckling;
                    limitState_Const = limitState_top[a_Pos_Const, 14, k_Pos_Const];
                    Mnx_Const = Mnx_top[a_Pos_Const, 14, k_Pos_Const];
                    // Lc_Const records the index actually used, so later reporting can find the
                    // construction-stage arrays again.
                    Lc_Const = 14;
                    
                    Ma_Neg_Const = Math.Abs(Mom_bot[8 + 3 * (a_Neg_Const - 1), 14, k_Neg_Const]);
                    Mb_Neg_Const = Math.Abs(Mom_bot[9 + 3 * (a_Neg_Const - 1), 14, k_Neg_Const]);
                    Mc_Neg_Const = Math.Abs(Mom_bot[10 + 3 * (a_Neg_Const - 1), 14, k_Neg_Const]);
                    Cb_Neg_Const = cb_Use_bot[a_Neg_Const, 14, k_Neg_Const];
                    Mmax_Neg_Const = Mmax_negative[a_Neg_Const, 14, k_Neg_Const];
                    Mnx_Yielding_Neg_Const = Mnx_Yielding;
                    Fcr_Neg_Const = Fcr_F2_bot[a_Neg_Const, 14, k_Neg_Const];
                    Mnx_TorBuckling_Neg_Const = Mnx_TorBuckling_bot[a_Neg_Const, 14, k_Neg_Const];
                    Mnx_LocalBuckling_Neg_Const = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Neg_Const = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Neg_Const = Mnx_WebLocalBuckling;
                    limitState_Neg_Const = limitState_bot[a_Neg_Const, 14, k_Neg_Const];
                    Mnx_Neg_Const = Mnx_bot[a_Neg_Const, 14, k_Neg_Const];
                    Lc_Neg_Const = 14;
                }
                else
                {
                    // With precombined loads, the final stage reads index 1 and the construction
                    // stage index 2. Lc_Pos and Lc_Neg are overwritten to 1 so that the control
                    // selection below reports the index actually read.
                    Ma = Math.Abs(Mom_top[8 + 3 * (a_Pos - 1), 1, k_Pos]);
                    Mb = Math.Abs(Mom_top[9 + 3 * (a_Pos - 1), 1, k_Pos]);
                    Mc = Math.Abs(Mom_top[10 + 3 * (a_Pos - 1), 1, k_Pos]);
                    Cb_Pos = cb_Use_top[a_Pos, 1, k_Pos];
                    Mmax_Pos = Mmax_positive[a_Pos, 1, k_Pos];
                    Mnx_Yielding_Pos = Mnx_Yielding;
                    Fcr_Pos = Fcr_F2_top[a_Pos, 1, k_Pos];
                    Mnx_TorBuckling_Pos = Mnx_TorBuckling_top[a_Pos, 1, k_Pos];
                    Mnx_LocalBuckling_Pos = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Pos = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Pos = Mnx_WebLocalBuckling;
                    limitState_Pos = limitState_top[a_Pos, 1, k_Pos];
                    Mnx_Pos = Mnx_top[a_Pos, 1, k_Pos];
                    Lc_Pos = 1;

                    Ma_Neg = Math.Abs(Mom_bot[8 + 3 * (a_Neg - 1), 1, k_Neg]);
                    Mb_Neg = Math.Abs(Mom_bot[9 + 3 * (a_Neg - 1), 1, k_Neg]);
                    Mc_Neg = Math.Abs(Mom_bot[10 + 3 * (a_Neg - 1), 1, k_Neg]);
                    Cb_Neg = cb_Use_bot[a_Neg, 1, k_Neg];
                    Mmax_Neg = Mmax_negative[a_Neg, 1, k_Neg];
                    Mnx_Yielding_Neg = Mnx_Yielding;
                    Fcr_Neg = Fcr_F2_bot[a_Neg, 1, k_Neg];
                    Mnx_TorBuckling_Neg = Mnx_TorBuckling_bot[a_Neg, 1, k_Neg];
                    Mnx_LocalBuckling_Neg = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Neg = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Neg = Mnx_WebLocalBuckling;
                    limitState_Neg = limitState_bot[a_Neg, 1, k_Neg];
                    Mnx_Neg = Mnx_bot[a_Neg, 1, k_Neg];
                    Lc_Neg = 1;

                    Ma_Const = Math.Abs(Mom_top[8 + 3 * (a_Pos_Const - 1), 2, k_Pos_Const]);
                    Mb_Const = Math.Abs(Mom_top[9 + 3 * (a_Pos_Const - 1), 2, k_Pos_Const]);
                    Mc_Const = Math.Abs(Mom_top[10 + 3 * (a_Pos_Const - 1), 2, k_Pos_Const]);
                    Cb_Const = cb_Use_top[a_Pos_Const, 2, k_Pos_Const];
                    Mmax_Const = Mmax_positive[a_Pos_Const, 2, k_Pos_Const];
                    Mnx_Yielding_Const = Mnx_Yielding;
                    Fcr_Const = Fcr_F2_top[a_Pos_Const, 2, k_Pos_Const];
                    Mnx_TorBuckling_Const = Mnx_TorBuckling_top[a_Pos_Const, 2, k_Pos_Const];
                    Mnx_LocalBuckling_Const = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Const = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Const = Mnx_WebLocalBuckling;
                    limitState_Const = limitState_top[a_Pos_Const, 2, k_Pos_Const];
                    Mnx_Const = Mnx_top[a_Pos_Const, 2, k_Pos_Const];
                    Lc_Const = 2;

                    Ma_Neg_Const = Math.Abs(Mom_bot[8 + 3 * (a_Neg_Const - 1), 2, k_Neg_Const]);
                    Mb_Neg_Const = Math.Abs(Mom_bot[9 + 3 * (a_Neg_Const - 1), 2, k_Neg_Const]);
                    Mc_Neg_Const = Math.Abs(Mom_bot[10 + 3 * (a_Neg_Const - 1), 2, k_Neg_Const]);
                    Cb_Neg_Const = cb_Use_bot[a_Neg_Const, 2, k_Neg_Const];
                    Mmax_Neg_Const = Mmax_negative[a_Neg_Const, 2, k_Neg_Const];
                    Mnx_Yielding_Neg_Const = Mnx_Yielding;
                    Fcr_Neg_Const = Fcr_F2_bot[a_Neg_Const, 2, k_Neg_Const];
                    Mnx_TorBuckling_Neg_Const = Mnx_TorBuckling_bot[a_Neg_Const, 2, k_Neg_Const];
                    Mnx_LocalBuckling_Neg_Const = Mnx_LocalBuckling;
                    Mnx_FlangeLocalBuckling_Neg_Const = Mnx_FlangeLocalBuckling;
                    Mnx_WebLocalBuckling_Neg_Const = Mnx_WebLocalBuckling;
                    limitState_Neg_Const = limitState_bot[a_Neg_Const, 2, k_Neg_Const];
                    Mnx_Neg_Const = Mnx_bot[a_Neg_Const, 2, k_Neg_Const];
                    Lc_Neg_Const = 2;
                }
            }
            else
            {
                // Composite, unshored. Positive final bending is left to Composite. The
                // placeholders Cb 1, Mmax 0 and Mnx 1000 make the positive utilization 0, so the
                // comparison below picks the negative side. Construction-stage values are read as
                // for a bare steel beam.
                if (shored == "n")
                {
                    if (preCombined == "n")
                    {
                        Cb_Pos = 1;
                        Mmax_Pos = 0;
                        Mnx_Pos = 1000;
                        // Lc_controls_Pos is kept at 1 or more even when Lc_Pos is 0.
                        Lc_controls_Pos = Math.Max(1, Lc_Pos);
                        
                        Ma_Neg = Math.Abs(Mom_bot[8 + 3 * (a_Neg - 1), Lc_Neg, k_Neg]);
                        Mb_Neg = Math.Abs(Mom_bot[9 + 3 * (a_Neg - 1), Lc_Neg, k_Neg]);
                        Mc_Neg = Math.Abs(Mom_bot[10 + 3 * (a_Neg - 1), Lc_Neg, k_Neg]);
                        Cb_Neg = cb_Use_bot[a_Neg, Lc_Neg, k_Neg];
                        Mmax_Neg = Mmax_negative[a_Neg, Lc_Neg, k_Neg];
                        Mnx_Yielding_Neg = Mnx_Yielding;
                        Fcr_Neg = Fcr_F2_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_TorBuckling_Neg = Mnx_TorBuckling_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_LocalBuckling_Neg = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Neg = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Neg = Mnx_WebLocalBuckling;
                        limitState_Neg = limitState_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_Neg = Mnx_bot[a_Neg, Lc_Neg, k_Neg];
                        Ma_Const = Math.Abs(Mom_top[8 + 3 * (a_Pos_Const - 1), 14, k_Pos_Const]);
                        Mb_Const = Math.Abs(Mom_top[9 + 3 * (a_Pos_Const - 1), 14, k_Pos_Const]);
                        Mc_Const = Math.Abs(Mom_top[10 + 3 * (a_Pos_Const - 1), 14, k_Pos_Const]);
                        Cb_Const = cb_Use_top[a_Pos_Const, 14, k_Pos_Const];
                        Mmax_Const = Mmax_positive[a_Pos_Const, 14, k_Pos_Const];
                        Mnx_Yielding_Const = Mnx_Yielding;
                        Fcr_Const = Fcr_F2_top[a_Pos_Const, 14, k_Pos_Const];
                        Mnx_TorBuckling_Const = Mnx_TorBuckling_top[a_Pos_Const, 14, k_Pos_Const];
                        Mnx_LocalBuckling_Const = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Const = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Const = Mnx_WebLocalBuckling;
                        limitState_Const = limitState_top[a_Pos_Const, 14, k_Pos_Const];
                        Mnx_Const = Mnx_top[a_Pos_Const, 14, k_Pos_Const];
                        Lc_Const = 14;

                        Ma_Neg_Const = Math.Abs(Mom_bot[8 + 3 * (a_Neg_Const - 1), 14, k_Neg_Const]);
                        Mb_Neg_Const = Math.Abs(Mom_bot[9 + 3 * (a_Neg_Const - 1), 14, k_Neg_Const]);
                        Mc_Neg_Const = Math.Abs(Mom_bot[10 + 3 * (a_Neg_Const - 1), 14, k_Neg_Const]);
                        Cb_Neg_Const = cb_Use_bot[a_Neg_Const, 14, k_Neg_Const];
                        Mmax_Neg_Const = Mmax_negative[a_Neg_Const, 14, k_Neg_Const];
                        Mnx_Yielding_Neg_Const = Mnx_Yielding;
                        Fcr_Neg_Const = Fcr_F2_bot[a_Neg_Const, 14, k_Neg_Const];
                        Mnx_TorBuckling_Neg_Const = Mnx_TorBuckling_bot[a_Neg_Const, 14, k_Neg_Const];
                        Mnx_LocalBuckling_Neg_Const = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Neg_Const = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Neg_Const = Mnx_WebLocalBuckling;
                        limitState_Neg_Const = limitState_bot[a_Neg_Const, 14, k_Neg_Const];
                        Mnx_Neg_Const = Mnx_bot[a_Neg_Const, 14, k_Neg_Const];
                        Lc_Neg_Const = 14;
                    }
                    else
                    {
                        Cb_Pos = 1;
                        Mmax_Pos = 0;
                        Mnx_Pos = 1000;
                        // With precombined loads, the final positive placeholder records index 1,
                        // matching the negative side's index 1 and the construction stage's index
                        // 2.
                        Lc_Pos = 1;

                        Ma_Neg = Math.Abs(Mom_bot[8 + 3 * (a_Neg - 1), 1, k_Neg]);
                        Mb_Neg = Math.Abs(Mom_bot[9 + 3 * (a_Neg - 1), 1, k_Neg]);
                        Mc_Neg = Math.Abs(Mom_bot[10 + 3 * (a_Neg - 1), 1, k_Neg]);
                        Cb_Neg = cb_Use_bot[a_Neg, 1, k_Neg];
                        Mmax_Neg = Mmax_negative[a_Neg, 1, k_Neg];
                        Mnx_Yielding_Neg = Mnx_Yielding;
                        Fcr_Neg = Fcr_F2_bot[a_Neg, 1, k_Neg];
                        Mnx_TorBuckling_Neg = Mnx_TorBuckling_bot[a_Neg, 1, k_Neg];
                        Mnx_LocalBuckling_Neg = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Neg = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Neg = Mnx_WebLocalBuckling;
                        limitState_Neg = limitState_bot[a_Neg, 1, k_Neg];
                        Mnx_Neg = Mnx_bot[a_Neg, 1, k_Neg];
                        Ma_Const = Math.Abs(Mom_top[8 + 3 * (a_Pos_Const - 1), 2, k_Pos_Const]);
                        Mb_Const = Math.Abs(Mom_top[9 + 3 * (a_Pos_Const - 1), 2, k_Pos_Const]);
                        Mc_Const = Math.Abs(Mom_top[10 + 3 * (a_Pos_Const - 1), 2, k_Pos_Const]);
                        Cb_Const = cb_Use_top[a_Pos_Const, 2, k_Pos_Const];
                        Mmax_Const = Mmax_positive[a_Pos_Const, 2, k_Pos_Const];
                        Mnx_Yielding_Const = Mnx_Yielding;
                        Fcr_Const = Fcr_F2_top[a_Pos_Const, 2, k_Pos_Const];
                        Mnx_TorBuckling_Const = Mnx_TorBuckling_top[a_Pos_Const, 2, k_Pos_Const];
                        Mnx_LocalBuckling_Const = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Const = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Const = Mnx_WebLocalBuckling;
                        limitState_Const = limitState_top[a_Pos_Const, 2, k_Pos_Const];
                        Mnx_Const = Mnx_top[a_Pos_Const, 2, k_Pos_Const];
                        Lc_Const = 2;

                        Ma_Neg_Const = Math.Abs(Mom_bot[8 + 3 * (a_Neg_Const - 1), 2, k_Neg_Const]);
                        Mb_Neg_Const = Math.Abs(Mom_bot[9 + 3 * (a_Neg_Const - 1), 2, k_Neg_Const]);
                        Mc_Neg_Const = Math.Abs(Mom_bot[10 + 3 * (a_Neg_Const - 1), 2, k_Neg_Const]);
                        Cb_Neg_Const = cb_Use_bot[a_Neg_Const, 2, k_Neg_Const];
                        Mmax_Neg_Const = Mmax_negative[a_Neg_Const, 2, k_Neg_Const];
                        Mnx_Yielding_Neg_Const = Mnx_Yielding;
                        Fcr_Neg_Const = Fcr_F2_bot[a_Neg_Const, 2, k_Neg_Const];
                        Mnx_TorBuckling_Neg_Const = Mnx_TorBuckling_bot[a_Neg_Const, 2, k_Neg_Const];
                        Mnx_LocalBuckling_Neg_Const = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Neg_Const = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Neg_Const = Mnx_WebLocalBuckling;
                        limitState_Neg_Const = limitState_bot[a_Neg_Const, 2, k_Neg_Const];
                        Mnx_Neg_Const = Mnx_bot[a_Neg_Const, 2, k_Neg_Const];
                        Lc_Neg_Const = 2;
                    }
                }
                else
                {
                    // Composite, shored. The construction stage has no bending demand, so its Mmax
                    // values and the stored absolute maxima MmaxAbs[14, 1] and VmaxAbs[14, 1] are
                    // zeroed. Its capacities are read at index 2, and with zero demand the
                    // construction ratio becomes 0.
                    Cb_Const = Cb_Neg_Const = Cb_Pos = 1;
                    Mmax_Const = Mmax_Neg_Const = Mmax_Pos = MmaxAbs[14, 1] = VmaxAbs[14, 1] = 0;
                    Mnx_Const = Mnx_top[a_Pos_Const, 2, k_Pos_Const];
                    Mnx_Neg_Const = Mnx_bot[a_Neg_Const, 2, k_Neg_Const];
                    // The construction index is recorded as 14 or 2, following the same
                    // preCombined rule as the other branches.
                    if (preCombined == "n")
                    {
                        Lc_Const = Lc_Neg_Const = 14;
                    }
                    else
                    {
                        Lc_Const = Lc_Neg_Const = 2;
                    }

                    // The negative final side is read as in the unshored case. The positive side
                    // again gets the 1000 placeholder, since Composite handles positive bending.
                    if (preCombined == "n")
                    {
                        Ma_Neg = Math.Abs(Mom_bot[8 + 3 * (a_Neg - 1), Lc_Neg, 1]);
                        Mb_Neg = Math.Abs(Mom_bot[9 + 3 * (a_Neg - 1), Lc_Neg, 1]);
                        Mc_Neg = Math.Abs(Mom_bot[10 + 3 * (a_Neg - 1), Lc_Neg, 1]);
                        Cb_Neg = cb_Use_bot[a_Neg, Lc_Neg, k_Neg];
                        Mmax_Neg = Mmax_negative[a_Neg, Lc_Neg, k_Neg];
                        Mnx_Yielding_Neg = Mnx_Yielding;
                        Fcr_Neg = Fcr_F2_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_TorBuckling_Neg = Mnx_TorBuckling_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_LocalBuckling_Neg = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Neg = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Neg = Mnx_WebLocalBuckling;
                        limitState_Neg = limitState_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_Neg = Mnx_bot[a_Neg, Lc_Neg, k_Neg];
                        Mnx_Pos = 1000;
                    }
                    else
                    {
                        Ma_Neg = Math.Abs(Mom_bot[8 + 3 * (a_Neg - 1), 1, k_Neg]);
                        Mb_Neg = Math.Abs(Mom_bot[9 + 3 * (a_Neg - 1), 1, k_Neg]);
                        Mc_Neg = Math.Abs(Mom_bot[10 + 3 * (a_Neg - 1), 1, k_Neg]);
                        Cb_Neg = cb_Use_bot[a_Neg, 1, k_Neg];
                        Mmax_Neg = Mmax_negative[a_Neg, 1, k_Neg];
                        Mnx_Yielding_Neg = Mnx_Yielding;
                        Fcr_Neg = Fcr_F2_bot[a_Neg, 1, k_Neg];
                        Mnx_TorBuckling_Neg = Mnx_TorBuckling_bot[a_Neg, 1, k_Neg];
                        Mnx_LocalBuckling_Neg = Mnx_LocalBuckling;
                        Mnx_FlangeLocalBuckling_Neg = Mnx_FlangeLocalBuckling;
                        Mnx_WebLocalBuckling_Neg = Mnx_WebLocalBuckling;
                        limitState_Neg = limitState_bot[a_Neg, 1, k_Neg];
                        Mnx_Neg = Mnx_bot[a_Neg, 1, k_Neg];
                        Lc_Neg = 1;
                        Mnx_Pos = 1000;
                    }
                }

                // Composite reads Mmax_composite, so it must be set before the call. It comes from
                // the positive-moment array at the positive triple.
                Mmax_composite = Mmax_positive[a_Pos, Lc_Pos, k_Pos];

                Composite();
            }

            // The side with the higher utilization Mmax/Mnx governs the final stage, with
            // capacities floored at 0.01 to avoid division by zero. Example: 200/400 = 0.5 against
            // 150/250 = 0.6 picks the negative side. Ties also go to the negative side.
            if (Mmax_Pos / Math.Max(0.01, Mnx_Pos) > Math.Abs(Mmax_Neg) / Math.Max(0.01, Mnx_Neg))
            {
                Ma_controls = Ma;
                Mb_controls = Mb;
                Mc_controls = Mc;
                Cb_controls = Cb_Pos;
                Mmax_controls = Mmax_Pos;
                Fcr_controls = Fcr_Pos;
                Mnx_TorBuckling_controls = Mnx_TorBuckling_Pos;
                limitState_controls = limitState_Pos;
                Mnx_controls = Mnx_Pos;
                a_controls = a_Pos;
                Lc_controls = Lc_Pos;
                k_controls = k_Pos;
            }
            else
            {
                Ma_controls = Ma_Neg;
                Mb_controls = Mb_Neg;
                Mc_controls = Mc_Neg;
                Cb_controls = Cb_Neg;
                Mmax_controls = Mmax_Neg;
                Fcr_controls = Fcr_Neg;
                Mnx_TorBuckling_controls = Mnx_TorBuckling_Neg;
                limitState_controls = limitState_Neg;
                Mnx_controls = Mnx_Neg;
                a_controls = a_Neg;
                Lc_controls = Lc_Neg;
                k_controls = k_Neg;
            }

            // The same strict comparison picks the governing side for the construction stage. A
            // tie again selects the negative values.
            if (Mmax_Const / Math.Max(0.01, Mnx_Const) > Math.Abs(Mmax_Neg_Const) / Math.Max(0.01, Mnx_Neg_Const))
            {
                Ma_controls_Const = Ma_Const;
                Mb_controls_Const = Mb_Const;
                Mc_controls_Const = Mc_Const;
                Cb_controls_Const = Cb_Const;
                Mmax_controls_Const = Mmax_Const;
                Fcr_controls_Const = Fcr_Const;
                Mnx_TorBuckling_controls_Const = Mnx_TorBuckling_Const;
                limitState_controls_Const = limitState_Const;
                Mnx_controls_Const = Mnx_Const;
                a_controls_Const = a_Pos_Const;
                Lc_controls_Const = Lc_Const;
                k_controls_Const = k_Pos_Const;

            }
            else
            {
                Ma_controls_Const = Ma_Neg_Const;
                Mb_controls_Const = Mb_Neg_Const;
                Mc_controls_Const = Mc_Neg_Const;
                Cb_controls_Const = Cb_Neg_Const;
                Mmax_controls_Const = Mmax_Neg_Const;
                Fcr_controls_Const = Fcr_Neg_Const;
                Mnx_TorBuckling_controls_Const = Mnx_TorBuckling_Neg_Const;
                limitState_controls_Const = limitState_Neg_Const;
                Mnx_controls_Const = Mnx_Neg_Const;
                a_controls_Const = a_Neg_Const;
                Lc_controls_Const = Lc_Neg_Const;
                k_controls_Const = k_Neg_Const;
            }

            // Bending capacity uses a fixed 1.67 divisor for ASD and a 0.9 factor for LRFD,
            // whatever phi_v and omega_v were set to for shear.
            if (asd == "y")
            {
                phiMn = Mnx_controls / 1.67;
                phiMn_Const = Mnx_controls_Const / 1.67;
            }
            else
            {
                phiMn = Mnx_controls * .9;
                phiMn_Const = Mnx_controls_Const * 0.9;
                phiMn_composite = Mnx_comp[k_Pos] * 0.9;
            }

            // Each ratio divides by available strength floored at 0.1. Example: Mmax 80 and phiMn
            // 120 give ≈ 0.67. A zero capacity gives |Mmax|/0.1 rather than an infinite ratio.
            Mx_ratio = Math.Abs(Mmax_controls) / Math.Max(0.1, phiMn);
            Mx_ratio_Const = Math.Abs(Mmax_controls_Const) / Math.Max(0.1, phiMn_Const);

            // Only a strictly larger final ratio labels the final stage as controlling; equal
            // ratios report "Construction".
            if (Mx_ratio > Mx_ratio_Const)
            {
                M_stage_controls = "Final";
            }
            else
            {
                M_stage_controls = "Construction";
            }

            // Deflections. Deflection fills the shared deflection array for a given stiffness. It
            // is called twice, once with the steel Ix and once with the composite Ieff[k_Pos], so
            // each set of rows must be copied out before the next call overwrites it.
            if (preCombined == "n")
            {
                Deflection(stiffnessFactor * Ix);

                for (int k = 1; k < 8; k++)
                {
                    // Rows 7, 8, 1 and 2 of the steel run are copied for all seven spans into the
                    // construction dead, construction live, dead and live arrays named here.
                    delta_CDs[k] = deflection[7, k];
                    delta_CLs[k] = deflection[8, k];
                    delta_Ds[k] = deflection[1, k];
                    delta_Ls[k] = deflection[2, k];
                }

                // The composite-stiffness run is copied only for spans 1 to 5. Spans 6 and 7 keep
                // the steel values copied just after this loop.
                Deflection(stiffnessFactor * Ieff[k_Pos]);

                for (int k = 1; k < 6; k++)
                {
                    delta_CDc[k] = deflection[7, k];
                    delta_Dc[k] = deflection[1, k];
                    delta_Lc[k] = deflection[2, k];

                    if (units == "us")
                    {
                        // The long-term term scales M_LT and the squared span by unitDivider and
                        // divides by stiffness. It uses Ieff at each span's own index, and Es is
                        // divided by 10 or 1000 in the metric branches. A zero Ieff[k] would make
                        // this term infinite.
                        delta_LT[k] = .1283 * M_LT * unitDivider * Math.Pow(spanLength[k] * unitDivider, 2) / (Es * stiffnessFactor * Ieff[k]);
                    }
                    else if (units == "si")
                    {
                        delta_LT[k] = .1283 * M_LT * unitDivider * Math.Pow(spanLength[k] * unitDivider, 2) / (Es / 10 * stiffnessFactor * Ieff[k]);
                    }
                    else
                    {
                        delta_LT[k] = .1283 * M_LT * unitDivider * Math.Pow(spanLength[k] * unitDivider, 2) / (Es / 1000 * stiffnessFactor * Ieff[k]);
                    }
                }

                // Spans 6 and 7 reuse the steel-only deflections and get no long-term term.
                delta_CDc[6] = delta_CDs[6];
                delta_CDc[7] = delta_CDs[7];
                delta_Dc[6] = delta_Ds[6];
                delta_Dc[7] = delta_Ds[7];
                delta_Lc[6] = delta_Ls[6];
                delta_Lc[7] = delta_Ls[7];
                delta_LT[6] = delta_LT[7] = 0;
            }
            else
            {
                // Precombined loads read rows 10 and 9 only, scaled by factor_lt: 1 under ASD,
                // deflectionFactor under LRFD. The live-load arrays are set to zero.
                double factor_lt;

                if (asd == "y")
                {
                    factor_lt = 1;
                }
                else
                {
                    factor_lt = deflectionFactor;
                }

                Deflection(stiffnessFactor * Ix);

                for (int k = 1; k < 8; k++)
                {
                    delta_CDs[k] = deflection[10, k] * factor_lt;
                    delta_CLs[k] = 0;
                    delta_Ds[k] = deflection[9, k] * factor_lt;
                    delta_Ls[k] = 0;
                }

                Deflection(stiffnessFactor * Ieff[k_Pos]);

                for (int k = 1; k < 6; k++)
                {
                    delta_CDc[k] = deflection[10, k] * factor_lt;
                    delta_Dc[k] = deflection[9, k] * factor_lt;
                    delta_Lc[k] = 0;

                    if (units == "us")
                    {
                        delta_LT[k] = .1283 * M_LT * unitDivider * Math.Pow(spanLength[k] * unitDivider, 2) / (Es * stiffnessFactor * Ieff[k]) * factor_lt;
                    }
                    else if (units == "si")
                    {
                        delta_LT[k] = .1283 * M_LT * unitDivider * Math.Pow(spanLength[k] * unitDivider, 2) / (Es / 10 * stiffnessFactor * Ieff[k]) * factor_lt;
                    }
                    else
                    {
                        delta_LT[k] = .1283 * M_LT * unitDivider * Math.Pow(spanLength[k] * unitDivider, 2) / (Es / 1000 * stiffnessFactor * Ieff[k]) * factor_lt;
                    }
                }

                delta_CDc[6] = delta_CDs[6];
                delta_CDc[7] = delta_CDs[7];
                delta_Dc[6] = delta_Ds[6];
                delta_Dc[7] = delta_Ds[7];
                delta_Lc[6] = delta_Ls[6];
                delta_Lc[7] = delta_Ls[7];
                delta_LT[6] = delta_LT[7] = 0;
            }

            for (int k = 1; k < 8; k++)
            {
                // Camber is zero for any span when cambering is turned off, when weight or depth
                // falls outside the configured bounds, or when span 6 or 7 has any length.
                if (dontCamber == "y" || weight < weightLess || weight > weightGreater || depth < depthLess || depth > depthGreater || spanLength[6] > 0 || spanLength[7] > 0)
                {
                    camber[k] = 0;
                }
                else if (composite == "y")
                {
                    if (shored == "n")
                    {
                        // Unshored composite camber targets steel construction dead load plus any
                        // extra composite dead load. Example: CDs 1.0, Dc 1.3, CDc 0.8 and
                        // camberPercent 80 give 80 × 1.5/100 = 1.2, kept between camberMinimum and
                        // camberMaximum. A result below the minimum gives 0, not the minimum.
                        if (camberPercent * (delta_CDs[k] + Math.Max(0, delta_Dc[k] - delta_CDc[k])) / 100 < camberMinimum)
                        {
                            camber[k] = 0;
                        }
                        else
                        {
                            camber[k] = Math.Max(camberMinimum, Math.Min(camberMaximum, camberPercent * (delta_CDs[k] + Math.Max(0, delta_Dc[k] - delta_CDc[k])) / 100));
                        }
                    }
                    else
                    {
                        // Shored composite camber uses only the composite dead-load deflection,
                        // with the same minimum and maximum rule.
                        if (camberPercent * (delta_Dc[k]) / 100 < camberMinimum)
                        {
                            camber[k] = 0;
                        }
                        else
                        {
                            camber[k] = Math.Max(camberMinimum, Math.Min(camberMaximum, camberPercent * (delta_Dc[k]) / 100));
                        }
                    }
                }
                else
                {
                    // Non-composite camber uses the larger of the dead and construction-dead
                    // deflections. Example: 0.9 and 1.1 at 80 percent give 0.88.
                    if (camberPercent * Math.Max(delta_Ds[k], delta_CDs[k]) / 100 < camberMinimum)
                    {
                        camber[k] = 0;
                    }
                    else
                    {
                        camber[k] = Math.Max(camberMinimum, Math.Min(camberMaximum, camberPercent * Math.Max(delta_Ds[k], delta_CDs[k]) / 100));
                    }
                }
            }

            for (int k = 1; k < 8; k++)
            {
                // A shored composite beam has no construction-stage deflection to check, so both
                // construction results are zero. Otherwise the construction total is dead plus
                // live minus camber.
                if (composite == "y" && shored == "y")
                {
                    delta_CL[k] = 0;
                    delta_CD_CL[k] = 0;
                }
                else
                {
                    delta_CL[k] = delta_CLs[k];
                    delta_CD_CL[k] = delta_CDs[k] + delta_CLs[k] - camber[k];
                }

                if (composite == "n")
                {
                    delta_L[k] = delta_Ls[k];
                    // Non-composite totals subtract camber from dead plus live.
                    delta_D_L[k] = delta_Ds[k] + delta_Ls[k] - (camber[k]);
                }
                else
                {
                    delta_L[k] = delta_Lc[k];
                    if (shored == "y")
                    {
                        // Shored composite beams take the full composite dead load, live and
                        // long-term deflections, minus camber.
                        delta_D_L[k] = delta_Dc[k] + delta_Lc[k] + delta_LT[k] - (camber[k]);
                    }
                    else
                    {
                        // Unshored composite beams add the steel construction dead load, the extra
                        // composite dead load floored at zero, live and long-term, then subtract
                        // camber. Example: 1.0 + 0.5 + 0.4 + 0.1 − 1.2 = 0.8.
                        delta_D_L[k] = delta_CDs[k] + Math.Max(0, delta_Dc[k] - delta_CDc[k]) + delta_Lc[k] + delta_LT[k] - (camber[k]);
                    }
                }

                // A zero-length span gets a very large L/d so that it can never govern the
                // deflection checks.
                if (spanLength[k] == 0)
                {
                    Ld_CL[k] = 99999999;
                    Ld_CD_CL[k] = 99999999;
                    Ld_L[k] = 99999999;
                    Ld_D_L[k] = 99999999;
                }
                else
                {
                    // L/d divides the span, converted by unitDivider, by the absolute deflection
                    // floored at 0.01 and capped at 9999 before the integer conversion. Example:
                    // span 30 ft with 0.8 in gives 360/0.8 = 450. A zero deflection gives 36000,
                    // capped to 9999.
                    Ld_CL[k] = Convert.ToInt32(Math.Min(9999, spanLength[k] * unitDivider / Math.Max(.01, Math.Abs(delta_CL[k]))));
                    Ld_CD_CL[k] = Convert.ToInt32(Math.Min(9999, spanLength[k] * unitDivider / Math.Max(.01, Math.Abs(delta_CD_CL[k]))));
                    Ld_L[k] = Convert.ToInt32(Math.Min(9999, spanLength[k] * unitDivider / Math.Max(.01, Math.Abs(delta_L[k]))));
                    Ld_D_L[k] = Convert.ToInt32(Math.Min(9999, spanLength[k] * unitDivider / Math.Max(.01, Math.Abs(delta_D_L[k]))));
                }

            }

            // Allowable limits are chosen by beam condition: bare steel, shored composite or
            // unshored composite. When the matching flag is not "y", every limit becomes 100.
            if (composite == "n")
            {
                allow_Ld_CL = steel_Ld == "y" ? steel_Ld_CL : 100;
                allow_Ld_CD_CL = steel_Ld == "y" ? steel_Ld_CD_CL : 100;
                allow_Ld_L = steel_Ld == "y" ? steel_Ld_L : 100;
                allow_Ld_D_L = steel_Ld == "y" ? steel_Ld_D_L : 100;

                allow_delta_CL = steel_delta == "y" ? steel_delta_CL : 100;
                allow_delta_CD_CL = steel_delta == "y" ? steel_delta_CD_CL : 100;
                allow_delta_L = steel_delta == "y" ? steel_delta_L : 100;
                allow_delta_D_L = steel_delta == "y" ? steel_delta_D_L : 100;
            }
            else if (shored == "y")
            {
                allow_Ld_CL = shored_Ld == "y" ? shored_Ld_CL : 100;
                allow_Ld_CD_CL = shored_Ld == "y" ? shored_Ld_CD_CL : 100;
                allow_Ld_L = shored_Ld == "y" ? shored_Ld_L : 100;
                allow_Ld_D_L = shored_Ld == "y" ? shored_Ld_D_L : 100;

                allow_delta_CL = shored_delta == "y" ? shored_delta_CL : 100;
                allow_delta_CD_CL = shored_delta == "y" ? shored_delta_CD_CL : 100;
                allow_delta_L = shored_delta == "y" ? shored_delta_L : 100;
                allow_delta_D_L = shored_delta == "y" ? shored_delta_D_L : 100;
            }
            else
            {
                allow_Ld_CL = unshored_Ld == "y" ? unshored_Ld_CL : 100;
                allow_Ld_CD_CL = unshored_Ld == "y" ? unshored_Ld_CD_CL : 100;
                allow_Ld_L = unshored_Ld == "y" ? unshored_Ld_L : 100;
                allow_Ld_D_L = unshored_Ld == "y" ? unshored_Ld_D_L : 100;

                allow_delta_CL = unshored_delta == "y" ? unshored_delta_CL : 100;
                allow_delta_CD_CL = unshored_delta == "y" ? unshored_delta_CD_CL : 100;
                allow_delta_L = unshored_delta == "y" ? unshored_delta_L : 100;
                allow_delta_D_L = unshored_delta == "y" ? unshored_delta_D_L : 100;
            }

            // Cantilever limits follow the same flag rule and apply only to spans 6 and 7.
            cantilever_Ld_CL = cantilever_Ld == "y" ? cantilever_Ld_CL : 100;
            cantilever_Ld_CD_CL = cantilever_Ld == "y" ? cantilever_Ld_CD_CL : 100;
            cantilever_Ld_L = cantilever_Ld == "y" ? cantilever_Ld_L : 100;
            cantilever_Ld_D_L = cantilever_Ld == "y" ? cantilever_Ld_D_L : 100;

            cantilever_delta_CL = cantilever_delta == "y" ? cantilever_delta_CL : 100;
            cantilever_delta_CD_CL = cantilever_delta == "y" ? cantilever_delta_CD_CL : 100;
            cantilever_delta_L = cantilever_delta == "y" ? cantilever_delta_L : 100;
            cantilever_delta_D_L = cantilever_delta == "y" ? cantilever_delta_D_L : 100;

            for (int k = 1; k < 6; k++)
            {
                // Each ratio is the larger of the L/d check and the absolute-limit check, using
                // the signed deflection. Example: allowable L/d 360 with L/d 450 gives ≈ 0.80;
                // deflection 0.8 against a limit of 1.5 gives ≈ 0.53; the result is 0.80. An
                // upward net deflection makes the second term negative, so the L/d term decides.
                ratio_delta_CL[k] = Math.Max(allow_Ld_CL / (Ld_CL[k] + .001), (delta_CL[k] / allow_delta_CL));
                ratio_delta_CD_CL[k] = Math.Max(allow_Ld_CD_CL / (Ld_CD_CL[k] + .001), (delta_CD_CL[k] / allow_delta_CD_CL));
                ratio_delta_L[k] = Math.Max(allow_Ld_L / (Ld_L[k] + .001), (delta_L[k] / allow_delta_L));
                ratio_delta_D_L[k] = Math.Max(allow_Ld_D_L / (Ld_D_L[k] + .001), (delta_D_L[k] / allow_delta_D_L));
            }

            for (int k = 6; k < 8; k++)
            {
                // Spans 6 and 7 use the same ratio form against the cantilever limits instead of
                // the span limits.
                ratio_delta_CL[k] = Math.Max(cantilever_Ld_CL / (Ld_CL[k] + .001), (delta_CL[k] / cantilever_delta_CL));
                ratio_delta_CD_CL[k] = Math.Max(cantilever_Ld_CD_CL / (Ld_CD_CL[k] + .001), (delta_CD_CL[k] / cantilever_delta_CD_CL));
                ratio_delta_L[k] = Math.Max(cantilever_Ld_L / (Ld_L[k] + .001), (delta_L[k] / cantilever_delta_L));
                ratio_delta_D_L[k] = Math.Max(cantilever_Ld_D_L / (Ld_D_L[k] + .001), (delta_D_L[k] / cantilever_delta_D_L));
            }

            double DefMax_CL, DefMax_CD_CL, DefMax_L, DefMax_D_L;

            // These running maxima start at 0, so a ratio must be positive to select a span.
            DefMax_CL = DefMax_CD_CL = DefMax_L = DefMax_D_L = 0;

            // The scan finds the worst span for each check, and the strict comparison keeps the
            // first span on ties. If every ratio is 0 or less, the k_delta_* controls fields are
            // not touched and keep their earlier values.
            for (int k = 1; k < 8; k++)
            {
                if (DefMax_CL < ratio_delta_CL[k])
                {
                    DefMax_CL = ratio_delta_CL[k];
                    k_delta_CL_controls = k;
                }
                if (DefMax_CD_CL < ratio_delta_CD_CL[k])
                {
                    DefMax_CD_CL = ratio_delta_CD_CL[k];
                    k_delta_CD_CL_controls = k;
                }
                if (DefMax_L < ratio_delta_L[k])
                {
                    DefMax_L = ratio_delta_L[k];
                    k_delta_L_controls = k;
                }
                if (DefMax_D_L < ratio_delta_D_L[k])
                {
                    DefMax_D_L = ratio_delta_D_L[k];
                    k_delta_D_L_controls = k;
                }
            }

            // When the worst span is 6 or 7, the reported allowables switch to the cantilever
            // limits so that they match the ratio that governs.
            if (k_delta_CL_controls > 5)
            {
                allow_Ld_CL = cantilever_Ld_CL;
                allow_delta_CL = cantilever_delta_CL;
            }
            if (k_delta_CD_CL_controls > 5)
            {
                allow_Ld_CD_CL = cantilever_Ld_CD_CL;
                allow_delta_CD_CL = cantilever_delta_CD_CL;
            }
            if (k_delta_L_controls > 5)
            {
                allow_Ld_L = cantilever_Ld_L;
                allow_delta_L = cantilever_delta_L;
            }
            if (k_delta_D_L_controls > 5)
            {
                allow_Ld_D_L = cantilever_Ld_D_L;
                allow_delta_D_L = cantilever_delta_D_L;
            }

            // Overall utilization is the largest of the shear ratio, the final and construction
            // bending ratios, the composite bending ratio at k_Pos, and the four governing
            // deflection ratios.
            maxRatio = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Vy_ratio, Mx_ratio), Mx_ratio_Const), Mx_ratio_comp[k_Pos]), ratio_delta_CL[k_delta_CL_controls]), ratio_delta_CD_CL[k_delta_CD_CL_controls]), ratio_delta_L[k_delta_L_controls]), ratio_delta_D_L[k_delta_D_L_controls]);
        }
    }
}
