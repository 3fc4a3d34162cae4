using System;

namespace SteelBm
{
    public partial class SteelBm
    {
        /// <summary>
        /// Sets stud strength phiQn, effective slab thickness, full and minimum shear connection,
        /// then per span the connection S[k], stud counts, spacing and Ieff. Each step reads fields
        /// set by the steps before it, so the order matters.
        /// </summary>
        private void Composite()
        {
            // Calculate concrete modulus of elasticity and shear stud area
            if (units == "us")
            {
                Ec = steelCode == "CSA S16-19"
                    ? 54.2 * Math.Sqrt(fc)
                    : 33 * Math.Pow(density, 1.5) / 1000 * Math.Sqrt(fc);

                // Exact comparison: any diameter other than exactly 0.75 gets the smaller stud
                // area.
                Asc = studDiam == 0.75 ? 0.442 : 0.307;
            }
            else if (units == "si")
            {
                Ec = steelCode == "CSA S16-19"
                    ? 4500 * Math.Sqrt(fc)
                    : 0.043 * Math.Pow(density / 9.81, 1.5) * Math.Sqrt(fc);

                Asc = studDiam == 0.75 ? 2.85 : 1.98;
            }
            else
            {
                Ec = steelCode == "CSA S16-19"
                    ? 14339 * Math.Sqrt(fc)
                    : 0.14 * Math.Pow(density, 1.5) * Math.Sqrt(fc);

                Asc = studDiam == 0.75 ? 2.85 : 1.98;
            }

            // Calculate modular ratio
            n = Es / Ec;

            if (steelCode == "CSA S16-19")
            {
                if (units == "us")
                {
                    Qns1 = 0.5 * Asc * Math.Sqrt(fc / 1000 * Ec);
                    Qns2 = Asc * studFu;
                }
                else if (units == "si")
                {
                    Qns1 = 0.5 * Asc * Math.Sqrt(fc * Ec) / 10;
                    Qns2 = Asc * studFu / 10;
                }
                else
                {
                    Qns1 = 0.5 * Asc * Math.Sqrt(fc * Ec) / 1000;
                    Qns2 = Asc * studFu / 1000;
                }

                Ap = Ap_Calc();

                if (deckBrand == "None")
                {
                    Qn1 = Qns1;
                    Qn2 = Qns2;
                }
                else
                {
                    if (deckOrient == "T")
                    {
                        // Transverse deck: the coefficient switches at a deck height of 3 for us
                        // and 7.5 otherwise. Qn2 is the solid-slab limit.
                        Qn1 = units == "us"
                            ? (deckHeight >= 3 ? 4.2 : 7.32) * Ap * Math.Sqrt(fc) / 1e3 :
                            (units == "si"
                                ? (deckHeight >= 7.5 ? 0.35 : 0.61) * Ap * Math.Sqrt(fc) / 10 :
                                (deckHeight >= 7.5 ? 1.12 : 1.95) * Ap * Math.Sqrt(fc) / 1e3);

                        Qn2 = Math.Min(Qns1, Qns2);
                    }
                    else
                    {
                        if (units == "us")
                        {
                            // Wide parallel ribs (wr/hr of 1.5 or more) scale the solid-slab
                            // value. For example, wr/hr of 2.1 gives a factor of about phiV + 0.1.
                            // Narrower ribs use the formula below, and Qn2 is then reduced by
                            // phiV.
                            if (deck_wr_hr >= 1.5)
                            {
                                Qn1 = Math.Min(Qns1, Qns2) * (phiV + 0.167 * (deck_wr_hr - 1.5));
                                Qn2 = Math.Min(Qns1, Qns2);
                            }
                            else
                            {
                                Qn1 = 8.4 * ((0.92 * deck_wr_hr * studLength * studDiam * inchConverter *
                                              Math.Pow(fc, phi_sc) / 1000) + 132 * inchConverter * studDiam *
                                             inchConverter * Math.Pow(fc, 0.2) / 1000);

                                Qn2 = phiV * Math.Min(Qns1, Qns2);
                            }
                        }
                        else if (units == "si")
                        {
                            if (deck_wr_hr >= 1.5)
                            {
                                Qn1 = Math.Min(Qns1, Qns2) * (phiV + 0.167 * (deck_wr_hr - 1.5));
                                Qn2 = Math.Min(Qns1, Qns2);
                            }
                            else
                            {
                                Qn1 = 0.92 * deck_wr_hr * studLength * studDiam * inchConverter *
                                             Math.Pow(fc, phi_sc) / 10 + 132 * inchConverter * studDiam *
                                             inchConverter * Math.Pow(fc, 0.2) / 10;

                                Qn2 = phiV * Math.Min(Qns1, Qns2);
                            }
                        }
                        else
                        {
                            if (deck_wr_hr >= 1.5)
                            {
                                Qn1 = Math.Min(Qns1, Qns2) * (phiV + 0.167 * (deck_wr_hr - 1.5));
                                Qn2 = Math.Min(Qns1, Qns2);
                            }
                            else
                            {
                                Qn1 = 3.4 * ((0.92 * deck_wr_hr * studLength * studDiam * inchConverter *
                                              Math.Pow(fc, phi_sc) / 1000) + 132 * inchConverter * studDiam *
                                             inchConverter * Math.Pow(fc, 0.2) / 1000);

                                Qn2 = phiV * Math.Min(Qns1, Qns2);
                            }
                        }
                    }
                }

                // The lower limit governs. asd "n" applies phi_sc; any other value divides by
                // omega_sc.
                Qn = Math.Min(Qn1, Qn2);
                phiQn = asd == "n" ? phi_sc * Qn : Qn / omega_sc;
            }
            else
            {
                if (deckBrand == "None")
                {
                    Rp = phiV;
                    Rg = 1;
                }
                else
                {
                    // Rp and Rg reduce only the stud-steel limit. Transverse ribs take Rp 0.6,
                    // with Rg 0.85 unless there is one stud per rib. Parallel ribs take Rg 0.85
                    // below a wr/hr of 1.5.
                    if (deckOrient == "T")
                    {
                        Rp = 0.6;
                        if (studsPerRib == 1)
                        {
                            Rg = 1;
                        }
                        else
                        {
                            Rg = 0.85;
                        }
                    }
                    else
                    {
                        Rp = phiV;
                        if (deck_wr_hr >= 1.5)
                        {
                            Rg = 1;
                        }
                        else
                        {
                            Rg = 0.85;
                        }
                    }
                }

                if (units == "us")
                {
                    Qn1 = 0.5 * Asc * Math.Sqrt(fc / 1000 * Ec);
                    Qn2 = Rg * Rp * Asc * studFu;
                }
                else if (units == "si")
                {
                    Qn1 = 0.5 * Asc * Math.Sqrt(fc / 10 * Ec / 10);
                    Qn2 = Rg * Rp * Asc * studFu / 10;
                }
                else
                {
                    Qn1 = 0.5 * Asc * Math.Sqrt(fc * Ec) / 1000;
                    Qn2 = Rg * Rp * Asc * studFu / 1000;
                }

                Qn = Math.Min(Qn1, Qn2);
                phiQn = asd == "n" ? 0.9 * Qn : Qn / 1.67;
            }

            if (steelCode == "CSA S16-19")
            {
                alpha1 = phi_sc;
                // asd is tested against "y" here but against "n" for phiQn, so the two choices
                // agree only when asd is one of those two values.
                if (asd == "y")
                {
                    // 0.5988023952095809 is 1/1.67, so multiplying by it matches the Qn/1.67 used
                    // for stud strength.
                    phiConcrete = 0.4347826086956522;
                    phiSteel = 0.5988023952095809;
                }
                else
                {
                    phiConcrete = phi_c; // CSA S16-19
                    phiSteel = 0.9;
                }
            }
            else
            {
                alpha1 = 0.85;
                if (asd == "y")
                {
                    phiSteel = phiConcrete = 0.5988023952095809;
                }
                else
                {
                    phiSteel = 0.9;
                    phiConcrete = 0.9;
                }
            }

            if (steelCode == "CSA S16-19")
            {
                // Under CSA, a deck shallower than 1.5 times inchConverter with ribs wider than
                // 4.9 times inchConverter counts the full slab; otherwise only concrete above the
                // deck counts. Math.Max holds teff at zero when the deck is as deep as the slab,
                // and a zero teff makes the concrete limit in Smax zero.
                if (deckHeight < 1.5 * inchConverter && deck_wr > 4.9 * inchConverter)
                    teff = slabThick;
                else
                    teff = Math.Max(0, slabThick - deckHeight);
            }
            else
            {
                // Transverse deck removes the whole deck height; otherwise only up to deck_CG.
                if (deckOrient == "T")
                    teff = Math.Max(0, slabThick - deckHeight);
                else
                    teff = Math.Max(0, slabThick - deck_CG);
            }

            if (units == "us")
            {
                // Full connection is the lesser of concrete compression over beff by teff and
                // steel yield. Smin is minPartial percent of it.
                Smax = Math.Min(phiConcrete * alpha1 * fc / 1000 * beff * 12 * teff, phiSteel * area * fy);
                Smin = Smax * minPartial / 100;
            }
            else if (units == "si")
            {
                Smax = Math.Min(phiConcrete * alpha1 * fc / 10 * beff * 100 * teff, phiSteel * area * fy / 10);
                Smin = Smax * minPartial / 100;
            }
            else
            {
                Smax = Math.Min(phiConcrete * alpha1 * fc * beff * 100 * teff, phiSteel * area * fy) / 1000;
                Smin = Smax * minPartial / 100;
            }

            // For HSS the two side walls act as the web, so tw is twice the wall thickness. This
            // must come before Pyw and Mpw, which read depth, tf and tw.
            if (type == "HSS")
            {
                depth = Ht;
                tf = tdes;
                tw = 2 * tdes;
            }

            if (units == "us")
            {
                Pyw = phiSteel * (depth - 2 * tf) * tw * fy;
                // Plastic moment of the web alone: the clear height depth - 2tf squared, times tw
                // and fy, over 4.
                Mpw = phiSteel * Math.Pow(depth - 2 * tf, 2) * tw * fy / 4;
            }
            else if (units == "si")
            {
                Pyw = phiSteel * (depth - 2 * tf) * tw * fy / 10;
                Mpw = phiSteel * Math.Pow(depth - 2 * tf, 2) * tw * fy / 10 / 4;
            }
            else
            {
                Pyw = phiSteel * (depth - 2 * tf) * tw * fy / 1000;
                Mpw = phiSteel * Math.Pow(depth - 2 * tf, 2) * tw * fy / 1000 / 4;
            }

            // Spans are indexed 1 to numberOfSupports - 1; index 0 is not touched here.
            for (var k = 1; k < numberOfSupports; k++)
            {
                if (specifyPartial == "n")
                {
                    S[k] = Smin;

                    // Each pass computes strength for the current S[k] and then adds one stud's
                    // strength, phiQn. It stops once strength reaches 1.05 times the largest
                    // positive moment, or once the previous S[k] reached Smax. S[k] leaves one
                    // phiQn above the value last passed to CompositeStrength and can exceed Smax.
                    // phiQn must be positive, or S[k] never grows toward Smax.
                    do
                    {
                        CompositeStrength(k, alpha1, phiConcrete, phiSteel);
                        S[k] += phiQn;
                    } while (Mnx_comp[k] < 1.05 * MmaxPos[Lc_Pos, k] && S[k] - phiQn < Smax);
                }
                else
                {
                    S[k] = specifiedPercent * Smax / 100;
                    CompositeStrength(k, alpha1, phiConcrete, phiSteel);
                }

                // Clamped to between minPartial and 100, because S[k] can pass Smax in the loop
                // above.
                percent[k] = Math.Max(minPartial, Math.Min(S[k] / Smax * 100, 100));
                // Convert.ToInt32 rounds to nearest rather than truncating, so each count is
                // round(x + 0.99). For example, 10.2 gives 11 and 10.6 gives 12.
                studNumberFull = Convert.ToInt32(Smax / phiQn + 0.99);
                studNumber[k] = Convert.ToInt32(S[k] / phiQn + 0.99);
                studNumberMin = Convert.ToInt32(Smin / phiQn + 0.99);
                // Studs are grouped studsPerRib to a rib, so the spacing is per group rather than
                // per stud.
                studSpacing[k] = spanLength[k] * unitDivider / studNumber[k] * studsPerRib;
                Mx_ratio_comp[k] = MmaxPos[Lc_Pos, k] / Mnx_comp[k];
            }

            // Effective moment of inertia
            for (var k = 1; k < numberOfSupports; k++)
            {
                // Itr, Ctop, Cbot, Str and M_LT do not depend on k, so after the loop they hold
                // the last pass's values. Only Ieff[k] differs per span.
                if (units == "us")
                {
                    // Transformed section with the slab width divided by n. The distance d =
                    // depth/2 + slabThick - teff/2 runs from the steel centroid to the slab
                    // centroid. The subtracted (Ac*d)^2/(Ac+As) term moves the axis to the
                    // combined centroid.
                    Itr = Ix + beff * 12 / n * Math.Pow(teff, 3) / 12 +
                          beff * 12 / n * teff * Math.Pow(depth / 2 + slabThick - teff / 2, 2) -
                          Math.Pow(beff * 12 / n * teff * (depth / 2 + slabThick - teff / 2), 2) /
                          (beff * 12 / n * teff + area);

                    // Ctop is the distance from the slab top to the composite neutral axis: the
                    // steel centroid's distance less the shift Ac*d/(Ac+As). Cbot and Str use it
                    // for the bottom fibre.
                    Ctop = depth / 2 + slabThick - beff * 12 / n * teff *
                        (depth / 2 + slabThick - teff / 2) / (beff * 12 / n * teff + area);

                    Cbot = depth + slabThick - Ctop;
                    Str = Itr / Cbot;

                    // The stiffness gain over bare steel grows with the square root of S/Smax,
                    // capped at 1. An S/Smax of 0.25 gives half of phiV*Itr - Ix. Math.Max keeps
                    // Ieff from dropping below Ix.
                    Ieff[k] = Ix + Math.Pow(Math.Min(S[k] / Smax, 1), 0.5) * Math.Max(0, phiV * Itr - Ix);
                    M_LT = 0.0002 * Ec * beff * 12 * teff * (Ctop - teff / 2) / 12;
                }
                else if (units == "si")
                {
                    Itr = Ix + beff * 100 / n * Math.Pow(teff, 3) / 12 +
                          beff * 100 / n * teff * Math.Pow(depth / 2 + slabThick - teff / 2, 2) -
                          Math.Pow(beff * 100 / n * teff * (depth / 2 + slabThick - teff / 2), 2) /
                          (beff * 100 / n * teff + area);

                    Ctop = depth / 2 + slabThick - beff * 100 / n * teff *
                        (depth / 2 + slabThick - teff / 2) / (beff * 100 / n * teff + area);

                    Cbot = depth + slabThick - Ctop;
                    Str = Itr / Cbot;

                    Ieff[k] = Ix + Math.Pow(Math.Min(S[k] / Smax, 1), 0.5) * Math.Max(0, phiV * Itr - Ix);
                    M_LT = 0.0002 * Ec / 10 * beff * 100 * teff * (Ctop - teff / 2) / 100;
                }
                else
                {
                    Itr = Ix + beff * 100 / n * Math.Pow(teff, 3) / 12 +
                          beff * 100 / n * teff * Math.Pow(depth / 2 + slabThick - teff / 2, 2) -
                          Math.Pow(beff * 100 / n * teff * (depth / 2 + slabThick - teff / 2), 2) /
                          (beff * 100 / n * teff + area);

                    Ctop = depth / 2 + slabThick - beff * 100 / n * teff *
                        (depth / 2 + slabThick - teff / 2) / (beff * 100 / n * teff + area);

                    Cbot = depth + slabThick - Ctop;
                    Str = Itr / Cbot;

                    Ieff[k] = Ix + Math.Pow(Math.Min(S[k] / Smax, 1), 0.5) * Math.Max(0, phiV * Itr - Ix);
                    M_LT = 0.0002 * Ec / 1000 * beff * 100 * teff * (Ctop - teff / 2) / 100;
                }
            }
        }

