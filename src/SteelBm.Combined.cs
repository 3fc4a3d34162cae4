/*
 * Combines per-load-case shear, moment, support-moment and reaction arrays into factored or
 * service combinations for every span of a multi-span beam, then scans them for envelopes and for
 * the governing combination and location. All the arrays and results are fields shared with the
 * rest of the form. Combined expects V, M, R, xPoint and spanLength to be filled already for load
 * cases 1 to 10, because it only reads them. Bracing turns the bracing choices into brace
 * positions along each span, plus quarter points between them, for the top and bottom flange. Cb
 * turns a maximum moment and three further moments into a factor clamped to a fixed range.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Text;
using CoreModel;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs in five passes. It samples shear and moment half a support width in from each span
        /// end into rows 60 and 61, and finds each support's negative moment per load case. It then
        /// resets the envelopes, builds combined values per point, scans them for maxima, and picks
        /// the governing negative support moment. The list supplies only its Count, which bounds
        /// the point index i.
        /// </summary>
        private void Combined(ArrayList list)
        {

            int i, j, k, z, e;

            // Span index k covers 0 to 7; index 6 is the left cantilever and index 7 the right
            // cantilever, as the condition below shows.
            for (k = 0; k < 8; k++)
            {
                for (z = 1; z < 7; z++)
                {
                    // Rows 60 to 65 hold extra sample points for load cases 1 to 6. Clearing them
                    // first means spans that fail the check below keep zeros there, not stale
                    // values from an earlier run.
                    V[60, z, k] = delta[60, z, k] = M[60, z, k] = 0;
                    V[61, z, k] = delta[61, z, k] = M[61, z, k] = 0;
                    V[62, z, k] = delta[62, z, k] = M[62, z, k] = 0;
                    V[63, z, k] = delta[63, z, k] = M[63, z, k] = 0;
                    V[64, z, k] = delta[64, z, k] = M[64, z, k] = 0;
                    V[65, z, k] = delta[65, z, k] = M[65, z, k] = 0;
                }

                // A span is sampled when its index is below numberOfSupports, or when it is a
                // cantilever slot whose flag is exactly "y". Any other flag value, including null,
                // skips the cantilever.
                if ((k < (numberOfSupports)) || ((k == 6) && (leftCantExists == "y")) || ((k == 7) && (rightCantExists == "y")))
                {
                    //calculate the shear and moment value at mid support.
                    ShearMoment_atX(60, k, supportLength / 2 / unitDivider);

                    //calculate shear and moment value at end of the span minus half support.
                    ShearMoment_atX(61, k, spanLength[k] - supportLength / 2 / unitDivider);
                }
            }

            //find moment at centerline of support.
            for (j = 1; j < 11; j++)
            {
                // Support z takes the most negative moment found in the left half of span z. The
                // result is clipped at zero, so a span that has no negative moment gives 0. This
                // loop, and the last-support block inside it, run only when numberOfSupports is 2
                // or more.
                for (z = 1; z < (numberOfSupports); z++)
                {
                    M_Support[z, j] = 0;
                    for (i = 0; i < list.Count; i++)
                    {
                        // Example: if the left-half moments are 5, -3 and -8, the value falls from
                        // 0 to -3 and then to -8; the positive 5 never beats the starting zero.
                        if ((xPoint[i, z] < spanLength[z] / 2) && (M_Support[z, j] > Math.Min(0, M[i, j, z])))
                        {
                            M_Support[z, j] = Math.Min(0, M[i, j, z]);
                        }
                    }

                    // The last support looks at the right half of span numberOfSupports - 1.
                    M_Support[numberOfSupports, j] = 0;
                    // This block sits inside the z loop, so it is computed again on each z pass
                    // and gives the same result each time.
                    for (i = 0; i < list.Count; i++)
                    {
                        if ((xPoint[i, numberOfSupports - 1] > spanLength[numberOfSupports - 1] / 2) && (M_Support[numberOfSupports, j] > Math.Min(0, M[i, j, (numberOfSupports - 1)])))
                        {
                            M_Support[numberOfSupports, j] = Math.Min(0, M[i, j, (numberOfSupports - 1)]);
                        }
                    }
                }
            }

            //set some variables equal to zero
            for (k = 0; k < 8; k++)
            {
                // Index z covers combinations 1 to 14. The AllSpans arrays, indexed by z alone,
                // are cleared eight times over, once for each k.
                for (z = 1; z < 15; z++)
                {
                    VmaxAbs[z, k] = MmaxAbs[z, k] = MmaxPos[z, k] = MmaxNeg[z, k] = Mu_MaxNegLeft[z, k] = Mu_MaxNegRight[z, k] =
                        VMaxPos[z, k] = VMaxNeg[z, k] = VMaxPosAllSpans[z] = VMaxNegAllSpans[z] = MMaxPosAllSpans[z] = MMaxNegAllSpans[z] = 0;
                    // Only points 0 to 63 are cleared, so combined values are kept for at most 64
                    // points per combination and span.
                    for (i = 0; i < 64; i++)
                    {
                        _Mu[i, z, k] = _Vu[i, z, k] = 0;
                    }

                    _Mu_Support[k, z] = 0;
                }
            }
            // The overall maxima start at zero, so MMaxNeg can only become negative and the
            // positive maxima can only become positive. If nothing exceeds zero, the combination
            // indices keep their default of 1.
            MMaxPos = MMaxNeg = VMax = MMax = Mmin = 0;
            Lc_VMax = Lc_MMax = Lc_MmaxPos = Lc_MmaxNeg = 1;

            //Calculate the factored load at each point.
            for (k = 1; k < 8; k++)
            {
                // Spans 1 to 7 are combined. Span 0 gets sampled points in the first pass, but it
                // is never combined here.
                for (z = 1; z < 14; z++)
                {
                    for (i = 0; i < 64; i++)
                    {
                        // preCombined "n" builds 14 combinations from load cases 1 to 8. Any other
                        // value copies the precombined load cases 9 and 10 into combinations 1 and
                        // 2 unchanged.
                        if (preCombined == "n")
                        {
                            // asd "n" selects FactoredFactors; any other value selects
                            // ServiceFactors. Both tables share one layout: row z-1 holds the six
                            // multipliers for load cases 1 to 6.
                            if (asd == "n")
                            {
                                // Worked example: with row z-1 equal to 2, 3, 0, 0, 0, 0 and
                                // moments M1 = 10 and M2 = -4 at a point, the combined moment is
                                // 2·10 + 3·(-4) = 8.
                                _Vu[i, z, k] = combDlg.FactoredFactors[(z - 1), 0] * V[i, 1, k] + combDlg.FactoredFactors[(z - 1), 1] * V[i, 2, k] + combDlg.FactoredFactors[(z - 1), 2] * V[i, 3, k] + combDlg.FactoredFactors[(z - 1), 3] * V[i, 4, k] + combDlg.FactoredFactors[(z - 1), 4] * V[i, 5, k] + combDlg.FactoredFactors[(z - 1), 5] * V[i, 6, k];

                                _Mu[i, z, k] = combDlg.FactoredFactors[(z - 1), 0] * M[i, 1, k] + combDlg.FactoredFactors[(z - 1), 1] * M[i, 2, k] + combDlg.FactoredFactors[(z - 1), 2] * M[i, 3, k] + combDlg.FactoredFactors[(z - 1), 3] * M[i, 4, k] + combDlg.FactoredFactors[(z - 1), 4] * M[i, 5, k] + combDlg.FactoredFactors[(z - 1), 5] * M[i, 6, k];

                                // The support moment and the reaction do not depend on i, so the
                                // same value is written again for every point.
                                _Mu_Support[k, z] = combDlg.FactoredFactors[(z - 1), 0] * M_Support[k, 1] + combDlg.FactoredFactors[(z - 1), 1] * M_Support[k, 2] + combDlg.FactoredFactors[(z - 1), 2] * M_Support[k, 3] + combDlg.FactoredFactors[(z - 1), 3] * M_Support[k, 4] + combDlg.FactoredFactors[(z - 1), 4] * M_Support[k, 5] + combDlg.FactoredFactors[(z - 1), 5] * M_Support[k, 6];

                                Ru[k, z] = combDlg.FactoredFactors[(z - 1), 0] * R[k, 1] + combDlg.FactoredFactors[(z - 1), 1] * R[k, 2] + combDlg.FactoredFactors[(z - 1), 2] * R[k, 3] + combDlg.FactoredFactors[(z - 1), 3] * R[k, 4] + combDlg.FactoredFactors[(z - 1), 4] * R[k, 5] + combDlg.FactoredFactors[(z - 1), 5] * R[k, 6];

                                // Combination 14 uses only load cases 7 and 8, weighted by the
                                // first two columns of factor row 1, the row that combination 2
                                // also uses.
                                _Vu[i, 14, k] = combDlg.FactoredFactors[1, 0] * V[i, 7, k] + combDlg.FactoredFactors[1, 1] * V[i, 8, k];
                                _Mu[i, 14, k] = combDlg.FactoredFactors[1, 0] * M[i, 7, k] + combDlg.FactoredFactors[1, 1] * M[i, 8, k];
                                _Mu_Support[k, 14] = combDlg.FactoredFactors[1, 0] * M_Support[k, 7] + combDlg.FactoredFactors[1, 1] * M_Support[k, 8];
                                Ru[k, 14] = combDlg.FactoredFactors[1, 0] * R[k, 7] + combDlg.FactoredFactors[1, 1] * R[k, 8];
                            }
                            else
                            {
                                // This is the same arithmetic as the factored branch, with the
                                // service factor table in its place.
                                _Vu[i, z, k] = combDlg.ServiceFactors[(z - 1), 0] * V[i, 1, k] + combDlg.ServiceFactors[(z - 1), 1] * V[i, 2, k] + combDlg.ServiceFactors[(z - 1), 2] * V[i, 3, k] + combDlg.ServiceFactors[(z - 1), 3] * V[i, 4, k] + combDlg.ServiceFactors[(z - 1), 4] * V[i, 5, k] + combDlg.ServiceFactors[(z - 1), 5] * V[i, 6, k];

                                _Mu[i, z, k] = combDlg.ServiceFactors[(z - 1), 0] * M[i, 1, k] + combDlg.ServiceFactors[(z - 1), 1] * M[i, 2, k] + combDlg.ServiceFactors[(z - 1), 2] * M[i, 3, k] + combDlg.ServiceFactors[(z - 1), 3] * M[i, 4, k] + combDlg.ServiceFactors[(z - 1), 4] * M[i, 5, k] + combDlg.ServiceFactors[(z - 1), 5] * M[i, 6, k];

                                _Mu_Support[k, z] = combDlg.ServiceFactors[(z - 1), 0] * M_Support[k, 1] + combDlg.ServiceFactors[(z - 1), 1] * M_Support[k, 2] + combDlg.ServiceFactors[(z - 1), 2] * M_Support[k, 3] + combDlg.ServiceFactors[(z - 1), 3] * M_Support[k, 4] + combDlg.ServiceFactors[(z - 1), 4] * M_Support[k, 5] + combDlg.ServiceFactors[(z - 1), 5] * M_Support[k, 6];

                                Ru[k, z] = combDlg.ServiceFactors[(z - 1), 0] * R[k, 1] + combDlg.ServiceFactors[(z - 1), 1] * R[k, 2] + combDlg.ServiceFactors[(z - 1), 2] * R[k, 3] + combDlg.ServiceFactors[(z - 1), 3] * R[k, 4] + combDlg.ServiceFactors[(z - 1), 4] * R[k, 5] + combDlg.ServiceFactors[(z - 1), 5] * R[k, 6];

                                // In the service branch too, combination 14 uses factor row 1.
                                _Vu[i, 14, k] = combDlg.ServiceFactors[1, 0] * V[i, 7, k] + combDlg.ServiceFactors[1, 1] * V[i, 8, k];
                                _Mu[i, 14, k] = combDlg.ServiceFactors[1, 0] * M[i, 7, k] + combDlg.ServiceFactors[1, 1] * M[i, 8, k];
                                _Mu_Support[k, 14] = combDlg.ServiceFactors[1, 0] * M_Support[k, 7] + combDlg.ServiceFactors[1, 1] * M_Support[k, 8];
                                Ru[k, 14] = combDlg.ServiceFactors[1, 0] * R[k, 7] + combDlg.ServiceFactors[1, 1] * R[k, 8];
                            }
                        }
                        else
                        {
                            // The assignments to point 0 repeat the i = 0 pass. These writes do
                            // not depend on z, so they are repeated for all 13 values of z.
                            _Vu[0, 1, k] = V[0, 9, k];
                            _Vu[i, 1, k] = V[i, 9, k];
                            _Mu[i, 1, k] = M[i, 9, k];
                            _Mu_Support[k, 1] = M_Support[k, 9];
                            Ru[k, 1] = R[k, 9];

                            _Vu[0, 2, k] = V[0, 10, k];
                            _Vu[i, 2, k] = V[i, 10, k];
                            _Mu[i, 2, k] = M[i, 10, k];
                            _Mu_Support[k, 2] = M_Support[k, 10];
                            Ru[k, 2] = R[k, 10];
                        }
                    }
                }
            }

            // The limit e is one past the last combination that was filled: 14 combinations
            // normally, 2 when precombined.
            if (preCombined == "n")
            {
                e = 15;
            }
            else
            {
                e = 3;
            }
            for (k = 1; k < 8; k++)
            {
                for (z = 1; z < e; z++)
                {
                    // Point 0 is left out of the scan, and so are rows 60 and up whenever
                    // list.Count is 60 or less.
                    for (i = 1; i < list.Count; i++)
                    {
                        //find the maximum shear and moments.
                        if (VmaxAbs[z, k] < Math.Abs(_Vu[i, z, k])) { VmaxAbs[z, k] = Math.Abs(_Vu[i, z, k]); }
                        if (MmaxAbs[z, k] < Math.Abs(_Mu[i, z, k])) { MmaxAbs[z, k] = Math.Abs(_Mu[i, z, k]); }
                        // The per-span positive maximum and the all-spans positive maximum start
                        // at zero, so they stay 0 when every moment is negative.
                        if (MmaxPos[z, k] < _Mu[i, z, k]) { MmaxPos[z, k] = _Mu[i, z, k]; }
                        if (MMaxPosAllSpans[z] < _Mu[i, z, k]) { MMaxPosAllSpans[z] = _Mu[i, z, k]; }
                        // Negative envelopes compare against Math.Min(0, value), so they never
                        // rise above zero and take the most negative moment.
                        if (MMaxNegAllSpans[z] > Math.Min(0, _Mu[i, z, k])) { MMaxNegAllSpans[z] = Math.Min(0, _Mu[i, z, k]); }
                        // i_MmaxNeg holds the point of the last new per-span negative minimum,
                        // taken across every combination and span. It need not be the point of the
                        // overall governing moment.
                        if (MmaxNeg[z, k] > Math.Min(0, _Mu[i, z, k]))
                        {
                            MmaxNeg[z, k] = Math.Min(0, _Mu[i, z, k]);
                            i_MmaxNeg = i;
                        }

                        // A point exactly at midspan counts as the right half. The left and right
                        // minima feed the support check further down.
                        if (xPoint[i, k] < spanLength[k] / 2)
                        { if (Mu_MaxNegLeft[z, k] > Math.Min(0, _Mu[i, z, k])) { Mu_MaxNegLeft[z, k] = Math.Min(0, _Mu[i, z, k]); } }
                        else
                        { if (Mu_MaxNegRight[z, k] > Math.Min(0, _Mu[i, z, k])) { Mu_MaxNegRight[z, k] = Math.Min(0, _Mu[i, z, k]); } }


                        // The shear envelopes keep the positive peak and the negative trough
                        // separately, per span and across all spans.
                        if (VMaxPos[z, k] < _Vu[i, z, k]) { VMaxPos[z, k] = _Vu[i, z, k]; }
                        if (VMaxPosAllSpans[z] < _Vu[i, z, k]) { VMaxPosAllSpans[z] = _Vu[i, z, k]; }
                        if (VMaxNeg[z, k] > Math.Min(0, _Vu[i, z, k])) { VMaxNeg[z, k] = Math.Min(0, _Vu[i, z, k]); }
                        if (VMaxNegAllSpans[z] > Math.Min(0, _Vu[i, z, k])) { VMaxNegAllSpans[z] = Math.Min(0, _Vu[i, z, k]); }
                        //find the maximum loadCase
                    }
                    // Comparisons are strict, so on a tie the first combination and span found are
                    // kept, meaning the lowest k and then the lowest z.
                    if (VMax < VmaxAbs[z, k]) { VMax = VmaxAbs[z, k]; Lc_VMax = z; k_VMax = k; }
                    if (MMax < MmaxAbs[z, k]) { MMax = MmaxAbs[z, k]; Lc_MMax = z; k_MMax = k; }
                    if (MMaxPos < MmaxPos[z, k]) { MMaxPos = MmaxPos[z, k]; Lc_MmaxPos = z; k_MmaxPos = k; }
                }
            }
            // Support k lies between span k-1 and span k. Its design moment is the most negative
            // of three values: its own combined support moment, the right half of the span on its
            // left and the left half of the span on its right.
            for (k = 1; k < 8; k++)
            {
                for (z = 1; z < e; z++)
                {
                    // Support 1 has no span 0 on its left, so the right half of slot 6, the left
                    // cantilever, stands in for it.
                    if (k == 1)
                    { _Mu_SupportUse[k, z] = Math.Min(Math.Min(_Mu_Support[k, z], Mu_MaxNegLeft[z, k]), Mu_MaxNegRight[z, 6]); }
                    else if (k == (numberOfSupports))
                    { _Mu_SupportUse[k, z] = Math.Min(Math.Min(_Mu_Support[k, z], Mu_MaxNegRight[z, (k - 1)]), Mu_MaxNegLeft[z, 7]); }
                    else
                    { _Mu_SupportUse[k, z] = Math.Min(Math.Min(_Mu_Support[k, z], Mu_MaxNegRight[z, (k - 1)]), Mu_MaxNegLeft[z, k]); }

                    // Example: support moment -40 with half-span minima -55 and -30 gives -55.
                    // MMaxNeg then takes -55 only if nothing more negative has been seen.
                    if (MMaxNeg > _Mu_SupportUse[k, z]) { MMaxNeg = _Mu_SupportUse[k, z]; Lc_MmaxNeg = z; k_MmaxNeg = k; }
                }
            }

            // Combination and segment labels are looked up by the winning indices. The indices
            // keep 1, or a value left from an earlier call, when no maximum was recorded.
            comb_MmaxPos = combo[Lc_MmaxPos];
            segment_MmaxPos = segment[k_MmaxPos];
            comb_MmaxNeg = combo[Lc_MmaxNeg];
            segment_MmaxNeg = segment[k_MmaxNeg];
            // The location code is 4 when the recorded point index lies below list.Count, and 6
            // otherwise.
            if (i_MmaxNeg < list.Count) { location_MmaxNeg = 4; }
            else { location_MmaxNeg = 6; }

        }
        /// <summary>
        /// For each span j from 1 to numberOfSupports - 1, fills slots 0 to 7 of bMom_top and
        /// bMom_bot with brace positions running from the span start to the span end. Slots 8 to 28
        /// hold the quarter, half and three-quarter points of each of the seven intervals between
        /// them.
        /// </summary>
        private void Bracing()
        {
            // These are flags: 1 when brace point r of span j is active on that flange, 0 when it
            // is not. Rows 1 to 6 and columns below numberOfSupports are used.
            int[,] bBot = new int[7, 8];
            int[,] bTop = new int[7, 8];

            for (int j = 1; j < (numberOfSupports); j++)
            {
                // Only "n" or null turns a brace off; any other string, including an empty one,
                // counts as braced.
                if ((bracingBottom[1, j] == "n") || (bracingBottom[1, j] == null))
                { bBot[1, j] = 0; }
                else
                { bBot[1, j] = 1; }

                if ((bracingTop[1, j] == "n") || (bracingTop[1, j] == null))
                { bTop[1, j] = 0; }
                else
                { bTop[1, j] = 1; }

                if ((bracingBottom[2, j] == "n") || (bracingBottom[2, j] == null))
                { bBot[2, j] = 0; }
                else
                { bBot[2, j] = 1; }

                if ((bracingTop[2, j] == "n") || (bracingTop[2, j] == null))
                { bTop[2, j] = 0; }
                else
                { bTop[2, j] = 1; }

                if ((bracingBottom[3, j] == "n") || (bracingBottom[3, j] == null))
                { bBot[3, j] = 0; }
                else
                { bBot[3, j] = 1; }

                if ((bracingTop[3, j] == "n") || (bracingTop[3, j] == null))
                { bTop[3, j] = 0; }
                else
                { bTop[3, j] = 1; }

                if ((bracingBottom[4, j] == "n") || (bracingBottom[4, j] == null))
                { bBot[4, j] = 0; }
                else
                { bBot[4, j] = 1; }

                if ((bracingTop[4, j] == "n") || (bracingTop[4, j] == null))
                { bTop[4, j] = 0; }
                else
                { bTop[4, j] = 1; }

                if ((bracingBottom[5, j] == "n") || (bracingBottom[5, j] == null))
                { bBot[5, j] = 0; }
                else
                { bBot[5, j] = 1; }

                if ((bracingTop[5, j] == "n") || (bracingTop[5, j] == null))
                { bTop[5, j] = 0; }
                else
                { bTop[5, j] = 1; }

                if ((bracingBottom[6, j] == "n") || (bracingBottom[6, j] == null))
                { bBot[6, j] = 0; }
                else
                { bBot[6, j] = 1; }

                if ((bracingTop[6, j] == "n") || (bracingTop[6, j] == null))
                { bTop[6, j] = 0; }
                else
                { bTop[6, j] = 1; }

                // The top-flange list pairs each brace name with its distance times 10, cast to
                // int. A brace that is switched off gets distance 0, so it lands beside the R1
                // start entry.
                ArrayList distanceList = new ArrayList();
                distanceList.Add(new Location("R1", 0.0));
                distanceList.Add(new Location("B1", (int)(bracingDistance[1, j] * 10 * bTop[1, j])));
                distanceList.Add(new Location("B2", (int)(bracingDistance[2, j] * 10 * bTop[2, j])));
                distanceList.Add(new Location("B3", (int)(bracingDistance[3, j] * 10 * bTop[3, j])));
                distanceList.Add(new Location("B4", (int)(bracingDistance[4, j] * 10 * bTop[4, j])));
                distanceList.Add(new Location("B5", (int)(bracingDistance[5, j] * 10 * bTop[5, j])));
                distanceList.Add(new Location("B6", (int)(bracingDistance[6, j] * 10 * bTop[6, j])));
                // The order after Sort comes from Location's own comparison. The PerSpan branch
                // reads the sorted order back by position.
                distanceList.Sort();

                // Unbraced leaves slots 0 to 6 at the span start and slot 7 at the span length,
                // giving one unbraced length equal to the whole span.
                if (bracingStatus == "Unbraced")
                {
                    for (int i = 0; i < 7; i++)
                    {
                        bMom_top[i, j] = 0;
                    }
                    bMom_top[7, j] = spanLength[j];
                }
                else if (bracingStatus == "Spacing")
                {
                    // Adding 0.99 before truncating counts the intervals, rounding up unless the
                    // overshoot is tiny. Example: span 20 and spacing 6 give 3.33 + 0.99 = 4.32,
                    // so n = 4. A span of 18.03 gives 3.005 + 0.99 = 3.995, so n = 3.
                    int n = (int)(spanLength[j] / bracingSpacing + 0.99);
                    bMom_top[7, j] = spanLength[j];
                    // Braces are placed back from the span end at whole multiples of the spacing.
                    // For span 20 and spacing 6 the slots hold 0, 0, 0, 0, 6, 12, 18 and 20, so
                    // the leftover 2 falls in the last interval.
                    bMom_top[6, j] = Math.Max(0, n - 1) * bracingSpacing;
                    bMom_top[5, j] = Math.Max(0, n - 2) * bracingSpacing;
                    bMom_top[4, j] = Math.Max(0, n - 3) * bracingSpacing;
                    bMom_top[3, j] = Math.Max(0, n - 4) * bracingSpacing;
                    bMom_top[2, j] = Math.Max(0, n - 5) * bracingSpacing;
                    bMom_top[1, j] = Math.Max(0, n - 6) * bracingSpacing;
                    bMom_top[0, j] = 0;
                }

                else if (bracingStatus == "PerSpan")
                {
                    // Each sorted position i gets the real distance of the brace found there, or 0
                    // if that brace is off. Slot 0 normally holds R1 at 0.
                    for (int i = 0; i < distanceList.Count; i++)
                    {
                        // This check is a separate if, not part of the else-if chain that follows.
                        // R1 can never match the later names, so the result is the same.
                        if ((distanceList[i] as Location).Load == "R1")
                        {
                            bMom_top[i, j] = 0;
                        }

                        if ((distanceList[i] as Location).Load == "B1")
                        {
                            bMom_top[i, j] = Math.Max(0, bracingDistance[1, j] * bTop[1, j]);
                        }

                        else if ((distanceList[i] as Location).Load == "B2")
                        {
                            bMom_top[i, j] = Math.Max(0, bracingDistance[2, j] * bTop[2, j]);
                        }
                        else if ((distanceList[i] as Location).Load == "B3")
                        {
                            bMom_top[i, j] = Math.Max(0, bracingDistance[3, j] * bTop[3, j]);
                        }
                        else if ((distanceList[i] as Location).Load == "B4")
                        {
                            bMom_top[i, j] = Math.Max(0, bracingDistance[4, j] * bTop[4, j]);
                        }
                        else if ((distanceList[i] as Location).Load == "B5")
                        {
                            bMom_top[i, j] = Math.Max(0, bracingDistance[5, j] * bTop[5, j]);
                        }
                        else if ((distanceList[i] as Location).Load == "B6")
                        {
                            bMom_top[i, j] = Math.Max(0, bracingDistance[6, j] * bTop[6, j]);
                        }
                    }
                    // The span end is always slot 7, after the six brace slots.
                    bMom_top[7, j] = spanLength[j];
                }
                else
                {
                    // Any other bracingStatus string sets all eight top slots, including the span
                    // end, to zero.
                    for (int i = 0; i < 8; i++)
                    {
                        bMom_top[i, j] = 0;
                    }
                }

                // Worked example: slot 0 at 0 and slot 1 at 8 give slots 8, 9 and 10 the values 2,
                // 4 and 6. An interval of zero length gives three copies of its start.
                bMom_top[8, j] = bMom_top[0, j] + (bMom_top[1, j] - bMom_top[0, j]) / 4;
                bMom_top[9, j] = bMom_top[0, j] + (bMom_top[1, j] - bMom_top[0, j]) / 2;
                bMom_top[10, j] = bMom_top[0, j] + (bMom_top[1, j] - bMom_top[0, j]) * 3 / 4;

                bMom_top[11, j] = bMom_top[1, j] + (bMom_top[2, j] - bMom_top[1, j]) / 4;
                bMom_top[12, j] = bMom_top[1, j] + (bMom_top[2, j] - bMom_top[1, j]) / 2;
                bMom_top[13, j] = bMom_top[1, j] + (bMom_top[2, j] - bMom_top[1, j]) * 3 / 4;

                bMom_top[14, j] = bMom_top[2, j] + (bMom_top[3, j] - bMom_top[2, j]) / 4;
                bMom_top[15, j] = bMom_top[2, j] + (bMom_top[3, j] - bMom_top[2, j]) / 2;
                bMom_top[16, j] = bMom_top[2, j] + (bMom_top[3, j] - bMom_top[2, j]) * 3 / 4;

                bMom_top[17, j] = bMom_top[3, j] + (bMom_top[4, j] - bMom_top[3, j]) / 4;
                bMom_top[18, j] = bMom_top[3, j] + (bMom_top[4, j] - bMom_top[3, j]) / 2;
                bMom_top[19, j] = bMom_top[3, j] + (bMom_top[4, j] - bMom_top[3, j]) * 3 / 4;

                bMom_top[20, j] = bMom_top[4, j] + (bMom_top[5, j] - bMom_top[4, j]) / 4;
                bMom_top[21, j] = bMom_top[4, j] + (bMom_top[5, j] - bMom_top[4, j]) / 2;
                bMom_top[22, j] = bMom_top[4, j] + (bMom_top[5, j] - bMom_top[4, j]) * 3 / 4;

                bMom_top[23, j] = bMom_top[5, j] + (bMom_top[6, j] - bMom_top[5, j]) / 4;
                bMom_top[24, j] = bMom_top[5, j] + (bMom_top[6, j] - bMom_top[5, j]) / 2;
                bMom_top[25, j] = bMom_top[5, j] + (bMom_top[6, j] - bMom_top[5, j]) * 3 / 4;

                bMom_top[26, j] = bMom_top[6, j] + (bMom_top[7, j] - bMom_top[6, j]) / 4;
                bMom_top[27, j] = bMom_top[6, j] + (bMom_top[7, j] - bMom_top[6, j]) / 2;
                bMom_top[28, j] = bMom_top[6, j] + (bMom_top[7, j] - bMom_top[6, j]) * 3 / 4;

                //Bottom flange
                ArrayList distanceListB = new ArrayList();
                // The bottom list uses the bBot flags, but it is read only by the PerSpan branch.
                distanceListB.Add(new Location("R1", 0.0));
                distanceListB.Add(new Location("B1", (int)(bracingDistance[1, j] * 10 * bBot[1, j])));
                distanceListB.Add(new Location("B2", (int)(bracingDistance[2, j] * 10 * bBot[2, j])));
                distanceListB.Add(new Location("B3", (int)(bracingDistance[3, j] * 10 * bBot[3, j])));
                distanceListB.Add(new Location("B4", (int)(bracingDistance[4, j] * 10 * bBot[4, j])));
                distanceListB.Add(new Location("B5", (int)(bracingDistance[5, j] * 10 * bBot[5, j])));
                distanceListB.Add(new Location("B6", (int)(bracingDistance[6, j] * 10 * bBot[6, j])));
                distanceListB.Sort();

                // For the bottom flange, the Unbraced, Spacing and fallback branches all leave
                // slots 0 to 6 at zero and slot 7 at the span length. Only PerSpan places actual
                // bottom braces.
                if (bracingStatus == "Unbraced")
                {
                    for (int i = 0; i < 7; i++)
                    {
                        bMom_bot[i, j] = 0;
                    }

                    bMom_bot[7, j] = spanLength[j];
                }
                else if (bracingStatus == "Spacing")
                {
                    for (int i = 0; i < 7; i++)
                    {
                        bMom_bot[i, j] = 0;
                    }

                    bMom_bot[7, j] = spanLength[j];
                }

                else if (bracingStatus == "PerSpan")
                {
                    // This mirrors the top-flange PerSpan logic, using bottom flags and the bottom
                    // sorted list.
                    for (int i = 0; i < distanceListB.Count; i++)
                    {
                        if ((distanceListB[i] as Location).Load == "R1")
                        {
                            bMom_bot[i, j] = 0;
                        }

                        if ((distanceListB[i] as Location).Load == "B1")
                        {
                            bMom_bot[i, j] = Math.Max(0, bracingDistance[1, j] * bBot[1, j]);
                        }

                        else if ((distanceListB[i] as Location).Load == "B2")
                        {
                            bMom_bot[i, j] = Math.Max(0, bracingDistance[2, j] * bBot[2, j]);
                        }
                        else if ((distanceListB[i] as Location).Load == "B3")
                        {
                            bMom_bot[i, j] = Math.Max(0, bracingDistance[3, j] * bBot[3, j]);
                        }
                        else if ((distanceListB[i] as Location).Load == "B4")
                        {
                            bMom_bot[i, j] = Math.Max(0, bracingDistance[4, j] * bBot[4, j]);
                        }
                        else if ((distanceListB[i] as Location).Load == "B5")
                        {
                            bMom_bot[i, j] = Math.Max(0, bracingDistance[5, j] * bBot[5, j]);
                        }
                        else if ((distanceListB[i] as Location).Load == "B6")
                        {
                            bMom_bot[i, j] = Math.Max(0, bracingDistance[6, j] * bBot[6, j]);
                        }
                    }
                    bMom_bot[7, j] = spanLength[j];
                }
                else
                {
                    for (int i = 0; i < 7; i++)
                    {
                        bMom_bot[i, j] = 0;
                    }
                    bMom_bot[7, j] = spanLength[j];
                }

                // The quarter-point layout is the same as for the top flange: three interior
                // points for each of the seven intervals.
                bMom_bot[8, j] = bMom_bot[0, j] + (bMom_bot[1, j] - bMom_bot[0, j]) / 4;
                bMom_bot[9, j] = bMom_bot[0, j] + (bMom_bot[1, j] - bMom_bot[0, j]) / 2;
                bMom_bot[10, j] = bMom_bot[0, j] + (bMom_bot[1, j] - bMom_bot[0, j]) * 3 / 4;

                bMom_bot[11, j] = bMom_bot[1, j] + (bMom_bot[2, j] - bMom_bot[1, j]) / 4;
                bMom_bot[12, j] = bMom_bot[1, j] + (bMom_bot[2, j] - bMom_bot[1, j]) / 2;
                bMom_bot[13, j] = bMom_bot[1, j] + (bMom_bot[2, j] - bMom_bot[1, j]) * 3 / 4;

                bMom_bot[14, j] = bMom_bot[2, j] + (bMom_bot[3, j] - bMom_bot[2, j]) / 4;
                bMom_bot[15, j] = bMom_bot[2, j] + (bMom_bot[3, j] - bMom_bot[2, j]) / 2;
                bMom_bot[16, j] = bMom_bot[2, j] + (bMom_bot[3, j] - bMom_bot[2, j]) * 3 / 4;

                bMom_bot[17, j] = bMom_bot[3, j] + (bMom_bot[4, j] - bMom_bot[3, j]) / 4;
                bMom_bot[18, j] = bMom_bot[3, j] + (bMom_bot[4, j] - bMom_bot[3, j]) / 2;
                bMom_bot[19, j] = bMom_bot[3, j] + (bMom_bot[4, j] - bMom_bot[3, j]) * 3 / 4;

                bMom_bot[20, j] = bMom_bot[4, j] + (bMom_bot[5, j] - bMom_bot[4, j]) / 4;
                bMom_bot[21, j] = bMom_bot[4, j] + (bMom_bot[5, j] - bMom_bot[4, j]) / 2;
                bMom_bot[22, j] = bMom_bot[4, j] + (bMom_bot[5, j] - bMom_bot[4, j]) * 3 / 4;

                bMom_bot[23, j] = bMom_bot[5, j] + (bMom_bot[6, j] - bMom_bot[5, j]) / 4;
                bMom_bot[24, j] = bMom_bot[5, j] + (bMom_bot[6, j] - bMom_bot[5, j]) / 2;
                bMom_bot[25, j] = bMom_bot[5, j] + (bMom_bot[6, j] - bMom_bot[5, j]) * 3 / 4;

                bMom_bot[26, j] = bMom_bot[6, j] + (bMom_bot[7, j] - bMom_bot[6, j]) / 4;
                bMom_bot[27, j] = bMom_bot[6, j] + (bMom_bot[7, j] - bMom_bot[6, j]) / 2;
                bMom_bot[28, j] = bMom_bot[6, j] + (bMom_bot[7, j] - bMom_bot[6, j]) * 3 / 4;
            }
        }

        /// <summary>
        /// Determine Cb
        /// </summary>
        private double Cb(double Mmax, double Ma, double Mb, double Mc)
        {

            // Only the exact string "CSA S16-19" picks the square-root form; every other steelCode
            // value uses the linear form. Both forms put a floor of 0.1 on the denominator and
            // clamp the result from 1 up to their own ceiling. Zero moments therefore return 1 and
            // not a division by zero.
            if (steelCode == "CSA S16-19")
            {
                // The ceiling is 2.5. Example: Mmax = 100 with Ma = 75, Mb = 100 and Mc = 75 gives
                // sqrt(10000 + 22500 + 70000 + 22500) ≈ 353.6, and 400 / 353.6 ≈ 1.13. Four equal
                // moments give exactly 1.
                return Math.Max(1, Math.Min(2.5, 4 * Mmax / Math.Max(0.1, Math.Sqrt(Mmax * Mmax + 4 * Ma * Ma + 7 * Mb * Mb + 4 * Mc * Mc))));
            }
            else
            {
                // The ceiling is 3. Example: Mmax = 100 with Ma = 75, Mb = 100 and Mc = 75 gives
                // 1250 / (250 + 225 + 400 + 225) = 1250 / 1100 ≈ 1.14. Four equal moments give
                // 1250 / 1250 = 1.
                return Math.Max(1, Math.Min(3, 12.5 * Mmax / Math.Max(0.1, 2.5 * Mmax + 3 * Ma + 4 * Mb + 3 * Mc)));
            }
        }
    }
}
