/*
 * Computes the bending moment at position X along span k for each load row, then combines those
 * rows with factor tables into a results table. Every load (self-weight, partial uniform loads,
 * linearly varying loads, point loads, applied moments and end-support moments) goes through an
 * Analysis formula call whose result in an.M is added to or subtracted from the momCalc field.
 * Spans numbered below numberOfSupports use the PinnedPinned formulas plus end moments, span 6
 * uses the Cantilever formulas, and span 7 uses them with X and all positions mirrored about the
 * span length. The load arrays, spanLength, Mi_Support and the combDlg factor tables must be
 * filled before the call, and the results land in the shared _momCalc field that is also returned.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using Analysis;
using Deck;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills column k of momCalc with raw moments at X: rows 1 to 6 for the load cases and rows
        /// 7 and 8 for construction when preCombined is "n", otherwise rows 9 and 10. It then
        /// writes factored combinations into column k of _momCalc. k must index spanLength and the
        /// load arrays, and for a span below numberOfSupports Mi_Support must also have a row k +
        /// 1.
        /// </summary>
        private double[,] Moment_atX(double X, int k)
        {
            // Clears rows 1 to 10 of every span column 1 to 7, not only column k. Sums from a
            // previous call for any span are lost, and only column k is rebuilt below, so momCalc
            // never holds more than one span's results at a time.
            for (int z = 1; z < 8; z++)
            {
                for (int aa = 1; aa < 11; aa++)
                {
                    momCalc[aa, z] = 0;
                }
            }

            // One Analysis object serves every call below. Each formula call leaves its result in
            // an.M, which must be read right away because the next call replaces it.
            Analysis.Analysis an = new Analysis.Analysis(1, 1);

            // Calc Live Moment
            if (preCombined == "n")
            {
                // Each row i from 1 to 6 collects self-weight w_SW[i] plus the i-th intensity of
                // every load slot, so each row is one load case for the same span and position.
                for (int i = 1; i < 7; i++)
                {
                    // A span below numberOfSupports is treated as lying between two supports. The
                    // cantilever branches run only when k is not below numberOfSupports, so with
                    // numberOfSupports above 6 span 6 uses the between-supports formulas. Any
                    // other k leaves the row at zero.
                    if (k < numberOfSupports)
                    {
                        // Self-weight has equal start and end intensity and starts at 0, with the
                        // whole span as its length, so it acts over the full span.
                        an.PinnedPinned(X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        // Slots 1 to 6 of partial uniform load. Each slot's intensity is tribWidth
                        // times uniform divided by psfDivider, and the same value is passed as
                        // both start and end intensity.
                        for (int load = 1; load < 7; load++)
                        {
                            // The load is added as if it began at its start position and ran to
                            // the span end, and then the same load beginning at its end position
                            // is subtracted. By superposition only the stretch between the two
                            // positions remains. For span 20, start 5 and end 12, the first call
                            // gets 5 and 15 and the second gets 12 and 8. Math.Min clamps a
                            // position past the span, so a start of 25 gives 20 and 0.
                            an.PinnedPinned(X, tribWidth[load, k] * uniform[load, i, k] / psfDivider,
                                tribWidth[load, k] * uniform[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[load, 1, k]),
                                spanLength[k] - Math.Min(spanLength[k], startEnd[load, 1, k]));
                            momCalc[i, k] += an.M;

                            // When the start and end positions are equal, both calls get the same
                            // arguments and cancel, so an empty slot adds nothing.
                            an.PinnedPinned(X, tribWidth[load, k] * uniform[load, i, k] / psfDivider, 
                                tribWidth[load, k] * uniform[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[load, 2, k]), 
                                spanLength[k] - Math.Min(spanLength[k], startEnd[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        // Slots 1 to 6 of linearly varying load, handled by the same
                        // add-then-subtract pattern, with both calls sharing one sloped line.
                        for (int load = 1; load < 7; load++)
                        {
                            // The slope is the intensity change per unit length between the two
                            // positions. Math.Max keeps the divisor at 0.1 or more, so equal
                            // positions do not divide by zero. If the intensities after dividing
                            // by psfDivider are 0.1 and 0.2 at positions 2 and 6, the slope is 0.1
                            // / 4 = 0.025.
                            double deltaSurLoad 
                                = (variable[load, 2, i, k] / psfDivider - variable[load, 1, i, k] / psfDivider) 
                                / Math.Max(0.1, startEndVariable[load, 2, k] - startEndVariable[load, 1, k]);
                            // Extends the line past the end position to the span end. With the
                            // numbers above and span 10, the intensity at the end is 0.2 + 0.025 *
                            // 4 = 0.3.
                            double L2Surcharge 
                                = variable[load, 2, i, k] / psfDivider 
                                + deltaSurLoad * (spanLength[k] - startEndVariable[load, 2, k]);

                            // The first call runs from the start position, with the start
                            // intensity, up to L2Surcharge at the span end. Unlike the second
                            // argument, the fourth argument already includes the psfDivider
                            // division inside L2Surcharge before it is multiplied by
                            // tribWidthVariable.
                            an.PinnedPinned(X, tribWidthVariable[load, k] * variable[load, 1, i, k] / psfDivider, 
                                tribWidthVariable[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable[load, 1, k]), 
                                spanLength[k] - Math.Min(spanLength[k], startEndVariable[load, 1, k]));
                            momCalc[i, k] += an.M;

                            // The second call runs from the end position, with the end intensity,
                            // to the same span-end value on the same line. Subtracting it cancels
                            // everything past the end position and leaves the trapezoid between
                            // the two positions.
                            an.PinnedPinned(X, tribWidthVariable[load, k] * variable[load, 2, i, k] / psfDivider, 
                                tribWidthVariable[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable[load, 2, k]), 
                                spanLength[k] - Math.Min(spanLength[k], startEndVariable[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Point load at dist from the left end, with the remainder span minus
                            // dist. Positions here are passed without the Math.Min clamp used for
                            // distributed loads.
                            an.PinnedPinned(X, concentrated[load, i, k], dist[load, k], spanLength[k] - dist[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Applied moments at distMoment, passed to the moment formula
                            // PinnedPinnedM with the same position and remainder split.
                            an.PinnedPinnedM(X, moment[load, i, k], distMoment[load, k], spanLength[k] - distMoment[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        // The left-end support moment for this row comes from Mi_Support[k, i] and
                        // is applied at position 0 with the whole span as remainder.
                        an.PinnedPinnedM(X, Mi_Support[k, i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        // The right-end support moment is read from the next support row k + 1 and
                        // negated before it is applied at the span end with zero remainder. Both
                        // end moments are added after the span loads, so Mi_Support must already
                        // be filled for this row.
                        an.PinnedPinnedM(X, -Mi_Support[(k + 1), i], spanLength[k], 0);
                        momCalc[i, k] += an.M;
                    }

                    else if (k == 6) // Cantilever at Right
                    {
                        // The right cantilever repeats the same load pattern with the Cantilever
                        // formulas, measuring X from the same origin as the inputs. It has no
                        // support-moment terms.
                        an.Cantilever(X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        for (int load = 1; load < 7; load++)
                        {
                            // Same clamped add-then-subtract handling of the partial uniform load
                            // as on a span between supports.
                            an.Cantilever(X, tribWidth[load, k] * uniform[load, i, k] / psfDivider, 
                                tribWidth[load, k] * uniform[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[load, 1, k]), 
                                spanLength[k] - Math.Min(spanLength[k], startEnd[load, 1, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(X, tribWidth[load, k] * uniform[load, i, k] / psfDivider, 
                                tribWidth[load, k] * uniform[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[load, 2, k]), 
                                spanLength[k] - Math.Min(spanLength[k], startEnd[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Same slope and span-end extension as on a span between supports,
                            // with the same 0.1 floor on the divisor.
                            double deltaSurLoad = (variable[load, 2, i, k] / psfDivider - variable[load, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable[load, 2, k] - startEndVariable[load, 1, k]);
                            double L2Surcharge = variable[load, 2, i, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable[load, 2, k]);

                            an.Cantilever(X, tribWidthVariable[load, k] * variable[load, 1, i, k] / psfDivider, tribWidthVariable[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable[load, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable[load, 1, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(X, tribWidthVariable[load, k] * variable[load, 2, i, k] / psfDivider, tribWidthVariable[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable[load, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Point loads use the unclamped position dist and remainder span minus
                            // dist.
                            an.Cantilever(X, concentrated[load, i, k], dist[load, k], spanLength[k] - dist[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Applied moments use the CantileverM formula at distMoment.
                            an.CantileverM(X, moment[load, i, k], distMoment[load, k], spanLength[k] - distMoment[load, k]);
                            momCalc[i, k] += an.M;
                        }
                    }

                    else if (k == 7) // Cantilever at Left
                    {
                        // The left cantilever flips the axis, so the formulas get spanLength minus
                        // X. Full-span self-weight is the same in both directions, so only the
                        // position changes.
                        an.Cantilever(spanLength[k] - X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        for (int load = 1; load < 7; load++)
                        {
                            // Positions are mirrored, and the clamped end position now comes first
                            // because it lies nearer the new origin. For span 8, start 2 and end
                            // 5, the added call gets 3 and 5 and the subtracted call gets 6 and 2,
                            // which covers mirrored 3 to 6, that is 5 back to 2 in the original
                            // direction.
                            an.Cantilever(spanLength[k] - X, tribWidth[load, k] * uniform[load, i, k] / psfDivider, tribWidth[load, k] * uniform[load, i, k] / psfDivider, spanLength[k] - Math.Min(spanLength[k], startEnd[load, 2, k]), Math.Min(spanLength[k], startEnd[load, 2, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(spanLength[k] - X, tribWidth[load, k] * uniform[load, i, k] / psfDivider, tribWidth[load, k] * uniform[load, i, k] / psfDivider, spanLength[k] - Math.Min(spanLength[k], startEnd[load, 1, k]), Math.Min(spanLength[k], startEnd[load, 1, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            double deltaSurLoad = (variable[load, 2, i, k] / psfDivider - variable[load, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable[load, 2, k] - startEndVariable[load, 1, k]);
                            // Extends the line backwards to the original position 0, which is the
                            // far end in mirrored terms. With intensities 0.1 and 0.2 at positions
                            // 2 and 6, the slope is 0.025 and S1Surcharge is 0.1 - 0.025 * 2 =
                            // 0.05.
                            double S1Surcharge = variable[load, 1, i, k] / psfDivider - deltaSurLoad * startEndVariable[load, 1, k];

                            // The added call starts at the mirrored end position with the end
                            // intensity and runs to S1Surcharge. The subtracted call starts at the
                            // mirrored start position with the start intensity, so the difference
                            // keeps only the stretch between them.
                            an.Cantilever(spanLength[k] - X, tribWidthVariable[load, k] * variable[load, 2, i, k] / psfDivider, tribWidthVariable[load, k] * S1Surcharge, spanLength[k] - Math.Min(spanLength[k], startEndVariable[load, 2, k]), Math.Min(spanLength[k], startEndVariable[load, 2, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(spanLength[k] - X, tribWidthVariable[load, k] * variable[load, 1, i, k] / psfDivider, tribWidthVariable[load, k] * S1Surcharge, spanLength[k] - Math.Min(spanLength[k], startEndVariable[load, 1, k]), Math.Min(spanLength[k], startEndVariable[load, 1, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // A point load at dist from the original left end sits at spanLength
                            // minus dist in mirrored terms. For span 8 and dist 3, that is 5 with
                            // remainder 3.
                            an.Cantilever(spanLength[k] - X, concentrated[load, i, k], spanLength[k] - dist[load, k], dist[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // The applied moment is negated, since mirroring the axis reverses the
                            // sense of a couple. Its position is mirrored the same way as the
                            // point loads.
                            an.CantileverM(spanLength[k] - X, -moment[load, i, k], spanLength[k] - distMoment[load, k], distMoment[load, k]);
                            momCalc[i, k] += an.M;
                        }
                    }
                }

                // Constructional Loads
                for (int i = 7; i < 9; i++)
                {
                    // Rows 7 and 8 repeat the whole scheme for construction loads, using the
                    // _Const arrays and w_SW[7] and w_SW[8] for self-weight. The same branch rule
                    // on k applies.
                    if (k < numberOfSupports)
                    {
                        an.PinnedPinned(X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        for (int load = 1; load < 7; load++)
                        {
                            // Clamped add-then-subtract handling for partial uniform construction
                            // loads, with intensity tribWidth_Const times uniform_Const over
                            // psfDivider.
                            an.PinnedPinned(X, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd_Const[load, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEnd_Const[load, 1, k]));
                            momCalc[i, k] += an.M;

                            an.PinnedPinned(X, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd_Const[load, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEnd_Const[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Slope between the two construction positions, floored at a divisor
                            // of 0.1 as for the load cases.
                            double deltaSurLoad = (variable_Const[load, 2, i, k] / psfDivider - variable_Const[load, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable_Const[load, 2, k] - startEndVariable_Const[load, 1, k]);
                            double L2Surcharge = variable_Const[load, 2, i, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable_Const[load, 2, k]);

                            an.PinnedPinned(X, tribWidthVariable_Const[load, k] * variable_Const[load, 1, i, k] / psfDivider, tribWidthVariable_Const[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable_Const[load, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable_Const[load, 1, k]));
                            momCalc[i, k] += an.M;

                            an.PinnedPinned(X, tribWidthVariable_Const[load, k] * variable_Const[load, 2, i, k] / psfDivider, tribWidthVariable_Const[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable_Const[load, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable_Const[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Construction point loads use dist_Const with no clamping.
                            an.PinnedPinned(X, concentrated_Const[load, i, k], dist_Const[load, k], spanLength[k] - dist_Const[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            an.PinnedPinnedM(X, moment_Const[load, i, k], distMoment_Const[load, k], spanLength[k] - distMoment_Const[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        // The end support moments for rows 7 and 8 come from the same Mi_Support
                        // columns i, with the right end taken from row k + 1 and negated.
                        an.PinnedPinnedM(X, Mi_Support[k, i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        an.PinnedPinnedM(X, -Mi_Support[(k + 1), i], spanLength[k], 0);
                        momCalc[i, k] += an.M;
                    }

                    else if (k == 6) // Cantilever at Right
                    {
                        // Right-cantilever construction loads follow the same pattern, with no
                        // support-moment terms.
                        an.Cantilever(X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        for (int load = 1; load < 7; load++)
                        {
                            an.Cantilever(X, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd_Const[load, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEnd_Const[load, 1, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(X, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, Math.Min(spanLength[k], startEnd_Const[load, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEnd_Const[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // The slope and span-end extension here match the right-cantilever
                            // load cases above.
                            double deltaSurLoad = (variable_Const[load, 2, i, k] / psfDivider - variable_Const[load, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable_Const[load, 2, k] - startEndVariable_Const[load, 1, k]);
                            double L2Surcharge = variable_Const[load, 2, i, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable_Const[load, 2, k]);

                            an.Cantilever(X, tribWidthVariable_Const[load, k] * variable_Const[load, 1, i, k] / psfDivider, tribWidthVariable_Const[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable_Const[load, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable_Const[load, 1, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(X, tribWidthVariable_Const[load, k] * variable_Const[load, 2, i, k] / psfDivider, tribWidthVariable_Const[load, k] * L2Surcharge, Math.Min(spanLength[k], startEndVariable_Const[load, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable_Const[load, 2, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            an.Cantilever(X, concentrated_Const[load, i, k], dist_Const[load, k], spanLength[k] - dist_Const[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            an.CantileverM(X, moment_Const[load, i, k], distMoment_Const[load, k], spanLength[k] - distMoment_Const[load, k]);
                            momCalc[i, k] += an.M;
                        }
                    }

                    else if (k == 7) // Cantilever at Left
                    {
                        // The left cantilever again uses spanLength minus X and mirrored positions
                        // for construction loads.
                        an.Cantilever(spanLength[k] - X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        momCalc[i, k] += an.M;

                        for (int load = 1; load < 7; load++)
                        {
                            // The mirrored end position is added and the mirrored start position
                            // subtracted, exactly as for the load cases.
                            an.Cantilever(spanLength[k] - X, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, spanLength[k] - Math.Min(spanLength[k], startEnd_Const[load, 2, k]), Math.Min(spanLength[k], startEnd_Const[load, 2, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(spanLength[k] - X, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, tribWidth_Const[load, k] * uniform_Const[load, i, k] / psfDivider, spanLength[k] - Math.Min(spanLength[k], startEnd_Const[load, 1, k]), Math.Min(spanLength[k], startEnd_Const[load, 1, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            double deltaSurLoad = (variable_Const[load, 2, i, k] / psfDivider - variable_Const[load, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable_Const[load, 2, k] - startEndVariable_Const[load, 1, k]);
                            // Backward extension of the construction load line to the original
                            // position 0, used as the far-end intensity of both mirrored calls.
                            double S1Surcharge = variable_Const[load, 1, i, k] / psfDivider - deltaSurLoad * startEndVariable_Const[load, 1, k];

                            an.Cantilever(spanLength[k] - X, tribWidthVariable_Const[load, k] * variable_Const[load, 2, i, k] / psfDivider, tribWidthVariable_Const[load, k] * S1Surcharge, spanLength[k] - Math.Min(spanLength[k], startEndVariable_Const[load, 2, k]), Math.Min(spanLength[k], startEndVariable_Const[load, 2, k]));
                            momCalc[i, k] += an.M;

                            an.Cantilever(spanLength[k] - X, tribWidthVariable_Const[load, k] * variable_Const[load, 1, i, k] / psfDivider, tribWidthVariable_Const[load, k] * S1Surcharge, spanLength[k] - Math.Min(spanLength[k], startEndVariable_Const[load, 1, k]), Math.Min(spanLength[k], startEndVariable_Const[load, 1, k]));
                            momCalc[i, k] -= an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Mirrored point-load position spanLength minus dist_Const.
                            an.Cantilever(spanLength[k] - X, concentrated_Const[load, i, k], spanLength[k] - dist_Const[load, k], dist_Const[load, k]);
                            momCalc[i, k] += an.M;
                        }

                        for (int load = 1; load < 7; load++)
                        {
                            // Construction applied moments are negated for the mirrored axis, like
                            // the load-case moments.
                            an.CantileverM(spanLength[k] - X, -moment_Const[load, i, k], spanLength[k] - distMoment_Const[load, k], distMoment_Const[load, k]);
                            momCalc[i, k] += an.M;
                        }
                    }
                }
            }

            //Calc Live Moment
            else
            {
                //alternate Method
                if (k < numberOfSupports)   //Not Cantilever
                {
                    // When preCombined is anything other than "n", a single pre-combined row 9 is
                    // built. Its arrays carry no load-case index, no self-weight term is added,
                    // and the positions are passed as stored, with no Math.Min clamp.
                    for (int load = 1; load < 7; load++)
                    {
                        // The add-then-subtract pattern leaves the pre-combined uniform load
                        // between its two positions. Because there is no clamp, a start past the
                        // span gives a negative remainder here.
                        an.PinnedPinned(X, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, startEnd_Precomb[load, 1, k], spanLength[k] - startEnd_Precomb[load, 1, k]);
                        momCalc[9, k] += an.M;

                        an.PinnedPinned(X, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, startEnd_Precomb[load, 2, k], spanLength[k] - startEnd_Precomb[load, 2, k]);
                        momCalc[9, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Slope between the two pre-combined positions, with the same 0.1 floor on
                        // the divisor.
                        double deltaSurLoad = (variable_Precomb[load, 2, k] / psfDivider - variable_Precomb[load, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[load, 2, k] - startEndVariable_Precomb[load, 1, k]);
                        // Extension of the pre-combined line to the span end. Both calls below end
                        // at this value, so the part past the end position cancels.
                        double L2Surcharge = variable_Precomb[load, 2, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable_Precomb[load, 2, k]);

                        an.PinnedPinned(X, tribWidthVariable_Precomb[load, k] * variable_Precomb[load, 1, k] / psfDivider, tribWidthVariable_Precomb[load, k] * L2Surcharge, startEndVariable_Precomb[load, 1, k], spanLength[k] - startEndVariable_Precomb[load, 1, k]);
                        momCalc[9, k] += an.M;

                        an.PinnedPinned(X, tribWidthVariable_Precomb[load, k] * variable_Precomb[load, 2, k] / psfDivider, tribWidthVariable_Precomb[load, k] * L2Surcharge, startEndVariable_Precomb[load, 2, k], spanLength[k] - startEndVariable_Precomb[load, 2, k]);
                        momCalc[9, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Pre-combined point loads at dist_Precomb.
                        an.PinnedPinned(X, concentrated_Precomb[load, k], dist_Precomb[load, k], spanLength[k] - dist_Precomb[load, k]);
                        momCalc[9, k] += an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Pre-combined applied moments at distMoment_Precomb.
                        an.PinnedPinnedM(X, moment_Precomb[load, k], distMoment_Precomb[load, k], spanLength[k] - distMoment_Precomb[load, k]);
                        momCalc[9, k] += an.M;
                    }

                    // Support moments for row 9 come from column 9 of Mi_Support, with the right
                    // end taken from row k + 1 and negated.
                    an.PinnedPinnedM(X, Mi_Support[k, 9], 0, spanLength[k]);
                    momCalc[9, k] += an.M;

                    an.PinnedPinnedM(X, -Mi_Support[(k + 1), 9], spanLength[k], 0);
                    momCalc[9, k] += an.M;
                }

                else if (k == 6)    //Cantilever at Right
                {
                    // Right-cantilever version of row 9, with no support-moment terms.
                    for (int load = 1; load < 7; load++)
                    {
                        an.Cantilever(X, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, startEnd_Precomb[load, 1, k], spanLength[k] - startEnd_Precomb[load, 1, k]);
                        momCalc[9, k] += an.M;

                        an.Cantilever(X, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, startEnd_Precomb[load, 2, k], spanLength[k] - startEnd_Precomb[load, 2, k]);
                        momCalc[9, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Same slope and span-end extension as on the pre-combined span between
                        // supports.
                        double deltaSurLoad = (variable_Precomb[load, 2, k] / psfDivider - variable_Precomb[load, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[load, 2, k] - startEndVariable_Precomb[load, 1, k]);
                        double L2Surcharge = variable_Precomb[load, 2, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable_Precomb[load, 2, k]);

                        an.Cantilever(X, tribWidthVariable_Precomb[load, k] * variable_Precomb[load, 1, k] / psfDivider, tribWidthVariable_Precomb[load, k] * L2Surcharge, startEndVariable_Precomb[load, 1, k], spanLength[k] - startEndVariable_Precomb[load, 1, k]);
                        momCalc[9, k] += an.M;

                        an.Cantilever(X, tribWidthVariable_Precomb[load, k] * variable_Precomb[load, 2, k] / psfDivider, tribWidthVariable_Precomb[load, k] * L2Surcharge, startEndVariable_Precomb[load, 2, k], spanLength[k] - startEndVariable_Precomb[load, 2, k]);
                        momCalc[9, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Unmirrored point-load position dist_Precomb on the right cantilever.
                        an.Cantilever(X, concentrated_Precomb[load, k], dist_Precomb[load, k], spanLength[k] - dist_Precomb[load, k]);
                        momCalc[9, k] += an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        an.CantileverM(X, moment_Precomb[load, k], distMoment_Precomb[load, k], spanLength[k] - distMoment_Precomb[load, k]);
                        momCalc[9, k] += an.M;
                    }
                }

                else if (k == 7)    //Cantilever at Left
                {
                    // Left-cantilever version of row 9, using spanLength minus X and mirrored,
                    // unclamped positions.
                    for (int load = 1; load < 7; load++)
                    {
                        // The mirrored end position is added first and the mirrored start position
                        // subtracted. For span 8, start 2 and end 5, this gives 3 with remainder
                        // 5, then 6 with remainder 2.
                        an.Cantilever(spanLength[k] - X, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, spanLength[k] - startEnd_Precomb[load, 2, k], startEnd_Precomb[load, 2, k]);
                        momCalc[9, k] += an.M;

                        an.Cantilever(spanLength[k] - X, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, tribWidth_Precomb[load, k] * uniform_Precomb[load, k] / psfDivider, spanLength[k] - startEnd_Precomb[load, 1, k], startEnd_Precomb[load, 1, k]);
                        momCalc[9, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        double deltaSurLoad = (variable_Precomb[load, 2, k] / psfDivider - variable_Precomb[load, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[load, 2, k] - startEndVariable_Precomb[load, 1, k]);
                        // Backward extension of the pre-combined line to the original position 0,
                        // the far end of both mirrored calls.
                        double S1Surcharge = variable_Precomb[load, 1, k] / psfDivider - deltaSurLoad * startEndVariable_Precomb[load, 1, k];

                        an.Cantilever(spanLength[k] - X, tribWidthVariable_Precomb[load, k] * variable_Precomb[load, 2, k] / psfDivider, tribWidthVariable_Precomb[load, k] * S1Surcharge, spanLength[k] - startEndVariable_Precomb[load, 2, k], startEndVariable_Precomb[load, 2, k]);
                        momCalc[9, k] += an.M;

                        an.Cantilever(spanLength[k] - X, tribWidthVariable_Precomb[load, k] * variable_Precomb[load, 1, k] / psfDivider, tribWidthVariable_Precomb[load, k] * S1Surcharge, spanLength[k] - startEndVariable_Precomb[load, 1, k], startEndVariable_Precomb[load, 1, k]);
                        momCalc[9, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Mirrored point-load position spanLength minus dist_Precomb.
                        an.Cantilever(spanLength[k] - X, concentrated_Precomb[load, k], spanLength[k] - dist_Precomb[load, k], dist_Precomb[load, k]);
                        momCalc[9, k] += an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // The pre-combined applied moment is negated for the mirrored axis.
                        an.CantileverM(spanLength[k] - X, -moment_Precomb[load, k], spanLength[k] - distMoment_Precomb[load, k], distMoment_Precomb[load, k]);
                        momCalc[9, k] += an.M;
                    }
                }

                //Calc Const Moment
                //Alternate Method
                if (k < numberOfSupports)   //Not Cantilever
                {
                    // Row 10 repeats the pre-combined scheme for construction loads with the
                    // _Precomb_Const arrays. It runs right after row 9 under the same branch rule
                    // on k.
                    for (int load = 1; load < 7; load++)
                    {
                        // Unclamped add-then-subtract handling of the pre-combined construction
                        // uniform load.
                        an.PinnedPinned(X, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, startEnd_Precomb_Const[load, 1, k], spanLength[k] - startEnd_Precomb_Const[load, 1, k]);
                        momCalc[10, k] += an.M;

                        an.PinnedPinned(X, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, startEnd_Precomb_Const[load, 2, k], spanLength[k] - startEnd_Precomb_Const[load, 2, k]);
                        momCalc[10, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Slope between the construction positions with the 0.1 divisor floor. The
                        // next line extends it to the span end.
                        double deltaSurLoad = (variable_Precomb_Const[load, 2, k] / psfDivider - variable_Precomb_Const[load, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb_Const[load, 2, k] - startEndVariable_Precomb_Const[load, 1, k]);
                        double L2Surcharge = variable_Precomb_Const[load, 2, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable_Precomb_Const[load, 2, k]);

                        an.PinnedPinned(X, tribWidthVariable_Precomb_Const[load, k] * variable_Precomb_Const[load, 1, k] / psfDivider, tribWidthVariable_Precomb_Const[load, k] * L2Surcharge, startEndVariable_Precomb_Const[load, 1, k], spanLength[k] - startEndVariable_Precomb_Const[load, 1, k]);
                        momCalc[10, k] += an.M;

                        an.PinnedPinned(X, tribWidthVariable_Precomb_Const[load, k] * variable_Precomb_Const[load, 2, k] / psfDivider, tribWidthVariable_Precomb_Const[load, k] * L2Surcharge, startEndVariable_Precomb_Const[load, 2, k], spanLength[k] - startEndVariable_Precomb_Const[load, 2, k]);
                        momCalc[10, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Pre-combined construction point loads at dist_Precomb_Const.
                        an.PinnedPinned(X, concentrated_Precomb_Const[load, k], dist_Precomb_Const[load, k], spanLength[k] - dist_Precomb_Const[load, k]);
                        momCalc[10, k] += an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        an.PinnedPinnedM(X, moment_Precomb_Const[load, k], distMoment_Precomb_Const[load, k], spanLength[k] - distMoment_Precomb_Const[load, k]);
                        momCalc[10, k] += an.M;
                    }

                    // Support moments for row 10 come from column 10 of Mi_Support, with the right
                    // end from row k + 1 and negated.
                    an.PinnedPinnedM(X, Mi_Support[k, 10], 0, spanLength[k]);
                    momCalc[10, k] += an.M;

                    an.PinnedPinnedM(X, -Mi_Support[(k + 1), 10], spanLength[k], 0);
                    momCalc[10, k] += an.M;
                }

                else if (k == 6)    //Cantilever at Right
                {
                    // Right-cantilever version of row 10, with no support-moment terms.
                    for (int load = 1; load < 7; load++)
                    {
                        an.Cantilever(X, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, startEnd_Precomb_Const[load, 1, k], spanLength[k] - startEnd_Precomb_Const[load, 1, k]);
                        momCalc[10, k] += an.M;

                        an.Cantilever(X, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, startEnd_Precomb_Const[load, 2, k], spanLength[k] - startEnd_Precomb_Const[load, 2, k]);
                        momCalc[10, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Same slope and span-end extension as for the pre-combined construction
                        // span between supports.
                        double deltaSurLoad = (variable_Precomb_Const[load, 2, k] / psfDivider - variable_Precomb_Const[load, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb_Const[load, 2, k] - startEndVariable_Precomb_Const[load, 1, k]);
                        double L2Surcharge = variable_Precomb_Const[load, 2, k] / psfDivider + deltaSurLoad * (spanLength[k] - startEndVariable_Precomb_Const[load, 2, k]);

                        an.Cantilever(X, tribWidthVariable_Precomb_Const[load, k] * variable_Precomb_Const[load, 1, k] / psfDivider, tribWidthVariable_Precomb_Const[load, k] * L2Surcharge, startEndVariable_Precomb_Const[load, 1, k], spanLength[k] - startEndVariable_Precomb_Const[load, 1, k]);
                        momCalc[10, k] += an.M;

                        an.Cantilever(X, tribWidthVariable_Precomb_Const[load, k] * variable_Precomb_Const[load, 2, k] / psfDivider, tribWidthVariable_Precomb_Const[load, k] * L2Surcharge, startEndVariable_Precomb_Const[load, 2, k], spanLength[k] - startEndVariable_Precomb_Const[load, 2, k]);
                        momCalc[10, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        an.Cantilever(X, concentrated_Precomb_Const[load, k], dist_Precomb_Const[load, k], spanLength[k] - dist_Precomb_Const[load, k]);
                        momCalc[10, k] += an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        an.CantileverM(X, moment_Precomb_Const[load, k], distMoment_Precomb_Const[load, k], spanLength[k] - distMoment_Precomb_Const[load, k]);
                        momCalc[10, k] += an.M;
                    }
                }

                else if (k == 7)    //Cantilever at Left
                {
                    // Left-cantilever version of row 10, with mirrored X and positions.
                    for (int load = 1; load < 7; load++)
                    {
                        an.Cantilever(spanLength[k] - X, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, spanLength[k] - startEnd_Precomb_Const[load, 2, k], startEnd_Precomb_Const[load, 2, k]);
                        momCalc[10, k] += an.M;

                        an.Cantilever(spanLength[k] - X, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, tribWidth_Precomb_Const[load, k] * uniform_Precomb_Const[load, k] / psfDivider, spanLength[k] - startEnd_Precomb_Const[load, 1, k], startEnd_Precomb_Const[load, 1, k]);
                        momCalc[10, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        double deltaSurLoad = (variable_Precomb_Const[load, 2, k] / psfDivider - variable_Precomb_Const[load, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb_Const[load, 2, k] - startEndVariable_Precomb_Const[load, 1, k]);
                        // Backward extension to the original position 0 for the mirrored
                        // construction line.
                        double S1Surcharge = variable_Precomb_Const[load, 1, k] / psfDivider - deltaSurLoad * startEndVariable_Precomb_Const[load, 1, k];

                        an.Cantilever(spanLength[k] - X, tribWidthVariable_Precomb_Const[load, k] * variable_Precomb_Const[load, 2, k] / psfDivider, tribWidthVariable_Precomb_Const[load, k] * S1Surcharge, spanLength[k] - startEndVariable_Precomb_Const[load, 2, k], startEndVariable_Precomb_Const[load, 2, k]);
                        momCalc[10, k] += an.M;

                        an.Cantilever(spanLength[k] - X, tribWidthVariable_Precomb_Const[load, k] * variable_Precomb_Const[load, 1, k] / psfDivider, tribWidthVariable_Precomb_Const[load, k] * S1Surcharge, spanLength[k] - startEndVariable_Precomb_Const[load, 1, k], startEndVariable_Precomb_Const[load, 1, k]);
                        momCalc[10, k] -= an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // Mirrored point-load position spanLength minus dist_Precomb_Const.
                        an.Cantilever(spanLength[k] - X, concentrated_Precomb_Const[load, k], spanLength[k] - dist_Precomb_Const[load, k], dist_Precomb_Const[load, k]);
                        momCalc[10, k] += an.M;
                    }

                    for (int load = 1; load < 7; load++)
                    {
                        // The applied construction moment is negated for the mirrored axis.
                        an.CantileverM(spanLength[k] - X, -moment_Precomb_Const[load, k], spanLength[k] - distMoment_Precomb_Const[load, k], distMoment_Precomb_Const[load, k]);
                        momCalc[10, k] += an.M;
                    }
                }
            }

            // Builds combinations 1 to 13 for span k from the raw rows in momCalc column k. This
            // step must run after all the load sums above. Only column k of _momCalc is written.
            for (int i = 1; i < 14; i++)
            {
                // The same string test as above picks the branch. Only the exact value "n" selects
                // the factored-row path.
                if (preCombined == "n")
                {
                    // When asd is exactly "n" the FactoredFactors table is used, and any other
                    // value uses ServiceFactors. Both tables are read with combination index i - 1
                    // and columns 0 to 5.
                    if (asd == "n")
                    {
                        // Each combination is a weighted sum of raw rows 1 to 6, where column j of
                        // the factor row multiplies momCalc row j + 1. With factors 1.2 and 1.6 in
                        // columns 0 and 1, zeros elsewhere, and raw moments 10 and 5, the result
                        // is 12 + 8 = 20.
                        _momCalc[i, k] = combDlg.FactoredFactors[i - 1, 0] * momCalc[1, k] + combDlg.FactoredFactors[i - 1, 1] * momCalc[2, k] + combDlg.FactoredFactors[i - 1, 2] * momCalc[3, k] + combDlg.FactoredFactors[i - 1, 3] * momCalc[4, k] + combDlg.FactoredFactors[i - 1, 4] * momCalc[5, k] + combDlg.FactoredFactors[i - 1, 5] * momCalc[6, k];

                        // Combination 14 is the construction check. It combines rows 7 and 8 using
                        // fixed factor row 1 of FactoredFactors, or of ServiceFactors. It is
                        // recomputed on every pass of the loop but gives the same result each
                        // time.
                        _momCalc[14, k] = combDlg.FactoredFactors[1, 0] * momCalc[7, k] + combDlg.FactoredFactors[1, 1] * momCalc[8, k];
                    }
                    else
                    {
                        // Same weighted sum over rows 1 to 6 using the ServiceFactors row for
                        // combination i.
                        _momCalc[i, k] = combDlg.ServiceFactors[i - 1, 0] * momCalc[1, k] + combDlg.ServiceFactors[i - 1, 1] * momCalc[2, k] + combDlg.ServiceFactors[i - 1, 2] * momCalc[3, k] + combDlg.ServiceFactors[i - 1, 3] * momCalc[4, k] + combDlg.ServiceFactors[i - 1, 4] * momCalc[5, k] + combDlg.ServiceFactors[i - 1, 5] * momCalc[6, k];

                        _momCalc[14, k] = combDlg.ServiceFactors[1, 0] * momCalc[7, k] + combDlg.ServiceFactors[1, 1] * momCalc[8, k];
                    }
                }
                else
                {
                    // In pre-combined mode, raw rows 9 and 10 are copied straight into
                    // combinations 1 and 2, and the copy is simply repeated on each pass. _momCalc
                    // is not cleared here, so its other rows for column k keep whatever earlier
                    // calls stored.
                    _momCalc[1, k] = momCalc[9, k];
                    _momCalc[2, k] = momCalc[10, k];
                }
            }

            // Returns the shared _momCalc field itself, so the caller sees every span column, of
            // which only column k was updated by this call. The raw per-row moments stay in
            // momCalc column k until the next call clears them.
            return _momCalc;
        }
    }
}
