/*
 * Samples shear, moment and deflection results along each of seven spans, then derives support
 * reactions and per-span maxima from them. For every span the method builds two lists of 58
 * positions: one from the load layout and one from its _Const counterpart. Each list is sorted,
 * clamped to the span and passed point by point to ShearMoment_atX or ShearMoment_atX_Const. Point
 * loads lying exactly on a span end are then summed per load case and added to the end shears to
 * form the reactions in R, using preCombined and numberOfSupports to choose which spans and cases
 * apply. The largest positive M and delta per span and case finish the run. The returned list is
 * the last span's sorted position list.
 */
using System;
using System.Windows.Forms;
namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Works only through the form's fields: it reads spanLength, the load position arrays,
        /// concentrated and numberOfSupports, and writes xPoint, xPoint_Const, R, MmaxPosUnfactored
        /// and maxDelta. The sampling loop must run before the reaction and maximum steps, because
        /// both read the V, M and delta entries at the same k indices.
        /// </summary>
        System.Collections.ArrayList ShearsMoments()
        {
            // Reused for every span: it is cleared at the top of each span's pass, so after the
            // loop it holds only span 7's points, and that list is what the method returns.
            System.Collections.ArrayList location = new System.Collections.ArrayList();
            // Parallel list for the _Const positions, sampled with ShearMoment_atX_Const; it is
            // cleared and rebuilt per span the same way.
            System.Collections.ArrayList location_Const = new System.Collections.ArrayList();
            // Flags per point load j (rows 1 to 6) and span i (columns 1 to 7): 1 when the load
            // sits at the span's left end (R1) or exactly at its right end (R2), otherwise 0. Row
            // and column 0 are never used.
            int[,] R1 = new int[7, 8];
            int[,] R2 = new int[7, 8];
            // Totals of point loads lying on a span end, indexed [load case, span]; fresh locals,
            // so each call starts every += sum at zero.
            double[,] Con1 = new double[11, 8];
            double[,] Con2 = new double[11, 8];

            // Same flags and totals for the precombined layout; the totals have no load-case index
            // because concentrated_Precomb carries only one value per load and span.
            int[,] R1_Precomb = new int[7, 8];
            int[,] R2_Precomb = new int[7, 8];
            double[] Con1_Precomb = new double[8];
            double[] Con2_Precomb = new double[8];

            // Flags and totals for the _Const layout; only load cases 7 and 8 are filled further
            // down.
            int[,] R1_Const = new int[7, 8];
            int[,] R2_Const = new int[7, 8];
            double[,] Con1_Const = new double[11, 8];
            double[,] Con2_Const = new double[11, 8];

            // Precombined _Const flags and totals, again one total per span.
            int[,] R1_Precomb_Const = new int[7, 8];
            int[,] R2_Precomb_Const = new int[7, 8];
            double[] Con1_Precomb_Const = new double[8];
            double[] Con2_Precomb_Const = new double[8];
            // Clears the result arrays for every sample index 0 to 57, load case 1 to 10 and span
            // 1 to 7 before any point is sampled, so values from an earlier call can't leak into
            // the end shears and maxima read below.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    for (int k = 0; k < 58; k++)
                    {
                        slopeRight[k, j, i] = slopeLeft[k, j, i] = delta[k, j, i] = M[k, j, i] = V[k, j, i] = 0;
                    }
                }
            }
            // One pass per span i from 1 to 7; each pass rebuilds both position lists and samples
            // them.
            for (int i = 1; i < 8; i++)
            {
                location.Clear();
                location_Const.Clear();
                // Only the exact string "n" selects the plain arrays; any other value, including
                // "N" or null, takes the _Precomb arrays in the else branch. Both branches add the
                // same 58 entries in the same order, so the k range 0 to 57 holds either way.
                if (preCombined == "n")
                {
                    // Positions are stored in thousandths of the span's length unit (value times
                    // 1000) and divided back by 1000 when sampled. The left support is pinned at
                    // 0.
                    location.Add(new Location("R1", 0));
                    // Right support at the full span, plus a second point one thousandth before
                    // it, so both the value just inside the support and the value at it are
                    // sampled. For a span of 6 these are 6000 and 5999, sampled at x = 6 and x =
                    // 5.999.
                    location.Add(new Location("R2", spanLength[i] * 1000));
                    location.Add(new Location("R2", spanLength[i] * 1000 - 1));
                    // One entry per point load position in rows 1 to 6 of dist for this span.
                    location.Add(new Location("P1", dist[1, i] * 1000));
                    location.Add(new Location("P2", dist[2, i] * 1000));
                    location.Add(new Location("P3", dist[3, i] * 1000));
                    location.Add(new Location("P4", dist[4, i] * 1000));
                    location.Add(new Location("P5", dist[5, i] * 1000));
                    location.Add(new Location("P6", dist[6, i] * 1000));
                    // Matching points one thousandth before each point load, so the sampled shear
                    // shows the values on both sides of the jump the load causes. A load at 0
                    // gives -1 here, which the clamp below turns back into x = 0.
                    location.Add(new Location("P1", dist[1, i] * 1000 - 1));
                    location.Add(new Location("P2", dist[2, i] * 1000 - 1));
                    location.Add(new Location("P3", dist[3, i] * 1000 - 1));
                    location.Add(new Location("P4", dist[4, i] * 1000 - 1));
                    location.Add(new Location("P5", dist[5, i] * 1000 - 1));
                    location.Add(new Location("P6", dist[6, i] * 1000 - 1));
                    // Positions from distMoment rows 1 to 6, again followed by points one
                    // thousandth before each.
                    location.Add(new Location("M1", distMoment[1, i] * 1000));
                    location.Add(new Location("M2", distMoment[2, i] * 1000));
                    location.Add(new Location("M3", distMoment[3, i] * 1000));
                    location.Add(new Location("M4", distMoment[4, i] * 1000));
                    location.Add(new Location("M5", distMoment[5, i] * 1000));
                    location.Add(new Location("M6", distMoment[6, i] * 1000));
                    location.Add(new Location("M1", distMoment[1, i] * 1000 - 1));
                    location.Add(new Location("M2", distMoment[2, i] * 1000 - 1));
                    location.Add(new Location("M3", distMoment[3, i] * 1000 - 1));
                    location.Add(new Location("M4", distMoment[4, i] * 1000 - 1));
                    location.Add(new Location("M5", distMoment[5, i] * 1000 - 1));
                    location.Add(new Location("M6", distMoment[6, i] * 1000 - 1));
                    // Start and end positions from startEnd: w1 and w2 are row 1's two columns, w3
                    // and w4 row 2's, and so on to row 6, giving twelve points.
                    location.Add(new Location("w1", startEnd[1, 1, i] * 1000));
                    location.Add(new Location("w2", startEnd[1, 2, i] * 1000));
                    location.Add(new Location("w3", startEnd[2, 1, i] * 1000));
                    location.Add(new Location("w4", startEnd[2, 2, i] * 1000));
                    location.Add(new Location("w5", startEnd[3, 1, i] * 1000));
                    location.Add(new Location("w6", startEnd[3, 2, i] * 1000));
                    location.Add(new Location("w7", startEnd[4, 1, i] * 1000));
                    location.Add(new Location("w8", startEnd[4, 2, i] * 1000));
                    location.Add(new Location("w9", startEnd[5, 1, i] * 1000));
                    location.Add(new Location("w10", startEnd[5, 2, i] * 1000));
                    location.Add(new Location("w11", startEnd[6, 1, i] * 1000));
                    location.Add(new Location("w12", startEnd[6, 2, i] * 1000));
                    // Twelve more points from startEndVariable, paired the same way as the w
                    // entries.
                    location.Add(new Location("s1", startEndVariable[1, 1, i] * 1000));
                    location.Add(new Location("s2", startEndVariable[1, 2, i] * 1000));
                    location.Add(new Location("s3", startEndVariable[2, 1, i] * 1000));
                    location.Add(new Location("s4", startEndVariable[2, 2, i] * 1000));
                    location.Add(new Location("s5", startEndVariable[3, 1, i] * 1000));
                    location.Add(new Location("s6", startEndVariable[3, 2, i] * 1000));
                    location.Add(new Location("s7", startEndVariable[4, 1, i] * 1000));
                    location.Add(new Location("s8", startEndVariable[4, 2, i] * 1000));
                    location.Add(new Location("s9", startEndVariable[5, 1, i] * 1000));
                    location.Add(new Location("s10", startEndVariable[5, 2, i] * 1000));
                    location.Add(new Location("s11", startEndVariable[6, 1, i] * 1000));
                    location.Add(new Location("s12", startEndVariable[6, 2, i] * 1000));
                    // Fixed sample points at the seven interior eighths of the span; for a span of
                    // 8 they fall at 1 to 7. Together with the 51 entries above they make 58
                    // positions, matching the 0 to 57 range cleared at the top.
                    location.Add(new Location("x", spanLength[i] / 8 * 1000));
                    location.Add(new Location("x", spanLength[i] / 4 * 1000));
                    location.Add(new Location("x", spanLength[i] * 3 / 8 * 1000));
                    location.Add(new Location("x", spanLength[i] / 2 * 1000));
                    location.Add(new Location("x", spanLength[i] * 5 / 8 * 1000));
                    location.Add(new Location("x", spanLength[i] * 3 / 4 * 1000));
                    location.Add(new Location("x", spanLength[i] * 7 / 8 * 1000));

                    // The _Const list repeats the same pattern and count from dist_Const,
                    // distMoment_Const, startEnd_Const and startEndVariable_Const; only the
                    // support and eighth points are shared with the first list.
                    location_Const.Add(new Location("R1", 0));
                    location_Const.Add(new Location("R2", spanLength[i] * 1000));
                    location_Const.Add(new Location("R2", spanLength[i] * 1000 - 1));
                    location_Const.Add(new Location("P1", dist_Const[1, i] * 1000));
                    location_Const.Add(new Location("P2", dist_Const[2, i] * 1000));
                    location_Const.Add(new Location("P3", dist_Const[3, i] * 1000));
                    location_Const.Add(new Location("P4", dist_Const[4, i] * 1000));
                    location_Const.Add(new Location("P5", dist_Const[5, i] * 1000));
                    location_Const.Add(new Location("P6", dist_Const[6, i] * 1000));
                    location_Const.Add(new Location("P1", dist_Const[1, i] * 1000 - 1));
                    location_Const.Add(new Location("P2", dist_Const[2, i] * 1000 - 1));
                    location_Const.Add(new Location("P3", dist_Const[3, i] * 1000 - 1));
                    location_Const.Add(new Location("P4", dist_Const[4, i] * 1000 - 1));
                    location_Const.Add(new Location("P5", dist_Const[5, i] * 1000 - 1));
                    location_Const.Add(new Location("P6", dist_Const[6, i] * 1000 - 1));
                    location_Const.Add(new Location("M1", distMoment_Const[1, i] * 1000));
                    location_Const.Add(new Location("M2", distMoment_Const[2, i] * 1000));
                    location_Const.Add(new Location("M3", distMoment_Const[3, i] * 1000));
                    location_Const.Add(new Location("M4", distMoment_Const[4, i] * 1000));
                    location_Const.Add(new Location("M5", distMoment_Const[5, i] * 1000));
                    location_Const.Add(new Location("M6", distMoment_Const[6, i] * 1000));
                    location_Const.Add(new Location("M1", distMoment_Const[1, i] * 1000 - 1));
                    location_Const.Add(new Location("M2", distMoment_Const[2, i] * 1000 - 1));
                    location_Const.Add(new Location("M3", distMoment_Const[3, i] * 1000 - 1));
                    location_Const.Add(new Location("M4", distMoment_Const[4, i] * 1000 - 1));
                    location_Const.Add(new Location("M5", distMoment_Const[5, i] * 1000 - 1));
                    location_Const.Add(new Location("M6", distMoment_Const[6, i] * 1000 - 1));
                    location_Const.Add(new Location("w1", startEnd_Const[1, 1, i] * 1000));
                    location_Const.Add(new Location("w2", startEnd_Const[1, 2, i] * 1000));
                    location_Const.Add(new Location("w3", startEnd_Const[2, 1, i] * 1000));
                    location_Const.Add(new Location("w4", startEnd_Const[2, 2, i] * 1000));
                    location_Const.Add(new Location("w5", startEnd_Const[3, 1, i] * 1000));
                    location_Const.Add(new Location("w6", startEnd_Const[3, 2, i] * 1000));
                    location_Const.Add(new Location("w7", startEnd_Const[4, 1, i] * 1000));
                    location_Const.Add(new Location("w8", startEnd_Const[4, 2, i] * 1000));
                    location_Const.Add(new Location("w9", startEnd_Const[5, 1, i] * 1000));
                    location_Const.Add(new Location("w10", startEnd_Const[5, 2, i] * 1000));
                    location_Const.Add(new Location("w11", startEnd_Const[6, 1, i] * 1000));
                    location_Const.Add(new Location("w12", startEnd_Const[6, 2, i] * 1000));
                    location_Const.Add(new Location("s1", startEndVariable_Const[1, 1, i] * 1000));
                    location_Const.Add(new Location("s2", startEndVariable_Const[1, 2, i] * 1000));
                    location_Const.Add(new Location("s3", startEndVariable_Const[2, 1, i] * 1000));
                    location_Const.Add(new Location("s4", startEndVariable_Const[2, 2, i] * 1000));
                    location_Const.Add(new Location("s5", startEndVariable_Const[3, 1, i] * 1000));
                    location_Const.Add(new Location("s6", startEndVariable_Const[3, 2, i] * 1000));
                    location_Const.Add(new Location("s7", startEndVariable_Const[4, 1, i] * 1000));
                    location_Const.Add(new Location("s8", startEndVariable_Const[4, 2, i] * 1000));
                    location_Const.Add(new Location("s9", startEndVariable_Const[5, 1, i] * 1000));
                    location_Const.Add(new Location("s10", startEndVariable_Const[5, 2, i] * 1000));
                    location_Const.Add(new Location("s11", startEndVariable_Const[6, 1, i] * 1000));
                    location_Const.Add(new Location("s12", startEndVariable_Const[6, 2, i] * 1000));
                    location_Const.Add(new Location("x", spanLength[i] / 8 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] / 4 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 3 / 8 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] / 2 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 5 / 8 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 3 / 4 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 7 / 8 * 1000));
                }
                else
                {
                    // Precombined layout: same 58 entries in the same order, taken from the
                    // _Precomb arrays.
                    location.Add(new Location("R1", 0));
                    location.Add(new Location("R2", spanLength[i] * 1000));
                    location.Add(new Location("R2", spanLength[i] * 1000 - 1));
                    location.Add(new Location("P1", dist_Precomb[1, i] * 1000));
                    location.Add(new Location("P2", dist_Precomb[2, i] * 1000));
                    location.Add(new Location("P3", dist_Precomb[3, i] * 1000));
                    location.Add(new Location("P4", dist_Precomb[4, i] * 1000));
                    location.Add(new Location("P5", dist_Precomb[5, i] * 1000));
                    location.Add(new Location("P6", dist_Precomb[6, i] * 1000));
                    location.Add(new Location("P1", dist_Precomb[1, i] * 1000 - 1));
                    location.Add(new Location("P2", dist_Precomb[2, i] * 1000 - 1));
                    location.Add(new Location("P3", dist_Precomb[3, i] * 1000 - 1));
                    location.Add(new Location("P4", dist_Precomb[4, i] * 1000 - 1));
                    location.Add(new Location("P5", dist_Precomb[5, i] * 1000 - 1));
                    location.Add(new Location("P6", dist_Precomb[6, i] * 1000 - 1));
                    location.Add(new Location("M1", distMoment_Precomb[1, i] * 1000));
                    location.Add(new Location("M2", distMoment_Precomb[2, i] * 1000));
                    location.Add(new Location("M3", distMoment_Precomb[3, i] * 1000));
                    location.Add(new Location("M4", distMoment_Precomb[4, i] * 1000));
                    location.Add(new Location("M5", distMoment_Precomb[5, i] * 1000));
                    location.Add(new Location("M6", distMoment_Precomb[6, i] * 1000));
                    location.Add(new Location("M1", distMoment_Precomb[1, i] * 1000 - 1));
                    location.Add(new Location("M2", distMoment_Precomb[2, i] * 1000 - 1));
                    location.Add(new Location("M3", distMoment_Precomb[3, i] * 1000 - 1));
                    location.Add(new Location("M4", distMoment_Precomb[4, i] * 1000 - 1));
                    location.Add(new Location("M5", distMoment_Precomb[5, i] * 1000 - 1));
                    location.Add(new Location("M6", distMoment_Precomb[6, i] * 1000 - 1));
                    location.Add(new Location("w1", startEnd_Precomb[1, 1, i] * 1000));
                    location.Add(new Location("w2", startEnd_Precomb[1, 2, i] * 1000));
                    location.Add(new Location("w3", startEnd_Precomb[2, 1, i] * 1000));
                    location.Add(new Location("w4", startEnd_Precomb[2, 2, i] * 1000));
                    location.Add(new Location("w5", startEnd_Precomb[3, 1, i] * 1000));
                    location.Add(new Location("w6", startEnd_Precomb[3, 2, i] * 1000));
                    location.Add(new Location("w7", startEnd_Precomb[4, 1, i] * 1000));
                    location.Add(new Location("w8", startEnd_Precomb[4, 2, i] * 1000));
                    location.Add(new Location("w9", startEnd_Precomb[5, 1, i] * 1000));
                    location.Add(new Location("w10", startEnd_Precomb[5, 2, i] * 1000));
                    location.Add(new Location("w11", startEnd_Precomb[6, 1, i] * 1000));
                    location.Add(new Location("w12", startEnd_Precomb[6, 2, i] * 1000));
                    location.Add(new Location("s1", startEndVariable_Precomb[1, 1, i] * 1000));
                    location.Add(new Location("s2", startEndVariable_Precomb[1, 2, i] * 1000));
                    location.Add(new Location("s3", startEndVariable_Precomb[2, 1, i] * 1000));
                    location.Add(new Location("s4", startEndVariable_Precomb[2, 2, i] * 1000));
                    location.Add(new Location("s5", startEndVariable_Precomb[3, 1, i] * 1000));
                    location.Add(new Location("s6", startEndVariable_Precomb[3, 2, i] * 1000));
                    location.Add(new Location("s7", startEndVariable_Precomb[4, 1, i] * 1000));
                    location.Add(new Location("s8", startEndVariable_Precomb[4, 2, i] * 1000));
                    location.Add(new Location("s9", startEndVariable_Precomb[5, 1, i] * 1000));
                    location.Add(new Location("s10", startEndVariable_Precomb[5, 2, i] * 1000));
                    location.Add(new Location("s11", startEndVariable_Precomb[6, 1, i] * 1000));
                    location.Add(new Location("s12", startEndVariable_Precomb[6, 2, i] * 1000));
                    location.Add(new Location("x", spanLength[i] / 8 * 1000));
                    location.Add(new Location("x", spanLength[i] / 4 * 1000));
                    location.Add(new Location("x", spanLength[i] * 3 / 8 * 1000));
                    location.Add(new Location("x", spanLength[i] / 2 * 1000));
                    location.Add(new Location("x", spanLength[i] * 5 / 8 * 1000));
                    location.Add(new Location("x", spanLength[i] * 3 / 4 * 1000));
                    location.Add(new Location("x", spanLength[i] * 7 / 8 * 1000));

                    // Precombined _Const list, built from the _Precomb_Const arrays.
                    location_Const.Add(new Location("R1", 0));
                    location_Const.Add(new Location("R2", spanLength[i] * 1000));
                    location_Const.Add(new Location("R2", spanLength[i] * 1000 - 1));
                    location_Const.Add(new Location("P1", dist_Precomb_Const[1, i] * 1000));
                    location_Const.Add(new Location("P2", dist_Precomb_Const[2, i] * 1000));
                    location_Const.Add(new Location("P3", dist_Precomb_Const[3, i] * 1000));
                    location_Const.Add(new Location("P4", dist_Precomb_Const[4, i] * 1000));
                    location_Const.Add(new Location("P5", dist_Precomb_Const[5, i] * 1000));
                    location_Const.Add(new Location("P6", dist_Precomb_Const[6, i] * 1000));
                    location_Const.Add(new Location("P1", dist_Precomb_Const[1, i] * 1000 - 1));
                    location_Const.Add(new Location("P2", dist_Precomb_Const[2, i] * 1000 - 1));
                    location_Const.Add(new Location("P3", dist_Precomb_Const[3, i] * 1000 - 1));
                    location_Const.Add(new Location("P4", dist_Precomb_Const[4, i] * 1000 - 1));
                    location_Const.Add(new Location("P5", dist_Precomb_Const[5, i] * 1000 - 1));
                    location_Const.Add(new Location("P6", dist_Precomb_Const[6, i] * 1000 - 1));
                    location_Const.Add(new Location("M1", distMoment_Precomb_Const[1, i] * 1000));
                    location_Const.Add(new Location("M2", distMoment_Precomb_Const[2, i] * 1000));
                    location_Const.Add(new Location("M3", distMoment_Precomb_Const[3, i] * 1000));
                    location_Const.Add(new Location("M4", distMoment_Precomb_Const[4, i] * 1000));
                    location_Const.Add(new Location("M5", distMoment_Precomb_Const[5, i] * 1000));
                    location_Const.Add(new Location("M6", distMoment_Precomb_Const[6, i] * 1000));
                    location_Const.Add(new Location("M1", distMoment_Precomb_Const[1, i] * 1000 - 1));
                    location_Const.Add(new Location("M2", distMoment_Precomb_Const[2, i] * 1000 - 1));
                    location_Const.Add(new Location("M3", distMoment_Precomb_Const[3, i] * 1000 - 1));
                    location_Const.Add(new Location("M4", distMoment_Precomb_Const[4, i] * 1000 - 1));
                    location_Const.Add(new Location("M5", distMoment_Precomb_Const[5, i] * 1000 - 1));
                    location_Const.Add(new Location("M6", distMoment_Precomb_Const[6, i] * 1000 - 1));
                    location_Const.Add(new Location("w1", startEnd_Precomb_Const[1, 1, i] * 1000));
                    location_Const.Add(new Location("w2", startEnd_Precomb_Const[1, 2, i] * 1000));
                    location_Const.Add(new Location("w3", startEnd_Precomb_Const[2, 1, i] * 1000));
                    location_Const.Add(new Location("w4", startEnd_Precomb_Const[2, 2, i] * 1000));
                    location_Const.Add(new Location("w5", startEnd_Precomb_Const[3, 1, i] * 1000));
                    location_Const.Add(new Location("w6", startEnd_Precomb_Const[3, 2, i] * 1000));
                    location_Const.Add(new Location("w7", startEnd_Precomb_Const[4, 1, i] * 1000));
                    location_Const.Add(new Location("w8", startEnd_Precomb_Const[4, 2, i] * 1000));
                    location_Const.Add(new Location("w9", startEnd_Precomb_Const[5, 1, i] * 1000));
                    location_Const.Add(new Location("w10", startEnd_Precomb_Const[5, 2, i] * 1000));
                    location_Const.Add(new Location("w11", startEnd_Precomb_Const[6, 1, i] * 1000));
                    location_Const.Add(new Location("w12", startEnd_Precomb_Const[6, 2, i] * 1000));
                    location_Const.Add(new Location("s1", startEndVariable_Precomb_Const[1, 1, i] * 1000));
                    location_Const.Add(new Location("s2", startEndVariable_Precomb_Const[1, 2, i] * 1000));
                    location_Const.Add(new Location("s3", startEndVariable_Precomb_Const[2, 1, i] * 1000));
                    location_Const.Add(new Location("s4", startEndVariable_Precomb_Const[2, 2, i] * 1000));
                    location_Const.Add(new Location("s5", startEndVariable_Precomb_Const[3, 1, i] * 1000));
                    location_Const.Add(new Location("s6", startEndVariable_Precomb_Const[3, 2, i] * 1000));
                    location_Const.Add(new Location("s7", startEndVariable_Precomb_Const[4, 1, i] * 1000));
                    location_Const.Add(new Location("s8", startEndVariable_Precomb_Const[4, 2, i] * 1000));
                    location_Const.Add(new Location("s9", startEndVariable_Precomb_Const[5, 1, i] * 1000));
                    location_Const.Add(new Location("s10", startEndVariable_Precomb_Const[5, 2, i] * 1000));
                    location_Const.Add(new Location("s11", startEndVariable_Precomb_Const[6, 1, i] * 1000));
                    location_Const.Add(new Location("s12", startEndVariable_Precomb_Const[6, 2, i] * 1000));
                    location_Const.Add(new Location("x", spanLength[i] / 8 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] / 4 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 3 / 8 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] / 2 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 5 / 8 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 3 / 4 * 1000));
                    location_Const.Add(new Location("x", spanLength[i] * 7 / 8 * 1000));
                }
                // ArrayList.Sort orders the entries by Location's own comparison. The reaction
                // step later reads index 0 and index 57 as the first and last points of a span, so
                // it depends on this order running from the left end to the right end.
                location.Sort();
                for (int k = 0; k < location.Count; k++)
                {
                    // Converts back from thousandths and clamps into 0 to spanLength. A position
                    // left at 0 that produced -1, or any position past the span end, is pulled
                    // onto the nearest end instead of being sampled off the beam. The clamped
                    // value is kept in xPoint, so callers can pair each k with its x.
                    xPoint[k, i] = Math.Max(0, Math.Min(spanLength[i], ((Location)location[k]).Loc / 1000));
                    double x = xPoint[k, i];
                    // Samples point k of span i. Index k ties this call to the V, M and delta
                    // entries that the reaction and maximum steps read.
                    ShearMoment_atX(k, i, x);
                }
                // The _Const list is sorted and sampled separately, with its own x values in
                // xPoint_Const, after the first list for the same span.
                location_Const.Sort();
                for (int k = 0; k < location_Const.Count; k++)
                {
                    xPoint_Const[k, i] = Math.Max(0, Math.Min(spanLength[i], ((Location)location_Const[k]).Loc / 1000));
                    double x = xPoint_Const[k, i];
                    ShearMoment_atX_Const(k, i, x);
                }
            }
            // Second phase: for each span and point load j from 1 to 6, marks loads lying on a
            // span end and adds them to per-end totals, done separately for the four position
            // layouts.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    // The position test is an exact floating-point comparison with 0.
                    if (dist[j, i] == 0)//On the left side
                    {
                        R1[j, i] = 1;
                    }
                    else
                    {
                        R1[j, i] = 0;
                    }
                    // Exact equality with the span length is needed; a load just short of the end
                    // is left to the sampled shear instead.
                    if (dist[j, i] == spanLength[i])//On the right side
                    {
                        R2[j, i] = 1;
                    }
                    else
                    {
                        R2[j, i] = 0;
                    }
                    // Sums every load case 1 to 10 with the flag as a 0 or 1 multiplier, so only
                    // loads on an end add anything. Example: in span 2, loads of 5 and 3 at
                    // position 0 in case 1 give Con1[1, 2] = 8.
                    for (int k = 1; k < 11; k++)
                    {
                        Con1[k, i] += concentrated[j, k, i] * R1[j, i];
                        Con2[k, i] += concentrated[j, k, i] * R2[j, i];
                    }

                    if (dist_Precomb[j, i] == 0)//On the left side
                    {
                        R1_Precomb[j, i] = 1;
                    }
                    else
                    {
                        R1_Precomb[j, i] = 0;
                    }
                    if (dist_Precomb[j, i] == spanLength[i])//On the right side
                    {
                        R2_Precomb[j, i] = 1;
                    }
                    else
                    {
                        R2_Precomb[j, i] = 0;
                    }
                    // Precombined loads have no case index, so the total for the span goes into
                    // one slot per span.
                    Con1_Precomb[i] += concentrated_Precomb[j, i] * R1_Precomb[j, i];
                    Con2_Precomb[i] += concentrated_Precomb[j, i] * R2_Precomb[j, i];

                    if (dist_Const[j, i] == 0)//On the left side
                    {
                        R1_Const[j, i] = 1;
                    }
                    else
                    {
                        R1_Const[j, i] = 0;
                    }
                    if (dist_Const[j, i] == spanLength[i])//On the right side
                    {
                        R2_Const[j, i] = 1;
                    }
                    else
                    {
                        R2_Const[j, i] = 0;
                    }
                    // For the _Const layout only cases 7 and 8 are summed; these are the only
                    // _Const totals the non-precombined reactions read.
                    for (int k = 7; k < 9; k++)
                    {
                        Con1_Const[k, i] += concentrated_Const[j, k, i] * R1_Const[j, i];
                        Con2_Const[k, i] += concentrated_Const[j, k, i] * R2_Const[j, i];
                    }

                    if (dist_Precomb_Const[j, i] == 0)//On the left side
                    {
                        R1_Precomb_Const[j, i] = 1;
                    }
                    else
                    {
                        R1_Precomb_Const[j, i] = 0;
                    }
                    if (dist_Precomb_Const[j, i] == spanLength[i])//On the right side
                    {
                        R2_Precomb_Const[j, i] = 1;
                    }
                    else
                    {
                        R2_Precomb_Const[j, i] = 0;
                    }
                    // Precombined _Const totals, one per span, used only for case 10 below.
                    Con1_Precomb_Const[i] += concentrated_Precomb_Const[j, i] * R1_Precomb_Const[j, i];
                    Con2_Precomb_Const[i] += concentrated_Precomb_Const[j, i] * R2_Precomb_Const[j, i];
                }
            }
            // Third phase: reactions R[support, case]. Each support takes the sampled shear at the
            // first point of the span to its right, minus the shear at the last point of the span
            // to its left, plus the point loads lying on those two span ends. The plain branch
            // fills cases 1 to 8, and the precombined branch fills only cases 9 and 10.
            if (preCombined == "n")
            {
                for (int j = 1; j < 7; j++)
                {
                    // Support 1 pairs the start of span 1 with the end of span 6 and the right-end
                    // loads of span 6.
                    R[1, j] = V[0, j, 1] - V[57, j, 6] + Con1[j, 1] + Con2[j, 6];
                    // Support n (2 to 5) uses the start of span n when numberOfSupports is greater
                    // than n, otherwise the start of span 7. Example: with numberOfSupports = 3,
                    // R[2, j] uses span 2's start, while R[3, j] uses span 7's start and span 2's
                    // end.
                    if (numberOfSupports > 2)
                    {
                        R[2, j] = V[0, j, 2] - V[57, j, 1] + Con1[j, 2] + Con2[j, 1];
                    }
                    else
                    {
                        R[2, j] = V[0, j, 7] - V[57, j, 1] + Con1[j, 7] + Con2[j, 1];
                    }
                    if (numberOfSupports > 3)
                    {
                        R[3, j] = V[0, j, 3] - V[57, j, 2] + Con1[j, 3] + Con2[j, 2];
                    }
                    else
                    {
                        R[3, j] = V[0, j, 7] - V[57, j, 2] + Con1[j, 7] + Con2[j, 2];
                    }
                    if (numberOfSupports > 4)
                    {
                        R[4, j] = V[0, j, 4] - V[57, j, 3] + Con1[j, 4] + Con2[j, 3];
                    }
                    else
                    {
                        R[4, j] = V[0, j, 7] - V[57, j, 3] + Con1[j, 7] + Con2[j, 3];
                    }
                    if (numberOfSupports > 5)
                    {
                        R[5, j] = V[0, j, 5] - V[57, j, 4] + Con1[j, 5] + Con2[j, 4];
                    }
                    else
                    {
                        R[5, j] = V[0, j, 7] - V[57, j, 4] + Con1[j, 7] + Con2[j, 4];
                    }
                    // Support 6 always uses span 7's start and span 5's end, with no
                    // numberOfSupports test.
                    R[6, j] = V[0, j, 7] - V[57, j, 5] + Con1[j, 7] + Con2[j, 5];
                }
                // Cases 7 and 8 follow the same pattern but take their end-load totals from the
                // _Const sums.
                for (int j = 7; j < 9; j++)
                {
                    R[1, j] = V[0, j, 1] - V[57, j, 6] + Con1_Const[j, 1] + Con2_Const[j, 6];
                    if (numberOfSupports > 2)
                    {
                        R[2, j] = V[0, j, 2] - V[57, j, 1] + Con1_Const[j, 2] + Con2_Const[j, 1];
                    }
                    else
                    {
                        R[2, j] = V[0, j, 7] - V[57, j, 1] + Con1_Const[j, 7] + Con2_Const[j, 1];
                    }
                    if (numberOfSupports > 3)
                    {
                        R[3, j] = V[0, j, 3] - V[57, j, 2] + Con1_Const[j, 3] + Con2_Const[j, 2];
                    }
                    else
                    {
                        R[3, j] = V[0, j, 7] - V[57, j, 2] + Con1_Const[j, 7] + Con2_Const[j, 2];
                    }
                    if (numberOfSupports > 4)
                    {
                        R[4, j] = V[0, j, 4] - V[57, j, 3] + Con1_Const[j, 4] + Con2_Const[j, 3];
                    }
                    else
                    {
                        R[4, j] = V[0, j, 7] - V[57, j, 3] + Con1_Const[j, 7] + Con2_Const[j, 3];
                    }
                    if (numberOfSupports > 5)
                    {
                        R[5, j] = V[0, j, 5] - V[57, j, 4] + Con1_Const[j, 5] + Con2_Const[j, 4];
                    }
                    else
                    {
                        R[5, j] = V[0, j, 7] - V[57, j, 4] + Con1_Const[j, 7] + Con2_Const[j, 4];
                    }
                    R[6, j] = V[0, j, 7] - V[57, j, 5] + Con1_Const[j, 7] + Con2_Const[j, 5];
                }
            }
            else
            {
                // Precombined run: case 9 uses the per-span Con1_Precomb and Con2_Precomb totals,
                // with the same support and span pairing as above.
                R[1, 9] = V[0, 9, 1] - V[57, 9, 6] + Con1_Precomb[1] + Con2_Precomb[6];
                if (numberOfSupports > 2)
                {
                    R[2, 9] = V[0, 9, 2] - V[57, 9, 1] + Con1_Precomb[2] + Con2_Precomb[1];
                }
                else
                {
                    R[2, 9] = V[0, 9, 7] - V[57, 9, 1] + Con1_Precomb[7] + Con2_Precomb[1];
                }
                if (numberOfSupports > 3)
                {
                    R[3, 9] = V[0, 9, 3] - V[57, 9, 2] + Con1_Precomb[3] + Con2_Precomb[2];
                }
                else
                {
                    R[3, 9] = V[0, 9, 7] - V[57, 9, 2] + Con1_Precomb[7] + Con2_Precomb[2];
                }
                if (numberOfSupports > 4)
                {
                    R[4, 9] = V[0, 9, 4] - V[57, 9, 3] + Con1_Precomb[4] + Con2_Precomb[3];
                }
                else
                {
                    R[4, 9] = V[0, 9, 7] - V[57, 9, 3] + Con1_Precomb[7] + Con2_Precomb[3];
                }
                if (numberOfSupports > 5)
                {
                    R[5, 9] = V[0, 9, 5] - V[57, 9, 4] + Con1_Precomb[5] + Con2_Precomb[4];
                }
                else
                {
                    R[5, 9] = V[0, 9, 7] - V[57, 9, 4] + Con1_Precomb[7] + Con2_Precomb[4];
                }
                R[6, 9] = V[0, 9, 7] - V[57, 9, 5] + Con1_Precomb[7] + Con2_Precomb[5];

                // Case 10 repeats the pattern with the precombined _Const totals.
                R[1, 10] = V[0, 10, 1] - V[57, 10, 6] + Con1_Precomb_Const[1] + Con2_Precomb_Const[6];
                if (numberOfSupports > 2)
                {
                    R[2, 10] = V[0, 10, 2] - V[57, 10, 1] + Con1_Precomb_Const[2] + Con2_Precomb_Const[1];
                }
                else
                {
                    R[2, 10] = V[0, 10, 7] - V[57, 10, 1] + Con1_Precomb_Const[7] + Con2_Precomb_Const[1];
                }
                if (numberOfSupports > 3)
                {
                    R[3, 10] = V[0, 10, 3] - V[57, 10, 2] + Con1_Precomb_Const[3] + Con2_Precomb_Const[2];
                }
                else
                {
                    R[3, 10] = V[0, 10, 7] - V[57, 10, 2] + Con1_Precomb_Const[7] + Con2_Precomb_Const[2];
                }
                if (numberOfSupports > 4)
                {
                    R[4, 10] = V[0, 10, 4] - V[57, 10, 3] + Con1_Precomb_Const[4] + Con2_Precomb_Const[3];
                }
                else
                {
                    R[4, 10] = V[0, 10, 7] - V[57, 10, 3] + Con1_Precomb_Const[7] + Con2_Precomb_Const[3];
                }
                if (numberOfSupports > 5)
                {
                    R[5, 10] = V[0, 10, 5] - V[57, 10, 4] + Con1_Precomb_Const[5] + Con2_Precomb_Const[4];
                }
                else
                {
                    R[5, 10] = V[0, 10, 7] - V[57, 10, 4] + Con1_Precomb_Const[7] + Con2_Precomb_Const[4];
                }
                R[6, 10] = V[0, 10, 7] - V[57, 10, 5] + Con1_Precomb_Const[7] + Con2_Precomb_Const[5];
            }
            // Fourth phase: resets the maxima for every span and case before scanning, since the
            // scan only raises values.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    MmaxPosUnfactored[j, i] = 0;
                    maxDelta[j, i] = 0;
                }
            }
            // Takes the largest M and delta over the sample points of each span and case. Both
            // start at 0, so a span whose moments are all negative reports 0; moments of -5, 3 and
            // 7 give 7. The k bound is span 7's list count, which is 58 in either branch.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 11; j++)
                {
                    for (int k = 0; k < location.Count; k++)
                    {
                        if (MmaxPosUnfactored[j, i] < M[k, j, i])
                        {
                            MmaxPosUnfactored[j, i] = M[k, j, i];
                        }
                        if (maxDelta[j, i] < delta[k, j, i])
                        {
                            maxDelta[j, i] = delta[k, j, i];
                        }
                    }
                }
            }
            // Returns span 7's sorted list; every other span's positions are kept only as x values
            // in xPoint and xPoint_Const.
            return location;
        }
    }
}
