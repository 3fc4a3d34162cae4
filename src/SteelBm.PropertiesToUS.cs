/*
 * Keeps each section property of the SteelBm form in two forms: the field in the user's chosen
 * units, picked by the units string "us", "si" or "me", and a matching field with the _us suffix.
 * ConvertPropertiesToUS fills the _us fields from the displayed values. ConvertPropertiesBack
 * rebuilds the displayed values from the _us fields, multiplying by the same factors, so a round
 * trip returns the original numbers up to floating-point rounding. CleanUpSpanLoads resets the
 * load arrays for one span index k, clearing only the separate-case or the precombined set, chosen
 * by preCombined.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region US Section Properties

        /// <summary>
        /// This method converts properties to US units if they are not already.
        /// </summary>
        private void ConvertPropertiesToUS()
        {
            // Only the three exact lowercase strings are handled; for any other units value no
            // branch runs and every _us field keeps whatever it held before.
            if (units == "us")
            {
                // US input needs no scaling, so each property is copied straight across.
                weight_us = weight; area_us = area; depth_us = depth; tw_us = tw; bf_us = bf;
                tf_us = tf; kdes_us = kdes; Ix_us = Ix; Sx_us = Sx; Zx_us = Zx; rx_us = rx;
                Iy_us = Iy; Sy_us = Sy; Zy_us = Zy; ry_us = ry; J_us = J; cw_us = cw;
                oDiam_us = oDiam; iDiam_us = iDiam; tnom_us = tnom; tdes_us = tdes;

                // H is copied unchanged here and in every other branch, so it never goes through a
                // length conversion.
                H_us = H; r0_us = r0; x_us = x; y_us = y; Iz_us = Iz; Sz_us = Sz; rz_us = rz; Ht_us = Ht;
                b_us = b; t_us = t;
            }

            // Each factor is 2.54 raised to the property's length dimension: lengths use the first
            // power, areas the second, section moduli the third, inertias and J the fourth, and cw
            // the sixth.
            if (units == "si")
            {
                // Weight uses its own factor for each system, 14.59 here and 1.489 in the "me"
                // branch, and ConvertPropertiesBack multiplies by the same value.
                weight_us = weight/14.59;
                // Example: an area of 100 divided by 2.54^2 = 6.4516 gives about 15.50.
                area_us = area / Math.Pow(2.54, 2);
                depth_us = depth / 2.54;
                tw_us = tw / 2.54;
                bf_us = bf / 2.54;
                tf_us = tf / 2.54;
                kdes_us = kdes / 2.54;
                // Example: Ix = 10000 divided by 2.54^4 ≈ 41.62 gives about 240.3.
                Ix_us = Ix / Math.Pow(2.54, 4);
                Sx_us = Sx / Math.Pow(2.54, 3);
                Zx_us = Zx / Math.Pow(2.54, 3);
                rx_us = rx / 2.54;
                Iy_us = Iy / Math.Pow(2.54, 4);
                Sy_us = Sy / Math.Pow(2.54, 3);
                Zy_us = Zy / Math.Pow(2.54, 3);
                ry_us = ry / 2.54;
                J_us = J / Math.Pow(2.54, 4);
                // cw scales with the sixth power, so 2.54^6 ≈ 268.5; an input of 1,000,000 becomes
                // about 3724.
                cw_us = cw / Math.Pow(2.54, 6);
                oDiam_us = oDiam / 2.54;
                iDiam_us = iDiam / 2.54;
                tnom_us = tnom / 2.54;
                tdes_us = tdes / 2.54;

                // The remaining properties follow the same power rule: r0, x, y, rz, Ht, b and t
                // are lengths, Sz is third power and Iz is fourth power.
                H_us = H; r0_us = r0 / 2.54; x_us = x / 2.54; y_us = y / 2.54; Iz_us = Iz / Math.Pow(2.54, 4);
                Sz_us = Sz / Math.Pow(2.54, 3); rz_us = rz / 2.54; Ht_us = Ht / 2.54; b_us = b / 2.54; t_us = t / 2.54;
            }

            // Apart from weight, this branch uses exactly the same factors as the "si" branch.
            if (units == "me")
            {
                // Dividing by 1.489 here is undone by multiplying by 1.489 in the else branch of
                // ConvertPropertiesBack.
                weight_us = weight/1.489;
                area_us = area / Math.Pow(2.54, 2);
                depth_us = depth / 2.54;
                tw_us = tw / 2.54;
                bf_us = bf / 2.54;
                tf_us = tf / 2.54;
                kdes_us = kdes / 2.54;
                Ix_us = Ix / Math.Pow(2.54, 4);
                Sx_us = Sx / Math.Pow(2.54, 3);
                Zx_us = Zx / Math.Pow(2.54, 3);
                rx_us = rx / 2.54;
                Iy_us = Iy / Math.Pow(2.54, 4);
                Sy_us = Sy / Math.Pow(2.54, 3);
                Zy_us = Zy / Math.Pow(2.54, 3);
                ry_us = ry / 2.54;
                J_us = J / Math.Pow(2.54, 4);
                cw_us = cw / Math.Pow(2.54, 6);
                oDiam_us = oDiam / 2.54;
                iDiam_us = iDiam / 2.54;
                tnom_us = tnom / 2.54;
                tdes_us = tdes / 2.54;

                H_us = H;
                r0_us = r0 / 2.54;
                x_us = x / 2.54;
                y_us = y / 2.54;
                Iz_us = Iz / Math.Pow(2.54, 4);
                Sz_us = Sz / Math.Pow(2.54, 3);
                rz_us = rz / 2.54;
                Ht_us = Ht / 2.54;
                b_us = b / 2.54;
                t_us = t / 2.54;
            }
        }

        /// <summary>
        /// This method will convert the US properties back to the users input of SI or ME if necesssary.
        /// </summary>
        internal void ConvertPropertiesBack()
        {
            // Unlike ConvertPropertiesToUS, this chain ends in a plain else, so any units value
            // other than "us" or "si" takes the 1.489 weight path.
            if (units == "us")
            {
                weight = weight_us; area = area_us; depth = depth_us; tw = tw_us; bf = bf_us;
                tf = tf_us; kdes = kdes_us; Ix = Ix_us; Sx = Sx_us; Zx = Zx_us; rx = rx_us;
                Iy = Iy_us; Sy = Sy_us; Zy = Zy_us; ry = ry_us; J = J_us; cw = cw_us;
                oDiam = oDiam_us; iDiam = iDiam_us; tnom = tnom_us; tdes = tdes_us;

                H = H_us; r0 = r0_us; x = x_us; y = y_us; Iz = Iz_us; Sz = Sz_us; rz = rz_us; Ht = Ht_us;
                b = b_us; t = t_us;
            }

            else if (units == "si")
            {
                // Each line multiplies by the same power of 2.54 that ConvertPropertiesToUS
                // divided by, so depth 11.81 becomes about 30 again.
                weight = weight_us * 14.59;
                area = area_us * Math.Pow(2.54, 2);
                depth = depth_us * 2.54;
                tw = tw_us * 2.54;
                bf = bf_us * 2.54;
                tf = tf_us * 2.54;
                kdes = kdes_us * 2.54;
                Ix = Ix_us * Math.Pow(2.54, 4);
                Sx = Sx_us * Math.Pow(2.54, 3);
                Zx = Zx_us * Math.Pow(2.54, 3);
                rx = rx_us * 2.54;
                Iy = Iy_us * Math.Pow(2.54, 4);
                Sy = Sy_us * Math.Pow(2.54, 3);
                Zy = Zy_us * Math.Pow(2.54, 3);
                ry = ry_us * 2.54;
                J = J_us * Math.Pow(2.54, 4);
                cw = cw_us * Math.Pow(2.54, 6);
                oDiam = oDiam_us * 2.54;
                iDiam = iDiam_us * 2.54;
                tnom = tnom_us * 2.54;
                tdes = tdes_us * 2.54;

                H = H_us;
                r0 = r0_us * 2.54;
                x = x_us * 2.54;
                y = y_us * 2.54;
                Iz = Iz_us * Math.Pow(2.54, 4);
                Sz = Sz_us * Math.Pow(2.54, 3);
                rz = rz_us * 2.54;
                Ht = Ht_us * 2.54;
                b = b_us * 2.54;
                t = t_us * 2.54;
            }

            else
            {
                // This branch differs from the "si" branch only in the weight factor.
                weight = weight_us * 1.489;
                area = area_us * Math.Pow(2.54, 2);
                depth = depth_us * 2.54;
                tw = tw_us * 2.54;
                bf = bf_us * 2.54;
                tf = tf_us * 2.54;
                kdes = kdes_us * 2.54;
                Ix = Ix_us * Math.Pow(2.54, 4);
                Sx = Sx_us * Math.Pow(2.54, 3);
                Zx = Zx_us * Math.Pow(2.54, 3);
                rx = rx_us * 2.54;
                Iy = Iy_us * Math.Pow(2.54, 4);
                Sy = Sy_us * Math.Pow(2.54, 3);
                Zy = Zy_us * Math.Pow(2.54, 3);
                ry = ry_us * 2.54;
                J = J_us * Math.Pow(2.54, 4);
                cw = cw_us * Math.Pow(2.54, 6);
                oDiam = oDiam_us * 2.54;
                iDiam = iDiam_us * 2.54;
                tnom = tnom_us * 2.54;
                tdes = tdes_us * 2.54;

                H = H_us;
                r0 = r0_us * 2.54;
                x = x_us * 2.54;
                y = y_us * 2.54;
                Iz = Iz_us * Math.Pow(2.54, 4);
                Sz = Sz_us * Math.Pow(2.54, 3);
                rz = rz_us * 2.54;
                Ht = Ht_us * 2.54;
                b = b_us * 2.54;
                t = t_us * 2.54;
            }
        }

        #endregion

        /// <summary>
        /// This method will clean up data so that if a user changes from factored to unfactored later, data
        /// won't be carried over.
        /// </summary>
        private void CleanUpSpanLoads(int k)
        {
            // Slots 1 to 6 are cleared and index 0 is never touched; only the third index k, the
            // span being cleaned, changes.
            for (int f = 1; f < 7; f++)
            {
                // Only the set matching the current preCombined value is cleared; the other set
                // keeps its data. Any value other than "n" counts as precombined.
                if (preCombined == "n")
                {
                    // Start and end positions go to 0, but tributary widths go to 1, not 0.
                    startEnd[f, 1, k] = 0; startEnd[f, 2, k] = 0; tribWidth[f, k] = 1;
                    startEnd_Const[f, 1, k] = 0; startEnd_Const[f, 2, k] = 0; tribWidth_Const[f, k] = 1;

                    // The regular arrays are cleared over slots 1 to 6 of the second index.
                    for (int fIndex = 1; fIndex < 7; fIndex++)
                    {
                        uniform[f, fIndex, k] = 0;
                    }

                    // The _Const arrays are cleared only over slots 7 and 8 of the second index,
                    // so their slots 1 to 6 are not reset here.
                    for (int fIndex = 7; fIndex < 9; fIndex++)
                    {
                        uniform_Const[f, fIndex, k] = 0;
                    }
                }
                else
                {
                    // Precombined arrays have no second index, so each holds one magnitude per
                    // slot and span, cleared directly.
                    startEnd_Precomb[f, 1, k] = 0; startEnd_Precomb[f, 2, k] = 0; tribWidth_Precomb[f, k] = 1;
                    uniform_Precomb[f, k] = 0;

                    startEnd_Precomb_Const[f, 1, k] = 0; startEnd_Precomb_Const[f, 2, k] = 0; tribWidth_Precomb_Const[f, k] = 1;
                    uniform_Precomb_Const[f, k] = 0;
                }
            }

            // Variable loads use only slots 1 to 3, fewer than the uniform, concentrated and
            // moment loops.
            for (int f = 1; f < 4; f++)
            {
                if (preCombined == "n")
                {
                    startEndVariable[f, 1, k] = 0; startEndVariable[f, 2, k] = 0; tribWidthVariable[f, k] = 1;
                    startEndVariable_Const[f, 1, k] = 0; startEndVariable_Const[f, 2, k] = 0; tribWidthVariable_Const[f, k] = 1;

                    for (int fIndex = 1; fIndex < 7; fIndex++)
                    {
                        // Index 1 and 2 of the second dimension are both zeroed, matching the two
                        // entries cleared in startEndVariable.
                        variable[f, 1, fIndex, k] = 0; variable[f, 2, fIndex, k] = 0;
                    }

                    for (int fIndex = 7; fIndex < 9; fIndex++)
                    {
                        variable_Const[f, 1, fIndex, k] = 0; variable_Const[f, 2, fIndex, k] = 0;
                    }
                }
                else
                {
                    startEndVariable_Precomb[f, 1, k] = 0; startEndVariable_Precomb[f, 2, k] = 0; tribWidthVariable_Precomb[f, k] = 1;
                    variable_Precomb[f, 1, k] = 0; variable_Precomb[f, 2, k] = 0;

                    startEndVariable_Precomb_Const[f, 1, k] = 0; startEndVariable_Precomb_Const[f, 2, k] = 0; tribWidthVariable_Precomb_Const[f, k] = 1;
                    variable_Precomb_Const[f, 1, k] = 0; variable_Precomb_Const[f, 2, k] = 0;
                }
            }

            // Concentrated loads: each slot's distance goes to 0 and its magnitudes are cleared
            // with the same 1 to 6 and 7 to 8 split used for uniform loads.
            for (int f = 1; f < 7; f++)
            {
                if (preCombined == "n")
                {
                    dist[f, k] = 0;
                    dist_Const[f, k] = 0;

                    for (int fIndex = 1; fIndex < 7; fIndex++)
                    {
                        concentrated[f, fIndex, k] = 0;
                    }

                    for (int fIndex = 7; fIndex < 9; fIndex++)
                    {
                        concentrated_Const[f, fIndex, k] = 0;
                    }
                }
                else
                {
                    // In the precombined set, distance and magnitude are single entries per slot
                    // and span.
                    dist_Precomb[f, k] = 0; concentrated_Precomb[f, k] = 0;

                    dist_Precomb_Const[f, k] = 0; concentrated_Precomb_Const[f, k] = 0;
                }
            }

            // Moments follow the same pattern as concentrated loads: the location goes to 0
            // through distMoment, then the magnitudes are cleared.
            for (int f = 1; f < 7; f++)
            {
                if (preCombined == "n")
                {
                    distMoment[f, k] = 0;
                    distMoment_Const[f, k] = 0;

                    for (int fIndex = 1; fIndex < 7; fIndex++)
                    {
                        moment[f, fIndex, k] = 0;
                    }

                    for (int fIndex = 7; fIndex < 9; fIndex++)
                    {
                        moment_Const[f, fIndex, k] = 0;
                    }
                }
                else
                {
                    // Both the regular and the _Const precombined moment arrays are zeroed, so
                    // switching preCombined later starts this span from empty values.
                    distMoment_Precomb[f, k] = 0;
                    moment_Precomb[f, k] = 0;

                    distMoment_Precomb_Const[f, k] = 0;
                    moment_Precomb_Const[f, k] = 0;
                }
            }
        }
    }
}
