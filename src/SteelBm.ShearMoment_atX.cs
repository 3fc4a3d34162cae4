/*
 * Accumulates shear, moment, end slopes and deflection at position X on span k of a multi-span
 * beam by superposing single-load results from one Analysis instance. For each of cases 1 to 6, or
 * for the precombined case stored at index 9, every load on the span goes through that instance,
 * and its V, M, SlopeTop, SlopeBot and Deflect outputs are added into the form's V, M, slopeLeft,
 * slopeRight and delta arrays at [loc, case, k]. Interior spans are solved as pinned-pinned, with
 * the support moments from Mi_Support added at both ends. Span 6 is a cantilever measured from X,
 * and span 7 a cantilever evaluated in mirrored coordinates. Partial loads are built by
 * subtracting a load that runs from the end point to the span end from one that runs from the
 * start point. Nothing is reset, so results add onto whatever the arrays already hold, and
 * Mi_Support is read as input.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// loc picks the output slot and k picks both the span and the branch: interior, span 6 or
        /// span 7. Any k that matches no branch adds nothing. X is the position on span k; for span
        /// 7 it is turned into spanLength[k] - X before each call.
        /// </summary>
        private void ShearMoment_atX(int loc, int k, double X)
        {
            // The same instance serves every load, and each call overwrites its outputs. Each
            // result is therefore read straight after its call and before the next call reuses d.
            Analysis.Analysis d = new Analysis.Analysis(1, 1);

            // Any value other than "n" takes the precombined branch, which writes only case index
            // 9.
            if (this.preCombined == "n")
            {
                // Only cases 1 to 6 are filled here; i also selects w_SW[i] and the case column of
                // the load arrays.
                for (int i = 1; i < 7; i++) //case I, II...
                {
                    // The interior limit is fixed at 6 in this branch, while the precombined
                    // branch uses numberOfSupports. k + 1 is also read from Mi_Support further
                    // down.
                    if (k < 6) //Internal span
                    {
                        //Self Weight
                        d.PinnedPinned(X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        // The self-weight call above loads the whole span from 0, with length
                        // spanLength[k] and equal intensity at both ends.
                        V[loc, i, k] += d.V;
                        M[loc, i, k] += d.M;
                        slopeLeft[loc, i, k] += d.SlopeTop;
                        slopeRight[loc, i, k] += d.SlopeBot;
                        // Pinned-pinned deflection is stored with its sign reversed, whereas both
                        // cantilever branches add Deflect as returned.
                        delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value

                        //uniform
                        for (int j = 1; j < 7; j++) //load line no
                        {
                            // Line load j is the uniform value divided by psfDivider and
                            // multiplied by tribWidth[j, k]. It runs from the start point to the
                            // span end, with the start clamped to spanLength[k]. Example: span 20,
                            // start 5, end 12; this call loads 5 to 20.
                            d.PinnedPinned(X, tribWidth[j, k] * uniform[j, i, k] / psfDivider, tribWidth[j, k] * uniform[j, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[j, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEnd[j, 1, k]));
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            slopeLeft[loc, i, k] += d.SlopeTop;
                            slopeRight[loc, i, k] += d.SlopeBot;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value

                            // Taking away the same intensity from the end point to the span end
                            // leaves only the segment between the two points: 5..20 minus 12..20
                            // is 5..12. An end past the span clamps to 20 and removes nothing, and
                            // equal start and end cancel out. All five outputs are subtracted,
                            // with delta's reversed sign flipped again.
                            d.PinnedPinned(X, tribWidth[j, k] * uniform[j, i, k] / psfDivider, tribWidth[j, k] * uniform[j, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[j, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEnd[j, 2, k]));
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] -= d.M;
                            slopeLeft[loc, i, k] -= d.SlopeTop;
                            slopeRight[loc, i, k] -= d.SlopeBot;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value
                        }

                        //variable
                        for (int j = 1; j < 7; j++) // at line no
                        {
                            // Rate of change of the varying load between its two points. The
                            // divisor is floored at 0.1, so coincident or reversed points never
                            // divide by zero or by a negative length. Example: 10 at 2 and 30 at 6
                            // gives (30 - 10) / 4 = 5.
                            double slope = (variable[j, 2, i, k] / psfDivider - variable[j, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable[j, 2, k] - startEndVariable[j, 1, k]);
                            // Extends the line to the span end so both trapezoids can run to
                            // spanLength[k]. With the example on a span of 10: 30 + 5 * (10 - 6) =
                            // 50.
                            double varWEnd = variable[j, 2, i, k] / psfDivider + slope * (spanLength[k] - startEndVariable[j, 2, k]);

                            // First piece: from the start point at w1 to the span end at varWEnd,
                            // with both ends multiplied by tribWidthVariable[j, k].
                            d.PinnedPinned(X, tribWidthVariable[j, k] * variable[j, 1, i, k] / psfDivider, tribWidthVariable[j, k] * varWEnd, Math.Min(spanLength[k], startEndVariable[j, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable[j, 1, k]));
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;

                            slopeLeft[loc, i, k] += d.SlopeTop;
                            slopeRight[loc, i, k] += d.SlopeBot;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value

                            // Second piece: from the end point at w2 to the same span-end value.
                            // Both pieces follow one line past the end point, so the difference is
                            // just the load from 2 to 6, rising from 10 to 30.
                            d.PinnedPinned(X, tribWidthVariable[j, k] * variable[j, 2, i, k] / psfDivider, tribWidthVariable[j, k] * varWEnd, Math.Min(spanLength[k], startEndVariable[j, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable[j, 2, k]));
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] -= d.M;
                            slopeLeft[loc, i, k] -= d.SlopeTop;
                            slopeRight[loc, i, k] -= d.SlopeBot;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value
                        }

                        //concetrated
                        for (int j = 1; j < 7; j++)
                        {
                            // Point loads use the four-argument overload: the distance from the
                            // left end, then the remaining length spanLength[k] - dist[j, k].
                            d.PinnedPinned(X, concentrated[j, i, k], dist[j, k], spanLength[k] - dist[j, k]);
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            slopeLeft[loc, i, k] += d.SlopeTop;
                            slopeRight[loc, i, k] += d.SlopeBot;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //Mom Forces
                        for (int j = 1; j < 7; j++)
                        {
                            // Applied couples go through PinnedPinnedM, split at distMoment[j, k]
                            // in the same way as point loads.
                            d.PinnedPinnedM(X, moment[j, i, k], distMoment[j, k], spanLength[k] - distMoment[j, k]);
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            slopeLeft[loc, i, k] += d.SlopeTop;
                            slopeRight[loc, i, k] += d.SlopeBot;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //Static Pinned-Pinned Analysis
                        d.PinnedPinnedM(X, Mi_Support[k, i], 0, spanLength[k]);
                        // The call above applies the left support moment Mi_Support[k, i] at
                        // position 0 with the full span remaining. This adds the continuity effect
                        // to the simple-span result.
                        V[loc, i, k] += d.V;
                        M[loc, i, k] += d.M;
                        slopeLeft[loc, i, k] += d.SlopeTop;
                        slopeRight[loc, i, k] += d.SlopeBot;
                        delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        // The right-end moment is read from the next support, k + 1, and placed at
                        // spanLength[k] with zero length remaining. It is negated, so equal
                        // support values act in opposite senses at the span's two ends.
                        d.PinnedPinnedM(X, -Mi_Support[k + 1, i], spanLength[k], 0);
                        V[loc, i, k] += d.V;
                        M[loc, i, k] += d.M;
                        slopeLeft[loc, i, k] += d.SlopeTop;
                        slopeRight[loc, i, k] += d.SlopeBot;
                        delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                    }
                    else if (k == 6) // For Cantilever
                    {
                        //Self Weight
                        d.Cantilever(X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        // Span 6 is solved from the same origin as its loads, with X used
                        // directly. The cantilever branches change no slopes, add no support
                        // moments, and add deflection without the sign reversal.
                        V[loc, i, k] += d.V;
                        M[loc, i, k] += d.M;
                        delta[loc, i, k] += d.Deflect;                        //Coefficient for E value

                        //uniform
                        for (int j = 1; j < 7; j++) //load line no
                        {
                            // The same clamped start-minus-end construction as the interior span,
                            // using Cantilever. Example: span 8, start 2, end 5; this call loads
                            // 2..8 and the next removes 5..8.
                            d.Cantilever(X, tribWidth[j, k] * uniform[j, i, k] / psfDivider, tribWidth[j, k] * uniform[j, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[j, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEnd[j, 1, k]));
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value

                            d.Cantilever(X, tribWidth[j, k] * uniform[j, i, k] / psfDivider, tribWidth[j, k] * uniform[j, i, k] / psfDivider, Math.Min(spanLength[k], startEnd[j, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEnd[j, 2, k]));
                            // V, M and Deflect are all subtracted together, so the removed part
                            // stays consistent across the three results.
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] -= d.M;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //variable
                        for (int j = 1; j < 7; j++) // at line no
                        {
                            // Same slope and divisor floor as the interior span.
                            double slope = (variable[j, 2, i, k] / psfDivider - variable[j, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable[j, 2, k] - startEndVariable[j, 1, k]);
                            // Same extension of the line to the span end, so both pieces share one
                            // line past the end point.
                            double varWEnd = variable[j, 2, i, k] / psfDivider + slope * (spanLength[k] - startEndVariable[j, 2, k]);

                            // Starts at w1 at the clamped start point and ends at varWEnd at the
                            // span end.
                            d.Cantilever(X, tribWidthVariable[j, k] * variable[j, 1, i, k] / psfDivider, tribWidthVariable[j, k] * varWEnd, Math.Min(spanLength[k], startEndVariable[j, 1, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable[j, 1, k]));
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value

                            // Removing the piece from the end point leaves only the trapezoid
                            // between the two points.
                            d.Cantilever(X, tribWidthVariable[j, k] * variable[j, 2, i, k] / psfDivider, tribWidthVariable[j, k] * varWEnd, Math.Min(spanLength[k], startEndVariable[j, 2, k]), spanLength[k] - Math.Min(spanLength[k], startEndVariable[j, 2, k]));
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] -= d.M;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //concetrated
                        for (int j = 1; j < 7; j++)
                        {
                            // Point load at dist[j, k] from the same origin as X.
                            d.Cantilever(X, concentrated[j, i, k], dist[j, k], spanLength[k] - dist[j, k]);
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value
                        }

                        //Mom Forces
                        for (int j = 1; j < 7; j++)
                        {
                            // Couples go through CantileverM at distMoment[j, k].
                            d.CantileverM(X, moment[j, i, k], distMoment[j, k], spanLength[k] - distMoment[j, k]);
                            V[loc, i, k] += d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value
                        }
                    }
                    else if (k == 7) // For Cantilever
                    {
                        //Self Weight
                        d.Cantilever(spanLength[k] - X, w_SW[i], w_SW[i], 0, spanLength[k]);
                        // Span 7 is solved in mirrored coordinates: X = 2 on a span of 10 is
                        // evaluated at 8. Mirroring reverses the sign of shear, so V is
                        // subtracted, while M and Deflect are added as returned.
                        V[loc, i, k] -= d.V;
                        M[loc, i, k] += d.M;
                        delta[loc, i, k] += d.Deflect;                        //Coefficient for E value

                        //uniform
                        for (int j = 1; j < 7; j++) //load line no
                        {
                            // In mirrored terms this loads from spanLength - min(L, end) over a
                            // length of min(L, end), which is the original stretch from 0 to the
                            // end point. Example: span 10, start 3, end 7; this covers original
                            // 0..7, mirrored 3..10.
                            d.Cantilever(spanLength[k] - X, tribWidth[j, k] * uniform[j, i, k] / psfDivider, tribWidth[j, k] * uniform[j, i, k] / psfDivider, spanLength[k] - Math.Min(spanLength[k], startEnd[j, 2, k]), Math.Min(spanLength[k], startEnd[j, 2, k]));
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value

                            // Removes original 0..3 (mirrored 7..10) and leaves 3..7. Every sign
                            // is the reverse of the previous call, with shear also flipped by the
                            // mirroring.
                            d.Cantilever(spanLength[k] - X, tribWidth[j, k] * uniform[j, i, k] / psfDivider, tribWidth[j, k] * uniform[j, i, k] / psfDivider, spanLength[k] - Math.Min(spanLength[k], startEnd[j, 1, k]), Math.Min(spanLength[k], startEnd[j, 1, k]));
                            V[loc, i, k] += d.V;
                            M[loc, i, k] -= d.M;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //variable
                        for (int j = 1; j < 7; j++) // at line no
                        {
                            // Same slope and 0.1 floor as the other branches.
                            double slope = (variable[j, 2, i, k] / psfDivider - variable[j, 1, i, k] / psfDivider) / Math.Max(0.1, startEndVariable[j, 2, k] - startEndVariable[j, 1, k]);
                            // Extends the line back to original position 0, which is the far end
                            // in mirrored coordinates. Example: 10 at 2 and 30 at 6 gives 10 - 5 *
                            // 2 = 0.
                            double varWStart = variable[j, 1, i, k] / psfDivider - slope * startEndVariable[j, 1, k];

                            // Loads from the end point at w2 to original 0 at varWStart, which is
                            // original 0..6 in the example.
                            d.Cantilever(spanLength[k] - X, tribWidthVariable[j, k] * variable[j, 2, i, k] / psfDivider, tribWidthVariable[j, k] * varWStart, spanLength[k] - Math.Min(spanLength[k], startEndVariable[j, 2, k]), Math.Min(spanLength[k], startEndVariable[j, 2, k]));
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value

                            // Subtracting original 0..2, running from 10 down to 0, leaves the
                            // trapezoid from 2 to 6.
                            d.Cantilever(spanLength[k] - X, tribWidthVariable[j, k] * variable[j, 1, i, k] / psfDivider, tribWidthVariable[j, k] * varWStart, spanLength[k] - Math.Min(spanLength[k], startEndVariable[j, 1, k]), Math.Min(spanLength[k], startEndVariable[j, 1, k]));
                            V[loc, i, k] += d.V;
                            M[loc, i, k] -= d.M;
                            delta[loc, i, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //concetrated
                        for (int j = 1; j < 7; j++)
                        {
                            // The point load position is mirrored to spanLength[k] - dist[j, k],
                            // with dist[j, k] as the remaining length.
                            d.Cantilever(spanLength[k] - X, concentrated[j, i, k], spanLength[k] - dist[j, k], dist[j, k]);
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value
                        }

                        //Mom Forces
                        for (int j = 1; j < 7; j++)
                        {
                            // The couple is negated because mirroring reverses its sense, and it
                            // is placed at the mirrored position.
                            d.CantileverM(spanLength[k] - X, -moment[j, i, k], spanLength[k] - distMoment[j, k], distMoment[j, k]);
                            V[loc, i, k] -= d.V;
                            M[loc, i, k] += d.M;
                            delta[loc, i, k] += d.Deflect;                        //Coefficient for E value
                        }


                    }
                }
            }
            else //Seperate structure by precomb
            {
                // The interior test uses numberOfSupports and is checked first, so k = 6 or 7
                // reaches a cantilever branch only when it is not below numberOfSupports. This
                // branch adds no self weight and reads _Precomb arrays that carry no case index.
                if (k < numberOfSupports) //Internal span
                {
                    {
                        //uniform
                        for (int j = 1; j < 7; j++) //load line no
                        {
                            // Unlike the per-case branches, start and end points are passed to
                            // PinnedPinned without clamping to spanLength[k]. The start-minus-end
                            // subtraction still leaves the segment between them.
                            d.PinnedPinned(X, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, startEnd_Precomb[j, 1, k], spanLength[k] - startEnd_Precomb[j, 1, k]);
                            V[loc, 9, k] += d.V;
                            M[loc, 9, k] += d.M;
                            slopeLeft[loc, 9, k] += d.SlopeTop;
                            slopeRight[loc, 9, k] += d.SlopeBot;
                            delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value

                            // Removes the part from the end point onward, with all five outputs
                            // reversed together.
                            d.PinnedPinned(X, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, startEnd_Precomb[j, 2, k], spanLength[k] - startEnd_Precomb[j, 2, k]);
                            V[loc, 9, k] -= d.V;
                            M[loc, 9, k] -= d.M;
                            slopeLeft[loc, 9, k] -= d.SlopeTop;
                            slopeRight[loc, 9, k] -= d.SlopeBot;
                            delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value
                        }

                        //variable
                        for (int j = 1; j < 7; j++) // at line no
                        {
                            // Slope between the two points of the precombined varying load, with
                            // the divisor floored at 0.1.
                            double slope = (variable_Precomb[j, 2, k] / psfDivider - variable_Precomb[j, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[j, 2, k] - startEndVariable_Precomb[j, 1, k]);
                            // Extends the line to the span end so both pieces share it beyond the
                            // end point.
                            double varWEnd = variable_Precomb[j, 2, k] / psfDivider + slope * (spanLength[k] - startEndVariable_Precomb[j, 2, k]);

                            // First piece: from the start point at w1 to the span end at varWEnd.
                            d.PinnedPinned(X, tribWidthVariable_Precomb[j, k] * variable_Precomb[j, 1, k] / psfDivider, tribWidthVariable_Precomb[j, k] * varWEnd, startEndVariable_Precomb[j, 1, k], spanLength[k] - startEndVariable_Precomb[j, 1, k]);
                            V[loc, 9, k] += d.V;
                            M[loc, 9, k] += d.M;

                            slopeLeft[loc, 9, k] += d.SlopeTop;
                            slopeRight[loc, 9, k] += d.SlopeBot;
                            delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value

                            // Subtracting the piece from the end point leaves only the trapezoid
                            // between the two points.
                            d.PinnedPinned(X, tribWidthVariable_Precomb[j, k] * variable_Precomb[j, 2, k] / psfDivider, tribWidthVariable_Precomb[j, k] * varWEnd, startEndVariable_Precomb[j, 2, k], spanLength[k] - startEndVariable_Precomb[j, 2, k]);
                            V[loc, 9, k] -= d.V;
                            M[loc, 9, k] -= d.M;
                            slopeLeft[loc, 9, k] -= d.SlopeTop;
                            slopeRight[loc, 9, k] -= d.SlopeBot;
                            delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value
                        }

                        //concetrated
                        for (int j = 1; j < 7; j++)
                        {
                            // Point loads are placed at dist_Precomb[j, k] with the rest of the
                            // span remaining.
                            d.PinnedPinned(X, concentrated_Precomb[j, k], dist_Precomb[j, k], spanLength[k] - dist_Precomb[j, k]);
                            V[loc, 9, k] += d.V;
                            M[loc, 9, k] += d.M;
                            slopeLeft[loc, 9, k] += d.SlopeTop;
                            slopeRight[loc, 9, k] += d.SlopeBot;
                            delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //Mom Forces
                        for (int j = 1; j < 7; j++)
                        {
                            // Precombined couples use the same left and right split as the
                            // per-case couples.
                            d.PinnedPinnedM(X, moment_Precomb[j, k], distMoment_Precomb[j, k], spanLength[k] - distMoment_Precomb[j, k]);
                            V[loc, 9, k] += d.V;
                            M[loc, 9, k] += d.M;
                            slopeLeft[loc, 9, k] += d.SlopeTop;
                            slopeRight[loc, 9, k] += d.SlopeBot;
                            delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                        }

                        //Static Pinned-Pinned Analysis
                        d.PinnedPinnedM(X, Mi_Support[k, 9], 0, spanLength[k]);
                        // The call above adds the left support moment from index 9 of Mi_Support
                        // at position 0.
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] += d.M;
                        slopeLeft[loc, 9, k] += d.SlopeTop;
                        slopeRight[loc, 9, k] += d.SlopeBot;
                        delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                        // The negated right support moment, taken from support k + 1, is applied
                        // at the span end.
                        d.PinnedPinnedM(X, -Mi_Support[k + 1, 9], spanLength[k], 0);
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] += d.M;
                        slopeLeft[loc, 9, k] += d.SlopeTop;
                        slopeRight[loc, 9, k] += d.SlopeBot;
                        delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                    }
                }
                else if (k == 6) // For Cantilever
                {
                    //uniform
                    for (int j = 1; j < 7; j++) //load line no
                    {
                        d.Cantilever(X, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, startEnd_Precomb[j, 1, k], spanLength[k] - startEnd_Precomb[j, 1, k]);
                        // Span 6 in precombined form: X used directly, no slopes, deflection added
                        // as returned.
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value

                        d.Cantilever(X, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, startEnd_Precomb[j, 2, k], spanLength[k] - startEnd_Precomb[j, 2, k]);
                        // Removal from the end point onward, with V, M and Deflect reversed
                        // together.
                        V[loc, 9, k] -= d.V;
                        M[loc, 9, k] -= d.M;
                        delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                    }

                    //variable
                    for (int j = 1; j < 7; j++) // at line no
                    {
                        // Same slope with the 0.1 floor on the divisor.
                        double slope = (variable_Precomb[j, 2, k] / psfDivider - variable_Precomb[j, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[j, 2, k] - startEndVariable_Precomb[j, 1, k]);
                        // Same extension to the span end as the interior precombined span.
                        double varWEnd = variable_Precomb[j, 2, k] / psfDivider + slope * (spanLength[k] - startEndVariable_Precomb[j, 2, k]);

                        // Starts at w1 at the start point and runs to varWEnd at the span end.
                        d.Cantilever(X, tribWidthVariable_Precomb[j, k] * variable_Precomb[j, 1, k] / psfDivider, tribWidthVariable_Precomb[j, k] * varWEnd, startEndVariable_Precomb[j, 1, k], spanLength[k] - startEndVariable_Precomb[j, 1, k]);
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value

                        // Taking away the piece from the end point leaves the trapezoid between
                        // the two points.
                        d.Cantilever(X, tribWidthVariable_Precomb[j, k] * variable_Precomb[j, 2, k] / psfDivider, tribWidthVariable_Precomb[j, k] * varWEnd, startEndVariable_Precomb[j, 2, k], spanLength[k] - startEndVariable_Precomb[j, 2, k]);
                        V[loc, 9, k] -= d.V;
                        M[loc, 9, k] -= d.M;
                        delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                    }

                    //concetrated
                    for (int j = 1; j < 7; j++)
                    {
                        // Point load at dist_Precomb[j, k] from the same origin as X.
                        d.Cantilever(X, concentrated_Precomb[j, k], dist_Precomb[j, k], spanLength[k] - dist_Precomb[j, k]);
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value
                    }

                    //Mom Forces
                    for (int j = 1; j < 7; j++)
                    {
                        // Couple at distMoment_Precomb[j, k], applied through CantileverM.
                        d.CantileverM(X, moment_Precomb[j, k], distMoment_Precomb[j, k], spanLength[k] - distMoment_Precomb[j, k]);
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value
                    }
                }
                else if (k == 7) // For Cantilever
                {
                    //uniform
                    for (int j = 1; j < 7; j++) //load line no
                    {
                        // Span 7 in mirrored coordinates: this covers the original stretch from 0
                        // to the end point, and shear is subtracted because mirroring reverses it.
                        d.Cantilever(spanLength[k] - X, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, spanLength[k] - startEnd_Precomb[j, 2, k], startEnd_Precomb[j, 2, k]);
                        V[loc, 9, k] -= d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value

                        // Removes the original stretch from 0 to the start point, so the load
                        // between the two points remains.
                        d.Cantilever(spanLength[k] - X, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, tribWidth_Precomb[j, k] * uniform_Precomb[j, k] / psfDivider, spanLength[k] - startEnd_Precomb[j, 1, k], startEnd_Precomb[j, 1, k]);
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] -= d.M;
                        delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                    }

                    //variable
                    for (int j = 1; j < 7; j++) // at line no
                    {
                        // Same slope and floor as the per-case span 7.
                        double slope = (variable_Precomb[j, 2, k] / psfDivider - variable_Precomb[j, 1, k] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[j, 2, k] - startEndVariable_Precomb[j, 1, k]);
                        // Line value extended back to original position 0, which is the far end in
                        // mirrored coordinates.
                        double varWStart = variable_Precomb[j, 1, k] / psfDivider - slope * startEndVariable_Precomb[j, 1, k];

                        // Runs from the end point at w2 to original 0 at varWStart.
                        d.Cantilever(spanLength[k] - X, tribWidthVariable_Precomb[j, k] * variable_Precomb[j, 2, k] / psfDivider, tribWidthVariable_Precomb[j, k] * varWStart, spanLength[k] - startEndVariable_Precomb[j, 2, k], startEndVariable_Precomb[j, 2, k]);
                        V[loc, 9, k] -= d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value

                        // Subtracting the stretch from original 0 to the start point leaves the
                        // trapezoid between the two points.
                        d.Cantilever(spanLength[k] - X, tribWidthVariable_Precomb[j, k] * variable_Precomb[j, 1, k] / psfDivider, tribWidthVariable_Precomb[j, k] * varWStart, spanLength[k] - startEndVariable_Precomb[j, 1, k], startEndVariable_Precomb[j, 1, k]);
                        V[loc, 9, k] += d.V;
                        M[loc, 9, k] -= d.M;
                        delta[loc, 9, k] -= d.Deflect;                        //Coefficient for E value
                    }

                    //concetrated
                    for (int j = 1; j < 7; j++)
                    {
                        // Point load mirrored to spanLength[k] - dist_Precomb[j, k], with
                        // dist_Precomb[j, k] as the remaining length.
                        d.Cantilever(spanLength[k] - X, concentrated_Precomb[j, k], spanLength[k] - dist_Precomb[j, k], dist_Precomb[j, k]);
                        V[loc, 9, k] -= d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value
                    }

                    //Mom Forces
                    for (int j = 1; j < 7; j++)
                    {
                        // Couple negated for the mirroring and placed at the mirrored position;
                        // shear is subtracted as in the other span 7 loads.
                        d.CantileverM(spanLength[k] - X, -moment_Precomb[j, k], spanLength[k] - distMoment_Precomb[j, k], distMoment_Precomb[j, k]);
                        V[loc, 9, k] -= d.V;
                        M[loc, 9, k] += d.M;
                        delta[loc, 9, k] += d.Deflect;                        //Coefficient for E value
                    }
                }
            }

        }
    }
}
