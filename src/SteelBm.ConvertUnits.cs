/*
 * Rescales the form's input fields in place between three unit systems, US, SI and ME, so the beam
 * calculation can work on one consistent set of values. Each of the five methods multiplies or
 * divides the same shared fields by fixed factors and returns nothing. None of them records which
 * system the fields are now in, so the caller must pick the method whose source matches the
 * current units and run it once per switch. ConvertUStoSI and ConvertSItoUS use the same factors
 * in opposite directions, as do ConvertUStoME and ConvertMEtoUS. ConvertSItoME rescales only
 * stress, density, weight and load fields, because both metric paths give lengths the same 0.3048
 * and 2.54 factors.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Deck;
using CustomMessageBox;
using WpfMath;
using AboutBox;
using Combinations;
using Analysis;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region Units

        /// <summary>
        /// convert input units from US to SI for use in steelBm calc
        /// </summary>
        private void ConvertUStoSI()
        {
            // Steel
            fy *= 6.8947572931; // USM!AC13
            // Es takes the same factor as fy, so both stay in one stress unit; for example, fy =
            // 50 becomes 50 × 6.8947572931 ≈ 344.74.
            Es *= 6.8947572931; // USM!AC14

            // forces
            for (int i = 0; i < 8; i++)
                spanLength[i] *= 0.3048; // USM!BC6:BC13
            
            // lateral torsional buckling
            bracingSpacing *= 0.3048; // LTB!CK23
            // spanLength is converted from index 0 through 7, but bracingDistance only over first
            // index 1 to 6 and second index 1 to 5; any value stored at index 0 of bracingDistance
            // keeps its old unit.
            for (int j = 1; j < 6; j++)
            {
                // i walks the first index and j the second; ConvertMEtoUS names them the other way
                // round but converts the same cells.
                for (int i = 1; i < 7; i++)
                {
                    // USM!CF25:CK30
                    bracingDistance[i, j] *= 0.3048;
                }
            }            

            // composite units
            fc *= 0.0068947572931;
            // fc's factor is exactly a thousandth of fy's (0.0068947572931 against 6.8947572931),
            // so fc and fy cannot share one stress unit on both sides. Density's factor
            // 157.0874638 is about 9.807 times the ME density factor 16.01846337, which is
            // standard gravity.
            density *= 157.0874638;
            // slabThick, studLength, the deflection fields, depthLess, depthGreater and the camber
            // limits use 2.54, while spans, spacings, widths and distances use 0.3048. Keep each
            // field in its group: 5.5 × 2.54 = 13.97, but 5.5 × 0.3048 ≈ 1.676.
            slabThick *= 2.54;
            bmSpacing *= 0.3048;

            // edge takes the span-length factor, not the 2.54 thickness factor.
            edge *= 0.3048; // TypicalInputs G15

            studLength *= 2.54; // CompositeBeam C9
            // studFu uses fy's factor rather than fc's, so it is scaled like a steel stress.
            studFu *= 6.8947572931; // CompositeBeam C10
            
            // uniform and variable loads
            for (int j = 1; j < 7; j++)
            {
                // j covers indices 1 to 6 and k covers 1 to 7. Index 0 in either dimension is
                // never rescaled, in this method or in any of the others.
                for (int k = 1; k < 8; k++)
                {
                    // uniform and variable are scaled over third-index slots 1 to 6, and the
                    // _Const arrays over slots 7 and 8 only. A slot outside these ranges keeps its
                    // old unit.
                    for (int z = 1; z < 7; z++)
                    {
                        uniform[j, z, k] *= 0.0479;
                        // variable has an extra index with the values 1 and 2; both are scaled so
                        // the pair stays in one unit.
                        variable[j, 1, z, k] *= 0.0479;
                        variable[j, 2, z, k] *= 0.0479;
                    }
                    for (int z = 7; z < 9; z++)
                    {
                        uniform_Const[j, z, k] *= 0.0479;
                        variable_Const[j, 1, z, k] *= 0.0479;
                        variable_Const[j, 2, z, k] *= 0.0479;
                    }
                    // The _Precomb arrays have no z index, so they are scaled once per (j, k),
                    // after the z loops. Moving these lines inside a z loop would apply the factor
                    // several times.
                    uniform_Precomb[j, k] *= 0.0479;
                    variable_Precomb[j, 1, k] *= 0.0479;
                    variable_Precomb[j, 2, k] *= 0.0479;
                    uniform_Precomb_Const[j, k] *= 0.0479;
                    variable_Precomb_Const[j, 1, k] *= 0.0479;
                    variable_Precomb_Const[j, 2, k] *= 0.0479;
                }
            }

            // Positions and widths in this block share the j/k layout of the load arrays but take
            // the length factor 0.3048, not the load factor.
            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    // m takes only 1 and 2, the two entries of the middle index of each startEnd
                    // array. All eight startEnd variants are scaled together so that they stay in
                    // the same unit as spanLength.
                    for (int m = 1; m < 3; m++)
                    {
                        // startEnd
                        startEnd[j, m, k] *= 0.3048;
                        startEnd_Precomb[j, m, k] *= 0.3048;
                        startEndVariable[j, m, k] *= 0.3048;
                        startEndVariable_Precomb[j, m, k] *= 0.3048;
                        
                        // constructions
                        startEnd_Const[j, m, k] *= 0.3048;
                        startEnd_Precomb_Const[j, m, k] *= 0.3048;
                        startEndVariable_Const[j, m, k] *= 0.3048;
                        startEndVariable_Precomb_Const[j, m, k] *= 0.3048;
                    }
                    // TribWidth
                    tribWidth[j, k] *= 0.3048;
                    tribWidth_Precomb[j, k] *= 0.3048;
                    tribWidthVariable[j, k] *= 0.3048;
                    tribWidthVariable_Precomb[j, k] *= 0.3048;

                    tribWidth_Const[j, k] *= 0.3048;
                    tribWidth_Precomb_Const[j, k] *= 0.3048;
                    tribWidthVariable_Const[j, k] *= 0.3048;
                    tribWidthVariable_Precomb_Const[j, k] *= 0.3048;
                }
            }
            
            // concentrated and moment loads
            for (int j = 1; j < 7; j++)
            {
                // Moment values take a different factor from concentrated values; for example, 10
                // becomes about 44.48 as a concentrated value but 13.56 as a moment.
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        concentrated[j, z, k] *= 4.4482216153;
                        moment[j, z, k] *= 1.356;
                    }
                    
                    // Construction
                    for (int z = 7; z < 9; z++)
                    {
                        // Construction slots 7 and 8 take the same factors as slots 1 to 6.
                        concentrated_Const[j, z, k] *= 4.4482216153;
                        moment_Const[j, z, k] *= 1.356;
                    }
                    concentrated_Precomb[j, k] *= 4.4482216153;
                    moment_Precomb[j, k] *= 1.356;
                    concentrated_Precomb_Const[j, k] *= 4.4482216153;
                    moment_Precomb_Const[j, k] *= 1.356;
                }
            }
            
            // dist and distMoment use the length factor. They are stored apart from the
            // concentrated and moment magnitudes above, so a load's size and its location are
            // converted independently.
            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    dist[j, k] *= 0.3048;
                    dist_Precomb[j, k] *= 0.3048;
                    distMoment[j, k] *= 0.3048;
                    distMoment_Precomb[j, k] *= 0.3048;

                    // construction
                    dist_Const[j, k] *= 0.3048;
                    dist_Precomb_Const[j, k] *= 0.3048;
                    distMoment_Const[j, k] *= 0.3048;
                    distMoment_Precomb_Const[j, k] *= 0.3048;
                }
            }

            // Steel Deflection
            steel_delta_CL *= 2.54;
            // All sixteen deflection fields scale by 2.54, like slabThick. ConvertSItoME leaves
            // every one of them untouched.
            steel_delta_CD_CL *= 2.54;
            steel_delta_L *= 2.54;
            steel_delta_D_L *= 2.54;
            shored_delta_CL *= 2.54;
            shored_delta_CD_CL *= 2.54;
            shored_delta_L *= 2.54;
            shored_delta_D_L *= 2.54;
            unshored_delta_L *= 2.54;
            unshored_delta_CL *= 2.54;
            unshored_delta_CD_CL *= 2.54;
            unshored_delta_D_L *= 2.54;
            cantilever_delta_CL *= 2.54;
            cantilever_delta_CD_CL *= 2.54;
            cantilever_delta_L *= 2.54;
            cantilever_delta_D_L *= 2.54;
            
            // Camber units
            camberSpan *= 0.3048; // USM!BO6
            
            // composite units
            weightLess *= 14.59390294; // CompositeBeam BD20
            // weightLess and weightGreater use 14.59390294 here. 14.59390294 ÷ 1.488163944 (the ME
            // factor) ≈ 9.807, the same gravity ratio seen for density.
            weightGreater *= 14.59390294; // CompositeBeam BD21
            
            // depthLess and depthGreater pair with the weight fields but take the 2.54 thickness
            // factor.
            depthLess *= 2.54; // CompositeBeam BD20
            depthGreater *= 2.54; // CompositeBeam BD21
            // The camber limits use 2.54, while camberSpan above uses 0.3048.
            camberMinimum *= 2.54; // CompositeBeam BD26
            camberMaximum *= 2.54; // CompositeBeam BD27
        }

        /// <summary>
        /// convert input units from US to ME for use in steelBm calc
        /// </summary>
        private void ConvertUStoME()
        {
            // Steel
            fy *= 70.3069579641; // USM!AC13
            // 70.3069579641 is about 10.197 times the SI factor 6.8947572931, so this matches
            // US→SI followed by ConvertSItoME: 50 × 70.3069579641 ≈ 3515, and 344.74 × 10.197 ≈
            // 3515.
            Es *= 70.3069579641; // USM!AC14

            // Lengths use the same 0.3048 and 2.54 factors as ConvertUStoSI, which is why
            // ConvertSItoME can leave every length field alone.
            for (int i = 0; i < 8; i++)
                spanLength[i] *= 0.3048; // USM!BC6:BC13

            bracingSpacing *= 0.3048;
            // This loop scales the same bracingDistance cells as in ConvertUStoSI: first index 1
            // to 6, second 1 to 5.
            for (int j = 1; j < 6; j++)
            {
                for (int i = 1; i < 7; i++)
                {
                    // USM!CF25:CK30
                    bracingDistance[i, j] *= 0.3048;
                }
            }

            // fc again uses a thousandth of the fy factor, keeping the same fc-to-fy scale
            // relation as the SI path.
            fc *= 0.0703069579641;
            // 16.01846337 × 9.807 ≈ 157.09, the SI density factor, so the two metric densities
            // differ by gravity.
            density *= 16.01846337;
            slabThick *= 2.54;
            bmSpacing *= 0.3048;
            edge *= 0.3048;
            studLength *= 2.54;
            // studFu follows fy's factor, as in the SI path.
            studFu *= 70.3069579641;
            
            // Area loads use 4.887 in place of the SI 0.0479, over the same j, k and z slot
            // ranges.
            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        uniform[j, z, k] *= 4.887;
                        variable[j, 1, z, k] *= 4.887;
                        variable[j, 2, z, k] *= 4.887;
                    }
                    for (int z = 7; z < 9; z++)
                    {
                        uniform_Const[j, z, k] *= 4.887;
                        variable_Const[j, 1, z, k] *= 4.887;
                        variable_Const[j, 2, z, k] *= 4.887;
                    }
                    uniform_Precomb[j, k] *= 4.887;
                    variable_Precomb[j, 1, k] *= 4.887;
                    variable_Precomb[j, 2, k] *= 4.887;
                    uniform_Precomb_Const[j, k] *= 4.887;
                    variable_Precomb_Const[j, 1, k] *= 4.887;
                    variable_Precomb_Const[j, 2, k] *= 4.887;
                }
            }

            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 3; z++)
                    {
                        // The middle index is named z here rather than m, but it still covers only
                        // 1 and 2.
                        startEnd[j, z, k] *= 0.3048;
                        startEnd_Precomb[j, z, k] *= 0.3048;
                        startEndVariable[j, z, k] *= 0.3048;
                        startEndVariable_Precomb[j, z, k] *= 0.3048;
                        startEnd_Const[j, z, k] *= 0.3048;
                        startEnd_Precomb_Const[j, z, k] *= 0.3048;
                        startEndVariable_Const[j, z, k] *= 0.3048;
                        startEndVariable_Precomb_Const[j, z, k] *= 0.3048;
                    }

                    tribWidth[j, k] *= 0.3048;
                    tribWidth_Precomb[j, k] *= 0.3048;
                    tribWidthVariable[j, k] *= 0.3048;
                    tribWidthVariable_Precomb[j, k] *= 0.3048;
                    tribWidth_Const[j, k] *= 0.3048;
                    tribWidth_Precomb_Const[j, k] *= 0.3048;
                    tribWidthVariable_Const[j, k] *= 0.3048;
                    tribWidthVariable_Precomb_Const[j, k] *= 0.3048;
                }
            }

            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // 4.4482216153 × 0.102 ≈ 0.4537 and 1.356 × 0.102 ≈ 0.1383, so these
                        // factors agree to about three digits with US→SI followed by
                        // ConvertSItoME.
                        concentrated[j, z, k] *= 0.45359237;
                        moment[j, z, k] *= 0.1384;
                    }

                    for (int z = 7; z < 9; z++)
                    {
                        concentrated_Const[j, z, k] *= 0.45359237;
                        moment_Const[j, z, k] *= 0.1384;
                    }
                    concentrated_Precomb[j, k] *= 0.45359237;
                    moment_Precomb[j, k] *= 0.1384;
                    concentrated_Precomb_Const[j, k] *= 0.45359237;
                    moment_Precomb_Const[j, k] *= 0.1384;
                }
            }
            
            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    // Written as x = x * f instead of x *= f; the result is the same.
                    dist[j, k] = dist[j, k] * 0.3048;
                    dist_Precomb[j, k] = dist_Precomb[j, k] * 0.3048;
                    distMoment[j, k] = distMoment[j, k] * 0.3048;
                    distMoment_Precomb[j, k] = distMoment_Precomb[j, k] * 0.3048;
                    dist_Const[j, k] = dist_Const[j, k] * 0.3048;
                    dist_Precomb_Const[j, k] = dist_Precomb_Const[j, k] * 0.3048;
                    distMoment_Const[j, k] = distMoment_Const[j, k] * 0.3048;
                    distMoment_Precomb_Const[j, k] = distMoment_Precomb_Const[j, k] * 0.3048;
                }
            }

            // Deflections take the same 2.54 factor as in ConvertUStoSI.
            steel_delta_CL = steel_delta_CL * 2.54;
            steel_delta_CD_CL = steel_delta_CD_CL * 2.54;
            steel_delta_L = steel_delta_L * 2.54;
            steel_delta_D_L = steel_delta_D_L * 2.54;
            shored_delta_CL = shored_delta_CL * 2.54;
            shored_delta_CD_CL = shored_delta_CD_CL * 2.54;
            shored_delta_L = shored_delta_L * 2.54;
            shored_delta_D_L = shored_delta_D_L * 2.54;
            unshored_delta_L = unshored_delta_L * 2.54;
            unshored_delta_CL = unshored_delta_CL * 2.54;
            unshored_delta_CD_CL = unshored_delta_CD_CL * 2.54;
            unshored_delta_D_L = unshored_delta_D_L * 2.54;
            cantilever_delta_CL = cantilever_delta_CL * 2.54;
            cantilever_delta_CD_CL = cantilever_delta_CD_CL * 2.54;
            cantilever_delta_L = cantilever_delta_L * 2.54;
            cantilever_delta_D_L = cantilever_delta_D_L * 2.54;

            // camber
            camberSpan = camberSpan * 0.3048;
            // 1.488163944 × 9.807 ≈ 14.594, the SI weight factor.
            weightLess *= 1.488163944; // CompositeBeam BD20
            weightGreater *= 1.488163944; // CompositeBeam BD21
            // The depth and camber limits stay on the thickness factor 2.54.
            depthLess = depthLess * 2.54;
            depthGreater = depthGreater * 2.54;
            camberMinimum = camberMinimum * 2.54;
            camberMaximum = camberMaximum * 2.54;
        }

        /// <summary>
        /// Convert input units from SI to US for use in steelBm calc
        /// </summary>
        private void ConvertSItoUS()
        {
            // Steel
            fy /= 6.8947572931; // USM!AC13
            // Divides by exactly the factors ConvertUStoSI multiplies by, so running the two in
            // turn returns each field to its start value up to rounding. A factor changed in one
            // method must be changed in the other to keep that true.
            Es /= 6.8947572931; // USM!AC14

            // force
            for (int i = 0; i < 8; i++)
                spanLength[i] /= 0.3048; // USM!BC6:BC13

            // lateral torsional buckling
            bracingSpacing /= 0.3048; // LTB!CK23
            // The ranges match ConvertUStoSI, so index 0 of bracingDistance again stays untouched.
            for (int j = 1; j < 6; j++)
            {
                for (int i = 1; i < 7; i++)
                {
                    // USM!CF25:CK30
                    bracingDistance[i, j] /= 0.3048;
                }
            }            

            // composite units
            fc /= 0.0068947572931;
            // density and fc are divided by their own factors, not fy's, which undoes the
            // thousandth scale applied to fc on the way in.
            density /= 157.0874638;
            slabThick /= 2.54;
            bmSpacing /= 0.3048;

            edge /= 0.3048; // TypicalInputs G15

            studLength /= 2.54; // CompositeBeam C9
            studFu /= 6.8947572931; // CompositeBeam C10
            
            // uniform and variable loads
            for (int j = 1; j < 7; j++)
            {
                // Slot ranges match ConvertUStoSI exactly; a mismatch would leave some slots
                // scaled only one way.
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // Multiplying by 1.0 / 0.0479 matches dividing by 0.0479 up to rounding;
                        // for example, 2.0 becomes about 41.75.
                        uniform[j, z, k] *= 1.0 / 0.0479;
                        variable[j, 1, z, k] *= 1.0 / 0.0479;
                        variable[j, 2, z, k] *= 1.0 / 0.0479;
                    }
                    for (int z = 7; z < 9; z++)
                    {
                        uniform_Const[j, z, k] *= 1.0 / 0.0479;
                        variable_Const[j, 1, z, k] *= 1.0 / 0.0479;
                        variable_Const[j, 2, z, k] *= 1.0 / 0.0479;
                    }
                    uniform_Precomb[j, k] *= 1.0 / 0.0479;
                    variable_Precomb[j, 1, k] *= 1.0 / 0.0479;
                    variable_Precomb[j, 2, k] *= 1.0 / 0.0479;
                    uniform_Precomb_Const[j, k] *= 1.0 / 0.0479;
                    variable_Precomb_Const[j, 1, k] *= 1.0 / 0.0479;
                    variable_Precomb_Const[j, 2, k] *= 1.0 / 0.0479;
                }
            }

            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    for (int m = 1; m < 3; m++)
                    {
                        // startEnd
                        startEnd[j, m, k] /= 0.3048;
                        // All eight startEnd variants are divided by 0.3048 over m = 1 and 2,
                        // mirroring the forward loop.
                        startEnd_Precomb[j, m, k] /= 0.3048;
                        startEndVariable[j, m, k] /= 0.3048;
                        startEndVariable_Precomb[j, m, k] /= 0.3048;
                        
                        // constructions
                        startEnd_Const[j, m, k] /= 0.3048;
                        startEnd_Precomb_Const[j, m, k] /= 0.3048;
                        startEndVariable_Const[j, m, k] /= 0.3048;
                        startEndVariable_Precomb_Const[j, m, k] /= 0.3048;
                    }
                    // TribWidth
                    tribWidth[j, k] /= 0.3048;
                    tribWidth_Precomb[j, k] /= 0.3048;
                    tribWidthVariable[j, k] /= 0.3048;
                    tribWidthVariable_Precomb[j, k] /= 0.3048;

                    tribWidth_Const[j, k] /= 0.3048;
                    tribWidth_Precomb_Const[j, k] /= 0.3048;
                    tribWidthVariable_Const[j, k] /= 0.3048;
                    tribWidthVariable_Precomb_Const[j, k] /= 0.3048;
                }
            }
            
            // concentrated and moment loads
            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // Concentrated and moment values are divided by their separate factors;
                        // for example, 44.48 goes back to about 10.
                        concentrated[j, z, k] /= 4.4482216153;
                        moment[j, z, k] /= 1.356;
                    }
                    
                    // Construction
                    for (int z = 7; z < 9; z++)
                    {
                        concentrated_Const[j, z, k] /= 4.4482216153;
                        moment_Const[j, z, k] /= 1.356;
                    }
                    concentrated_Precomb[j, k] /= 4.4482216153;
                    moment_Precomb[j, k] /= 1.356;
                    concentrated_Precomb_Const[j, k] /= 4.4482216153;
                    moment_Precomb_Const[j, k] /= 1.356;
                }
            }
            
            for (int j = 1; j < 7; j++)
            {
                for (int k = 1; k < 8; k++)
                {
                    // Load positions return to US lengths independently of the load magnitudes
                    // above.
                    dist[j, k] /= 0.3048;
                    dist_Precomb[j, k] /= 0.3048;
                    distMoment[j, k] /= 0.3048;
                    distMoment_Precomb[j, k] /= 0.3048;

                    // construction
                    dist_Const[j, k] /= 0.3048;
                    dist_Precomb_Const[j, k] /= 0.3048;
                    distMoment_Const[j, k] /= 0.3048;
                    distMoment_Precomb_Const[j, k] /= 0.3048;
                }
            }

            // Steel Deflection
            steel_delta_CL /= 2.54;
            // All sixteen deflection fields are divided by 2.54, undoing the forward step.
            steel_delta_CD_CL /= 2.54;
            steel_delta_L /= 2.54;
            steel_delta_D_L /= 2.54;
            shored_delta_CL /= 2.54;
            shored_delta_CD_CL /= 2.54;
            shored_delta_L /= 2.54;
            shored_delta_D_L /= 2.54;
            unshored_delta_L /= 2.54;
            unshored_delta_CL /= 2.54;
            unshored_delta_CD_CL /= 2.54;
            unshored_delta_D_L /= 2.54;
            cantilever_delta_CL /= 2.54;
            cantilever_delta_CD_CL /= 2.54;
            cantilever_delta_L /= 2.54;
            cantilever_delta_D_L /= 2.54;
            
            // Camber units
            camberSpan /= 0.3048; // USM!BO6

            // composite units
            weightLess /= 14.59390294; // CompositeBeam BD20
            // weightGreater is divided by the same 14.59390294 that weightLess uses.
            weightGreater /= 14.59390294; // CompositeBeam BD21
            
            // The depth and camber limits return by 2.54, and camberSpan by 0.3048.
            depthLess /= 2.54; // CompositeBeam BD20
            depthGreater /= 2.54; // CompositeBeam BD21
            camberMinimum /= 2.54;  // CompositeBeam BD26
            camberMaximum /= 2.54; // CompositeBeam BD27
        }

        /// <summary>
        /// Convert input units from SI to ME for use in steelBm calc
        /// </summary>
        private void ConvertSItoME()
        {
            // steel units
            fy *= 10.197; // USM!AC13
            // Only stresses, densities, weights and loads change here. Lengths, widths, distances
            // and deflections keep their values because both metric systems use the same length
            // factors from US. Es follows fy: for example, 200000 × 10.197 = 2,039,400.
            Es *= 10.197; // USM!AC14
            
            // composite units
            fc *= 10.197;
            // 0.102 is close to 1 ÷ 9.807, dividing out gravity: 157.0874638 × 0.102 ≈ 16.02, near
            // the direct US→ME density factor 16.01846337.
            density *= 0.102;
            // studFu and fc share fy's 10.197 here, because the thousandth scale on fc is already
            // applied in both metric systems: 0.0068947572931 × 10.197 ≈ 0.0703.
            studFu *= 10.197;
            weightLess *= 0.102; // CompositeBeam BD20
            weightGreater *= 0.102; // CompositeBeam BD21

            // uniform and variable loads
            for (int j = 1; j < 7; j++)
            {
                // Same j, k and z slot ranges as the other load loops, so the ME values line up
                // slot for slot.
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // 10 / 0.0981 is evaluated in double precision because 0.0981 is a double
                        // literal, giving about 101.94, with no integer truncation; for example,
                        // 2.0 becomes about 203.9.
                        uniform[j, z, k] *= 10 / 0.0981;
                        variable[j, 1, z, k] *= 10 / 0.0981;
                        variable[j, 2, z, k] *= 10 / 0.0981;
                    }
                    for (int z = 7; z < 9; z++)
                    {
                        uniform_Const[j, z, k] *= 10 / 0.0981;
                        variable_Const[j, 1, z, k] *= 10 / 0.0981;
                        variable_Const[j, 2, z, k] *= 10 / 0.0981;
                    }
                    uniform_Precomb[j, k] *= 10 / 0.0981;
                    variable_Precomb[j, 1, k] *= 10 / 0.0981;
                    variable_Precomb[j, 2, k] *= 10 / 0.0981;
                
                    uniform_Precomb_Const[j, k] *= 10 / 0.0981;
                    variable_Precomb_Const[j, 1, k] *= 10 / 0.0981;
                    variable_Precomb_Const[j, 2, k] *= 10 / 0.0981;
                }
            }
            
            // concentrated and moment loads
            for (int j = 1; j < 7; j++)
            {
                // Concentrated and moment values share 0.102 here. The SI-to-ME moment ratio 1.356
                // ÷ 0.1384 ≈ 9.8 matches the force ratio, since lengths do not change between the
                // two metric systems.
                for (int k = 1; k < 8; k++)
                {
                    for (int z = 1; z < 7; z++)
                    {
                        concentrated[j, z, k] *= 0.102;
                        moment[j, z, k] *= 0.102;
                    }
                    
                    // Construction
                    for (int z = 7; z < 9; z++)
                    {
                        // Construction slots 7 and 8 take the same 0.102 factor.
                        concentrated_Const[j, z, k] *= 0.102;
                        moment_Const[j, z, k] *= 0.102;
                    }
                    concentrated_Precomb[j, k] *= 0.102;
                    moment_Precomb[j, k] *= 0.102;
                    concentrated_Precomb_Const[j, k] *= 0.102;
                    moment_Precomb_Const[j, k] *= 0.102;
                }
            }
        }

        /// <summary>
        /// Convert input units from ME to US for use in steelBm calc
        /// </summary>
        private void ConvertMEtoUS()
        {
            // Inverse of ConvertUStoME: each field is divided by the factor that method multiplies
            // by, so running both in turn restores the values up to rounding; for example, 3515.35
            // / 70.3069579641 ≈ 50.
            fy = fy / 70.3069579641;
            Es = Es / 70.3069579641;
            // spanLength is converted from index 0 through 7, the same range as on the way in.
            for (int i = 0; i < 8; i++)
            {
                spanLength[i] = spanLength[i] / 0.3048;
            }
            bracingSpacing = bracingSpacing / 0.3048;
            // Here i is the outer index (1 to 5) and j the inner (1 to 6), and the cell is written
            // bracingDistance[j, i]. The cells covered are the same as in the other methods; only
            // the loop order differs.
            for (int i = 1; i < 6; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    bracingDistance[j, i] = bracingDistance[j, i] / 0.3048;
                }
            }
            // fc is divided by a thousandth of the fy factor, matching ConvertUStoME.
            fc = fc / 0.0703069579641;
            density = density / 16.01846337;
            slabThick = slabThick / 2.54;
            bmSpacing = bmSpacing / 0.3048;
            edge = edge / 0.3048;
            studLength = studLength / 2.54;
            studFu = studFu / 70.3069579641;
            for (int j = 1; j < 7; j++)
            {
                // i plays the role that k has in ConvertUStoME (1 to 7), and k plays the role of z
                // (1 to 6, or 7 to 8 for _Const), so uniform[j, k, i] touches the same slots.
                for (int i = 1; i < 8; i++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        uniform[j, k, i] = uniform[j, k, i] / 4.887;
                        variable[j, 1, k, i] = variable[j, 1, k, i] / 4.887;
                        variable[j, 2, k, i] = variable[j, 2, k, i] / 4.887;
                    }
                    for (int k = 7; k < 9; k++)
                    {
                        uniform_Const[j, k, i] = uniform_Const[j, k, i] / 4.887;
                        variable_Const[j, 1, k, i] = variable_Const[j, 1, k, i] / 4.887;
                        variable_Const[j, 2, k, i] = variable_Const[j, 2, k, i] / 4.887;
                    }
                    uniform_Precomb[j, i] = uniform_Precomb[j, i] / 4.887;
                    variable_Precomb[j, 1, i] = variable_Precomb[j, 1, i] / 4.887;
                    variable_Precomb[j, 2, i] = variable_Precomb[j, 2, i] / 4.887;
                    uniform_Precomb_Const[j, i] = uniform_Precomb_Const[j, i] / 4.887;
                    variable_Precomb_Const[j, 1, i] = variable_Precomb_Const[j, 1, i] / 4.887;
                    variable_Precomb_Const[j, 2, i] = variable_Precomb_Const[j, 2, i] / 4.887;
                }
            }
            for (int j = 1; j < 7; j++)
            {
                for (int i = 1; i < 8; i++)
                {
                    // k covers only 1 and 2, the middle index of the startEnd arrays.
                    for (int k = 1; k < 3; k++)
                    {
                        startEnd[j, k, i] = startEnd[j, k, i] / 0.3048;
                        startEnd_Precomb[j, k, i] = startEnd_Precomb[j, k, i] / 0.3048;
                        startEndVariable[j, k, i] = startEndVariable[j, k, i] / 0.3048;
                        startEndVariable_Precomb[j, k, i] = startEndVariable_Precomb[j, k, i] / 0.3048;
                        startEnd_Const[j, k, i] = startEnd_Const[j, k, i] / 0.3048;
                        startEnd_Precomb_Const[j, k, i] = startEnd_Precomb_Const[j, k, i] / 0.3048;
                        startEndVariable_Const[j, k, i] = startEndVariable_Const[j, k, i] / 0.3048;
                        startEndVariable_Precomb_Const[j, k, i] = startEndVariable_Precomb_Const[j, k, i] / 0.3048;
                    }
                    tribWidth[j, i] = tribWidth[j, i] / 0.3048;
                    tribWidth_Precomb[j, i] = tribWidth_Precomb[j, i] / 0.3048;
                    tribWidthVariable[j, i] = tribWidthVariable[j, i] / 0.3048;
                    tribWidthVariable_Precomb[j, i] = tribWidthVariable_Precomb[j, i] / 0.3048;
                    tribWidth_Const[j, i] = tribWidth_Const[j, i] / 0.3048;
                    tribWidth_Precomb_Const[j, i] = tribWidth_Precomb_Const[j, i] / 0.3048;
                    tribWidthVariable_Const[j, i] = tribWidthVariable_Const[j, i] / 0.3048;
                    tribWidthVariable_Precomb_Const[j, i] = tribWidthVariable_Precomb_Const[j, i] / 0.3048;
                }
            }
            for (int j = 1; j < 7; j++)
            {
                for (int i = 1; i < 8; i++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        // Concentrated and moment values are divided by the ME factors 0.45359237
                        // and 0.1384 that ConvertUStoME multiplies by.
                        concentrated[j, k, i] = concentrated[j, k, i] / 0.45359237;
                        moment[j, k, i] = moment[j, k, i] / 0.1384;
                    }
                    for (int k = 7; k < 9; k++)
                    {
                        concentrated_Const[j, k, i] = concentrated_Const[j, k, i] / 0.45359237;
                        moment_Const[j, k, i] = moment_Const[j, k, i] / 0.1384;
                    }
                    concentrated_Precomb[j, i] = concentrated_Precomb[j, i] / 0.45359237;
                    moment_Precomb[j, i] = moment_Precomb[j, i] / 0.1384;
                    concentrated_Precomb_Const[j, i] = concentrated_Precomb_Const[j, i] / 0.45359237;
                    moment_Precomb_Const[j, i] = moment_Precomb_Const[j, i] / 0.1384;
                }
            }
            for (int j = 1; j < 7; j++)
            {
                for (int i = 1; i < 8; i++)
                {
                    // Load positions return to feet-based US lengths through the 0.3048 factor,
                    // independent of the magnitudes.
                    dist[j, i] = dist[j, i] / 0.3048;
                    dist_Precomb[j, i] = dist_Precomb[j, i] / 0.3048;
                    distMoment[j, i] = distMoment[j, i] / 0.3048;
                    distMoment_Precomb[j, i] = distMoment_Precomb[j, i] / 0.3048;
                    dist_Const[j, i] = dist_Const[j, i] / 0.3048;
                    dist_Precomb_Const[j, i] = dist_Precomb_Const[j, i] / 0.3048;
                    distMoment_Const[j, i] = distMoment_Const[j, i] / 0.3048;
                    distMoment_Precomb_Const[j, i] = distMoment_Precomb_Const[j, i] / 0.3048;
                }
            }
            // All sixteen deflection fields are divided by 2.54, undoing ConvertUStoME.
            steel_delta_CL = steel_delta_CL / 2.54;
            steel_delta_CD_CL = steel_delta_CD_CL / 2.54;
            steel_delta_L = steel_delta_L / 2.54;
            steel_delta_D_L = steel_delta_D_L / 2.54;
            shored_delta_CL = shored_delta_CL / 2.54;
            shored_delta_CD_CL = shored_delta_CD_CL / 2.54;
            shored_delta_L = shored_delta_L / 2.54;
            shored_delta_D_L = shored_delta_D_L / 2.54;
            unshored_delta_L = unshored_delta_L / 2.54;
            unshored_delta_CL = unshored_delta_CL / 2.54;
            unshored_delta_CD_CL = unshored_delta_CD_CL / 2.54;
            unshored_delta_D_L = unshored_delta_D_L / 2.54;
            cantilever_delta_CL = cantilever_delta_CL / 2.54;
            cantilever_delta_CD_CL = cantilever_delta_CD_CL / 2.54;
            cantilever_delta_L = cantilever_delta_L / 2.54;
            cantilever_delta_D_L = cantilever_delta_D_L / 2.54;
            // camberSpan uses the length factor, and the camber limits below use 2.54.
            camberSpan = camberSpan / 0.3048;
            // The weights return through 1.488163944, the ME weight factor, not the SI
            // 14.59390294.
            weightLess = weightLess / 1.488163944;
            weightGreater = weightGreater / 1.488163944;
            depthLess = depthLess / 2.54;
            depthGreater = depthGreater / 2.54;
            camberMinimum = camberMinimum / 2.54;
            camberMaximum = camberMaximum / 2.54;
        }

        #endregion
    }
}
