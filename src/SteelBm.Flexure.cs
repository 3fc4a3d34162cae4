/*
 * Computes the nominal flexural strength of the current steel section for every cell of a grid
 * indexed i and k from 1 to 7 and j from 1 to 14. It then finds the cells where bending demand is
 * largest relative to that strength. Inside the three loops it first fixes Cb and the unbraced
 * lengths for the cell. It then derives plastic and yield moments and the lateral-torsional and
 * local buckling strengths for the F2/F3 (open shapes), F7 (rectangular hollow) and F8 (round
 * hollow) cases, repeating each formula for the three branches chosen by units. The section type
 * picks which set is copied into Mnx_top, Mnx_bot and the limit-state label arrays. After each j
 * loop, the Mmax_positive and Mmax_negative arrays are divided by those strengths, and the largest
 * ratios and their indexes are kept in fields that persist after the method returns.
 */
using Analysis;
using Combinations;
using CoreModel;
using Deck;
using Steel_db;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region Flexural Strength (LRFD)
        /// <summary>
        /// Takes no arguments and returns nothing. It reads section, material, bracing, unit and
        /// code fields of the form and writes its results into the [i, j, k] arrays and the a_, Lc_
        /// and k_ index fields. Every loop starts at 1, so index 0 of each array is never touched.
        /// The arrays need lengths of at least 8 in the i and k positions and 15 in the j position,
        /// or indexing throws.
        /// </summary>
        private void Flexure()
        {
            // Running maxima of the demand/capacity ratio: temp and temp_neg for the ordinary
            // positions, temp2 and temp_neg2 for the separately tracked last position. They start
            // at 0 and live across all i and k, so the search is global over the whole grid. A
            // ratio of zero or less never records an index.
            double temp = 0;
            double temp2 = 0;
            double temp_neg = 0;
            double temp_neg2 = 0;

            // Input Loop
            for (int k = 1; k < 8; k++)
            {
                // For each i and k the strength calculation runs for every j first. The ratio
                // search after the j loop then reads the strengths just written for that i and k.
                for (int i = 1; i < 8; i++)
                {
                    // Section and material values such as Mpx, Lp_F2, rts and Lr_F2 depend only on
                    // fields this method never assigns, so they come out the same on every pass.
                    // Only Cb, the unbraced lengths and the values derived from them change with
                    // i, j and k.
                    for (int j = 1; j < 15; j++)
                    {

                        // Select Cb as to if we are using these values or we need to get them automatically. 
                        if (cb_calc == "y")
                        {
                            // With cb_calc equal to "y", the per-cell values already held in
                            // Cb_top and Cb_bot are used, so the top and bottom flanges can carry
                            // different factors.
                            cb_Use_top[i, j, k] = Cb_top[i, j, k];
                            cb_Use_bot[i, j, k] = Cb_bot[i, j, k];
                        }
                        else
                        {
                            // Otherwise one user value serves both flanges, clamped to the range 1
                            // to 3. For example, a cb_user of 0.5 becomes 1, 4 becomes 3, and 2.2
                            // stays 2.2.
                            cb_Use_top[i, j, k] = cb_Use_bot[i, j, k] = Math.Max(1, Math.Min(cb_user, 3));
                        }

                        // Bracing Status
                        if (bracingStatus == "Continuous")
                        {
                            // Only the top-flange length is zeroed; Lb_bot keeps whatever it
                            // already held. A zero length makes the Fcr expressions below divide
                            // by zero, which in double arithmetic gives positive infinity rather
                            // than an exception. The Continuous check after the top-flange logic
                            // then sets the top flange to yielding.
                            Lb_top[i, k] = 0;
                        }
                        else if (bracingStatus == "Spacing")
                        {
                            // Spacing also sets only the top-flange length, giving the single
                            // bracingSpacing value to every i and k.
                            Lb_top[i, k] = bracingSpacing;
                        }
                        else if (bracingStatus == "Unbraced")
                        {
                            // Unbraced uses the full span of index k for both flanges, so every i
                            // with the same k gets the same length. Any other bracingStatus string
                            // leaves both length arrays as they were.
                            Lb_bot[i, k] = Lb_top[i, k] = spanLength[k];
                        }


                        // takes into account units of the design as well.
                        if (units == "us")
                        {
                            // Plastic moment (lb-in)
                            Mpx = fy * Zx;
                            // First converted to ft-lbs t hen converted to kip-ft
                            Mnx_Yielding_F2 = Mpx / 12;

                            // Yield moment
                            Myx = fy * Sx / 12;

                        }
                        else if (units == "si")
                        {
                            // The si and fallback branches scale fy by 10 or 1000 before
                            // multiplying by Zx, then divide by 100, where the us branch divides
                            // by 12. Mnx_Yielding_F2 is the plastic moment in that output unit,
                            // while Mpx stays unconverted.
                            Mpx = (fy / 10) * Zx;
                            Mnx_Yielding_F2 = Mpx / 100;

                            // Myx is stored already converted to the output unit, unlike Mpx.
                            // Later code divides Mpx by unitDivider or by a literal where it needs
                            // output units, but uses Myx directly.
                            Myx = (fy / 10) * Sx / 100;

                        }
                        else
                        {
                            // Any units value other than "us" or "si", including an unexpected
                            // string, falls to this branch.
                            Mpx = (fy / 1000) * Zx;
                            Mnx_Yielding_F2 = Mpx / 100;

                            Myx = (fy / 1000) * Sx / 100;

                        }

                        // Lp_F2  
                        Lp_F2 = 1.76 * ry * Math.Pow((Es / fy), 0.5);

                        // rts = effective radius of gyration for lateral torsional bucking, in.
                        rts = Math.Pow(Iy * cw, 0.25) / Math.Pow(Sx, 0.5);

                        // ho = distance between the flange centroids, in.
                        ho = depth - tf;

                        // Channel-type sections (C, MC, UPN) get c1 from ho/2 times the square
                        // root of Iy/cw, and every other type uses 1. For example, ho = 10 and
                        // Iy/cw = 0.04 give c1 = 5 × 0.2 = 1. c1 feeds both Lr_F2 and the Fcr
                        // expressions.
                        if (type == "C" || type == "MC" || type == "UPN")
                        {
                            c1 = ho / 2 * Math.Sqrt(Iy / cw);
                        }
                        else
                        {
                            // c = 1 for doubly symmetric sections.
                            c1 = 1;
                        }

                        // Equation 5
                        Lr_F2 = 1.95 * rts * Es / (0.7 * fy) * Math.Pow(J * c1 / (Sx * ho), 0.5) *
                                Math.Pow(1 + Math.Pow((1 + 6.76 * Math.Pow((0.7 * fy * Sx * ho / (Es * J * c1)), 2)), 0.5), 0.5);


                        // Equation 6
                        // Fcr_F2_top = elastic lateral-torisonal buckling stress
                        // Fcr_F2_bot = elastic lateral-torisonal buckling stress
                        if (units == "us")
                        {
                            // Elastic buckling stress of the top flange: Cb·π²·Es/(Lb/rts)²
                            // multiplied by √(1 + 0.078·J·c1/(Sx·ho)·(Lb/rts)²), with Lb scaled by
                            // unitDivider. The stress falls as Lb grows. The bottom-flange line is
                            // the same but uses cb_Use_bot and Lb_bot.
                            Fcr_F2_top[i, j, k] = cb_Use_top[i, j, k] * Math.Pow(pi, 2) * Es / Math.Pow(Lb_top[i, k] * unitDivider / rts, 2) *
                                      Math.Pow(1 + .078 * J * c1 / (Sx * ho) * Math.Pow(Lb_top[i, k] * unitDivider / rts, 2), 0.5);
                            Fcr_F2_bot[i, j, k] = cb_Use_bot[i, j, k] * Math.Pow(pi, 2) * Es / Math.Pow(Lb_bot[i, k] * unitDivider / rts, 2) *
                                      Math.Pow(1 + .078 * J * c1 / (Sx * ho) * Math.Pow(Lb_bot[i, k] * unitDivider / rts, 2), 0.5);
                        }
                        else if (units == "si")
                        {
                            // The si and fallback branches differ from the us branch only in
                            // dividing Es by 10 or 1000, the same scaling applied to fy for Mpx.
                            Fcr_F2_top[i, j, k] = cb_Use_top[i, j, k] * Math.Pow(pi, 2) * (Es / 10) / Math.Pow(Lb_top[i, k] * unitDivider / rts, 2) *
                                Math.Pow(1 + .078 * J * c1 / (Sx * ho) * Math.Pow(Lb_top[i, k] * unitDivider / rts, 2), 0.5);
                            Fcr_F2_bot[i, j, k] = cb_Use_bot[i, j, k] * Math.Pow(pi, 2) * (Es / 10) / Math.Pow(Lb_bot[i, k] * unitDivider / rts, 2) *
                                    Math.Pow(1 + .078 * J * c1 / (Sx * ho) * Math.Pow(Lb_bot[i, k] * unitDivider / rts, 2), 0.5);
                        }
                        else
                        {
                            Fcr_F2_top[i, j, k] = cb_Use_top[i, j, k] * Math.Pow(pi, 2) * (Es / 1000) / Math.Pow(Lb_top[i, k] * unitDivider / rts, 2) *
                                Math.Pow(1 + .078 * J * c1 / (Sx * ho) * Math.Pow(Lb_top[i, k] * unitDivider / rts, 2), 0.5);
                            Fcr_F2_bot[i, j, k] = cb_Use_bot[i, j, k] * Math.Pow(pi, 2) * (Es / 1000) / Math.Pow(Lb_bot[i, k] * unitDivider / rts, 2) *
                                    Math.Pow(1 + .078 * J * c1 / (Sx * ho) * Math.Pow(Lb_bot[i, k] * unitDivider / rts, 2), 0.5);
                        }
                        
                        // **************
                        // TOP FLANGE
                        // **************

                        if (steelCode == "CSA S16-19")
                        {
                            // The CSA path chooses its case by comparing the elastic buckling
                            // moment Fcr·Sx with 0.67·Mpx, not by comparing Lb with Lp_F2 and
                            // Lr_F2. At or below that threshold the elastic moment is used, capped
                            // at Mpx and converted by unitDivider.
                            if (Fcr_F2_top[i, j, k] * Sx <= 0.67 * Mpx) // CSA
                            {
                                // F2-3 lb-in / 12 = kip-ft
                                Mnx_TorBuckling_F2_top[i, j, k] = Math.Min(Fcr_F2_top[i, j, k] * Sx, Mpx) / unitDivider;

                            }
                            else if (Fcr_F2_top[i, j, k] * Sx > 0.67 * Mpx) // CSA
                            {
                                // Above the threshold the strength is 1.15·Mp·(1 − 0.28·Mp/Mu),
                                // capped at Mp, where Mu = Fcr·Sx and both are in output units;
                                // Math.Max keeps the denominator at least 0.1. Example: Mu = 2·Mp
                                // gives 1.15 × 0.86 = 0.989·Mp, and Mu = Mp gives 0.828·Mp. An
                                // infinite Mu from a zero length gives exactly Mp.
                                Mnx_TorBuckling_F2_top[i, j, k] = Math.Min((Mpx / unitDivider),
                                    1.15 * (Mpx / unitDivider) * (1 - 0.28 * (Mpx / unitDivider) / (Math.Max(0.1, Fcr_F2_top[i, j, k] * Sx / unitDivider))));
                            }
                            else
                            {
                                // The two conditions above cover every number, so this branch runs
                                // only when the product is NaN.
                                Mnx_TorBuckling_F2_top[i, j, k] = Mnx_Yielding_F2;
                            }
                        }
                        else if (Lb_top[i, k] * unitDivider > Lr_F2)
                        {
                            // Global Buckling controls (Eq F2-3) lb-in / 12 = kip-ft
                            Mnx_TorBuckling_F2_top[i, j, k] = Math.Min(Fcr_F2_top[i, j, k] * Sx, Mpx) / unitDivider;


                        }
                        else if (Lb_top[i, k] * unitDivider > Lp_F2)
                        {
                            // inelastic range. (Eq F2-2)

                            if (units == "us")
                            {
                                // Inelastic range: the moment falls linearly from Cb·Mpx at Lp_F2
                                // to Cb·0.7·fy·Sx at Lr_F2, and the Min caps it at Mpx. Example
                                // with Cb = 1 and Lb halfway between the limits: Mpx − 0.5·(Mpx −
                                // 0.7·fy·Sx). Lengths beyond Lr_F2 were already handled above by
                                // the elastic moment capped at Mpx.
                                Mnx_TorBuckling_F2_top[i, j, k] = Math.Min(cb_Use_top[i, j, k] * (Mpx - (Mpx - 0.7 * fy * Sx) * (Lb_top[i, k] * unitDivider - Lp_F2) / (Lr_F2 - Lp_F2)), Mpx) / unitDivider;
                            }
                            else if (units == "si")
                            {
                                // fy is divided by 10 here, and by 1000 in the next branch, so
                                // that 0.7·fy·Sx is in the same unit as Mpx.
                                Mnx_TorBuckling_F2_top[i, j, k] = Math.Min(cb_Use_top[i, j, k] * (Mpx - (Mpx - 0.7 * (fy / 10) * Sx) * (Lb_top[i, k] * unitDivider - Lp_F2) / (Lr_F2 - Lp_F2)), Mpx) / unitDivider;
                            }
                            else
                            {
                                Mnx_TorBuckling_F2_top[i, j, k] = Math.Min(cb_Use_top[i, j, k] * (Mpx - (Mpx - 0.7 * (fy / 1000) * Sx) * (Lb_top[i, k] * unitDivider - Lp_F2) / (Lr_F2 - Lp_F2)), Mpx) / unitDivider;
                            }

                        }
                        else
                        {
                            // Outside the CSA path, this runs when the scaled Lb is at or below
                            // Lp_F2, which includes the zero length of continuous bracing; the
                            // full yielding strength applies.
                            Mnx_TorBuckling_F2_top[i, j, k] = Mnx_Yielding_F2;
                        }

                        // The Min keeps the top strength at or below Mnx_Yielding_F2, whatever
                        // value the buckling branch produced.
                        Mnx_F2_top[i, j, k] = Math.Min(Mnx_Yielding_F2, Mnx_TorBuckling_F2_top[i, j, k]);

                        // The label is Lateral Torsional Buckling only when buckling is strictly
                        // below yielding; a tie is reported as Yielding.
                        if (Mnx_TorBuckling_F2_top[i, j, k] < Mnx_Yielding_F2)
                        {
                            limitState_F2_top[i, j, k] = "Lateral Torsional Buckling";
                        }
                        else
                        {
                            limitState_F2_top[i, j, k] = "Yielding";
                        }

                        // Continuous bracing overrides both the label and the strength of the top
                        // flange only. The bottom flange below keeps its computed values.
                        if (bracingStatus == "Continuous")
                        {
                            limitState_F2_top[i, j, k] = "Yielding";
                            Mnx_F2_top[i, j, k] = Mnx_Yielding_F2;
                        }


                        // **************
                        // BOT FLANGE
                        // **************

                        if (steelCode == "CSA S16-19")
                        {
                            // Mirrors the top-flange logic with Fcr_F2_bot, Lb_bot and cb_Use_bot,
                            // so the same thresholds and worked numbers apply.
                            if (Fcr_F2_bot[i, j, k] * Sx <= 0.67 * Mpx) // CSA
                            {
                                // F2-3 lb-in / 12 = kip-ft
                                Mnx_TorBuckling_F2_bot[i, j, k] = Math.Min(Fcr_F2_bot[i, j, k] * Sx, Mpx) / unitDivider;

                            }
                            else if (Fcr_F2_bot[i, j, k] * Sx > 0.67 * Mpx) // CSA
                            {
                                Mnx_TorBuckling_F2_bot[i, j, k] = Math.Min((Mpx / unitDivider),
                                    1.15 * (Mpx / unitDivider) * (1 - 0.28 * (Mpx / unitDivider) / (Math.Max(0.1, Fcr_F2_bot[i, j, k] * Sx / unitDivider))));
                            }
                            else
                            {
                                // As for the top flange, this runs only for a NaN product.
                                Mnx_TorBuckling_F2_bot[i, j, k] = Mnx_Yielding_F2;
                            }
                        }
                        else if (Lb_bot[i, k] * unitDivider > Lr_F2)
                        {
                            // Global Buckling controls (Eq F2-3) lb-in / 12 = kip-ft
                            Mnx_TorBuckling_F2_bot[i, j, k] = Math.Min(Fcr_F2_bot[i, j, k] * Sx, Mpx) / unitDivider;

                        }
                        else if (Lb_bot[i, k] * unitDivider > Lp_F2)
                        {
                            // inelastic range. (Eq F2-2)

                            if (units == "us")
                            {
                                Mnx_TorBuckling_F2_bot[i, j, k] = Math.Min(cb_Use_bot[i, j, k] * (Mpx - (Mpx - 0.7 * fy * Sx) * (Lb_bot[i, k] * unitDivider - Lp_F2) / (Lr_F2 - Lp_F2)), Mpx) / unitDivider;
                            }
                            else if (units == "si")
                            {
                                // Same unit scaling of fy as in the top-flange inelastic formula.
                                Mnx_TorBuckling_F2_bot[i, j, k] = Math.Min(cb_Use_bot[i, j, k] * (Mpx - (Mpx - 0.7 * (fy / 10) * Sx) * (Lb_bot[i, k] * unitDivider - Lp_F2) / (Lr_F2 - Lp_F2)), Mpx) / unitDivider;
                            }
                            else
                            {
                                Mnx_TorBuckling_F2_bot[i, j, k] = Math.Min(cb_Use_bot[i, j, k] * (Mpx - (Mpx - 0.7 * (fy / 1000) * Sx) * (Lb_bot[i, k] * unitDivider - Lp_F2) / (Lr_F2 - Lp_F2)), Mpx) / unitDivider;

                            }

                        }
                        else
                        {
                            Mnx_TorBuckling_F2_bot[i, j, k] = Mnx_Yielding_F2;
                        }

                        // Same Min as for the top flange, but no Continuous override follows it.
                        Mnx_F2_bot[i, j, k] = Math.Min(Mnx_Yielding_F2, Mnx_TorBuckling_F2_bot[i, j, k]);

                        if (Mnx_TorBuckling_F2_bot[i, j, k] < Mnx_Yielding_F2)
                        {
                            limitState_F2_bot[i, j, k] = "Lateral Torsional Buckling";
                        }
                        else
                        {
                            limitState_F2_bot[i, j, k] = "Yielding";
                        }



                        // F3
                        if (steelCode == "CSA S16-19")
                        {
                            // In the CSA path the F3 buckling strength is judged against the yield
                            // moment. The buckling moment, now in output units, is compared with
                            // 0.67·Myx. At or below that value the result is the buckling moment
                            // capped at Mpx in output units.
                            if (Fcr_F2_top[i, j, k] * Sx / unitDivider <= 0.67 * Myx)
                            {
                                Mnx_TorBuckling_F3_top[i, j, k] = Math.Min(Mpx / unitDivider, Fcr_F2_top[i, j, k] * Sx / unitDivider);

                            }
                            else if (Fcr_F2_top[i, j, k] * Sx / unitDivider > 0.67 * Myx)
                            {
                                // The Min compares Myx with a term built from the same Myx.
                                // Both terms carry the Math.Max(0.1, …) guard
                                // against a zero denominator.
                                Mnx_TorBuckling_F3_top[i, j, k] = Math.Min(Myx,
                                    1.15 * Myx * (1 - 0.28 * Myx / (Math.Max(0.1, Fcr_F2_top[i, j, k] * Sx / unitDivider))));
                            }
                            else
                            {
                                // Runs only when the product is NaN; falls back to the F2 buckling
                                // value.
                                Mnx_TorBuckling_F3_top[i, j, k] = Mnx_TorBuckling_F2_top[i, j, k];
                            }
                        }
                        else
                        {
                            // Outside the CSA path, F3 buckling is the F2 top value unchanged.
                            Mnx_TorBuckling_F3_top[i, j, k] = Mnx_TorBuckling_F2_top[i, j, k];
                        }



                        if (steelCode == "CSA S16-19")
                        {
                            if (Fcr_F2_bot[i, j, k] * Sx / unitDivider <= 0.67 * Myx)
                            {
                                Mnx_TorBuckling_F3_bot[i, j, k] = Math.Min(Mpx / unitDivider, Fcr_F2_bot[i, j, k] * Sx / unitDivider);

                            }
                            else if (Fcr_F2_bot[i, j, k] * Sx / unitDivider > 0.67 * Myx)
                            {
                                // Example: a buckling moment of 2·Myx gives 1.15 × (1 − 0.14)·Myx
                                // = 0.989·Myx, which is below Myx and is kept. A moment equal to
                                // Myx gives 0.828·Myx.
                                Mnx_TorBuckling_F3_bot[i, j, k] = Math.Min(Myx,
                                    1.15 * Myx * (1 - 0.28 * Myx / (Math.Max(0.1, Fcr_F2_bot[i, j, k] * Sx / unitDivider))));
                            }
                            else
                            {
                                Mnx_TorBuckling_F3_bot[i, j, k] = Mnx_TorBuckling_F2_bot[i, j, k];
                            }
                        }
                        else
                        {
                            // Outside the CSA path the bottom F3 value is the F2 bottom value
                            // unchanged.
                            Mnx_TorBuckling_F3_bot[i, j, k] = Mnx_TorBuckling_F2_bot[i, j, k];
                        }


                        // Flange slenderness is half the flange width over the flange thickness;
                        // for example, bf = 8 and tf = 0.5 give lambda = 8.
                        lambda = bf / (2 * tf);
                        // lambda_pf and lambda_rf are 0.38 and 1.0 times √(Es/fy); with Es/fy =
                        // 400 they are 7.6 and 20.
                        lambda_pf = 0.38 * Math.Pow((Es / fy), 0.5);
                        lambda_rf = 1.0 * Math.Pow((Es / fy), 0.5);
                        if (units == "us")
                        {
                            // Linear interpolation from Mpx at lambda_pf to 0.7·fy·Sx at
                            // lambda_rf, with no cap. A lambda halfway between the limits gives
                            // Mpx − 0.5·(Mpx − 0.7·fy·Sx). This value is selected only for open
                            // shapes whose compact_flex_flange_x exceeds 1, and one value serves
                            // both flanges.
                            Mnx_LocalBuckling_F3 = (Mpx - (Mpx - 0.7 * fy * Sx) * (lambda - lambda_pf) / (lambda_rf - lambda_pf)) / 12;
                        }
                        else if (units == "si")
                        {
                            // The si and fallback branches scale the 0.7·fy·Sx term by 10 or 1000
                            // and the result by 100, as they do for Mpx.
                            Mnx_LocalBuckling_F3 = (Mpx - (Mpx - 0.7 * fy * Sx / 10) * (lambda - lambda_pf) / (lambda_rf - lambda_pf)) / 100;

                        }
                        else
                        {
                            Mnx_LocalBuckling_F3 = (Mpx - (Mpx - 0.7 * fy * Sx / 1000) * (lambda - lambda_pf) / (lambda_rf - lambda_pf)) / 100;

                        }


                        // Each flange takes the smaller of its own buckling strength and the
                        // shared flange local buckling strength.
                        Mnx_F3_top[i, j, k] = Math.Min(Mnx_TorBuckling_F3_top[i, j, k], Mnx_LocalBuckling_F3);
                        Mnx_F3_bot[i, j, k] = Math.Min(Mnx_TorBuckling_F3_bot[i, j, k], Mnx_LocalBuckling_F3);

                        // Top Flange.
                        if (Mnx_TorBuckling_F3_top[i, j, k] < Mnx_LocalBuckling_F3)
                        {
                            // The test is strict, so a tie is reported as Flange Local Buckling.
                            limitState_F3_top[i, j, k] = "Lateral Torsional Buckling";
                        }
                        else
                        {
                            limitState_F3_top[i, j, k] = "Flange Local Buckling";
                        }

                        // Bot Flange.
                        if (Mnx_TorBuckling_F3_bot[i, j, k] < Mnx_LocalBuckling_F3)
                        {
                            limitState_F3_bot[i, j, k] = "Lateral Torsional Buckling";
                        }
                        else
                        {
                            limitState_F3_bot[i, j, k] = "Flange Local Buckling";
                        }

                        // F7
                        if (units == "us")
                        {

                            // Rectangular hollow (F7) values. Mpx_F7 and Mnx_Yielding_F7 repeat
                            // the Mpx and Mnx_Yielding_F2 arithmetic in each units branch.
                            Mpx_F7 = fy * Zx;
                            Mnx_Yielding_F7 = Mpx_F7 / 12;

                            if (compact_flex_flange_x <= 1)
                            {
                                // A compact flange gets the large fixed value 100000, so this
                                // limit does not govern the four-way Min at the end of F7 while
                                // the other strengths stay below it.
                                Mnx_FlangeLocalBuckling_F7 = 100000;

                            }
                            else if (steelCode == "CSA S16-19")
                            {
                                // In the CSA path a flange that is not compact is limited to the
                                // yield moment Myx.
                                Mnx_FlangeLocalBuckling_F7 = Myx;
                            }
                            else
                            {
                                // Otherwise the strength drops from Mpx_F7 by (Mpx_F7 − fy·Sx)
                                // times (3.57·(b − 3·tdes)/tdes·√(fy/Es) − 4), capped at Mpx_F7.
                                // Example: if the first product equals 4.5, the factor is 0.5 and
                                // the result is midway between Mpx_F7 and fy·Sx.
                                Mnx_FlangeLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx) * (3.57 * (b - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 4), Mpx_F7) / 12;
                            }


                            // The web local buckling rule is chosen by code string: the AISC
                            // 360-10 value, the CSA value, or any other code.
                            if (steelCode == "AISC 360-10")
                            {
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;

                                }
                                else
                                {
                                    // Same form as the flange formula but with the wall height Ht
                                    // and the constants 0.305 and 0.738, capped at Mpx_F7.
                                    Mnx_WebLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx) * (0.305 * (Ht - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 0.738), Mpx_F7) / 12;
                                }

                            }
                            else if (steelCode == "CSA S16-19")
                            {
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;

                                }
                                else
                                {
                                    // A CSA web that is not compact is limited to the yield moment
                                    // Myx.
                                    Mnx_WebLocalBuckling_F7 = Myx;
                                }
                            }
                            else
                            {
                                // For any other code the web class decides: 1 or less does not
                                // limit, exactly 2 uses the interpolation, and any other value
                                // uses the factor rpc.
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;
                                }
                                else if (compact_flex_web_x == 2)
                                {
                                    Mnx_WebLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx) * (0.305 * (Ht - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 0.738), Mpx_F7) / 12;
                                }
                                else
                                {
                                    // tdes cancels, so cc equals 2·Ht/b; a square tube with Ht = b
                                    // gives cc = 2.
                                    double cc = (2 * Ht * tdes) / (b * tdes);

                                    // rpc lowers yielding by cc/(1200 + 300·cc) times the amount
                                    // by which the wall slenderness (Ht − 3·tdes)/tdes exceeds
                                    // 5.7·√(Es/fy). Example: cc = 2 gives 1/900, and an excess of
                                    // 90 gives rpc = 0.9. A slenderness below that limit would
                                    // give more than 1, which Math.Min clips.
                                    double rpc = Math.Min(1, 1 - cc / (1200 + 300 * cc) * ((Ht - 3 * tdes) / tdes - 5.7 * Math.Sqrt(Es / fy)));

                                    // The strength uses the elastic modulus, rpc·fy·Sx, converted
                                    // by 12.
                                    Mnx_WebLocalBuckling_F7 = rpc * fy * Sx / 12;

                                }

                            }

                        }
                        else if (units == "si")
                        {

                            // The si branch repeats the us F7 logic with fy·Zx and fy·Sx divided
                            // by 10 and a final division by 100.
                            Mpx_F7 = fy * Zx / 10;
                            Mnx_Yielding_F7 = Mpx_F7 / 100;

                            if (compact_flex_flange_x <= 1)
                            {
                                Mnx_FlangeLocalBuckling_F7 = 100000;

                            }
                            else if (steelCode == "CSA S16-19")
                            {
                                Mnx_FlangeLocalBuckling_F7 = Myx;
                            }
                            else
                            {
                                Mnx_FlangeLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx / 10) * (3.57 * (b - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 4), Mpx_F7) / 100;
                            }

                            if (steelCode == "AISC 360-10")
                            {
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;

                                }
                                else
                                {
                                    Mnx_WebLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx / 10) * (0.305 * (Ht - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 0.738), Mpx_F7) / 100;

                                }

                            }
                            else if (steelCode == "CSA S16-19")
                            {
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;

                                }
                                else
                                {
                                    Mnx_WebLocalBuckling_F7 = Myx;

                                }

                            }
                            else
                            {

                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;
                                }
                                else if (compact_flex_web_x == 2)
                                {
                                    Mnx_WebLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx / 10) * (0.305 * (Ht - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 0.738), Mpx_F7) / 100;
                                }
                                else
                                {
                                    double cc = (2 * Ht * tdes) / (b * tdes);

                                    double rpc = Math.Min(1, 1 - cc / (1200 + 300 * cc) * ((Ht - 3 * tdes) / tdes - 5.7 * Math.Sqrt(Es / fy)));

                                    // Same rpc strength as in the us branch, converted by /10 and
                                    // /100.
                                    Mnx_WebLocalBuckling_F7 = rpc * fy * Sx / 10 / 100;

                                }
                            }
                        }
                        else
                        {

                            // The fallback units branch repeats the F7 logic with factors of 1000
                            // and a final division by 100.
                            Mpx_F7 = fy * Zx / 1000;
                            Mnx_Yielding_F7 = Mpx_F7 / 100;

                            if (compact_flex_flange_x <= 1)
                            {
                                Mnx_FlangeLocalBuckling_F7 = 100000;

                            }
                            else if (steelCode == "CSA S16-19")
                            {
                                Mnx_FlangeLocalBuckling_F7 = Myx;
                            }
                            else
                            {
                                Mnx_FlangeLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx / 1000) * (3.57 * (b - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 4), Mpx_F7) / 100;
                            }

                            if (steelCode == "AISC 360-10")
                            {
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;

                                }
                                else
                                {
                                    Mnx_WebLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx / 1000) * (0.305 * (Ht - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 0.738), Mpx_F7) / 100;


                                }

                            }
                            else if (steelCode == "CSA S16-19")
                            {
                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;

                                }
                                else
                                {
                                    Mnx_WebLocalBuckling_F7 = Myx;

                                }

                            }
                            else
                            {

                                if (compact_flex_web_x <= 1)
                                {
                                    Mnx_WebLocalBuckling_F7 = 100000;
                                }
                                else if (compact_flex_web_x == 2)
                                {
                                    Mnx_WebLocalBuckling_F7 = Math.Min(Mpx_F7 - (Mpx_F7 - fy * Sx / 1000) * (0.305 * (Ht - 3 * tdes) / tdes * Math.Pow(fy / Es, 0.5) - 0.738), Mpx_F7) / 100;
                                }
                                else
                                {
                                    double cc = (2 * Ht * tdes) / (b * tdes);

                                    double rpc = Math.Min(1, 1 - cc / (1200 + 300 * cc) * ((Ht - 3 * tdes) / tdes - 5.7 * Math.Sqrt(Es / fy)));

                                    Mnx_WebLocalBuckling_F7 = rpc * fy * Sx / 1000 / 100;

                                }

                            }
                        }

                        // This section applies to both cold and hot formed.
                        if (steelCode == "CSA S16-19")
                        {
                            // The CSA path does not limit rectangular hollow sections by
                            // lateral-torsional buckling; the large value lets the other three
                            // strengths govern.
                            Mnx_LTB_F7[i, j, k] = 100000;
                        }
                        else
                        {
                            // Lp_F7 and Lr_F7 bound the inelastic range. Both are built from Es,
                            // ry and √(J·area), divided by fy·Zx or 0.7·fy·Sx respectively.
                            Lp_F7 = 0.13 * Es * ry * Math.Sqrt(J * area) / (fy * Zx);
                            Lr_F7 = 2 * Es * ry * Math.Sqrt(J * area) / (0.7 * fy * Sx);

                            // Only the top-flange unbraced length and Cb feed this check, and the
                            // result is used for both flanges when the type is HSS.
                            if (Lb_top[i, k] * unitDivider <= Lp_F7)
                            {
                                Mnx_LTB_F7[i, j, k] = Mnx_Yielding_F7;
                            }
                            else if (Lb_top[i, k] * unitDivider <= Lr_F7)
                            {

                                // The inelastic range interpolates from Cb·Mpx at Lp_F7 to
                                // Cb·0.7·fy·Sx at Lr_F7, capped at Mpx, as in the F2 formula. The
                                // F2 Mpx it reuses equals Mpx_F7 in each units branch.
                                if (units == "us")
                                {
                                    Mnx_LTB_F7[i, j, k] = Math.Min(cb_Use_top[i, j, k] * (Mpx - (Mpx - 0.7 * fy * Sx) * (Lb_top[i, k] * unitDivider - Lp_F7) / (Lr_F7 - Lp_F7)), Mpx) / unitDivider;
                                }
                                else if (units == "si")
                                {
                                    Mnx_LTB_F7[i, j, k] = Math.Min(cb_Use_top[i, j, k] * (Mpx - (Mpx - 0.7 * (fy / 10) * Sx) * (Lb_top[i, k] * unitDivider - Lp_F7) / (Lr_F7 - Lp_F7)), Mpx) / unitDivider;
                                }
                                else
                                {
                                    Mnx_LTB_F7[i, j, k] = Math.Min(cb_Use_top[i, j, k] * (Mpx - (Mpx - 0.7 * (fy / 1000) * Sx) * (Lb_top[i, k] * unitDivider - Lp_F7) / (Lr_F7 - Lp_F7)), Mpx) / unitDivider;
                                }

                            }
                            else
                            {

                                // Beyond Lr_F7 the strength is 2·Es·Cb·√(J·area)/(Lb/ry), capped
                                // at Mpx, with Es scaled to match the units branch.
                                if (units == "us")
                                {
                                    Mnx_LTB_F7[i, j, k] = Math.Min(2 * Es * cb_Use_top[i, j, k] * Math.Sqrt(J * area) / (Lb_top[i, k] * unitDivider / ry), Mpx) / unitDivider;
                                }
                                else if (units == "si")
                                {
                                    Mnx_LTB_F7[i, j, k] = Math.Min(2 * (Es / 10) * cb_Use_top[i, j, k] * Math.Sqrt(J * area) / (Lb_top[i, k] * unitDivider / ry), Mpx) / unitDivider;
                                }
                                else
                                {

                                    Mnx_LTB_F7[i, j, k] = Math.Min(2 * (Es / 1000) * cb_Use_top[i, j, k] * Math.Sqrt(J * area) / (Lb_top[i, k] * unitDivider / ry), Mpx) / unitDivider;

                                }
                            }

                        }

                        // Mnx_F7 is the smallest of the yielding, flange local, web local and
                        // lateral-torsional buckling strengths.
                        Mnx_F7[i, j, k] = Math.Min(Math.Min(Math.Min(Mnx_Yielding_F7, Mnx_FlangeLocalBuckling_F7), Mnx_WebLocalBuckling_F7), Mnx_LTB_F7[i, j, k]);

                        // The label is chosen by exact equality in the order yielding, flange,
                        // web, lateral-torsional, so a tie reports the earlier name. Math.Min
                        // returns one of its inputs, so one test matches unless the result is NaN,
                        // which falls to the last label.
                        if (Mnx_F7[i, j, k] == Mnx_Yielding_F7)
                        {
                            limitState_F7[i, j, k] = "Yielding";
                        }
                        else if (Mnx_F7[i, j, k] == Mnx_FlangeLocalBuckling_F7)
                        {
                            limitState_F7[i, j, k] = "Flange Local Buckling";
                        }
                        else if (Mnx_F7[i, j, k] == Mnx_WebLocalBuckling_F7)
                        {
                            limitState_F7[i, j, k] = "Web Local Buckling";
                        }
                        else
                        {
                            limitState_F7[i, j, k] = "Lateral Torsional Buckling";
                        }

                        // F8
                        if (units == "us")
                        {
                            // Round hollow sections and pipes (F8). The yielding values repeat the
                            // F7 arithmetic for each units branch.
                            Mp_F8 = fy * Zx;
                            Mn_Yielding_F8 = Mp_F8 / 12;

                            // A compact wall gets the same large value used elsewhere, so yielding
                            // governs.
                            if (compact_flex_flange_x <= 1)
                            {
                                Mn_LocalBuckling_F8 = 100000;
                            }
                            else
                            {
                                if (steelCode == "CSA S16-19")
                                {
                                    // The CSA path derives a stress Fye from the ratio tdes/oDiam,
                                    // using a constant that differs between units branches, and
                                    // then applies it to Sx.
                                    Fye = 9572 * tdes / oDiam;
                                    Mn_LocalBuckling_F8 = Fye * Sx / 12;
                                }
                                else
                                {
                                    // Otherwise the stress is 0.021·Es/(oDiam/tdes) + fy, applied
                                    // to Sx. Example: if Es/(oDiam/tdes) is 1000, the stress is fy
                                    // + 21.
                                    Mn_LocalBuckling_F8 = (0.021 * Es / (oDiam / tdes) + fy) * Sx / 12;
                                }
                            }

                        }
                        else if (units == "si")
                        {
                            Mp_F8 = fy * Zx / 10;
                            Mn_Yielding_F8 = Mp_F8 / 100;

                            if (compact_flex_flange_x <= 1)
                            {
                                Mn_LocalBuckling_F8 = 100000;
                            }
                            else
                            {
                                if (steelCode == "CSA S16-19")
                                {
                                    Fye = 66000 * tdes / oDiam;
                                    Mn_LocalBuckling_F8 = Fye * Sx / 10 / 100;
                                }
                                else
                                {
                                    Mn_LocalBuckling_F8 = (0.021 * Es / (oDiam / tdes) + fy) * Sx / 10 / 100;
                                }
                            }

                        }
                        else
                        {
                            Mp_F8 = fy * Zx / 1000;
                            Mn_Yielding_F8 = Mp_F8 / 100;

                            if (compact_flex_flange_x <= 1)
                            {
                                Mn_LocalBuckling_F8 = 100000;
                            }
                            else
                            {
                                if (steelCode == "CSA S16-19")
                                {
                                    Fye = 647460 * tdes / oDiam;
                                    Mn_LocalBuckling_F8 = Fye * Sx / 1000 / 100;
                                }
                                else
                                {
                                    Mn_LocalBuckling_F8 = (0.021 * Es / (oDiam / tdes) + fy) * Sx / 1000 / 100;
                                }
                            }
                        }

                        // Round sections take the smaller of yielding and local buckling. The
                        // label test below is strict, so a tie is labelled Yielding.
                        Mn_F8[i, j, k] = Math.Min(Mn_Yielding_F8, Mn_LocalBuckling_F8);

                        if (Mn_LocalBuckling_F8 < Mn_Yielding_F8)
                        {
                            limitState_F8[i, j, k] = "Local Buckling";
                        }
                        else
                        {
                            limitState_F8[i, j, k] = "Yielding";
                        }

                        // Choose between F7 and F2.
                        if (type == "HSS") // F7 (Square and rectangular)
                        {
                            // HSS uses F7 for both flanges, so the top and bottom strengths and
                            // labels are identical. In this branch only the top torsional buckling
                            // array is written.
                            Mnx_Yielding = Mnx_Yielding_F7;
                            Mnx_FlangeLocalBuckling = Mnx_FlangeLocalBuckling_F7;
                            Mnx_WebLocalBuckling = Mnx_WebLocalBuckling_F7;
                            Mnx_TorBuckling_top[i, j, k] = Mnx_LTB_F7[i, j, k];

                            Mnx_top[i, j, k] = Mnx_F7[i, j, k];
                            limitState_top[i, j, k] = limitState_F7[i, j, k];


                            Mnx_bot[i, j, k] = Mnx_F7[i, j, k];
                            limitState_bot[i, j, k] = limitState_F7[i, j, k];
                        }
                        else if (type == "OHSS" || type == "PIPE") // F8 (Round)
                        {
                            // OHSS and PIPE use F8 for both flanges, and this branch writes
                            // neither torsional buckling array.
                            Mnx_Yielding = Mn_Yielding_F8;
                            Mnx_LocalBuckling = Mn_LocalBuckling_F8;

                            Mnx_top[i, j, k] = Mn_F8[i, j, k];
                            limitState_top[i, j, k] = limitState_F8[i, j, k];


                            Mnx_bot[i, j, k] = Mn_F8[i, j, k];
                            limitState_bot[i, j, k] = limitState_F8[i, j, k];
                        }
                        else
                        {
                            // The rest of the shapes can use F2, and F3 if compact flange.

                            if (compact_flex_flange_x <= 1)
                            {
                                // Every other type string, including an unknown one, comes here.
                                // Sections with compact_flex_flange_x of 1 or less take the F2
                                // results, each flange keeping its own buckling value and label.
                                Mnx_Yielding = Mnx_Yielding_F2;
                                Mnx_TorBuckling_top[i, j, k] = Mnx_TorBuckling_F2_top[i, j, k];

                                Mnx_top[i, j, k] = Mnx_F2_top[i, j, k];
                                limitState_top[i, j, k] = limitState_F2_top[i, j, k];


                                Mnx_TorBuckling_bot[i, j, k] = Mnx_TorBuckling_F2_bot[i, j, k];
                                Mnx_bot[i, j, k] = Mnx_F2_bot[i, j, k];
                                limitState_bot[i, j, k] = limitState_F2_bot[i, j, k];

                            }
                            else
                            {
                                // Flanges with a class above 1 take the F3 results, where each
                                // flange's strength is also capped by the shared local buckling
                                // value.
                                Mnx_LocalBuckling = Mnx_LocalBuckling_F3;
                                Mnx_TorBuckling_top[i, j, k] = Mnx_TorBuckling_F3_top[i, j, k];

                                Mnx_top[i, j, k] = Mnx_F3_top[i, j, k];
                                limitState_top[i, j, k] = limitState_F3_top[i, j, k];


                                Mnx_TorBuckling_bot[i, j, k] = Mnx_TorBuckling_F3_bot[i, j, k];
                                Mnx_bot[i, j, k] = Mnx_F3_bot[i, j, k];
                                limitState_bot[i, j, k] = limitState_F3_bot[i, j, k];
                            }
                        }
                    }

                    // FIND THE MAXIMUM PERCENTAGE WITH OUR MMAX'S VALUES.
                    if (preCombined == "n")
                    {
                        // Without precombined loads, positions 1 to 13 are searched together.
                        // Positive moments are compared with the top strength and absolute
                        // negative moments with the bottom strength, and position 14 is tracked
                        // separately below.
                        for (int m = 1; m < 14; m++)
                        {
                            // The test is strict, so among equal ratios the first cell found keeps
                            // the maximum, searching k, then i, then m. Division by a zero
                            // strength gives infinity or NaN, and NaN never compares greater.
                            if ((Mmax_positive[i, m, k] / Mnx_top[i, m, k]) > temp)
                            {
                                temp = Mmax_positive[i, m, k] / Mnx_top[i, m, k];
                                // The index fields are written only when a ratio beats the running
                                // maximum, so if none exceeds zero they keep their values from
                                // before the call.
                                a_Pos = i;
                                Lc_Pos = m;
                                k_Pos = k;
                            }
                            if ((Math.Abs(Mmax_negative[i, m, k]) / Mnx_bot[i, m, k]) > temp_neg)
                            {
                                temp_neg = Math.Abs(Mmax_negative[i, m, k]) / Mnx_bot[i, m, k];
                                a_Neg = i;
                                Lc_Neg = m;
                                k_Neg = k;
                            }
                        }

                        // Position 14 feeds the separate temp2 and temp_neg2 maxima and the _Const
                        // index fields, with Lc_Const and Lc_Neg_Const fixed at 14.
                        if (Mmax_positive[i, 14, k] / Mnx_top[i, 14, k] > temp2)
                        {
                            temp2 = Mmax_positive[i, 14, k] / Mnx_top[i, 14, k];
                            a_Pos_Const = i;
                            k_Pos_Const = k;
                            Lc_Const = 14;
                        }
                        if ((Math.Abs(Mmax_negative[i, 14, k]) / Mnx_bot[i, 14, k]) > temp_neg2)
                        {
                            temp_neg2 = Math.Abs(Mmax_negative[i, 14, k]) / Mnx_bot[i, 14, k];
                            a_Neg_Const = i;
                            k_Neg_Const = k;
                            Lc_Neg_Const = 14;
                        }
                    }
                    else
                    {
                        // With precombined loads only positions 1 and 2 are read. Position 1 takes
                        // the role of the ordinary positions and position 2 that of the separately
                        // tracked one, so the same fields are filled with Lc values of 1 or 2.
                        // Strengths computed for positions 3 to 14 do not enter this search.
                        if ((Mmax_positive[i, 1, k] / Mnx_top[i, 1, k]) > temp)
                        {
                            temp = Mmax_positive[i, 1, k] / Mnx_top[i, 1, k];
                            a_Pos = i;
                            k_Pos = k;
                            Lc_Pos = 1;
                        }
                        if ((Math.Abs(Mmax_negative[i, 1, k]) / Mnx_bot[i, 1, k]) > temp_neg)
                        {
                            temp_neg = Math.Abs(Mmax_negative[i, 1, k]) / Mnx_bot[i, 1, k];
                            a_Neg = i;
                            k_Neg = k;
                            Lc_Neg = 1;
                        }

                        if (Mmax_positive[i, 2, k] / Mnx_top[i, 2, k] > temp2)
                        {
                            temp2 = Mmax_positive[i, 2, k] / Mnx_top[i, 2, k];
                            a_Pos_Const = i;
                            k_Pos_Const = k;
                            Lc_Const = 2;
                        }
                        if ((Math.Abs(Mmax_negative[i, 2, k]) / Mnx_bot[i, 2, k]) > temp_neg2)
                        {
                            temp_neg2 = Math.Abs(Mmax_negative[i, 2, k]) / Mnx_bot[i, 2, k];
                            a_Neg_Const = i;
                            k_Neg_Const = k;
                            Lc_Neg_Const = 2;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