        /// <summary>
        /// Clears rows 1 to 10, columns 1 to 7, then divides maxDelta by EI per span. Span columns
        /// run to numberOfSupports - 1 and must stay below 6, since columns 6 and 7 are written
        /// afterwards.
        /// </summary>
        private void Deflection(double I)
        {
            for (var k = 1; k < 11; k++)
            for (var t = 1; t < 8; t++)
                deflection[k, t] = 0;

            if (units == "us")
            {
                for (var k = 1; k < 11; k++)
                {
                    for (var t = 1; t < numberOfSupports; t++)
                        deflection[k, t] = maxDelta[k, t] / (Es * I / (12 * 12)) * 12;

                    // Column 6 adds the slope at the first support times spanLength[6]. Column 7
                    // subtracts the slope at the last support times spanLength[7].
                    deflection[k, 6] = (maxDelta[k, 6] + slopeLeft[1, k, 1] * spanLength[6]) / (Es * I / (12 * 12)) *
                                       12;

                    deflection[k, 7] =
                        (maxDelta[k, 7] - slopeRight[1, k, numberOfSupports - 1] * spanLength[7]) /
                        (Es * I / (12 * 12)) * 12;
                }
            }
            else if (units == "si")
            {
                for (var k = 1; k < 11; k++)
                {
                    for (var t = 1; t < numberOfSupports; t++)
                        deflection[k, t] = maxDelta[k, t] / (Es / 10 * I / 10_000) * 100;

                    deflection[k, 6] = (maxDelta[k, 6] + slopeLeft[1, k, 1] * spanLength[6]) / (Es / 10 * I / 10_000) *
                                       100;

                    deflection[k, 7] =
                        (maxDelta[k, 7] - slopeRight[1, k, numberOfSupports - 1] * spanLength[7]) /
                        (Es / 10 * I /
                         10_000) * 100;
                }
            }
            else
            {
                for (var k = 1; k < 11; k++)
                {
                    for (var t = 1; t < numberOfSupports; t++)
                        deflection[k, t] = maxDelta[k, t] / (Es / 1000 * I / 10_000) * 100;

                    deflection[k, 6] = (maxDelta[k, 6] + slopeLeft[1, k, 1] * spanLength[6]) / (Es / 1000 * I / 10_000) *
                                       100;

                    deflection[k, 7] =
                        (maxDelta[k, 7] - slopeRight[1, k, numberOfSupports - 1] * spanLength[7]) /
                        (Es / 1000 * I /
                         10_000) * 100;
                }
            }
        }

