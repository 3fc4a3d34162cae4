/*
 * Adds up shear, moment, end slopes and deflection at one point X of one span under constant
 * loads, and finds the moment extremes over part of a span from stored points.
 * ShearMoment_atX_Const calls an Analysis calculator once per load shape. It adds or subtracts
 * that call's V, M, SlopeTop, SlopeBot and Deflect into the form's V, M, slopeLeft, slopeRight and
 * delta arrays, so partial and sloped loads come out as differences of loads that run to the span
 * end. When preCombined is "n" it fills load indices 7 and 8 from the arrays that carry a z index.
 * Otherwise it fills index 10 from the precombined arrays. In both cases pinned spans get
 * Mi_Support end moments, span 6 is a cantilever evaluated at X, and span 7 a cantilever evaluated
 * at spanLength − X. MomentMax_atLb reads _Mu over the 58 stored points of a span and keeps the
 * largest positive, negative and absolute moment between two positions.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region ANALYSIS (LRFD and ASD)
        /// <summary>
        /// Constant (Service) Load Analysis.
        /// </summary>
        /// <param name="loc">Distributed Load Case '0 - 6' + 'Max Combo'.</param>        
        /// <param name="k">Span Number.</param>
        /// <param name="X">Location (x-axis) in the span where SFD / BMD is evaluated.</param>
        private void ShearMoment_atX_Const(int loc, int k, double X)
        {
            // One calculator serves every call below. Each call's V, M, SlopeTop, SlopeBot and
            // Deflect are read straight after it, so any new call must read its results before the
            // next call is made.
            Analysis.Analysis calc = new Analysis.Analysis(1.0, 1.0);

            // Only the exact string "n" takes this branch, which fills load indices 7 and 8. Any
            // other value, null included, goes to the precombined branch that fills index 10.
            if (preCombined == "n")
            {
                // z runs over 7 and 8 only. The same z picks the w_SW value, the load values and
                // the output slot, so each load entry is summed into the index it was read from.
                for (int z = 7; z < 9; z++)
                {
                    // Spans 0 through 5 are treated as pinned at both ends, and spans 6 and 7 get
                    // their own cantilever branches. A k above 7 matches no branch and adds
                    // nothing.
                    if (k < 6)
                    {
                        // The same w_SW[z] is passed for both intensities, starting at 0 and
                        // running the whole spanLength[k].
                        calc.PinnedPinned(X, w_SW[z], w_SW[z], 0, spanLength[k]);

                        // Results are added to what the cells already hold. The cells have no X
                        // index, so a caller evaluating several points needs to read and reset
                        // them between calls.
                        V[loc, z, k] += calc.V;
                        M[loc, z, k] += calc.M;
                        slopeLeft[loc, z, k] += calc.SlopeTop;
                        slopeRight[loc, z, k] += calc.SlopeBot;
                        // In the pinned-span steps that add V and M, delta takes the negative of
                        // Deflect. The cantilever branches add Deflect instead, so a change must
                        // keep the sign used by the branch it is in.
                        delta[loc, z, k] -= calc.Deflect;


                        #region CONSTANT UNIFORM COMPUTATION
                        // A partial uniform load between startEnd_Const[i, 1, k] and
                        // startEnd_Const[i, 2, k] is a load from the first position to the span
                        // end minus the same load from the second position to the span end.
                        // Example: spanLength 20 with positions 5 and 12. The first call covers 5
                        // to 20, the second 12 to 20, and their difference leaves 5 to 12. Entries
                        // 1 to 6 are read; index 0 is not.
                        for (int i = 1; i < 7; i++)
                        {
                            // The intensity is tribWidth_Const times uniform_Const divided by
                            // psfDivider. Math.Min clips the start to spanLength[k], so a start at
                            // or past the span end gives a zero remaining length.
                            calc.PinnedPinned
                                (X,
                                tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider,
                                tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider,
                                Math.Min(spanLength[k], startEnd_Const[i, 1, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEnd_Const[i, 1, k]))));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            slopeLeft[loc, z, k] += calc.SlopeTop;
                            slopeRight[loc, z, k] += calc.SlopeBot;
                            delta[loc, z, k] -= calc.Deflect;

                            // Same load from the second position, clipped the same way; its
                            // results are subtracted below. A second position at or past the span
                            // end clips to spanLength[k], so the first call's load runs on to the
                            // end.
                            calc.PinnedPinned
                                (X,
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                Math.Min(spanLength[k], startEnd_Const[i, 2, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEnd_Const[i, 2, k]))));

                            // Each sign of the add step above is reversed, delta included, so only
                            // the difference of the two loads remains.
                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] -= calc.M;
                            slopeLeft[loc, z, k] -= calc.SlopeTop;
                            slopeRight[loc, z, k] -= calc.SlopeBot;
                            delta[loc, z, k] += calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT VARIABLE COMPUTATION OF UNIFORM LOAD
                        // A linearly varying load is formed the same way. It runs from
                        // variable_Const[i, 1] at startEndVariable_Const[i, 1] to
                        // variable_Const[i, 2] at startEndVariable_Const[i, 2], built as two
                        // sloped loads along one line to the span end, one added and one
                        // subtracted. The denominator is kept at least 0.1, so equal or reversed
                        // positions give a finite slope rather than dividing by zero or a negative
                        // length.
                        for (int i = 1; i < 7; i++)
                        {
                            // F(x) = (y-y1 / x-x1)(x) + (y1 - (((y-y1) / (x-x1) * x1))
                            // (x) = spanLength
                            double slope = ((variable_Const[i, 2, z, k] / psfDivider) - (variable_Const[i, 1, z, k] / psfDivider))
                                / Math.Max(0.1, (startEndVariable_Const[i, 2, k] - startEndVariable_Const[i, 1, k]));
                            // newVariable is the line extended to x = spanLength[k], the shared
                            // end intensity of both calls. Example with values already divided by
                            // psfDivider: 1 at 2 and 2 at 6 on a span of 10 give slope (2 − 1) / 4
                            // = 0.25 and newVariable = 2 + 0.25 × (10 − 6) = 3.
                            double newVariable = (variable_Const[i, 2, z, k] / psfDivider) + (slope * (spanLength[k] - startEndVariable_Const[i, 2, k]));

                            // The added load starts at the clipped first position with
                            // tribWidthVariable_Const times the first value and reaches
                            // tribWidthVariable_Const times newVariable at the span end.
                            // newVariable is already divided by psfDivider, so only the
                            // tribWidthVariable_Const factor is applied to it.
                            calc.PinnedPinned
                                (X,
                                (tribWidthVariable_Const[i, k] * variable_Const[i, 1, z, k] / psfDivider),
                                (tribWidthVariable_Const[i, k] * (newVariable)),
                                Math.Min(spanLength[k], startEndVariable_Const[i, 1, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEndVariable_Const[i, 1, k]))));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            slopeLeft[loc, z, k] += calc.SlopeTop;
                            slopeRight[loc, z, k] += calc.SlopeBot;
                            delta[loc, z, k] -= calc.Deflect;

                            // The subtracted load follows the same line from the clipped second
                            // position to the span end. In the example above this removes the
                            // 2-to-3 part over 6 to 10 and leaves the 1-to-2 part over 2 to 6.
                            calc.PinnedPinned
                                (X,
                                (tribWidthVariable_Const[i, k] * variable_Const[i, 2, z, k] / psfDivider),
                                (tribWidthVariable_Const[i, k] * (newVariable)),
                                Math.Min(spanLength[k], startEndVariable_Const[i, 2, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEndVariable_Const[i, 2, k]))));

                            // Reversed signs, as in the uniform pair, so only the stretch between
                            // the two positions stays in the totals.
                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] -= calc.M;
                            slopeLeft[loc, z, k] -= calc.SlopeTop;
                            slopeRight[loc, z, k] -= calc.SlopeBot;
                            delta[loc, z, k] += calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CONCENTRATED LOAD COMPUTATION
                        // Six point loads sit at dist_Const[i, k] from the start, each added once
                        // with no paired subtraction. This overload takes the load, its distance
                        // and the remaining length spanLength[k] − dist_Const[i, k].
                        for (int i = 1; i < 7; i++)
                        {
                            calc.PinnedPinned
                                (X,
                                concentrated_Const[i, z, k],
                                dist_Const[i, k],
                                (spanLength[k] - dist_Const[i, k]));

                            // Same sign pattern as every other pinned-span addition: V, M and both
                            // slopes added, delta subtracted.
                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            slopeLeft[loc, z, k] += calc.SlopeTop;
                            slopeRight[loc, z, k] += calc.SlopeBot;
                            delta[loc, z, k] -= calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT MOMENT COMPUTATION
                        // Six applied moments moment_Const at distMoment_Const from the start go
                        // through PinnedPinnedM and are added with the same sign pattern as the
                        // point loads.
                        for (int i = 1; i < 7; i++)
                        {
                            calc.PinnedPinnedM
                                (X, moment_Const[i, z, k],
                                distMoment_Const[i, k],
                                (spanLength[k] - distMoment_Const[i, k]));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            slopeLeft[loc, z, k] += calc.SlopeTop;
                            slopeRight[loc, z, k] += calc.SlopeBot;
                            delta[loc, z, k] -= calc.Deflect;
                        }
                        #endregion
                        #region MOMENT AT SUPPORT
                        // The left-end moment Mi_Support[k, z] is applied at distance 0 with the
                        // whole span remaining. Span k lies between support indices k and k + 1.
                        calc.PinnedPinnedM
                           (X,
                            Mi_Support[k, z],
                            0,
                            spanLength[k]);

                        V[loc, z, k] += calc.V;
                        M[loc, z, k] += calc.M;
                        slopeLeft[loc, z, k] += calc.SlopeTop;
                        slopeRight[loc, z, k] += calc.SlopeBot;
                        delta[loc, z, k] -= calc.Deflect;
                        // The right-end moment Mi_Support[k + 1, z] is applied at distance
                        // spanLength[k] with nothing remaining. Its sign is flipped in the
                        // argument, not in the accumulation, which stays additive. For k = 5 this
                        // reads Mi_Support[6, z].
                        calc.PinnedPinnedM
                            (X,
                            -Mi_Support[k + 1, z],
                            spanLength[k],
                            0);

                        V[loc, z, k] += calc.V;
                        M[loc, z, k] += calc.M;
                        slopeLeft[loc, z, k] += calc.SlopeTop;
                        slopeRight[loc, z, k] += calc.SlopeBot;
                        delta[loc, z, k] -= calc.Deflect;
                        #endregion
                    }
                    else if (k == 6)
                    {
                        // Span 6 uses the Cantilever methods with X passed unchanged, so X and
                        // load positions are measured from the same end. Cantilever steps update
                        // only V, M and delta, never the slope arrays.
                        calc.Cantilever(X, w_SW[z], w_SW[z], 0, spanLength[k]);

                        V[loc, z, k] += calc.V;
                        M[loc, z, k] += calc.M;
                        // Unlike the pinned spans, delta adds Deflect here, and the removal steps
                        // that follow subtract it.
                        delta[loc, z, k] += calc.Deflect;

                        #region CONSTANT UNIFORM CANTILEVER DEVELOPMENT
                        // Same add-then-subtract pairing as the pinned uniform loads, with
                        // positions clipped to spanLength[k]. Each subtracted step reverses all
                        // three signs.
                        for (int i = 1; i < 7; i++)
                        {
                            calc.Cantilever
                                (X,
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                Math.Min(spanLength[k], startEnd_Const[i, 1, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEnd_Const[i, 1, k]))));

                            // Added step for the first position: V, M and delta all take +.
                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;

                            calc.Cantilever
                                (X,
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                Math.Min(spanLength[k], startEnd_Const[i, 2, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEnd_Const[i, 2, k]))));

                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] -= calc.M;
                            delta[loc, z, k] -= calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CANTILVEVER VARIABLE COMPUTAION OF UNIFORM LOAD
                        // Same line construction as the pinned sloped load. The slope is taken
                        // over a denominator of at least 0.1 and the line extended to the span end
                        // as newVariable. It is added from the first position and removed from the
                        // second.
                        for (int i = 1; i < 7; i++)
                        {
                            // F(x) = (y-y1 / x-x1)(x) + (y1 - (((y-y1) / (x-x1) * x1))
                            // (x) = spanLength
                            double slope = ((variable_Const[i, 2, z, k] / psfDivider) - (variable_Const[i, 1, z, k] / psfDivider))
                                / Math.Max(0.1, (startEndVariable_Const[i, 2, k] - startEndVariable_Const[i, 1, k]));
                            double newVariable = (variable_Const[i, 2, z, k] / psfDivider) + (slope * (spanLength[k] - startEndVariable_Const[i, 2, k]));

                            calc.Cantilever
                                (X,
                                (tribWidthVariable_Const[i, k] * variable_Const[i, 1, z, k] / psfDivider),
                                (tribWidthVariable_Const[i, k] * (newVariable)),
                                Math.Min(spanLength[k], startEndVariable_Const[i, 1, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEndVariable_Const[i, 1, k]))));

                            // The added sloped load updates V, M and delta with +, and the removal
                            // below reverses all three.
                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;

                            calc.Cantilever
                                (X,
                                (tribWidthVariable_Const[i, k] * variable_Const[i, 2, z, k] / psfDivider),
                                (tribWidthVariable_Const[i, k] * (newVariable)),
                                Math.Min(spanLength[k], startEndVariable_Const[i, 2, k]),
                                (spanLength[k] - (Math.Min(spanLength[k], startEndVariable_Const[i, 2, k]))));

                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] -= calc.M;
                            delta[loc, z, k] -= calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CANTILEVER CONCENTRATED LOAD COMPUTATION
                        // Point loads on span 6 are added once each at dist_Const from the start,
                        // as on the pinned spans.
                        for (int i = 1; i < 7; i++)
                        {
                            calc.Cantilever
                                (X,
                                concentrated_Const[i, z, k],
                                dist_Const[i, k],
                                (spanLength[k] - dist_Const[i, k]));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CANTILEVER MOMENT COMPUTATION

                        // Applied moments on span 6 use CantileverM with the moment as given and
                        // positions measured from the start.
                        for (int i = 1; i < 7; i++)
                        {
                            calc.CantileverM
                                (X, moment_Const[i, z, k],
                                distMoment_Const[i, k],
                                (spanLength[k] - distMoment_Const[i, k]));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;
                        }

                        #endregion
                    }
                    else if (k == 7)
                    {
                        // Span 7 is evaluated in mirrored terms: the point passed is spanLength[k]
                        // − X, and each load position p becomes spanLength[k] − p. Mirroring
                        // reverses the direction of x. That is why, in each step below, V takes
                        // the opposite sign from the one used for M and delta.
                        calc.Cantilever(spanLength[k] - X, w_SW[z], w_SW[z], 0, spanLength[k]);

                        // V is subtracted while M and delta are added, the mirrored sign pattern
                        // for every added load on span 7.
                        V[loc, z, k] -= calc.V;
                        M[loc, z, k] += calc.M;
                        delta[loc, z, k] += calc.Deflect;

                        #region CONSTANT UNIFORM CANTILEVER DEVELOPMENT
                        // Partial uniform loads are mirrored. A load between 2 and 5 on a span of
                        // 8 becomes 3 to 6. The first call starts at 8 − 5 = 3 and runs 5 to the
                        // end; the second starts at 8 − 2 = 6 and runs 2. The second position is
                        // therefore added and the first removed, the reverse of span 6.
                        for (int i = 1; i < 7; i++)
                        {
                            calc.Cantilever
                                (spanLength[k] - X,
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (spanLength[k] - (Math.Min(spanLength[k], startEnd_Const[i, 2, k]))),
                                Math.Min(spanLength[k], startEnd_Const[i, 2, k]));

                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;

                            // Removal step for the first position. Its signs (V +=, M −=, delta
                            // −=) reverse those of the add step above.
                            calc.Cantilever
                                (spanLength[k] - X,
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (tribWidth_Const[i, k] * uniform_Const[i, z, k] / psfDivider),
                                (spanLength[k] - (Math.Min(spanLength[k], startEnd_Const[i, 1, k]))),
                                Math.Min(spanLength[k], startEnd_Const[i, 1, k]));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] -= calc.M;
                            delta[loc, z, k] -= calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CANTILVEVER VARIABLE COMPUTAION OF UNIFORM LOAD
                        // Mirrored sloped load. The slope is computed on the unmirrored positions
                        // with the same minimum denominator of 0.1.
                        for (int i = 1; i < 7; i++)
                        {
                            double slope = ((variable_Const[i, 2, z, k] / psfDivider) - (variable_Const[i, 1, z, k] / psfDivider))
                                / Math.Max(0.1, (startEndVariable_Const[i, 2, k] - startEndVariable_Const[i, 1, k]));
                            // Here newVariable is the line extended to x = 0, the far end in
                            // mirrored terms. Example with divided values 1 at 2 and 2 at 6: slope
                            // 0.25, newVariable = 1 − 0.25 × 2 = 0.5.
                            double newVariable = (variable_Const[i, 1, z, k] / psfDivider) - (slope * (startEndVariable_Const[i, 1, k]));

                            // The added load starts at spanLength[k] minus the clipped second
                            // position with the second value, and reaches newVariable at the
                            // mirrored end.
                            calc.Cantilever
                                (spanLength[k] - X,
                                (tribWidthVariable_Const[i, k] * variable_Const[i, 2, z, k] / psfDivider),
                                (tribWidthVariable_Const[i, k] * (newVariable)),
                                (spanLength[k] - (Math.Min(spanLength[k], startEndVariable_Const[i, 2, k]))),
                                Math.Min(spanLength[k], startEndVariable_Const[i, 2, k]));

                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;

                            // The removed load starts at the mirrored first position with the
                            // first value, leaving only the stretch between the two positions.
                            calc.Cantilever
                                (spanLength[k] - X,
                                (tribWidthVariable_Const[i, k] * variable_Const[i, 1, z, k] / psfDivider),
                                (tribWidthVariable_Const[i, k] * (newVariable)),
                                (spanLength[k] - (Math.Min(spanLength[k], startEndVariable_Const[i, 1, k]))),
                                Math.Min(spanLength[k], startEndVariable_Const[i, 1, k]));

                            V[loc, z, k] += calc.V;
                            M[loc, z, k] -= calc.M;
                            delta[loc, z, k] -= calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CANTILEVER CONCENTRATED LOAD COMPUTATION
                        for (int i = 1; i < 7; i++)
                        {
                            // The point load is mirrored to spanLength[k] − dist_Const, with
                            // dist_Const as the remaining length.
                            calc.Cantilever
                                (spanLength[k] - X,
                                concentrated_Const[i, z, k],
                                (spanLength[k] - dist_Const[i, k]),
                                dist_Const[i, k]);

                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;
                        }
                        #endregion
                        #region CONSTANT CANTILEVER MOMENT COMPUTATION
                        for (int i = 1; i < 7; i++)
                        {
                            // The applied moment is negated as well as mirrored, because reversing
                            // the x direction reverses the sense of rotation. V is then subtracted
                            // as for the other span 7 loads.
                            calc.CantileverM
                                (spanLength[k] - X,
                                -moment_Const[i, z, k],
                                (spanLength[k] - distMoment_Const[i, k]),
                                distMoment_Const[i, k]);

                            V[loc, z, k] -= calc.V;
                            M[loc, z, k] += calc.M;
                            delta[loc, z, k] += calc.Deflect;
                        }
                        #endregion
                    }
                }
                // Returns once indices 7 and 8 are filled, so the precombined branch never runs in
                // the same call.
                return;
            }
            else
            {
                // Precombined branch: the load arrays have no z index and all results go into
                // index 10. Spans below numberOfSupports are treated as pinned at both ends. No
                // w_SW term is added, and load positions are not clipped with Math.Min.
                if (k < numberOfSupports)
                {
                    #region CONSTANT UNIFORM COMPUTATION
                    // Same add-then-subtract pairing as the z-branch uniform loads, using
                    // tribWidth_Precomb_Const times uniform_Precomb_Const over psfDivider.
                    for (int i = 1; i < 7; i++)
                    {
                        calc.PinnedPinned
                            (X,
                            tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider,
                            tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider,
                            startEnd_Precomb_Const[i, 1, k],
                            (spanLength[k] - (startEnd_Precomb_Const[i, 1, k])));

                        // Index 10 is the only result slot written in this branch, for every span
                        // and load type.
                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        slopeLeft[loc, 10, k] += calc.SlopeTop;
                        slopeRight[loc, 10, k] += calc.SlopeBot;
                        delta[loc, 10, k] -= calc.Deflect;

                        calc.PinnedPinned
                            (X,
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            startEnd_Precomb_Const[i, 2, k],
                            (spanLength[k] - (startEnd_Precomb_Const[i, 2, k])));

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] -= calc.M;
                        slopeLeft[loc, 10, k] -= calc.SlopeTop;
                        slopeRight[loc, 10, k] -= calc.SlopeBot;
                        delta[loc, 10, k] += calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT VARIABLE COMPUTATION OF UNIFORM LOAD
                    for (int i = 1; i < 7; i++)
                    {
                        // F(x) = (y-y1 / x-x1)(x) + (y1 - (((y-y1) / (x-x1) * x1))
                        // (x) = spanLength
                        double slope = ((variable_Precomb_Const[i, 2, k] / psfDivider) - (variable_Precomb_Const[i, 1, k] / psfDivider))
                            / Math.Max(0.1, (startEndVariable_Precomb_Const[i, 2, k] - startEndVariable_Precomb_Const[i, 1, k]));
                        // As in the z branch, newVariable extends the line to the span end.
                        // Divided values 1 at 2 and 2 at 6 on a span of 10 give slope 0.25 and 3
                        // at the end.
                        double newVariable = (variable_Precomb_Const[i, 2, k] / psfDivider) + (slope * (spanLength[k] - startEndVariable_Precomb_Const[i, 2, k]));

                        // Added sloped load from the unclipped first position, scaled by
                        // tribWidthVariable_Precomb_Const.
                        calc.PinnedPinned
                            (X,
                            (tribWidthVariable_Precomb_Const[i, k] * variable_Precomb_Const[i, 1, k] / psfDivider),
                            (tribWidthVariable_Precomb_Const[i, k] * (newVariable)),
                            (startEndVariable_Precomb_Const[i, 1, k]),
                            (spanLength[k] - (startEndVariable_Precomb_Const[i, 1, k])));

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        slopeLeft[loc, 10, k] += calc.SlopeTop;
                        slopeRight[loc, 10, k] += calc.SlopeBot;
                        delta[loc, 10, k] -= calc.Deflect;

                        // Removed sloped load from the unclipped second position, leaving the
                        // stretch between the two positions.
                        calc.PinnedPinned
                            (X,
                            (tribWidthVariable_Precomb_Const[i, k] * variable_Precomb_Const[i, 2, k] / psfDivider),
                            (tribWidthVariable_Precomb_Const[i, k] * (newVariable)),
                            (startEndVariable_Precomb_Const[i, 2, k]),
                            (spanLength[k] - (startEndVariable_Precomb_Const[i, 2, k])));

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] -= calc.M;
                        slopeLeft[loc, 10, k] -= calc.SlopeTop;
                        slopeRight[loc, 10, k] -= calc.SlopeBot;
                        delta[loc, 10, k] += calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CONCENTRATED LOAD COMPUTATION
                    // Precombined point loads are added once each at dist_Precomb_Const from the
                    // start.
                    for (int i = 1; i < 7; i++)
                    {
                        calc.PinnedPinned
                            (X,
                            concentrated_Precomb_Const[i, k],
                            dist_Precomb_Const[i, k],
                            (spanLength[k] - dist_Precomb_Const[i, k]));

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        slopeLeft[loc, 10, k] += calc.SlopeTop;
                        slopeRight[loc, 10, k] += calc.SlopeBot;
                        delta[loc, 10, k] -= calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT MOMENT COMPUTATION
                    // Precombined applied moments go through PinnedPinnedM with the same signs as
                    // the z-branch moments.
                    for (int i = 1; i < 7; i++)
                    {
                        calc.PinnedPinnedM
                            (X,
                            moment_Precomb_Const[i, k],
                            distMoment_Precomb_Const[i, k],
                            (spanLength[k] - distMoment_Precomb_Const[i, k]));

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        slopeLeft[loc, 10, k] += calc.SlopeTop;
                        slopeRight[loc, 10, k] += calc.SlopeBot;
                        delta[loc, 10, k] -= calc.Deflect;
                    }
                    #endregion
                    #region MOMENT AT SUPPORT
                    // The left-end moment comes from Mi_Support column 10, the same slot as the
                    // results, and is applied at distance 0.
                    calc.PinnedPinnedM
                        (X,
                        Mi_Support[k, 10],
                        0,
                        spanLength[k]);

                    V[loc, 10, k] += calc.V;
                    M[loc, 10, k] += calc.M;
                    slopeLeft[loc, 10, k] += calc.SlopeTop;
                    slopeRight[loc, 10, k] += calc.SlopeBot;
                    delta[loc, 10, k] -= calc.Deflect;
                    // The right-end moment Mi_Support[k + 1, 10] is negated and applied at
                    // spanLength[k]. k + 1 must be a valid support index for every k that takes
                    // this branch.
                    calc.PinnedPinnedM
                        (X,
                        -Mi_Support[k + 1, 10],
                        spanLength[k],
                        0);

                    V[loc, 10, k] += calc.V;
                    M[loc, 10, k] += calc.M;
                    slopeLeft[loc, 10, k] += calc.SlopeTop;
                    slopeRight[loc, 10, k] += calc.SlopeBot;
                    delta[loc, 10, k] -= calc.Deflect;
                    #endregion
                }
                else if (k == 6)
                {
                    #region CONSTANT UNIFORM CANTILEVER DEVELOPMENT
                    // This cantilever branch runs only when k is 6 and not below numberOfSupports;
                    // otherwise span 6 goes through the pinned branch above. Loads pair up as for
                    // span 6 in the z branch, but without clipping.
                    for (int i = 1; i < 7; i++)
                    {
                        calc.Cantilever
                            (X,
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                           (startEnd_Precomb_Const[i, 1, k]),
                           (spanLength[k] - (startEnd_Precomb_Const[i, 1, k])));

                        // V, M and delta are added; the paired removal below subtracts all three.
                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;

                        calc.Cantilever
                            (X,
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (startEnd_Precomb_Const[i, 2, k]),
                            (spanLength[k] - (startEnd_Precomb_Const[i, 2, k])));

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] -= calc.M;
                        delta[loc, 10, k] -= calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CANTILVEVER VARIABLE COMPUTAION OF UNIFORM LOAD
                    // Sloped precombined load on span 6, extended to the span end and built from
                    // the same added and removed pair.
                    for (int i = 1; i < 7; i++)
                    {
                        // F(x) = (y-y1 / x-x1)(x) + (y1 - (((y-y1) / (x-x1) * x1))
                        // (x) = spanLength
                        double slope = ((variable_Precomb_Const[i, 2, k] / psfDivider) - (variable_Precomb_Const[i, 1, k] / psfDivider))
                            / Math.Max(0.1, (startEndVariable_Precomb_Const[i, 2, k] - startEndVariable_Precomb_Const[i, 1, k]));
                        // Line extended to x = spanLength[k], matching the unmirrored cantilever
                        // and pinned cases.
                        double newVariable = (variable_Precomb_Const[i, 2, k] / psfDivider) + (slope * (spanLength[k] - startEndVariable_Precomb_Const[i, 2, k]));

                        calc.Cantilever
                            (X,
                            (tribWidthVariable_Precomb_Const[i, k] * variable_Precomb_Const[i, 1, k] / psfDivider),
                            (tribWidthVariable_Precomb_Const[i, k] * (newVariable)),
                            (startEndVariable_Precomb_Const[i, 1, k]),
                            (spanLength[k] - (startEndVariable_Precomb_Const[i, 1, k])));

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;

                        calc.Cantilever
                            (X,
                            (tribWidthVariable_Precomb_Const[i, k] * variable_Precomb_Const[i, 2, k] / psfDivider),
                            (tribWidthVariable_Precomb_Const[i, k] * (newVariable)),
                            (startEndVariable_Precomb_Const[i, 2, k]),
                            (spanLength[k] - (startEndVariable_Precomb_Const[i, 2, k])));

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] -= calc.M;
                        delta[loc, 10, k] -= calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CANTILEVER CONCENTRATED LOAD COMPUTATION
                    // Precombined point loads on span 6 are added once each, with positions
                    // measured from the start.
                    for (int i = 1; i < 7; i++)
                    {
                        calc.Cantilever
                            (X,
                            concentrated_Precomb_Const[i, k],
                            dist_Precomb_Const[i, k],
                            (spanLength[k] - dist_Precomb_Const[i, k]));

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CANTILEVER MOMENT COMPUTATION
                    // Precombined applied moments on span 6 use CantileverM with the moment as
                    // given.
                    for (int i = 1; i < 7; i++)
                    {
                        calc.CantileverM
                            (X,
                            moment_Precomb_Const[i, k],
                            distMoment_Precomb_Const[i, k],
                            (spanLength[k] - distMoment_Precomb_Const[i, k]));

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;
                    }
                    #endregion
                }
                else if (k == 7)
                {
                    #region CONSTANT UNIFORM CANTILEVER DEVELOPMENT
                    // Span 7 in this branch mirrors X and the positions exactly as in the z
                    // branch, without clipping. It runs only when k is 7 and not below
                    // numberOfSupports.
                    for (int i = 1; i < 7; i++)
                    {
                        // The second position is added first in mirrored terms, starting at
                        // spanLength[k] − startEnd_Precomb_Const[i, 2, k].
                        calc.Cantilever
                            (spanLength[k] - X,
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (spanLength[k] - (startEnd_Precomb_Const[i, 2, k])),
                            startEnd_Precomb_Const[i, 2, k]);

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;

                        // The first position is removed, with every sign reversed from the step
                        // above.
                        calc.Cantilever
                            (spanLength[k] - X,
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (tribWidth_Precomb_Const[i, k] * uniform_Precomb_Const[i, k] / psfDivider),
                            (spanLength[k] - (startEnd_Precomb_Const[i, 1, k])),
                            startEnd_Precomb_Const[i, 1, k]);

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] -= calc.M;
                        delta[loc, 10, k] -= calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CANTILVEVER VARIABLE COMPUTAION OF UNIFORM LOAD
                    for (int i = 1; i < 7; i++)
                    {
                        // F(x) = (y-y1 / x-x1)(x) + (y1 - (((y-y1) / (x-x1) * x1))
                        // (x) = spanLength
                        double slope = ((variable_Precomb_Const[i, 2, k] / psfDivider) - (variable_Precomb_Const[i, 1, k] / psfDivider))
                            / Math.Max(0.1, (startEndVariable_Precomb_Const[i, 2, k] - startEndVariable_Precomb_Const[i, 1, k]));
                        // Line extended to x = 0, the mirrored far end, as for span 7 in the z
                        // branch.
                        double newVariable = (variable_Precomb_Const[i, 1, k] / psfDivider) - (slope * (startEndVariable_Precomb_Const[i, 1, k]));

                        // The added sloped load starts from the mirrored second position with the
                        // second value.
                        calc.Cantilever
                            (spanLength[k] - X,
                            (tribWidthVariable_Precomb_Const[i, k] * variable_Precomb_Const[i, 2, k] / psfDivider),
                            (tribWidthVariable_Precomb_Const[i, k] * (newVariable)),
                            (spanLength[k] - (startEndVariable_Precomb_Const[i, 2, k])),
                            startEndVariable_Precomb_Const[i, 2, k]);

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;

                        // The removed sloped load starts from the mirrored first position with the
                        // first value.
                        calc.Cantilever
                            (spanLength[k] - X,
                            (tribWidthVariable_Precomb_Const[i, k] * variable_Precomb_Const[i, 1, k] / psfDivider),
                            (tribWidthVariable_Precomb_Const[i, k] * (newVariable)),
                            (spanLength[k] - (startEndVariable_Precomb_Const[i, 1, k])),
                            startEndVariable_Precomb_Const[i, 1, k]);

                        V[loc, 10, k] += calc.V;
                        M[loc, 10, k] -= calc.M;
                        delta[loc, 10, k] -= calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CANTILEVER CONCENTRATED LOAD COMPUTATION
                    for (int i = 1; i < 7; i++)
                    {
                        // Mirrored point load, with V subtracted as for the other span 7 steps.
                        calc.Cantilever
                            (spanLength[k] - X,
                            concentrated_Precomb_Const[i, k],
                            (spanLength[k] - dist_Precomb_Const[i, k]),
                            dist_Precomb_Const[i, k]);

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;
                    }
                    #endregion
                    #region CONSTANT CANTILEVER MOMENT COMPUTATION
                    for (int i = 1; i < 7; i++)
                    {
                        // The moment is negated for the mirrored direction, matching the z branch.
                        calc.CantileverM
                            (spanLength[k] - X,
                            -moment_Precomb_Const[i, k],
                            (spanLength[k] - distMoment_Precomb_Const[i, k]),
                            distMoment_Precomb_Const[i, k]);

                        V[loc, 10, k] -= calc.V;
                        M[loc, 10, k] += calc.M;
                        delta[loc, 10, k] += calc.Deflect;
                    }
                    #endregion
                }
            }
        }
        #endregion

        /// <summary>
        /// Determines the maximum moments on each range (i.e. Lb, Lp, Lr).
        /// </summary>
        /// <param name="x1">Start location to check.</param>
        /// <param name="x2">End location to check.</param>
        /// <param name="Lc">Distributed Load Case including max combinations.</param>
        /// <param name="k">Span Number.</param>
        private void MomentMax_atLb(double x1, double x2, int Lc, int k)
        {
            // All three results start at 0. A range with only negative moments leaves
            // Mmax_Pos_atLb at 0, one with only positive moments leaves Mmax_Neg_atLb at 0, and a
            // range holding no point leaves all three at 0.
            Mmax_Pos_atLb = Mmax_Neg_atLb = Mmax_Abs_atLb = 0;
            // Scans the 58 stored points of span k. xPoint[z, k] is compared with the range, and
            // _Mu[z, Lc, k] supplies the moment for case Lc.
            for (int z = 0; z < 58; z++)
            {
                // Both bounds are inclusive, so points exactly at x1 or x2 count. If x1 is greater
                // than x2, no point matches.
                if (xPoint[z, k] >= x1 && xPoint[z, k] <= x2)
                {
                    // Keeps the largest moment above zero. Example: moments 3, −5 and 2 in range
                    // give 3 here, −5 for Mmax_Neg_atLb and 5 for Mmax_Abs_atLb.
                    if (Mmax_Pos_atLb < _Mu[z, Lc, k])
                    {
                        Mmax_Pos_atLb = _Mu[z, Lc, k];
                    }
                    // Keeps the most negative moment, checked independently of the positive and
                    // absolute tests.
                    if (Mmax_Neg_atLb > _Mu[z, Lc, k])
                    {
                        Mmax_Neg_atLb = _Mu[z, Lc, k];
                    }
                    // Keeps the largest magnitude of either sign, which ends up equal to the
                    // larger of Mmax_Pos_atLb and the magnitude of Mmax_Neg_atLb.
                    if (Mmax_Abs_atLb < Math.Abs(_Mu[z, Lc, k]))
                    {
                        Mmax_Abs_atLb = Math.Abs(_Mu[z, Lc, k]);
                    }
                }
            }
        }
    }
}
