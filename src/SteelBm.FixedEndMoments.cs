/*
 * Fills FEM and Vi with two end values per span and load case by adding up tributary uniform
 * loads, linearly varying loads, point loads and applied moments, first on interior spans and then
 * on two cantilevers. Row 1 collects the end tied to position 0.0 and row 2 the end tied to
 * spanLength. The middle index holds load cases 1–6 and 7–8 from the plain and _Const inputs, or 9
 * and 10 from the _Precomb inputs when preCombined is not "n". The last index is a span slot:
 * interior spans 1 to numberOfSupports - 1, slot 0 for input slot 6, and slot numberOfSupports for
 * input slot 7.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Analysis;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Both arrays are out parameters, so each call returns newly allocated arrays and nothing
        /// from a previous call carries over. The method reads many fields of the form (spanLength,
        /// numberOfSupports, preCombined, psfDivider and the load and position tables) and writes
        /// stiffness, so those inputs must be set before it runs.
        /// </summary>
        private void FixedEndMoments(out double[,,] FEM, out double[,,] Vi)
        {
            // One Analysis instance serves every FixedFixed, FixedFixedM, Cantilever and
            // CantileverM call below. Each call leaves its results in analysis.V and analysis.M,
            // and they are read immediately afterwards. Putting another call between a call and
            // its reads would make those reads pick up the wrong values.
            Analysis.Analysis analysis = new Analysis.Analysis();
            // Index ranges are row 0..2, load case 0..10 and span slot 0..7, but only rows 1 and 2
            // and load cases 1..10 are ever written here. Any span slot outside 0..7, such as
            // numberOfSupports above 7, raises IndexOutOfRangeException.
            FEM = new double[3, 11, 8];
            Vi = new double[3, 11, 8];
            // Rows 1 and 2 of load cases 1–10 are set to zero in all eight span slots before any
            // of the += and -= accumulation below.
            for (int span = 0; span < 8; span = checked(span + 1))
            {
                for (int load = 1; load < 11; load = checked(load + 1))
                {
                    // Row 0 and load case 0 are not touched here or anywhere later in the method,
                    // so they keep their default zero.
                    FEM[1, load, span] = 0.0;
                    FEM[2, load, span] = 0.0;
                    Vi[1, load, span] = 0.0;
                    Vi[2, load, span] = 0.0;
                }
            }
            // checked makes integer overflow in the counters and index arithmetic throw
            // OverflowException. It has no effect on the double arithmetic, where a zero span
            // length produces infinity or NaN and no exception.
            checked
            {
                // Uniform Tributary
                int spanCount = 1;
                // Interior spans run from 1 to numberOfSupports - 1. With fewer than two supports
                // this loop does nothing, but the cantilever sections further down still run.
                while (spanCount <= numberOfSupports - 1)
                {
                    // stiffness is a side output: each interior span stores the reciprocal of its
                    // length, so a 20-unit span stores 0.05. A zero length stores positive
                    // infinity.
                    stiffness[spanCount] = 1.0 / spanLength[spanCount];
                    // Only the exact string "n" selects load cases 1–8. Any other value, null
                    // included, takes the else branch and fills only cases 9 and 10.
                    if (preCombined == "n")
                    {
                        int combinedLoad;
                        int numOfBeams;
                        // uniformRevI combined
                        combinedLoad = 1;
                        while (combinedLoad <= 6)
                        {
                            // tributary
                            numOfBeams = 1;
                            // All six beam lines are summed. A line whose width or uniform value
                            // is zero adds nothing.
                            while (numOfBeams <= 6)
                            {
                                // A partial uniform load is built from two calls that are
                                // subtracted. This call starts at startEnd[...,1,...], the second
                                // starts at startEnd[...,2,...], and both run for the length left
                                // to the span end. The intensity tribWidth × uniform / psfDivider
                                // is passed as both intensities. Passing position 0.0 ties the
                                // results to row 1, which stores analysis.M negated.
                                analysis.FixedFixed(0.0, tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd[numOfBeams, 1, spanCount]);
                                Vi[1, combinedLoad, spanCount] += analysis.V;
                                FEM[1, combinedLoad, spanCount] += -analysis.M;
                                // The call from the end position is taken away, leaving only the
                                // stretch between the two positions. Row 1 keeps the moment
                                // negated, so the removal is written as -= -analysis.M.
                                analysis.FixedFixed(0.0, tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd[numOfBeams, 2, spanCount]);
                                Vi[1, combinedLoad, spanCount] -= analysis.V;
                                FEM[1, combinedLoad, spanCount] -= -analysis.M;
                                // The same pair of calls is repeated with spanLength as the
                                // position argument to feed row 2. Row 2 stores analysis.M with
                                // its own sign.
                                analysis.FixedFixed(spanLength[spanCount], tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd[numOfBeams, 1, spanCount]);
                                Vi[2, combinedLoad, spanCount] += analysis.V;
                                FEM[2, combinedLoad, spanCount] += analysis.M;
                                // The end-position call is again subtracted for row 2. Start 2 and
                                // end 6 on a 10-unit span give a load over 2..10 minus one over
                                // 6..10, which leaves 2..6.
                                analysis.FixedFixed(spanLength[spanCount], tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth[numOfBeams, spanCount] * uniform[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd[numOfBeams, 2, spanCount]);
                                Vi[2, combinedLoad, spanCount] -= analysis.V;
                                FEM[2, combinedLoad, spanCount] -= analysis.M;
                                numOfBeams = checked(numOfBeams + 1);
                            }
                            // Self-weight w_SW for this load case is added once per span as a
                            // full-length load in closed form, without FixedFixed. Row 1 gets w
                            // L²/12 and row 2 its negative. With w_SW 0.05 on a 20-unit span that
                            // is 0.05 × 400 / 12 ≈ 1.667 and -1.667.
                            FEM[1, combinedLoad, spanCount] += w_SW[combinedLoad] * Math.Pow(spanLength[spanCount], 2.0) / 12.0;
                            FEM[2, combinedLoad, spanCount] += -w_SW[combinedLoad] * Math.Pow(spanLength[spanCount], 2.0) / 12.0;
                            // The matching self-weight end values are w L / 2 in row 1 and -w L /
                            // 2 in row 2. With 0.05 on 20 units these are 0.5 and -0.5.
                            Vi[1, combinedLoad, spanCount] += w_SW[combinedLoad] * spanLength[spanCount] / 2.0;
                            Vi[2, combinedLoad, spanCount] += -w_SW[combinedLoad] * spanLength[spanCount] / 2.0;
                            // The load case advances only after all six beam lines and the
                            // self-weight term have been added, so each case gets self-weight
                            // exactly once per span.
                            combinedLoad = checked(combinedLoad + 1);
                        }

                        // uniformRevII combined
                        combinedLoad = 7;
                        // Cases 7 and 8 repeat the same steps with the _Const tables. w_SW is
                        // still indexed by load case, so it needs entries up to index 8.
                        while (combinedLoad <= 8)
                        {
                            // tributary
                            numOfBeams = 1;
                            while (numOfBeams <= 6)
                            {
                                // This is the same subtraction of an end-position call from a
                                // start-position call as in cases 1–6, reading tribWidth_Const,
                                // uniform_Const and startEnd_Const.
                                analysis.FixedFixed(0.0, tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd_Const[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd_Const[numOfBeams, 1, spanCount]);
                                Vi[1, combinedLoad, spanCount] += analysis.V;
                                FEM[1, combinedLoad, spanCount] += -analysis.M;
                                analysis.FixedFixed(0.0, tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd_Const[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd_Const[numOfBeams, 2, spanCount]);
                                Vi[1, combinedLoad, spanCount] -= analysis.V;
                                FEM[1, combinedLoad, spanCount] -= -analysis.M;
                                analysis.FixedFixed(spanLength[spanCount], tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd_Const[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd_Const[numOfBeams, 1, spanCount]);
                                Vi[2, combinedLoad, spanCount] += analysis.V;
                                FEM[2, combinedLoad, spanCount] += analysis.M;
                                analysis.FixedFixed(spanLength[spanCount], tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, tribWidth_Const[numOfBeams, spanCount] * uniform_Const[numOfBeams, combinedLoad, spanCount] / psfDivider, startEnd_Const[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd_Const[numOfBeams, 2, spanCount]);
                                Vi[2, combinedLoad, spanCount] -= analysis.V;
                                FEM[2, combinedLoad, spanCount] -= analysis.M;
                                numOfBeams = checked(numOfBeams + 1);
                            }
                            // Self-weight for cases 7 and 8 uses the same wL²/12 and wL/2 forms as
                            // cases 1–6.
                            FEM[1, combinedLoad, spanCount] += w_SW[combinedLoad] * Math.Pow(spanLength[spanCount], 2.0) / 12.0;
                            FEM[2, combinedLoad, spanCount] += -w_SW[combinedLoad] * Math.Pow(spanLength[spanCount], 2.0) / 12.0;
                            Vi[1, combinedLoad, spanCount] += w_SW[combinedLoad] * spanLength[spanCount] / 2.0;
                            Vi[2, combinedLoad, spanCount] += -w_SW[combinedLoad] * spanLength[spanCount] / 2.0;
                            combinedLoad = checked(combinedLoad + 1);
                        }
                    }
                    else
                    {
                        // Precombined input has no load-case index. A single pass over the beam
                        // lines writes case 9 from the _Precomb tables and case 10 from the
                        // _Precomb_Const tables. No w_SW term is added to cases 9 or 10 anywhere
                        // in this method.
                        int numOfBeams;
                        // uniform precombined
                        numOfBeams = 1;
                        while (numOfBeams <= 6)
                        {
                            // Case 9 uses the four-call pattern of the combined branch: the start
                            // and end positions with 0.0 for row 1, then again with spanLength for
                            // row 2.
                            analysis.FixedFixed(0.0, tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, startEnd_Precomb[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd_Precomb[numOfBeams, 1, spanCount]);
                            Vi[1, 9, spanCount] += analysis.V;
                            FEM[1, 9, spanCount] += -analysis.M;
                            analysis.FixedFixed(0.0, tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, startEnd_Precomb[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd_Precomb[numOfBeams, 2, spanCount]);
                            Vi[1, 9, spanCount] -= analysis.V;
                            FEM[1, 9, spanCount] -= -analysis.M;
                            analysis.FixedFixed(spanLength[spanCount], tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, startEnd_Precomb[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd_Precomb[numOfBeams, 1, spanCount]);
                            Vi[2, 9, spanCount] += analysis.V;
                            FEM[2, 9, spanCount] += analysis.M;
                            analysis.FixedFixed(spanLength[spanCount], tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb[numOfBeams, spanCount] * uniform_Precomb[numOfBeams, spanCount] / psfDivider, startEnd_Precomb[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd_Precomb[numOfBeams, 2, spanCount]);
                            Vi[2, 9, spanCount] -= analysis.V;
                            FEM[2, 9, spanCount] -= analysis.M;
                            // Case 10 repeats the identical four calls with the _Precomb_Const
                            // tables.
                            analysis.FixedFixed(0.0, tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, startEnd_Precomb_Const[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd_Precomb_Const[numOfBeams, 1, spanCount]);
                            Vi[1, 10, spanCount] += analysis.V;
                            FEM[1, 10, spanCount] += -analysis.M;
                            analysis.FixedFixed(0.0, tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, startEnd_Precomb_Const[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd_Precomb_Const[numOfBeams, 2, spanCount]);
                            Vi[1, 10, spanCount] -= analysis.V;
                            FEM[1, 10, spanCount] -= -analysis.M;
                            analysis.FixedFixed(spanLength[spanCount], tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, startEnd_Precomb_Const[numOfBeams, 1, spanCount], spanLength[spanCount] - startEnd_Precomb_Const[numOfBeams, 1, spanCount]);
                            Vi[2, 10, spanCount] += analysis.V;
                            FEM[2, 10, spanCount] += analysis.M;
                            analysis.FixedFixed(spanLength[spanCount], tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, tribWidth_Precomb_Const[numOfBeams, spanCount] * uniform_Precomb_Const[numOfBeams, spanCount] / psfDivider, startEnd_Precomb_Const[numOfBeams, 2, spanCount], spanLength[spanCount] - startEnd_Precomb_Const[numOfBeams, 2, spanCount]);
                            Vi[2, 10, spanCount] -= analysis.V;
                            FEM[2, 10, spanCount] -= analysis.M;
                            numOfBeams = checked(numOfBeams + 1);
                        }
                    }
                    // The span counter advances only here, after the branch, so each span goes
                    // through exactly one of the two branches in this pass.
                    spanCount = checked(spanCount + 1);
                }

                // Uniform Variable Loads
                Debug.WriteLine("  Uniform Variable Loads");
                // This second pass over the same interior spans handles linearly varying loads.
                // Each beam line has intensity variable[...,1,...] at startEndVariable[...,1,...]
                // and variable[...,2,...] at startEndVariable[...,2,...]. The results add to the
                // totals left by the uniform pass.
                int span = 1;
                while (span <= numberOfSupports - 1)
                {
                    int combinedLoad;
                    int beam;
                    if (preCombined == "n")
                    {
                        // Variable Uniform Load I Combined
                        combinedLoad = 1;
                        // Cases 1–6 read the variable, tribWidthVariable and startEndVariable
                        // tables.
                        while (combinedLoad <= 6)
                        {
                            // Tributary
                            beam = 1;
                            while (beam <= 6)
                            {
                                // This is the slope of the load line per unit length between the
                                // two positions. The denominator is floored at 0.1, so equal or
                                // reversed positions divide by 0.1 and never by zero or a negative
                                // number. With divided intensities 0.1 at position 2 and 0.2 at
                                // position 6, the slope is 0.1 / 4 = 0.025.
                                double slope = (variable[beam, 2, combinedLoad, span] / psfDivider - variable[beam, 1, combinedLoad, span] / psfDivider) / Math.Max(0.1, startEndVariable[beam, 2, span] - startEndVariable[beam, 1, span]);
                                // The line is extended to the span end: the second intensity plus
                                // slope times the distance from the second position to spanLength.
                                // Continuing the example on a 10-unit span gives 0.2 + 0.025 × 4 =
                                // 0.3.
                                double slopedLoad = variable[beam, 2, combinedLoad, span] / psfDivider + slope * (spanLength[span] - startEndVariable[beam, 2, span]);
                                // This call passes the start intensity scaled by
                                // tribWidthVariable, slopedLoad scaled the same way, the start
                                // position and the length left to the span end. Its results go to
                                // row 1 with the moment negated, as in the uniform pass.
                                analysis.FixedFixed(0.0, tribWidthVariable[beam, span] * variable[beam, 1, combinedLoad, span] / psfDivider, tribWidthVariable[beam, span] * slopedLoad, startEndVariable[beam, 1, span], spanLength[span] - startEndVariable[beam, 1, span]);
                                Vi[1, combinedLoad, span] += analysis.V;
                                FEM[1, combinedLoad, span] += -analysis.M;
                                // This second call starts from the end position and end intensity
                                // on the same line and uses the same slopedLoad, and it is
                                // subtracted. Only the segment between the two positions remains,
                                // from 0.1 to 0.2 over 2..6 in the example.
                                analysis.FixedFixed(0.0, tribWidthVariable[beam, span] * variable[beam, 2, combinedLoad, span] / psfDivider, tribWidthVariable[beam, span] * slopedLoad, startEndVariable[beam, 2, span], spanLength[span] - startEndVariable[beam, 2, span]);
                                Vi[1, combinedLoad, span] -= analysis.V;
                                FEM[1, combinedLoad, span] -= -analysis.M;
                                // The same two calls with spanLength as the position argument feed
                                // row 2. No self-weight is added in the variable-load pass.
                                analysis.FixedFixed(spanLength[span], tribWidthVariable[beam, span] * variable[beam, 1, combinedLoad, span] / psfDivider, tribWidthVariable[beam, span] * slopedLoad, startEndVariable[beam, 1, span], spanLength[span] - startEndVariable[beam, 1, span]);
                                Vi[2, combinedLoad, span] += analysis.V;
                                FEM[2, combinedLoad, span] += analysis.M;
                                analysis.FixedFixed(spanLength[span], tribWidthVariable[beam, span] * variable[beam, 2, combinedLoad, span] / psfDivider, tribWidthVariable[beam, span] * slopedLoad, startEndVariable[beam, 2, span], spanLength[span] - startEndVariable[beam, 2, span]);
                                Vi[2, combinedLoad, span] -= analysis.V;
                                FEM[2, combinedLoad, span] -= analysis.M;
                                beam = checked(beam + 1);
                            }
                            // The load case advances after the six beam lines, and each beam line
                            // computes its own slope and slopedLoad afresh.
                            combinedLoad = checked(combinedLoad + 1);
                        }

                        // Variable Uniform Load II Combined
                        // Tributary
                        combinedLoad = 7;
                        // Cases 7 and 8 follow the same steps with the _Const tables.
                        while (combinedLoad <= 8)
                        {
                            beam = 1;
                            while (beam <= 6)
                            {
                                // The slope and the extension to the span end are recomputed from
                                // variable_Const and startEndVariable_Const, with the same 0.1
                                // floor.
                                double slope = (variable_Const[beam, 2, combinedLoad, span] / psfDivider - variable_Const[beam, 1, combinedLoad, span] / psfDivider) / Math.Max(0.1, startEndVariable_Const[beam, 2, span] - startEndVariable_Const[beam, 1, span]);
                                double slopedLoad = variable_Const[beam, 2, combinedLoad, span] / psfDivider + slope * (spanLength[span] - startEndVariable_Const[beam, 2, span]);
                                analysis.FixedFixed(0.0, tribWidthVariable_Const[beam, span] * variable_Const[beam, 1, combinedLoad, span] / psfDivider, tribWidthVariable_Const[beam, span] * slopedLoad, startEndVariable_Const[beam, 1, span], spanLength[span] - startEndVariable_Const[beam, 1, span]);
                                Vi[1, combinedLoad, span] += analysis.V;
                                FEM[1, combinedLoad, span] += -analysis.M;
                                analysis.FixedFixed(0.0, tribWidthVariable_Const[beam, span] * variable_Const[beam, 2, combinedLoad, span] / psfDivider, tribWidthVariable_Const[beam, span] * slopedLoad, startEndVariable_Const[beam, 2, span], spanLength[span] - startEndVariable_Const[beam, 2, span]);
                                Vi[1, combinedLoad, span] -= analysis.V;
                                FEM[1, combinedLoad, span] -= -analysis.M;
                                analysis.FixedFixed(spanLength[span], tribWidthVariable_Const[beam, span] * variable_Const[beam, 1, combinedLoad, span] / psfDivider, tribWidthVariable_Const[beam, span] * slopedLoad, startEndVariable_Const[beam, 1, span], spanLength[span] - startEndVariable_Const[beam, 1, span]);
                                Vi[2, combinedLoad, span] += analysis.V;
                                FEM[2, combinedLoad, span] += analysis.M;
                                analysis.FixedFixed(spanLength[span], tribWidthVariable_Const[beam, span] * variable_Const[beam, 2, combinedLoad, span] / psfDivider, tribWidthVariable_Const[beam, span] * slopedLoad, startEndVariable_Const[beam, 2, span], spanLength[span] - startEndVariable_Const[beam, 2, span]);
                                Vi[2, combinedLoad, span] -= analysis.V;
                                FEM[2, combinedLoad, span] -= analysis.M;
                                beam = checked(beam + 1);
                            }
                            combinedLoad = checked(combinedLoad + 1);
                        }
                    }
                    else
                    {
                        // Variable Uniform Load precombined
                        // Tributary
                        beam = 1;
                        while (beam <= 6)
                        {
                            // In the precombined branch, slope and slopedLoad are first computed
                            // for case 9 from the _Precomb tables and later reassigned for case
                            // 10. The four case-9 calls must therefore come before that
                            // reassignment.
                            double slope = (variable_Precomb[beam, 2, span] / psfDivider - variable_Precomb[beam, 1, span] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[beam, 2, span] - startEndVariable_Precomb[beam, 1, span]);
                            double slopedLoad = variable_Precomb[beam, 2, span] / psfDivider + slope * (spanLength[span] - startEndVariable_Precomb[beam, 2, span]);
                            analysis.FixedFixed(0.0, tribWidthVariable_Precomb[beam, span] * variable_Precomb[beam, 1, span] / psfDivider, tribWidthVariable_Precomb[beam, span] * slopedLoad, startEndVariable_Precomb[beam, 1, span], spanLength[span] - startEndVariable_Precomb[beam, 1, span]);
                            Vi[1, 9, span] += analysis.V;
                            FEM[1, 9, span] += -analysis.M;
                            analysis.FixedFixed(0.0, tribWidthVariable_Precomb[beam, span] * variable_Precomb[beam, 2, span] / psfDivider, tribWidthVariable_Precomb[beam, span] * slopedLoad, startEndVariable_Precomb[beam, 2, span], spanLength[span] - startEndVariable_Precomb[beam, 2, span]);
                            Vi[1, 9, span] -= analysis.V;
                            FEM[1, 9, span] -= -analysis.M;
                            analysis.FixedFixed(spanLength[span], tribWidthVariable_Precomb[beam, span] * variable_Precomb[beam, 1, span] / psfDivider, tribWidthVariable_Precomb[beam, span] * slopedLoad, startEndVariable_Precomb[beam, 1, span], spanLength[span] - startEndVariable_Precomb[beam, 1, span]);
                            Vi[2, 9, span] += analysis.V;
                            FEM[2, 9, span] += analysis.M;
                            analysis.FixedFixed(spanLength[span], tribWidthVariable_Precomb[beam, span] * variable_Precomb[beam, 2, span] / psfDivider, tribWidthVariable_Precomb[beam, span] * slopedLoad, startEndVariable_Precomb[beam, 2, span], spanLength[span] - startEndVariable_Precomb[beam, 2, span]);
                            Vi[2, 9, span] -= analysis.V;
                            FEM[2, 9, span] -= analysis.M;
                            // slope and slopedLoad are reassigned for case 10 from the
                            // _Precomb_Const tables. From here on the case-9 line values are no
                            // longer available.
                            slope = (variable_Precomb_Const[beam, 2, span] / psfDivider - variable_Precomb_Const[beam, 1, span] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb_Const[beam, 2, span] - startEndVariable_Precomb_Const[beam, 1, span]);
                            slopedLoad = variable_Precomb_Const[beam, 2, span] / psfDivider + slope * (spanLength[span] - startEndVariable_Precomb_Const[beam, 2, span]);
                            analysis.FixedFixed(0.0, tribWidthVariable_Precomb_Const[beam, span] * variable_Precomb_Const[beam, 1, span] / psfDivider, tribWidthVariable_Precomb_Const[beam, span] * slopedLoad, startEndVariable_Precomb_Const[beam, 1, span], spanLength[span] - startEndVariable_Precomb_Const[beam, 1, span]);
                            Vi[1, 10, span] += analysis.V;
                            FEM[1, 10, span] += -analysis.M;
                            analysis.FixedFixed(0.0, tribWidthVariable_Precomb_Const[beam, span] * variable_Precomb_Const[beam, 2, span] / psfDivider, tribWidthVariable_Precomb_Const[beam, span] * slopedLoad, startEndVariable_Precomb_Const[beam, 2, span], spanLength[span] - startEndVariable_Precomb_Const[beam, 2, span]);
                            Vi[1, 10, span] -= analysis.V;
                            FEM[1, 10, span] -= -analysis.M;
                            analysis.FixedFixed(spanLength[span], tribWidthVariable_Precomb_Const[beam, span] * variable_Precomb_Const[beam, 1, span] / psfDivider, tribWidthVariable_Precomb_Const[beam, span] * slopedLoad, startEndVariable_Precomb_Const[beam, 1, span], spanLength[span] - startEndVariable_Precomb_Const[beam, 1, span]);
                            Vi[2, 10, span] += analysis.V;
                            FEM[2, 10, span] += analysis.M;
                            analysis.FixedFixed(spanLength[span], tribWidthVariable_Precomb_Const[beam, span] * variable_Precomb_Const[beam, 2, span] / psfDivider, tribWidthVariable_Precomb_Const[beam, span] * slopedLoad, startEndVariable_Precomb_Const[beam, 2, span], spanLength[span] - startEndVariable_Precomb_Const[beam, 2, span]);
                            Vi[2, 10, span] -= analysis.V;
                            FEM[2, 10, span] -= analysis.M;
                            // Each beam line writes both case 9 and case 10 before the next line
                            // starts.
                            beam = checked(beam + 1);
                        }
                    }
                    span = checked(span + 1);
                }

                // Concentrated Loads
                Debug.WriteLine("  Concentrated Loads");
                // The third pass handles point loads on interior spans with closed-form
                // expressions and no analysis calls. Each beam line holds one load P at distance
                // dist, and b below means spanLength - dist.
                span = 1;
                while (span <= numberOfSupports - 1)
                {
                    int beam;
                    // Tributary
                    beam = 1;
                    while (beam <= 6)
                    {
                        int combinedLoad;
                        // Here the preCombined test sits inside the beam loop, but each beam line
                        // still feeds either cases 1–8 or cases 9–10, never both.
                        if (preCombined == "n")
                        {
                            // concentrated I combined
                            combinedLoad = 1;
                            while (combinedLoad <= 6)
                            {
                                // Row 1 adds P·a·b²/L². With P 10, a 5 and L 20, so b is 15, that
                                // is 10 × 5 × 225 / 400 = 28.125. A zero span length makes this
                                // NaN or infinity with no exception.
                                FEM[1, combinedLoad, span] += concentrated[beam, combinedLoad, span] * dist[beam, span] * Math.Pow(spanLength[span] - dist[beam, span], 2.0) / Math.Pow(spanLength[span], 2.0);
                                // Row 2 adds -P·a²·b/L². With the same numbers that is -10 × 25 ×
                                // 15 / 400 = -9.375.
                                FEM[2, combinedLoad, span] += -concentrated[beam, combinedLoad, span] * Math.Pow(dist[beam, span], 2.0) * (spanLength[span] - dist[beam, span]) / Math.Pow(spanLength[span], 2.0);
                                // Row 1 end value is P·b/L, which is 10 × 15 / 20 = 7.5 in the
                                // example.
                                Vi[1, combinedLoad, span] += concentrated[beam, combinedLoad, span] * (spanLength[span] - dist[beam, span]) / spanLength[span];
                                // Row 2 end value is -P·a/L, which is -10 × 5 / 20 = -2.5 in the
                                // example. The magnitudes 7.5 and 2.5 add back up to P.
                                Vi[2, combinedLoad, span] += -concentrated[beam, combinedLoad, span] * dist[beam, span] / spanLength[span];
                                combinedLoad = checked(combinedLoad + 1);
                            }

                            // concentrated II combined
                            combinedLoad = 7;
                            while (combinedLoad <= 8)
                            {
                                // Cases 7 and 8 apply the same four expressions to
                                // concentrated_Const and dist_Const.
                                FEM[1, combinedLoad, span] += concentrated_Const[beam, combinedLoad, span] * dist_Const[beam, span] * Math.Pow(spanLength[span] - dist_Const[beam, span], 2.0) / Math.Pow(spanLength[span], 2.0);
                                FEM[2, combinedLoad, span] += -concentrated_Const[beam, combinedLoad, span] * Math.Pow(dist_Const[beam, span], 2.0) * (spanLength[span] - dist_Const[beam, span]) / Math.Pow(spanLength[span], 2.0);
                                Vi[1, combinedLoad, span] += concentrated_Const[beam, combinedLoad, span] * (spanLength[span] - dist_Const[beam, span]) / spanLength[span];
                                Vi[2, combinedLoad, span] += -concentrated_Const[beam, combinedLoad, span] * dist_Const[beam, span] / spanLength[span];
                                combinedLoad = checked(combinedLoad + 1);
                            }
                        }
                        else
                        {
                            // Concentrated precombined
                            FEM[1, 9, span] += concentrated_Precomb[beam, span] * dist_Precomb[beam, span] * Math.Pow(spanLength[span] - dist_Precomb[beam, span], 2.0) / Math.Pow(spanLength[span], 2.0);
                            FEM[2, 9, span] += -concentrated_Precomb[beam, span] * Math.Pow(dist_Precomb[beam, span], 2.0) * (spanLength[span] - dist_Precomb[beam, span]) / Math.Pow(spanLength[span], 2.0);
                            Vi[1, 9, span] += concentrated_Precomb[beam, span] * (spanLength[span] - dist_Precomb[beam, span]) / spanLength[span];
                            Vi[2, 9, span] += -concentrated_Precomb[beam, span] * dist_Precomb[beam, span] / spanLength[span];
                            // Case 10 repeats the four expressions with concentrated_Precomb_Const
                            // and dist_Precomb_Const. Case 9 just above uses the
                            // concentrated_Precomb and dist_Precomb pair.
                            FEM[1, 10, span] += concentrated_Precomb_Const[beam, span] * dist_Precomb_Const[beam, span] * Math.Pow(spanLength[span] - dist_Precomb_Const[beam, span], 2.0) / Math.Pow(spanLength[span], 2.0);
                            FEM[2, 10, span] += -concentrated_Precomb_Const[beam, span] * Math.Pow(dist_Precomb_Const[beam, span], 2.0) * (spanLength[span] - dist_Precomb_Const[beam, span]) / Math.Pow(spanLength[span], 2.0);
                            Vi[1, 10, span] += concentrated_Precomb_Const[beam, span] * (spanLength[span] - dist_Precomb_Const[beam, span]) / spanLength[span];
                            Vi[2, 10, span] += -concentrated_Precomb_Const[beam, span] * dist_Precomb_Const[beam, span] / spanLength[span];
                        }
                        beam = checked(beam + 1);
                    }
                    // A span with every point load zero in all six beam lines comes out of this
                    // pass unchanged.
                    span = checked(span + 1);
                }

                // Constant Moments
                Debug.WriteLine("  Constant Moments");
                // The fourth pass handles applied moments on interior spans, one per beam line at
                // distMoment. FixedFixedM receives the position argument, the moment, the distance
                // and the remaining length.
                span = 1;
                while (span <= numberOfSupports - 1)
                {
                    int beam;
                    // Tributary
                    beam = 1;
                    while (beam <= 6)
                    {
                        int combinedLoad;
                        if (preCombined == "n")
                        {
                            // Moments I Combined
                            combinedLoad = 1;
                            while (combinedLoad <= 6)
                            {
                                // Row 1 takes both analysis results negated. In the
                                // distributed-load passes only the moment term was negated.
                                analysis.FixedFixedM(0.0, moment[beam, combinedLoad, span], distMoment[beam, span], spanLength[span] - distMoment[beam, span]);
                                Vi[1, combinedLoad, span] += -analysis.V;
                                FEM[1, combinedLoad, span] += -analysis.M;
                                // Row 2 adds both results as returned. One call per end is enough
                                // here, with no start/end subtraction.
                                analysis.FixedFixedM(spanLength[span], moment[beam, combinedLoad, span], distMoment[beam, span], spanLength[span] - distMoment[beam, span]);
                                Vi[2, combinedLoad, span] += analysis.V;
                                FEM[2, combinedLoad, span] += analysis.M;
                                combinedLoad = checked(combinedLoad + 1);
                            }

                            // Moments II Combined
                            combinedLoad = 7;
                            while (combinedLoad <= 8)
                            {
                                // Cases 7 and 8 use moment_Const and distMoment_Const with the
                                // same signs.
                                analysis.FixedFixedM(0.0, moment_Const[beam, combinedLoad, span], distMoment_Const[beam, span], spanLength[span] - distMoment_Const[beam, span]);
                                Vi[1, combinedLoad, span] += -analysis.V;
                                FEM[1, combinedLoad, span] += -analysis.M;
                                analysis.FixedFixedM(spanLength[span], moment_Const[beam, combinedLoad, span], distMoment_Const[beam, span], spanLength[span] - distMoment_Const[beam, span]);
                                Vi[2, combinedLoad, span] += analysis.V;
                                FEM[2, combinedLoad, span] += analysis.M;
                                combinedLoad = checked(combinedLoad + 1);
                            }
                        }
                        else
                        {
                            // Moments precombined
                            analysis.FixedFixedM(0.0, moment_Precomb[beam, span], distMoment_Precomb[beam, span], spanLength[span] - distMoment_Precomb[beam, span]);
                            // Case 9 comes from moment_Precomb and case 10, below, from
                            // moment_Precomb_Const. Both use the same row 1 and row 2 signs as the
                            // combined cases.
                            Vi[1, 9, span] += -analysis.V;
                            FEM[1, 9, span] += -analysis.M;
                            analysis.FixedFixedM(spanLength[span], moment_Precomb[beam, span], distMoment_Precomb[beam, span], spanLength[span] - distMoment_Precomb[beam, span]);
                            Vi[2, 9, span] += analysis.V;
                            FEM[2, 9, span] += analysis.M;
                            analysis.FixedFixedM(0.0, moment_Precomb_Const[beam, span], distMoment_Precomb_Const[beam, span], spanLength[span] - distMoment_Precomb_Const[beam, span]);
                            Vi[1, 10, span] += -analysis.V;
                            FEM[1, 10, span] += -analysis.M;
                            analysis.FixedFixedM(spanLength[span], moment_Precomb_Const[beam, span], distMoment_Precomb_Const[beam, span], spanLength[span] - distMoment_Precomb_Const[beam, span]);
                            Vi[2, 10, span] += analysis.V;
                            FEM[2, 10, span] += analysis.M;
                        }
                        beam = checked(beam + 1);
                    }
                    span = checked(span + 1);
                }

                // Cantilever Tributary
                Debug.WriteLine("  Cantilever Tributary");
                // From here on, the cantilever sections use fixed input slots. Slot 6 feeds row 2
                // of span slot 0, and slot 7 feeds row 1 of span slot numberOfSupports. They run
                // whatever the number of interior spans.
                if (preCombined == "n")
                {
                    int numOfBeams;
                    int combinedLoad;
                    // uniform combined
                    combinedLoad = 1;
                    // For cases 1–6, each beam line's uniform block on a cantilever becomes a
                    // resultant times a lever arm.
                    while (combinedLoad <= 6)
                    {
                        numOfBeams = 1;
                        while (numOfBeams <= 6)
                        {
                            // Slot 6 resultant is width × uniform / psfDivider × (end - start).
                            // The lever arm is spanLength[6] minus the block centroid, floored at
                            // zero. With intensity 0.1, start 1, end 3 and spanLength[6] 5, the
                            // resultant is 0.2, the centroid 2 and the arm 3, so -0.6 is added.
                            FEM[2, combinedLoad, 0] += -tribWidth[numOfBeams, 6] * uniform[numOfBeams, combinedLoad, 6] / psfDivider * (startEnd[numOfBeams, 2, 6] - startEnd[numOfBeams, 1, 6]) * Math.Max(0.0, spanLength[6] - (startEnd[numOfBeams, 1, 6] + startEnd[numOfBeams, 2, 6]) / 2.0);
                            // Slot 7 uses the same resultant, but the lever arm is the centroid
                            // itself. With start 1, end 3 and intensity 0.1, this adds 0.2 × 2 =
                            // 0.4.
                            FEM[1, combinedLoad, checked(numberOfSupports)] += tribWidth[numOfBeams, 7] * uniform[numOfBeams, combinedLoad, 7] / psfDivider * (startEnd[numOfBeams, 2, 7] - startEnd[numOfBeams, 1, 7]) * (startEnd[numOfBeams, 1, 7] + startEnd[numOfBeams, 2, 7]) / 2.0;
                            // The end values are the resultants themselves, negative for slot 6
                            // and positive for slot 7, matching the sign of each moment term.
                            Vi[2, combinedLoad, 0] += -tribWidth[numOfBeams, 6] * uniform[numOfBeams, combinedLoad, 6] / psfDivider * (startEnd[numOfBeams, 2, 6] - startEnd[numOfBeams, 1, 6]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] += tribWidth[numOfBeams, 7] * uniform[numOfBeams, combinedLoad, 7] / psfDivider * (startEnd[numOfBeams, 2, 7] - startEnd[numOfBeams, 1, 7]);
                            numOfBeams = checked(numOfBeams + 1);
                        }

                        // Full-length self-weight on each cantilever adds a moment of w L²/2 and a
                        // value of w L, negative for slot 6 and positive for slot 7. With w_SW
                        // 0.05 and a 4-unit length these are 0.05 × 16 / 2 = 0.4 and 0.05 × 4 =
                        // 0.2.
                        FEM[2, combinedLoad, 0] += -w_SW[combinedLoad] * Math.Pow(spanLength[6], 2.0) / 2.0;
                        FEM[1, combinedLoad, checked(numberOfSupports)] += w_SW[combinedLoad] * Math.Pow(spanLength[7], 2.0) / 2.0;
                        Vi[2, combinedLoad, 0] += -w_SW[combinedLoad] * spanLength[6];
                        Vi[1, combinedLoad, checked(numberOfSupports)] += w_SW[combinedLoad] * spanLength[7];
                        combinedLoad = checked(combinedLoad + 1);
                    }

                    // Cases 7 and 8 repeat the block and self-weight terms with the _Const tables.
                    combinedLoad = 7;
                    while (combinedLoad <= 8)
                    {
                        numOfBeams = 1;
                        while (numOfBeams <= 6)
                        {
                            FEM[2, combinedLoad, 0] += -tribWidth_Const[numOfBeams, 6] * uniform_Const[numOfBeams, combinedLoad, 6] / psfDivider * (startEnd_Const[numOfBeams, 2, 6] - startEnd_Const[numOfBeams, 1, 6]) * Math.Max(0.0, spanLength[6] - (startEnd_Const[numOfBeams, 1, 6] + startEnd_Const[numOfBeams, 2, 6]) / 2.0);
                            FEM[1, combinedLoad, checked(numberOfSupports)] += tribWidth_Const[numOfBeams, 7] * uniform_Const[numOfBeams, combinedLoad, 7] / psfDivider * (startEnd_Const[numOfBeams, 2, 7] - startEnd_Const[numOfBeams, 1, 7]) * (startEnd_Const[numOfBeams, 1, 7] + startEnd_Const[numOfBeams, 2, 7]) / 2.0;
                            Vi[2, combinedLoad, 0] += -tribWidth_Const[numOfBeams, 6] * uniform_Const[numOfBeams, combinedLoad, 6] / psfDivider * (startEnd_Const[numOfBeams, 2, 6] - startEnd_Const[numOfBeams, 1, 6]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] += tribWidth_Const[numOfBeams, 7] * uniform_Const[numOfBeams, combinedLoad, 7] / psfDivider * (startEnd_Const[numOfBeams, 2, 7] - startEnd_Const[numOfBeams, 1, 7]);
                            numOfBeams = checked(numOfBeams + 1);
                        }

                        FEM[2, combinedLoad, 0] += -w_SW[combinedLoad] * Math.Pow(spanLength[6], 2.0) / 2.0;
                        FEM[1, combinedLoad, checked(numberOfSupports)] += w_SW[combinedLoad] * Math.Pow(spanLength[7], 2.0) / 2.0;
                        Vi[2, combinedLoad, 0] += -w_SW[combinedLoad] * spanLength[6];
                        Vi[1, combinedLoad, checked(numberOfSupports)] += w_SW[combinedLoad] * spanLength[7];
                        combinedLoad = checked(combinedLoad + 1);
                    }
                }
                else
                {
                    // The precombined cantilever blocks write case 9 from the _Precomb tables and
                    // case 10 from the _Precomb_Const tables, each as resultant times arm.
                    int numOfBeams = 1;
                    while (numOfBeams <= 6)
                    {
                        FEM[2, 9, 0] += -tribWidth_Precomb[numOfBeams, 6] * uniform_Precomb[numOfBeams, 6] / psfDivider * (startEnd_Precomb[numOfBeams, 2, 6] - startEnd_Precomb[numOfBeams, 1, 6]) * (spanLength[6] - (startEnd_Precomb[numOfBeams, 1, 6] + startEnd_Precomb[numOfBeams, 2, 6]) / 2.0);
                        FEM[1, 9, checked(numberOfSupports)] += tribWidth_Precomb[numOfBeams, 7] * uniform_Precomb[numOfBeams, 7] / psfDivider * (startEnd_Precomb[numOfBeams, 2, 7] - startEnd_Precomb[numOfBeams, 1, 7]) * (startEnd_Precomb[numOfBeams, 1, 7] + startEnd_Precomb[numOfBeams, 2, 7]) / 2.0;
                        Vi[2, 9, 0] += -tribWidth_Precomb[numOfBeams, 6] * uniform_Precomb[numOfBeams, 6] / psfDivider * (startEnd_Precomb[numOfBeams, 2, 6] - startEnd_Precomb[numOfBeams, 1, 6]);
                        Vi[1, 9, checked(numberOfSupports)] += tribWidth_Precomb[numOfBeams, 7] * uniform_Precomb[numOfBeams, 7] / psfDivider * (startEnd_Precomb[numOfBeams, 2, 7] - startEnd_Precomb[numOfBeams, 1, 7]);
                        FEM[2, 10, 0] += -tribWidth_Precomb_Const[numOfBeams, 6] * uniform_Precomb_Const[numOfBeams, 6] / psfDivider * (startEnd_Precomb_Const[numOfBeams, 2, 6] - startEnd_Precomb_Const[numOfBeams, 1, 6]) * (spanLength[6] - (startEnd_Precomb_Const[numOfBeams, 1, 6] + startEnd_Precomb_Const[numOfBeams, 2, 6]) / 2.0);
                        FEM[1, 10, checked(numberOfSupports)] += tribWidth_Precomb_Const[numOfBeams, 7] * uniform_Precomb_Const[numOfBeams, 7] / psfDivider * (startEnd_Precomb_Const[numOfBeams, 2, 7] - startEnd_Precomb_Const[numOfBeams, 1, 7]) * (startEnd_Precomb_Const[numOfBeams, 1, 7] + startEnd_Precomb_Const[numOfBeams, 2, 7]) / 2.0;
                        Vi[2, 10, 0] += -tribWidth_Precomb_Const[numOfBeams, 6] * uniform_Precomb_Const[numOfBeams, 6] / psfDivider * (startEnd_Precomb_Const[numOfBeams, 2, 6] - startEnd_Precomb_Const[numOfBeams, 1, 6]);
                        Vi[1, 10, checked(numberOfSupports)] += tribWidth_Precomb_Const[numOfBeams, 7] * uniform_Precomb_Const[numOfBeams, 7] / psfDivider * (startEnd_Precomb_Const[numOfBeams, 2, 7] - startEnd_Precomb_Const[numOfBeams, 1, 7]);
                        numOfBeams = checked(numOfBeams + 1);
                    }
                }

                // Cantilever Variable Loads
                Debug.WriteLine("  Cantilever Variable Loads");
                // Variable loads on the cantilevers loop over the beam lines outermost. Each case
                // first handles slot 6, positioned like the interior spans, and then slot 7 with
                // its arguments mirrored.
                int variableBeam = 1;
                while (variableBeam <= 6)
                {
                    int combinedLoad;
                    if (preCombined == "n")
                    {
                        //variable uniform I combined
                        combinedLoad = 1;
                        while (combinedLoad <= 6)
                        {
                            // start
                            double slope = (variable[variableBeam, 2, combinedLoad, 6] / psfDivider - variable[variableBeam, 1, combinedLoad, 6] / psfDivider) / Math.Max(0.1, startEndVariable[variableBeam, 2, 6] - (startEndVariable[variableBeam, 1, 6]));
                            // For slot 6 the load line is extended to spanLength[6], exactly as on
                            // the interior spans, with the same 0.1 floor on the denominator.
                            double slopedLoad = variable[variableBeam, 2, combinedLoad, 6] / psfDivider + slope * (spanLength[6] - startEndVariable[variableBeam, 2, 6]);
                            // This call runs from the start position with the start intensity and
                            // slopedLoad. Its results go to row 2 of span slot 0 with their own
                            // signs.
                            analysis.Cantilever(spanLength[6], tribWidthVariable[variableBeam, 6] * variable[variableBeam, 1, combinedLoad, 6] / psfDivider, tribWidthVariable[variableBeam, 6] * slopedLoad, startEndVariable[variableBeam, 1, 6], spanLength[6] - startEndVariable[variableBeam, 1, 6]);
                            Vi[2, combinedLoad, 0] += analysis.V;
                            FEM[2, combinedLoad, 0] += analysis.M;
                            // Subtracting the call that starts at the end position leaves only the
                            // segment between the two positions.
                            analysis.Cantilever(spanLength[6], tribWidthVariable[variableBeam, 6] * variable[variableBeam, 2, combinedLoad, 6] / psfDivider, tribWidthVariable[variableBeam, 6] * slopedLoad, startEndVariable[variableBeam, 2, 6], spanLength[6] - startEndVariable[variableBeam, 2, 6]);
                            Vi[2, combinedLoad, 0] -= analysis.V;
                            FEM[2, combinedLoad, 0] -= analysis.M;
                            // end
                            slope = (variable[variableBeam, 2, combinedLoad, 7] / psfDivider - variable[variableBeam, 1, combinedLoad, 7] / psfDivider) / Math.Max(0.1, startEndVariable[variableBeam, 2, 7] - (startEndVariable[variableBeam, 1, 7]));
                            // For slot 7 the line is extended back to position 0: the start
                            // intensity minus slope times the start position. With 0.1 at 1 and
                            // 0.2 at 3, the slope is 0.05 and the value at 0 is 0.1 - 0.05 × 1 =
                            // 0.05.
                            slopedLoad = variable[variableBeam, 1, combinedLoad, 7] / psfDivider - slope * ((startEndVariable[variableBeam, 1, 7]));
                            // Slot 7 calls pass spanLength[7] minus the position as the fourth
                            // argument and the position itself as the fifth. The call from the end
                            // position back toward 0 is added with both results negated.
                            analysis.Cantilever(spanLength[7], tribWidthVariable[variableBeam, 7] * variable[variableBeam, 2, combinedLoad, 7] / psfDivider, tribWidthVariable[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable[variableBeam, 2, 7], startEndVariable[variableBeam, 2, 7]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] += -analysis.V;
                            FEM[1, combinedLoad, checked(numberOfSupports)] += -analysis.M;
                            analysis.Cantilever(spanLength[7], tribWidthVariable[variableBeam, 7] * variable[variableBeam, 1, combinedLoad, 7] / psfDivider, tribWidthVariable[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable[variableBeam, 1, 7], startEndVariable[variableBeam, 1, 7]);
                            // The call from the start position is removed, which leaves the
                            // start–end segment. Here -= -analysis.V adds analysis.V.
                            Vi[1, combinedLoad, checked(numberOfSupports)] -= -analysis.V;
                            FEM[1, combinedLoad, checked(numberOfSupports)] -= -analysis.M;
                            combinedLoad = checked(combinedLoad + 1);
                        }

                        // variable uniform II combined
                        combinedLoad = 7;
                        // Cases 7 and 8 follow the same slot 6 and slot 7 steps with the _Const
                        // tables.
                        while (combinedLoad <= 8)
                        {
                            // start
                            double slope = (variable_Const[variableBeam, 2, combinedLoad, 6] / psfDivider - variable_Const[variableBeam, 1, combinedLoad, 6] / psfDivider) / Math.Max(0.1, startEndVariable_Const[variableBeam, 2, 6] - (startEndVariable_Const[variableBeam, 1, 6]));
                            double slopedLoad = variable_Const[variableBeam, 2, combinedLoad, 6] / psfDivider + slope * (spanLength[6] - startEndVariable_Const[variableBeam, 2, 6]);
                            analysis.Cantilever(spanLength[6], tribWidthVariable_Const[variableBeam, 6] * variable_Const[variableBeam, 1, combinedLoad, 6] / psfDivider, tribWidthVariable_Const[variableBeam, 6] * slopedLoad, startEndVariable_Const[variableBeam, 1, 6], spanLength[6] - startEndVariable_Const[variableBeam, 1, 6]);
                            Vi[2, combinedLoad, 0] += analysis.V;
                            FEM[2, combinedLoad, 0] += analysis.M;
                            analysis.Cantilever(spanLength[6], tribWidthVariable_Const[variableBeam, 6] * variable_Const[variableBeam, 2, combinedLoad, 6] / psfDivider, tribWidthVariable_Const[variableBeam, 6] * slopedLoad, startEndVariable_Const[variableBeam, 2, 6], spanLength[6] - startEndVariable_Const[variableBeam, 2, 6]);
                            Vi[2, combinedLoad, 0] -= analysis.V;
                            FEM[2, combinedLoad, 0] -= analysis.M;
                            // end
                            slope = (variable_Const[variableBeam, 2, combinedLoad, 7] / psfDivider - variable_Const[variableBeam, 1, combinedLoad, 7] / psfDivider) / Math.Max(0.1, startEndVariable_Const[variableBeam, 2, 7] - (startEndVariable_Const[variableBeam, 1, 7]));
                            slopedLoad = variable_Const[variableBeam, 1, combinedLoad, 7] / psfDivider - slope * ((startEndVariable_Const[variableBeam, 1, 7]));
                            analysis.Cantilever(spanLength[7], tribWidthVariable_Const[variableBeam, 7] * variable_Const[variableBeam, 2, combinedLoad, 7] / psfDivider, tribWidthVariable_Const[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable_Const[variableBeam, 2, 7], startEndVariable_Const[variableBeam, 2, 7]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] += -analysis.V;
                            FEM[1, combinedLoad, checked(numberOfSupports)] += -analysis.M;
                            analysis.Cantilever(spanLength[7], tribWidthVariable_Const[variableBeam, 7] * variable_Const[variableBeam, 1, combinedLoad, 7] / psfDivider, tribWidthVariable_Const[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable_Const[variableBeam, 1, 7], startEndVariable_Const[variableBeam, 1, 7]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] -= -analysis.V;
                            FEM[1, combinedLoad, checked(numberOfSupports)] -= -analysis.M;
                            combinedLoad = checked(combinedLoad + 1);
                        }
                    }
                    else
                    {
                        // variable uniform precombined
                        // start
                        double slope = (variable_Precomb[variableBeam, 2, 6] / psfDivider - variable_Precomb[variableBeam, 1, 6] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[variableBeam, 2, 6] - (startEndVariable_Precomb[variableBeam, 1, 6]));
                        // In the precombined branch, slope and slopedLoad are reassigned four
                        // times per beam line: case 9 slot 6, case 9 slot 7, case 10 slot 6 and
                        // case 10 slot 7. Each pair of Cantilever calls must follow its own
                        // assignment.
                        double slopedLoad = variable_Precomb[variableBeam, 2, 6] / psfDivider + slope * (spanLength[6] - startEndVariable_Precomb[variableBeam, 2, 6]);
                        analysis.Cantilever(spanLength[6], tribWidthVariable_Precomb[variableBeam, 6] * variable_Precomb[variableBeam, 1, 6] / psfDivider, tribWidthVariable_Precomb[variableBeam, 6] * slopedLoad, startEndVariable_Precomb[variableBeam, 1, 6], spanLength[6] - startEndVariable_Precomb[variableBeam, 1, 6]);
                        Vi[2, 9, 0] += analysis.V;
                        FEM[2, 9, 0] += analysis.M;
                        analysis.Cantilever(spanLength[6], tribWidthVariable_Precomb[variableBeam, 6] * variable_Precomb[variableBeam, 2, 6] / psfDivider, tribWidthVariable_Precomb[variableBeam, 6] * slopedLoad, startEndVariable_Precomb[variableBeam, 2, 6], spanLength[6] - startEndVariable_Precomb[variableBeam, 2, 6]);
                        Vi[2, 9, 0] -= analysis.V;
                        FEM[2, 9, 0] -= analysis.M;
                        // end
                        slope = (variable_Precomb[variableBeam, 2, 7] / psfDivider - variable_Precomb[variableBeam, 1, 7] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb[variableBeam, 2, 7] - (startEndVariable_Precomb[variableBeam, 1, 7]));
                        // For case 9 slot 7, the line is extended back to position 0, as in the
                        // combined branch.
                        slopedLoad = variable_Precomb[variableBeam, 1, 7] / psfDivider - slope * ((startEndVariable_Precomb[variableBeam, 1, 7]));
                        analysis.Cantilever(spanLength[7], tribWidthVariable_Precomb[variableBeam, 7] * variable_Precomb[variableBeam, 2, 7] / psfDivider, tribWidthVariable_Precomb[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable_Precomb[variableBeam, 2, 7], startEndVariable_Precomb[variableBeam, 2, 7]);
                        Vi[1, 9, checked(numberOfSupports)] += -analysis.V;
                        FEM[1, 9, checked(numberOfSupports)] += -analysis.M;
                        analysis.Cantilever(spanLength[7], tribWidthVariable_Precomb[variableBeam, 7] * variable_Precomb[variableBeam, 1, 7] / psfDivider, tribWidthVariable_Precomb[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable_Precomb[variableBeam, 1, 7], startEndVariable_Precomb[variableBeam, 1, 7]);
                        Vi[1, 9, checked(numberOfSupports)] -= -analysis.V;
                        FEM[1, 9, checked(numberOfSupports)] -= -analysis.M;
                        // start
                        slope = (variable_Precomb_Const[variableBeam, 2, 6] / psfDivider - variable_Precomb_Const[variableBeam, 1, 6] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb_Const[variableBeam, 2, 6] - (startEndVariable_Precomb_Const[variableBeam, 1, 6]));
                        // Case 10 starts again from the _Precomb_Const tables for slot 6, extended
                        // to spanLength[6].
                        slopedLoad = variable_Precomb_Const[variableBeam, 2, 6] / psfDivider + slope * (spanLength[6] - startEndVariable_Precomb_Const[variableBeam, 2, 6]);
                        analysis.Cantilever(spanLength[6], tribWidthVariable_Precomb_Const[variableBeam, 6] * variable_Precomb_Const[variableBeam, 1, 6] / psfDivider, tribWidthVariable_Precomb_Const[variableBeam, 6] * slopedLoad, startEndVariable_Precomb_Const[variableBeam, 1, 6], spanLength[6] - startEndVariable_Precomb_Const[variableBeam, 1, 6]);
                        Vi[2, 10, 0] += analysis.V;
                        FEM[2, 10, 0] += analysis.M;
                        analysis.Cantilever(spanLength[6], tribWidthVariable_Precomb_Const[variableBeam, 6] * variable_Precomb_Const[variableBeam, 2, 6] / psfDivider, tribWidthVariable_Precomb_Const[variableBeam, 6] * slopedLoad, startEndVariable_Precomb_Const[variableBeam, 2, 6], spanLength[6] - startEndVariable_Precomb_Const[variableBeam, 2, 6]);
                        Vi[2, 10, 0] -= analysis.V;
                        FEM[2, 10, 0] -= analysis.M;
                        // end
                        slope = (variable_Precomb_Const[variableBeam, 2, 7] / psfDivider - variable_Precomb_Const[variableBeam, 1, 7] / psfDivider) / Math.Max(0.1, startEndVariable_Precomb_Const[variableBeam, 2, 7] - (startEndVariable_Precomb_Const[variableBeam, 1, 7]));
                        // For case 10 slot 7, the _Precomb_Const line is extended back to position
                        // 0.
                        slopedLoad = variable_Precomb_Const[variableBeam, 1, 7] / psfDivider - slope * ((startEndVariable_Precomb_Const[variableBeam, 1, 7]));
                        analysis.Cantilever(spanLength[7], tribWidthVariable_Precomb_Const[variableBeam, 7] * variable_Precomb_Const[variableBeam, 2, 7] / psfDivider, tribWidthVariable_Precomb_Const[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable_Precomb_Const[variableBeam, 2, 7], startEndVariable_Precomb_Const[variableBeam, 2, 7]);
                        Vi[1, 10, checked(numberOfSupports)] += -analysis.V;
                        FEM[1, 10, checked(numberOfSupports)] += -analysis.M;
                        analysis.Cantilever(spanLength[7], tribWidthVariable_Precomb_Const[variableBeam, 7] * variable_Precomb_Const[variableBeam, 1, 7] / psfDivider, tribWidthVariable_Precomb_Const[variableBeam, 7] * slopedLoad, spanLength[7] - startEndVariable_Precomb_Const[variableBeam, 1, 7], startEndVariable_Precomb_Const[variableBeam, 1, 7]);
                        Vi[1, 10, checked(numberOfSupports)] -= -analysis.V;
                        FEM[1, 10, checked(numberOfSupports)] -= -analysis.M;
                    }
                    // After six beam lines, every variable-load contribution on both cantilevers
                    // has been added.
                    variableBeam = checked(variableBeam + 1);
                }

                // Cantilever concentratedloads
                Debug.WriteLine("  Cantilever concentratedloads");
                // Point loads on the cantilevers use closed forms: the end value is the load
                // itself and the moment is the load times its arm.
                int concentratedBeam = 1;
                while (concentratedBeam <= 6)
                {
                    int combinedLoad;
                    if (preCombined == "n")
                    {
                        // concentrated combined
                        combinedLoad = 1;
                        while (combinedLoad <= 6)
                        {
                            // The slot 6 arm is spanLength[6] - dist. P 5 at dist 1 on a 4-unit
                            // length adds -5 × 3 = -15 to the moment and -5 to the value.
                            FEM[2, combinedLoad, 0] += -concentrated[concentratedBeam, combinedLoad, 6] * (spanLength[6] - dist[concentratedBeam, 6]);
                            // The slot 7 arm is dist itself, so P 5 at dist 1 adds 5 × 1 = 5 to
                            // the moment and 5 to the value.
                            FEM[1, combinedLoad, checked(numberOfSupports)] += concentrated[concentratedBeam, combinedLoad, 7] * dist[concentratedBeam, 7];
                            Vi[2, combinedLoad, 0] += -concentrated[concentratedBeam, combinedLoad, 6];
                            Vi[1, combinedLoad, checked(numberOfSupports)] += concentrated[concentratedBeam, combinedLoad, 7];
                            combinedLoad = checked(combinedLoad + 1);
                        }

                        // Cases 7 and 8 use concentrated_Const and dist_Const.
                        combinedLoad = 7;
                        while (combinedLoad <= 8)
                        {
                            FEM[2, combinedLoad, 0] += -concentrated_Const[concentratedBeam, combinedLoad, 6] * (spanLength[6] - dist_Const[concentratedBeam, 6]);
                            FEM[1, combinedLoad, checked(numberOfSupports)] += concentrated_Const[concentratedBeam, combinedLoad, 7] * dist_Const[concentratedBeam, 7];
                            Vi[2, combinedLoad, 0] += -concentrated_Const[concentratedBeam, combinedLoad, 6];
                            Vi[1, combinedLoad, checked(numberOfSupports)] += concentrated_Const[concentratedBeam, combinedLoad, 7];
                            combinedLoad = checked(combinedLoad + 1);
                        }
                    }
                    else
                    {
                        // concentrated precombined
                        FEM[2, 9, 0] += -concentrated_Precomb[concentratedBeam, 6] * (spanLength[6] - dist_Precomb[concentratedBeam, 6]);
                        // Case 9 uses the _Precomb tables and case 10, below, the _Precomb_Const
                        // tables, with the same arms and signs as the combined cases.
                        FEM[1, 9, checked(numberOfSupports)] += concentrated_Precomb[concentratedBeam, 7] * dist_Precomb[concentratedBeam, 7];
                        Vi[2, 9, 0] += -concentrated_Precomb[concentratedBeam, 6];
                        Vi[1, 9, checked(numberOfSupports)] += concentrated_Precomb[concentratedBeam, 7];
                        FEM[2, 10, 0] += -concentrated_Precomb_Const[concentratedBeam, 6] * (spanLength[6] - dist_Precomb_Const[concentratedBeam, 6]);
                        FEM[1, 10, checked(numberOfSupports)] += concentrated_Precomb_Const[concentratedBeam, 7] * dist_Precomb_Const[concentratedBeam, 7];
                        Vi[2, 10, 0] += -concentrated_Precomb_Const[concentratedBeam, 6];
                        Vi[1, 10, checked(numberOfSupports)] += concentrated_Precomb_Const[concentratedBeam, 7];
                    }
                    concentratedBeam = checked(concentratedBeam + 1);
                }

                // Cantilever constant moments
                Debug.WriteLine("  Cantilever constant moments");
                // Applied moments on the cantilevers go through CantileverM. It receives the slot
                // length, the moment and two distances, whose order is swapped between slot 6 and
                // slot 7.
                int momentBeam = 1;
                while (momentBeam <= 6)
                {
                    int combinedLoad;
                    if (preCombined == "n")
                    {
                        // Moments I Combined
                        combinedLoad = 1;
                        while (combinedLoad <= 6)
                        {
                            // Slot 6 passes distMoment and then the remaining length. The results
                            // go to row 2 of span slot 0 unchanged.
                            analysis.CantileverM(spanLength[6], moment[momentBeam, combinedLoad, 6], distMoment[momentBeam, 6], spanLength[6] - distMoment[momentBeam, 6]);
                            Vi[2, combinedLoad, 0] += analysis.V;
                            FEM[2, combinedLoad, 0] += analysis.M;
                            // Slot 7 passes the moment negated and the distances in mirrored
                            // order. Both results are then stored negated in row 1 of span slot
                            // numberOfSupports.
                            analysis.CantileverM(spanLength[7], -moment[momentBeam, combinedLoad, 7], spanLength[7] - distMoment[momentBeam, 7], distMoment[momentBeam, 7]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] += -analysis.V;
                            FEM[1, combinedLoad, checked(numberOfSupports)] += -analysis.M;
                            combinedLoad = checked(combinedLoad + 1);
                        }

                        // Moments II Combined
                        combinedLoad = 7;
                        while (combinedLoad <= 8)
                        {
                            // Cases 7 and 8 repeat this with moment_Const and distMoment_Const.
                            analysis.CantileverM(spanLength[6], moment_Const[momentBeam, combinedLoad, 6], distMoment_Const[momentBeam, 6], spanLength[6] - distMoment_Const[momentBeam, 6]);
                            Vi[2, combinedLoad, 0] += analysis.V;
                            FEM[2, combinedLoad, 0] += analysis.M;
                            analysis.CantileverM(spanLength[7], -moment_Const[momentBeam, combinedLoad, 7], spanLength[7] - distMoment_Const[momentBeam, 7], distMoment_Const[momentBeam, 7]);
                            Vi[1, combinedLoad, checked(numberOfSupports)] += -analysis.V;
                            FEM[1, combinedLoad, checked(numberOfSupports)] += -analysis.M;
                            combinedLoad = checked(combinedLoad + 1);
                        }
                    }
                    else
                    {
                        // Moments precombined
                        analysis.CantileverM(spanLength[6], moment_Precomb[momentBeam, 6], distMoment_Precomb[momentBeam, 6], spanLength[6] - distMoment_Precomb[momentBeam, 6]);
                        Vi[2, 9, 0] += analysis.V;
                        FEM[2, 9, 0] += analysis.M;
                        // In the precombined branch the slot 7 moment is passed as stored, not
                        // negated. The results are applied with -= -, which adds them as returned.
                        analysis.CantileverM(spanLength[7], moment_Precomb[momentBeam, 7], spanLength[7] - distMoment_Precomb[momentBeam, 7], distMoment_Precomb[momentBeam, 7]);
                        Vi[1, 9, checked(numberOfSupports)] -= -analysis.V;
                        FEM[1, 9, checked(numberOfSupports)] -= -analysis.M;
                        analysis.CantileverM(spanLength[6], moment_Precomb_Const[momentBeam, 6], distMoment_Precomb_Const[momentBeam, 6], spanLength[6] - distMoment_Precomb_Const[momentBeam, 6]);
                        // Case 10 repeats the slot 6 and slot 7 calls with the _Precomb_Const
                        // tables.
                        Vi[2, 10, 0] += analysis.V;
                        FEM[2, 10, 0] += analysis.M;
                        analysis.CantileverM(spanLength[7], moment_Precomb_Const[momentBeam, 7], spanLength[7] - distMoment_Precomb_Const[momentBeam, 7], distMoment_Precomb_Const[momentBeam, 7]);
                        Vi[1, 10, checked(numberOfSupports)] -= -analysis.V;
                        FEM[1, 10, checked(numberOfSupports)] -= -analysis.M;
                    }
                    // After all six beam lines, every load case in FEM and Vi holds its full sum
                    // and the out arrays are complete.
                    momentBeam = checked(momentBeam + 1);
                }
            } // checked
        }

    }
}