        /// <summary>
        /// Six cases of stud length against rib width and deck height cover every length, so Ap is
        /// always assigned. Only exactly two studs per rib add the second-stud strip of 3 times
        /// inchConverter; other counts keep the single-stud area. The result is stored in the Ap
        /// field as well as returned.
        /// </summary>
        private double Ap_Calc()
        {
            if (studLength <= deck_wr / 4) // si
            {
                Ap = 4 * Math.Sqrt(2) * Math.Pow(studLength, 2);

                if (studsPerRib == 2)
                    Ap += 2 * Math.Sqrt(2) * studLength * (3 * inchConverter);
            }
            else if (studLength <= 3 * deck_wr / 4 && studLength <= deck_wr / 4 + deckHeight) // sii
            {
                Ap = Math.Sqrt(2) * studLength * (2 * studLength + deck_wr / 2);

                if (studsPerRib == 2)
                    Ap += Math.Sqrt(2) * (3 * inchConverter) * (studLength + deck_wr / 4);
            }
            else if (studLength > 3 * deck_wr / 4 && studLength <= deck_wr / 4 + deckHeight) // siii
            {
                Ap = 2 * Math.Sqrt(2) * studLength * deck_wr;

                if (studsPerRib == 2)
                    Ap += Math.Sqrt(2) * (3 * inchConverter) * deck_wr;
            }
            else if (studLength > deck_wr / 4 + deckHeight && studLength <= 3 * deck_wr / 4) // siv
            {
                Ap = Math.Sqrt(2) * (4 * Math.Pow(studLength, 2) - 4 * studLength * deckHeight +
                                         2 * Math.Pow(deckHeight, 2) + deckHeight * deck_wr / 2);

                if (studsPerRib == 2)
                    Ap += Math.Sqrt(2) * (3 * inchConverter) * (2 * studLength - deckHeight);
            }
            else if (studLength > deck_wr / 4 + deckHeight && studLength > 3 * deck_wr / 4 &&
                     studLength <= 3 * deck_wr / 4 + deckHeight) // sv
            {
                Ap = Math.Sqrt(2) * (2 * Math.Pow(studLength - deckHeight, 2) +
                                     deckHeight * deck_wr / 2 + 3 * studLength * deck_wr / 2);

                if (studsPerRib == 2)
                    Ap += Math.Sqrt(2) * (3 * inchConverter) * (studLength - deckHeight + 3 * deck_wr / 4);
            }
            else if (studLength > 3 * deck_wr / 4 + deckHeight) // svi
            {
                Ap = Math.Sqrt(2) * (4 * Math.Pow(studLength - deckHeight, 2) + 2 * deckHeight * deck_wr);

                if (studsPerRib == 2)
                    Ap += 2 * Math.Sqrt(2) * (3 * inchConverter) * (studLength - deckHeight);
            }

            return Ap;
        }
    }
}
