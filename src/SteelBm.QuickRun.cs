/*
 * Draws the flexural and shear check blocks of a report page, computes the composite plastic
 * moment for one position, and moves settings between the form and two holder objects.
 * FlexuralRatio and ShearRatio read strengths and ratios already stored in the form's fields and
 * only format them; they do no design arithmetic beyond the shear strength shown.
 * CompositeStrength writes the shared fields C, c, y2, Mp and PNA and one slot of Mnx_comp.
 * SaveInitial and ReadInitial copy the same field set to and from the Default object in
 * fileInitial, with InitialBinder limiting the types allowed on load. SaveInput fills calcResult
 * with copies of the form's state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Picks the final or construction result set by stage, then draws the limit state, the
        /// strength line and a stacked-fraction ratio line. The ratio line is drawn after
        /// TranslateTransform(0, 18), and the transform is never reset, so the caller gets back a
        /// Graphics whose origin has moved down 18 units. The factors 1.67 and 0.9 are printed as
        /// literals, while Mnx, phiMnx and ratio come from fields set elsewhere, so the printed
        /// line shows whatever those fields hold.
        /// </summary>
        void FlexuralRatio(Graphics detail, StringFormat sf, StringFormat centered, System.Drawing.Font font1, System.Drawing.Font font3, int rep, string stage)
        {
            // Sets the x position of the right-hand code reference, drawn with sf: 585 by default
            // and 670 when rep is 1. endCoord is a shared field, so it keeps this value after the
            // call.
            endCoord = 585;
            if (rep == 1)
                endCoord = 670;

            string limitState;
            double Mmax, Mnx, phiMnx, ratio;
            // The comparison is exact and case-sensitive. Any other stage string, including null,
            // selects the construction (_Const) fields.
            if (stage == "Final")
            {
                limitState = limitState_controls;
                Mmax = Mmax_controls;
                Mnx = Mnx_controls;
                phiMnx = phiMn;
                ratio = Mx_ratio;
            }
            else
            {
                limitState = limitState_controls_Const;
                Mmax = Mmax_controls_Const;
                Mnx = Mnx_controls_Const;
                phiMnx = phiMn_Const;
                ratio = Mx_ratio_Const;
            }

            // Drawn before the transform shift, so it lands at its true y of 560.
            detail.DrawString("- Controlling limit state:  " + limitState, font1, Brushes.DarkRed, 20, 560);

            if (asd == "y")
            {
                detail.DrawString("Flexural allowable strength = ", font1, Brushes.Black, 20, 580);
                detail.DrawString("Mnx / Ω = ", font3, Brushes.Black, 170, 580);
                detail.DrawString(Mnx.ToString("F1") + " / " + 1.67.ToString("F2") + " = " + phiMnx.ToString("F1") + " " + k_ft, font1, Brushes.Black, 230, 580);

                // Every later draw in this method, including the code reference and the OK/NG text
                // after the branch, is offset 18 units down. A nominal y of 590 therefore appears
                // at 608.
                detail.TranslateTransform(0, 18);
                detail.DrawString("Flexural design ratio = ", font1, Brushes.Black, 20, 590);
                // Builds the fraction by hand: the numerator sits at y 582, the rule at 597 and
                // the denominator at 599, all in shifted coordinates. The numeric fraction to the
                // right repeats this layout using the centered format.
                detail.DrawString("Mx", font3, Brushes.Black, 165, 582);
                detail.DrawLine(Pens.Black, new Point(150, 597), new Point(205, 597));
                detail.DrawString("Mnx / Ω", font3, Brushes.Black, 155, 599);
                detail.DrawString("=", font1, Brushes.Black, 210, 590);
                detail.DrawString(Mmax.ToString("F1"), font1, Brushes.Black, 260, 582, centered);
                detail.DrawLine(Pens.Black, new Point(225, 597), new Point(295, 597));
                detail.DrawString(phiMnx.ToString("F1"), font1, Brushes.Black, 260, 599, centered);
                detail.DrawString("= " + ratio.ToString("F2"), font1, Brushes.Black, 300, 590);
            }
            else
            {
                detail.DrawString("Flexural design strength = ", font1, Brushes.Black, 20, 580);
                detail.DrawString("ϕ Mnx = ", font3, Brushes.Black, 170, 580);
                // The ASD branch spells out division by Ω, while this branch shows multiplication
                // by ϕ. The x offsets differ slightly between the branches to fit the different
                // label widths.
                detail.DrawString(0.9.ToString("F2") + " * " + Mnx.ToString("F1") + " = " + phiMnx.ToString("F1") + " " + k_ft, font1, Brushes.Black, 220, 580);

                detail.TranslateTransform(0, 18);
                detail.DrawString("Flexural design ratio = ", font1, Brushes.Black, 20, 590);
                detail.DrawString("Mx", font3, Brushes.Black, 165, 582);
                detail.DrawLine(Pens.Black, new Point(150, 597), new Point(200, 597));
                detail.DrawString("ϕ Mnx", font3, Brushes.Black, 160, 599);
                detail.DrawString("=", font1, Brushes.Black, 205, 590);
                detail.DrawString(Mmax.ToString("F1"), font1, Brushes.Black, 255, 582, centered);
                detail.DrawLine(Pens.Black, new Point(220, 597), new Point(290, 597));
                detail.DrawString(phiMnx.ToString("F1"), font1, Brushes.Black, 255, 599, centered);
                detail.DrawString("= " + ratio.ToString("F2"), font1, Brushes.Black, 295, 590);
            }
            // The AISC clause reference is omitted only when steelCode is exactly "CSA S16-19".
            // Any other value, including null, draws it.
            if (steelCode != "CSA S16-19")
                detail.DrawString("AISC F1", font1, Brushes.DarkRed, endCoord, 590, sf);
            // A ratio of exactly 1.0 prints OK. A NaN ratio also prints OK, because the comparison
            // is false.
            if (ratio > 1)
                detail.DrawString(" >  1.0  NG", font1, Brushes.Red, 350, 590);
            else
                detail.DrawString(" <  1.0  OK", font1, Brushes.Green, 350, 590);
        }
        /// <summary>
        /// Same layout as FlexuralRatio, but with no stage choice, and it computes the displayed
        /// strength inline. ASD shows Vn / omega_v and LRFD shows phi_v * Vn. For example, Vn = 100
        /// and omega_v = 1.50 print "100.0 / 1.50 = 66.7". Vy_ratio and VMax are read as stored and
        /// are not recomputed from these values. The 18-unit transform shift also persists after
        /// this call.
        /// </summary>
        void ShearRatio(Graphics detail, StringFormat sf, StringFormat centered, System.Drawing.Font font1, System.Drawing.Font font3, int rep)
        {
            endCoord = 585;
            if (rep == 1)
                endCoord = 670;

            // When the two strengths are equal, yielding is reported as controlling.
            if (Vn_yielding <= Vn_buckling)
                detail.DrawString("- Controlling limit state:  Shear Yielding", font1, Brushes.Black, 20, 560);
            else
                detail.DrawString("- Controlling limit state:  Shear Buckling", font1, Brushes.Black, 20, 560);

            if (asd == "y")
            {
                detail.DrawString("Shear allowable strength = ", font1, Brushes.Black, 20, 580);
                detail.DrawString("Vn / Ω = ", font3, Brushes.Black, 160, 580);
                detail.DrawString(Vn.ToString("F1") + " / " + omega_v.ToString("F2") + " = " + (Vn / omega_v).ToString("F1") + " " + kip, font1, Brushes.Black, 210, 580);

                detail.TranslateTransform(0, 18);
                detail.DrawString("Shear design ratio = ", font1, Brushes.Black, 20, 590);
                // Unlike FlexuralRatio, these symbol labels use the centered format, so their x
                // values are centre points rather than left edges.
                detail.DrawString("V", font3, Brushes.Black, 167, 582, centered);
                detail.DrawLine(Pens.Black, new Point(140, 597), new Point(195, 597));
                detail.DrawString("Vn / Ω", font3, Brushes.Black, 167, 599, centered);
                detail.DrawString("=", font1, Brushes.Black, 200, 590);
                detail.DrawString(VMax.ToString("F1"), font1, Brushes.Black, 250, 582, centered);
                detail.DrawLine(Pens.Black, new Point(225, 597), new Point(275, 597));
                detail.DrawString((Vn / omega_v).ToString("F1"), font1, Brushes.Black, 250, 599, centered);
                detail.DrawString("= " + Vy_ratio.ToString("F2"), font1, Brushes.Black, 280, 590);
            }
            else
            {
                detail.DrawString("Shear design strength = ", font1, Brushes.Black, 20, 580);
                detail.DrawString("ϕ Vn = ", font3, Brushes.Black, 160, 580);
                detail.DrawString(phi_v.ToString("F2") + " * " + Vn.ToString("F1") + " = " + (phi_v * Vn).ToString("F1") + " " + kip, font1, Brushes.Black, 210, 580);

                detail.TranslateTransform(0, 18);
                detail.DrawString("Shear design ratio = ", font1, Brushes.Black, 20, 590);
                detail.DrawString("Vu", font3, Brushes.Black, 165, 582, centered);
                detail.DrawLine(Pens.Black, new Point(140, 597), new Point(190, 597));
                detail.DrawString("ϕ Vn", font3, Brushes.Black, 165, 599, centered);
                detail.DrawString("=", font1, Brushes.Black, 195, 590);
                detail.DrawString(VMax.ToString("F1"), font1, Brushes.Black, 240, 582, centered);
                detail.DrawLine(Pens.Black, new Point(210, 597), new Point(270, 597));
                detail.DrawString((phi_v * Vn).ToString("F1"), font1, Brushes.Black, 240, 599, centered);
                detail.DrawString("= " + Vy_ratio.ToString("F2"), font1, Brushes.Black, 275, 590);
            }
            // Follows the same rule as the flexural block: the clause reference is hidden only for
            // the exact string "CSA S16-19".
            if (steelCode != "CSA S16-19")
                detail.DrawString("AISC G1", font1, Brushes.DarkRed, endCoord, 590, sf);
            if (Vy_ratio > 1)
                detail.DrawString(" >  1.0  NG", font1, Brushes.Red, 340, 590);
            else
                detail.DrawString(" <  1.0  OK", font1, Brushes.Green, 340, 590);
        }
        /// <summary>
        /// Computes the plastic moment of a composite section for position k from the stud force
        /// S[k] capped at Smax. It first finds the concrete block depth c and its lever arm y2. It
        /// then places the plastic neutral axis (PNA) in the web, the steel flange or the slab,
        /// with PNA measured upward from the steel mid-depth. The three unit branches differ only
        /// in their scale factors. Only Mnx_comp[k] is indexed; C, c, y2, Mp and PNA are shared
        /// fields that hold the values for the last k.
        /// </summary>
        void CompositeStrength(int k, double alpha1, double phiConcrete, double phiSteel)
        {
            // The connection force cannot exceed Smax. When S[k] is below Smax, the
            // partial-composite branches below are used.
            C = Math.Min(Smax, S[k]);

            if (units == "us")
            {
                // c is the force divided by the block's force per unit depth. For example, with C
                // = 450, phiConcrete = 0.65, alpha1 = 0.85, fc = 4000 and beff = 8, the divisor is
                // 0.65*0.85*4*96 = 212.16, so c ≈ 2.12.
                c = C / (phiConcrete * alpha1 * (fc / 1000) * beff * 12);
                // y2 is slabThick minus half the block depth. It is the arm from the slab bottom
                // to the block's centroid, and every Mp formula below uses it.
                y2 = slabThick - (c / 2);

                // Partial composite is tested first, before comparing the concrete and steel
                // capacities. A capped force below Smax always goes to the web or flange case.
                if (S[k] < Smax)
                {
                    // The PNA stays in the web while C is below Pyw. Here Mp is the steel's
                    // plastic moment plus C acting at y2 and at half the depth, minus a web term
                    // scaled by (C/Pyw)². For example, C = 100, Pyw = 200 and Mpw = 400 give a
                    // reduction of 0.25*400 = 100.
                    if (C < Pyw)
                    {
                        Mp = C * y2 + (phiSteel * Zx * fy) + 0.5 * C * depth - Math.Pow(C / Pyw, 2) * Mpw;
                        // The PNA rises above mid-depth by C spread over both sides of the web.
                        // For example, C = 100, phiSteel = 0.9, tw = 0.5 and fy = 50 give 100/45 ≈
                        // 2.22.
                        PNA = C / (phiSteel * 2 * tw * fy);
                    }
                    else
                    {
                        // When C reaches Pyw, the PNA moves into the top flange. The excess steel
                        // force (phiSteel*area*fy - C) is resisted over a flange strip of width
                        // bf, and that strip's depth reduces the arm in the second term.
                        Mp = C * (depth / 2 + y2) + 0.5 * (phiSteel * area * fy - C) * (depth - (phiSteel * area * fy - C) / (phiSteel * 2 * bf * fy));
                        PNA = depth / 2 - (phiSteel * area * fy - C) / (phiSteel * 2 * bf * fy);
                    }
                }
                else if (phiConcrete * alpha1 * (fc / 1000) * beff * 12 * teff > phiSteel * area * fy)
                {
                    Mp = phiSteel * area * fy * (depth / 2 + y2);
                    // The PNA sits at the bottom of the concrete block, measured from mid-depth:
                    // the steel half-depth plus the slab thickness, less c.
                    PNA = depth / 2 + slabThick - c;
                }
                else
                {
                    if (C < Pyw)
                    {
                        Mp = C * y2 + (phiSteel * Zx * fy) + 0.5 * C * depth - Math.Pow(C / Pyw, 2) * Mpw;
                        PNA = C / (phiSteel * 2 * tw * fy);
                    }
                    else
                    {
                        Mp = C * (depth / 2 + y2) + 0.5 * (phiSteel * area * fy - C) * (depth - (phiSteel * area * fy - C) / (phiSteel * 2 * bf * fy));
                        PNA = depth / 2 - (phiSteel * area * fy - C) / (phiSteel * 2 * bf * fy);
                    }
                }
                // Mp is divided by 12 to store the moment in the units Mnx_comp uses for "us".
                Mnx_comp[k] = Mp / 12;
            }
            else if (units == "si")
            {
                // The "si" branch scales fc and fy by 1/10 and beff by 100, applies the same fy
                // scaling in every steel term, and divides Mp by 100.
                c = C / (phiConcrete * alpha1 * (fc / 10) * beff * 100);
                y2 = slabThick - (c / 2);

                if (S[k] < Smax)
                {
                    if (C < Pyw)
                    {
                        Mp = C * y2 + (phiSteel * Zx * (fy / 10)) + 0.5 * C * depth - Math.Pow(C / Pyw, 2) * Mpw;
                        PNA = C / (phiSteel * 2 * tw * (fy / 10));
                    }
                    else
                    {
                        Mp = C * (depth / 2 + y2) + 0.5 * (phiSteel * area * (fy / 10) - C) * (depth - (phiSteel * area * (fy / 10) - C) / (phiSteel * 2 * bf * (fy / 10)));
                        PNA = depth / 2 - (phiSteel * area * (fy / 10) - C) / (phiSteel * 2 * bf * (fy / 10));
                    }
                }
                else if (phiConcrete * alpha1 * (fc / 10) * beff * 100 * teff > phiSteel * area * (fy / 10))
                {
                    Mp = phiSteel * area * (fy / 10) * (depth / 2 + y2);
                    PNA = depth / 2 + slabThick - c;
                }
                else
                {
                    if (C < Pyw)
                    {
                        Mp = C * y2 + (phiSteel * Zx * (fy / 10)) + 0.5 * C * depth - Math.Pow(C / Pyw, 2) * Mpw;
                        PNA = C / (phiSteel * 2 * tw * (fy / 10));
                    }
                    else
                    {
                        Mp = C * (depth / 2 + y2) + 0.5 * (phiSteel * area * (fy / 10) - C) * (depth - (phiSteel * area * (fy / 10) - C) / (phiSteel * 2 * bf * (fy / 10)));
                        PNA = depth / 2 - (phiSteel * area * (fy / 10) - C) / (phiSteel * 2 * bf * (fy / 10));
                    }
                }
                Mnx_comp[k] = Mp / 100;
            }
            else
            {
                c = C / (phiConcrete * alpha1 * (fc / 1000) * beff * 100);
                y2 = slabThick - (c / 2);

                if (S[k] < Smax)
                {
                    if (C < Pyw)
                    {
                        Mp = C * y2 + (phiSteel * Zx * (fy / 1000)) + 0.5 * C * depth - Math.Pow(C / Pyw, 2) * Mpw;
                        PNA = C / (phiSteel * 2 * tw * (fy / 1000));
                    }
                    else
                    {
                        Mp = C * (depth / 2 + y2) + 0.5 * (phiSteel * area * (fy / 1000) - C) * (depth - (phiSteel * area * (fy / 1000) - C) / (phiSteel * 2 * bf * (fy / 1000)));
                        PNA = depth / 2 - (phiSteel * area * (fy / 1000) - C) / (phiSteel * 2 * bf * (fy / 1000));
                    }
                }
                else if (phiConcrete * alpha1 * (fc / 1000) * beff * 100 * teff > phiSteel * area * (fy / 1000))
                {
                    Mp = phiSteel * area * (fy / 1000) * (depth / 2 + y2);
                    PNA = depth / 2 + slabThick - c;
                }
                else
                {
                    if (C < Pyw)
                    {
                        Mp = C * y2 + (phiSteel * Zx * (fy / 1000)) + 0.5 * C * depth - Math.Pow(C / Pyw, 2) * Mpw;
                        PNA = C / (phiSteel * 2 * tw * (fy / 1000));
                    }
                    else
                    {
                        Mp = C * (depth / 2 + y2) + 0.5 * (phiSteel * area * (fy / 1000) - C) * (depth - (phiSteel * area * (fy / 1000) - C) / (phiSteel * 2 * bf * (fy / 1000)));
                        PNA = depth / 2 - (phiSteel * area * (fy / 1000) - C) / (phiSteel * 2 * bf * (fy / 1000));
                    }
                }
                Mnx_comp[k] = Mp / 100;
            }
        }

        /// <summary>
        /// Runs the full calculation through Calcs with no other setup. It is internal so other
        /// types in the assembly can trigger a recalculation.
        /// </summary>
        internal void QuickRun()
        {
            Calcs();
        }

        /// <summary>
        /// Copies the deflection limits, Ld and delta flags, camber rules, minPartial and the two
        /// code selections into initial, then serializes it to fileInitial. FileMode.Create
        /// replaces any existing file. Only SerializationException and IOException are caught and
        /// shown in a message box; other exceptions, such as UnauthorizedAccessException, propagate
        /// to the caller. This field list must match the one ReadInitial restores.
        /// </summary>
        internal void SaveInitial()
        {
            initial.steel_Ld_CL = steel_Ld_CL;
            initial.steel_Ld_CD_CL = steel_Ld_CD_CL;
            initial.steel_Ld_L = steel_Ld_L;
            initial.steel_Ld_D_L = steel_Ld_D_L;
            initial.steel_delta_CL = steel_delta_CL;
            initial.steel_delta_CD_CL = steel_delta_CD_CL;
            initial.steel_delta_L = steel_delta_L;
            initial.steel_delta_D_L = steel_delta_D_L;
            initial.shored_Ld_CL = shored_Ld_CL;
            initial.shored_Ld_CD_CL = shored_Ld_CD_CL;
            initial.shored_Ld_L = shored_Ld_L;
            initial.shored_Ld_D_L = shored_Ld_D_L;
            initial.shored_delta_CL = shored_delta_CL;
            initial.shored_delta_CD_CL = shored_delta_CD_CL;
            initial.shored_delta_L = shored_delta_L;
            initial.shored_delta_D_L = shored_delta_D_L;
            initial.unshored_Ld_CL = unshored_Ld_CL;
            initial.unshored_Ld_CD_CL = unshored_Ld_CD_CL;
            initial.unshored_Ld_L = unshored_Ld_L;
            initial.unshored_Ld_D_L = unshored_Ld_D_L;
            initial.unshored_delta_CL = unshored_delta_CL;
            initial.unshored_delta_CD_CL = unshored_delta_CD_CL;
            initial.unshored_delta_L = unshored_delta_L;
            initial.unshored_delta_D_L = unshored_delta_D_L;

            // These six values and the camber settings below are also copied into calcResult by
            // SaveInput, so adding a setting means updating all three methods.
            initial.steel_Ld = steel_Ld;
            initial.steel_delta = steel_delta;
            initial.shored_Ld = shored_Ld;
            initial.shored_delta = shored_delta;
            initial.unshored_Ld = unshored_Ld;
            initial.unshored_delta = unshored_delta;
            initial.dontCamber = dontCamber;
            initial.camberSpan = camberSpan;
            initial.weightLess = weightLess;
            initial.weightGreater = weightGreater;
            initial.depthLess = depthLess;
            initial.depthGreater = depthGreater;
            initial.camberPercent = camberPercent;
            initial.camberMinimum = camberMinimum;
            initial.camberMaximum = camberMaximum;
            initial.minPartial = minPartial;

            initial.steelCode = steelCode;
            initial.combinationsCode = combinationsCode;

            try
            {
                // BinaryFormatter writes type names into the stream. Those names are what
                // InitialBinder checks when ReadInitial loads the file.
                BinaryFormatter formatter = new BinaryFormatter();

                using (FileStream f = new FileStream(fileInitial, FileMode.Create, FileAccess.Write))
                {
                    formatter.Serialize(f, initial);
                    f.Close();
                }
            }
            catch (SerializationException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Restores the settings saved by SaveInitial. Deserialize finishes before any field is
        /// assigned, so a stream that fails to deserialize leaves the current settings unchanged. A
        /// missing file raises FileNotFoundException, an IOException, which is shown rather than
        /// thrown.
        /// </summary>
        void ReadInitial()
        {
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // Each type named in the stream must pass InitialBinder before it is created.
                formatter.Binder = new InitialBinder();

                using (FileStream f = new FileStream(fileInitial, FileMode.Open, FileAccess.Read))
                {
                    // If the root object is some other type that passes the binder, as gives null.
                    // The next line then throws NullReferenceException, which neither catch
                    // handles.
                    Default initial_local = formatter.Deserialize(f) as Default;

                    steel_Ld_CL = initial_local.steel_Ld_CL;
                    steel_Ld_CD_CL = initial_local.steel_Ld_CD_CL;
                    steel_Ld_L = initial_local.steel_Ld_L;
                    steel_Ld_D_L = initial_local.steel_Ld_D_L;
                    steel_delta_CL = initial_local.steel_delta_CL;
                    steel_delta_CD_CL = initial_local.steel_delta_CD_CL;
                    steel_delta_L = initial_local.steel_delta_L;
                    steel_delta_D_L = initial_local.steel_delta_D_L;
                    shored_Ld_CL = initial_local.shored_Ld_CL;
                    shored_Ld_CD_CL = initial_local.shored_Ld_CD_CL;
                    shored_Ld_L = initial_local.shored_Ld_L;
                    shored_Ld_D_L = initial_local.shored_Ld_D_L;
                    shored_delta_CL = initial_local.shored_delta_CL;
                    shored_delta_CD_CL = initial_local.shored_delta_CD_CL;
                    shored_delta_L = initial_local.shored_delta_L;
                    shored_delta_D_L = initial_local.shored_delta_D_L;
                    unshored_Ld_CL = initial_local.unshored_Ld_CL;
                    unshored_Ld_CD_CL = initial_local.unshored_Ld_CD_CL;
                    unshored_Ld_L = initial_local.unshored_Ld_L;
                    unshored_Ld_D_L = initial_local.unshored_Ld_D_L;
                    unshored_delta_CL = initial_local.unshored_delta_CL;
                    unshored_delta_CD_CL = initial_local.unshored_delta_CD_CL;
                    unshored_delta_L = initial_local.unshored_delta_L;
                    unshored_delta_D_L = initial_local.unshored_delta_D_L;

                    steel_Ld = initial_local.steel_Ld;
                    steel_delta = initial_local.steel_delta;
                    shored_Ld = initial_local.shored_Ld;
                    shored_delta = initial_local.shored_delta;
                    unshored_Ld = initial_local.unshored_Ld;
                    unshored_delta = initial_local.unshored_delta;
                    dontCamber = initial_local.dontCamber;
                    camberSpan = initial_local.camberSpan;
                    weightLess = initial_local.weightLess;
                    weightGreater = initial_local.weightGreater;
                    depthLess = initial_local.depthLess;
                    depthGreater = initial_local.depthGreater;
                    camberPercent = initial_local.camberPercent;
                    camberMinimum = initial_local.camberMinimum;
                    camberMaximum = initial_local.camberMaximum;
                    minPartial = initial_local.minPartial;

                    steelCode = initial_local.steelCode;
                    // A stored "ASCE 7-10" is rewritten to "ASCE 7-10/16" so older settings files
                    // still match the current choice. Any other value is copied unchanged.
                    if (initial_local.combinationsCode == "ASCE 7-10") {
                        combinationsCode = "ASCE 7-10/16";
                    } else {
                        combinationsCode = initial_local.combinationsCode;
                    }

                    f.Close();
                }
            }
            catch (SerializationException ex)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resolves each type name found in a settings stream, and throws for any type outside an
        /// allowed set. Default matches by full name alone, whatever the assembly name. Other types
        /// are resolved without throwing, arrays of any rank or nesting are unwrapped to their
        /// element type, and the type is accepted only if that element is primitive, an enum,
        /// string, decimal, or declared in Default's own assembly. For example, System.Double[]
        /// passes through its double element, while a List&lt;double&gt; or a DateTime field is
        /// rejected, so Default can only hold fields of these kinds.
        /// </summary>
        sealed class InitialBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Default).FullName)
                    return typeof(Default);

                // Type.GetType with false returns null for an unresolvable name, and the throw
                // below handles that case.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                Type element = type;
                while (element != null && element.IsArray)
                    element = element.GetElementType();

                if (element != null && (element.IsPrimitive || element.IsEnum || element == typeof(string) || element == typeof(decimal) || element.Assembly == typeof(Default).Assembly))
                    return type;

                throw new SerializationException("Unexpected type in settings file: " + typeName);
            }
        }

        /// <summary>
        /// Fills calcResult with the current inputs, settings and section properties. Arrays are
        /// copied with Clone, so later edits to the form's arrays do not change the stored result.
        /// Clone is shallow, which is enough for these double and string element arrays. Each cast
        /// must match the source array's exact rank, or it throws InvalidCastException; a null
        /// source array throws on Clone.
        /// </summary>
        void SaveInput()
        {
            calcResult.fy = fy;
            calcResult.Es = Es;
            // The stored factor is the larger of the two. For example, phi_sc = 0.9 and
            // stiffnessFactor = 0.8 store 0.9, so calcResult may hold a value different from
            // stiffnessFactor.
            calcResult.stiffnessFactor = Math.Max(phi_sc, stiffnessFactor);

            // Bracing
            calcResult.cb_calc = cb_calc;
            calcResult.cb_user = cb_user;
            calcResult.bracingStatus =  bracingStatus;
            calcResult.bracingSpacing = bracingSpacing;
            calcResult.bracingDistance = (double[,])bracingDistance.Clone();
            calcResult.bracingTop = (string[,])bracingTop.Clone();
            calcResult.bracingBottom = (string[,])bracingBottom.Clone();

            // Overhangs
            calcResult.numberOfSupports = numberOfSupports;
            calcResult.leftCantExists = leftCantExists;
            calcResult.rightCantExists = rightCantExists;
            calcResult.spanLength = (double[])spanLength.Clone();
            calcResult.leftSupport = leftSupport;
            calcResult.rightSupport = rightSupport;

            // Composite
            calcResult.fc = fc;
            calcResult.density = density;
            calcResult.slabThick = slabThick;
            calcResult.interior = interior;
            calcResult.bmSpacing = bmSpacing;
            calcResult.edge = edge;
            calcResult.deckBrand = deckBrand;
            calcResult.deckType = deckType;
            calcResult.deckOrient = deckOrient;
            calcResult.studDiam = studDiam;
            calcResult.studLength = studLength;
            calcResult.studFu = studFu;
            calcResult.studsPerRib = studsPerRib;
            calcResult.specifyPartial = specifyPartial;
            calcResult.specifiedPercent = specifiedPercent;
            calcResult.deflectionFactor = deflectionFactor;
            calcResult.preCombined = preCombined;
            calcResult.SWCalc = SWCalc;
            calcResult.SWCalc_Const = SWCalc_Const;

            // Loading
            calcResult.uniform = (double[,,])uniform.Clone();
            calcResult.concentrated = (double[,,])concentrated.Clone();
            calcResult.startEnd = (double[,,])startEnd.Clone();
            calcResult.dist = (double[,])dist.Clone();
            calcResult.tribWidth = (double[,])tribWidth.Clone();
            calcResult.variable = (double[,,,])variable.Clone();
            calcResult.startEndVariable = (double[,,])startEndVariable.Clone();
            calcResult.tribWidthVariable = (double[,])tribWidthVariable.Clone();
            calcResult.moment = (double[,,])moment.Clone();
            calcResult.distMoment = (double[,])distMoment.Clone();

            // The _Precomb arrays have one rank fewer than their counterparts. For example,
            // concentrated_Precomb is cast to [,] while concentrated is cast to [,,].
            calcResult.uniform_Precomb = (double[,])uniform_Precomb.Clone();
            calcResult.startEnd_Precomb = (double[,,])startEnd_Precomb.Clone();
            calcResult.tribWidth_Precomb = (double[,])tribWidth_Precomb.Clone();
            calcResult.variable_Precomb = (double[,,])variable_Precomb.Clone();
            calcResult.startEndVariable_Precomb = (double[,,])startEndVariable_Precomb.Clone();
            calcResult.tribWidthVariable_Precomb = (double[,])tribWidthVariable_Precomb.Clone();
            calcResult.concentrated_Precomb = (double[,])concentrated_Precomb.Clone();
            calcResult.dist_Precomb = (double[,])dist_Precomb.Clone();
            calcResult.moment_Precomb = (double[,])moment_Precomb.Clone();
            calcResult.distMoment_Precomb = (double[,])distMoment_Precomb.Clone();

            calcResult.uniform_Const = (double[,,])uniform_Const.Clone();
            calcResult.startEnd_Const = (double[,,])startEnd_Const.Clone();
            calcResult.tribWidth_Const = (double[,])tribWidth_Const.Clone();
            calcResult.variable_Const = (double[,,,])variable_Const.Clone();
            calcResult.startEndVariable_Const = (double[,,])startEndVariable_Const.Clone();
            calcResult.tribWidthVariable_Const = (double[,])tribWidthVariable_Const.Clone();
            calcResult.concentrated_Const = (double[,,])concentrated_Const.Clone();
            calcResult.dist_Const = (double[,])dist_Const.Clone();
            calcResult.moment_Const = (double[,,])moment_Const.Clone();
            calcResult.distMoment_Const = (double[,])distMoment_Const.Clone();

            calcResult.uniform_Precomb_Const = (double[,])uniform_Precomb_Const.Clone();
            calcResult.startEnd_Precomb_Const = (double[,,])startEnd_Precomb_Const.Clone();
            calcResult.tribWidth_Precomb_Const = (double[,])tribWidth_Precomb_Const.Clone();
            calcResult.variable_Precomb_Const = (double[,,])variable_Precomb_Const.Clone();
            calcResult.startEndVariable_Precomb_Const = (double[,,])startEndVariable_Precomb_Const.Clone();
            calcResult.tribWidthVariable_Precomb_Const = (double[,])tribWidthVariable_Precomb_Const.Clone();
            calcResult.concentrated_Precomb_Const = (double[,])concentrated_Precomb_Const.Clone();
            calcResult.dist_Precomb_Const = (double[,])dist_Precomb_Const.Clone();
            calcResult.moment_Precomb_Const = (double[,])moment_Precomb_Const.Clone();
            calcResult.distMoment_Precomb_Const = (double[,])distMoment_Precomb_Const.Clone();

            // Always stored as "y", whatever the form held.
            calcResult.distributed_PSF = "y";

            // Settings
            calcResult.type = type;
            calcResult.Beam = beam;
            calcResult.asd = asd;
            calcResult.composite = composite;
            calcResult.shored = shored;
            calcResult.notes = notes;
            calcResult.engineer = engineer;
            calcResult.description = description;
            calcResult.first = first;
            calcResult.units = units;
            // Deflection and camber settings are stored here as well as in the settings file, so a
            // result keeps the limits it was run with.
            calcResult.steel_Ld_CL = steel_Ld_CL;
            calcResult.steel_Ld_CD_CL = steel_Ld_CD_CL;
            calcResult.steel_Ld_L = steel_Ld_L;
            calcResult.steel_Ld_D_L = steel_Ld_D_L;
            calcResult.steel_delta_CL = steel_delta_CL;
            calcResult.steel_delta_CD_CL = steel_delta_CD_CL;
            calcResult.steel_delta_L = steel_delta_L;
            calcResult.steel_delta_D_L = steel_delta_D_L;
            calcResult.shored_Ld_CL = shored_Ld_CL;
            calcResult.shored_Ld_CD_CL = shored_Ld_CD_CL;
            calcResult.shored_Ld_L = shored_Ld_L;
            calcResult.shored_Ld_D_L = shored_Ld_D_L;
            calcResult.shored_delta_CL = shored_delta_CL;
            calcResult.shored_delta_CD_CL = shored_delta_CD_CL;
            calcResult.shored_delta_L = shored_delta_L;
            calcResult.shored_delta_D_L = shored_delta_D_L;
            calcResult.unshored_Ld_CL = unshored_Ld_CL;
            calcResult.unshored_Ld_CD_CL = unshored_Ld_CD_CL;
            calcResult.unshored_Ld_L = unshored_Ld_L;
            calcResult.unshored_Ld_D_L = unshored_Ld_D_L;
            calcResult.unshored_delta_CL = unshored_delta_CL;
            calcResult.unshored_delta_CD_CL = unshored_delta_CD_CL;
            calcResult.unshored_delta_L = unshored_delta_L;
            calcResult.unshored_delta_D_L = unshored_delta_D_L;

            calcResult.steel_Ld = steel_Ld;
            calcResult.steel_delta = steel_delta;
            calcResult.shored_Ld = shored_Ld;
            calcResult.shored_delta = shored_delta;
            calcResult.unshored_Ld = unshored_Ld;
            calcResult.unshored_delta = unshored_delta;
            calcResult.dontCamber = dontCamber;
            calcResult.camberSpan = camberSpan;
            calcResult.weightLess = weightLess;
            calcResult.weightGreater = weightGreater;
            calcResult.depthLess = depthLess;
            calcResult.depthGreater = depthGreater;
            calcResult.camberPercent = camberPercent;
            calcResult.camberMinimum = camberMinimum;
            calcResult.camberMaximum = camberMaximum;
            calcResult.minPartial = minPartial;

            calcResult.steelCode = steelCode;
            calcResult.combinationsCode = combinationsCode;
            calcResult.f1 = f1;
            calcResult.serviceFactors_UserDefined = serviceFactors_UserDefined;
            calcResult.factoredFactors_UserDefined = factoredFactors_UserDefined;

            // Shape - W, M, S, MC
            calcResult.weight = weight;
            calcResult.area = area;
            calcResult.depth = depth;
            calcResult.tw = tw;
            calcResult.bf = bf;
            calcResult.tf = tf;
            calcResult.kdes = kdes;
            calcResult.kdet = kdet;
            calcResult.k1 = k1;
            calcResult.Ix = Ix;
            calcResult.Sx = Sx;
            calcResult.Zx = Zx;
            calcResult.rx = rx;
            calcResult.Iy = Iy;
            calcResult.Sy = Sy;
            calcResult.Zy = Zy;
            calcResult.ry = ry;
            calcResult.J = J;
            calcResult.cw = cw;

            // Shape - Pipe, HSS
            calcResult.tnom = tnom;
            // Both section groups are copied for every beam, with no check on the shape type.
            // Fields unused by the current shape carry whatever values they last held.
            calcResult.tdes = tdes;
            calcResult.oDiam = oDiam;
            calcResult.iDiam = iDiam;
            calcResult.H = H;
            calcResult.r0 = r0;
            calcResult.x = x;
            calcResult.y = y;
            calcResult.Iz = Iz;
            calcResult.Sz = Sz;
            calcResult.rz = rz;
            calcResult.Ht = Ht;
            calcResult.b = b;
            calcResult.t = t;
        }
    }
}
