/*
 * Works out a Cb value for each of seven segments on the top and bottom of every span, storing
 * segment lengths, extreme moments and Cb results in shared arrays of the form. For each span and
 * second index, moments are first sampled at 29 positions through Moment_atX. Positions 0 to 7
 * bound the seven segments, and positions 8 to 28 give three interior moments per segment. Each
 * segment calls MomentMax_atLb and then reads Mmax_Pos_atLb, Mmax_Neg_atLb and Mmax_Abs_atLb
 * before the next call. The top side depends on bracingStatus, the bottom side does not, and spans
 * 6 and 7 end with the full span length and Cb of 1.
 */
using System;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads bMom_top, bMom_bot, bracingStatus,
        /// MmaxPos and spanLength, so those must be filled before it runs. It writes Mom_top,
        /// Mom_bot, Lb_top, Lb_bot, Mmax_positive, Mmax_negative, both Mmax_absolute arrays and
        /// both Cb arrays.
        /// </summary>
        void Cb_Calc()
            // Cb_values calculation
        {
            // Span index starts at 1, so index 0 of the span dimension is never written. With
            // numberOfSupports of 4, spans 1, 2 and 3 are processed; with 1 or fewer the method
            // does nothing.
            for (int j = 1; j < numberOfSupports; j++)
            {
                // Second index runs from 1 to 14; index 0 is never written here.
                for (int i = 1; i < 15; i++)
                {
                    // All 29 samples for this i and j must be filled before the segment regions
                    // below, because each segment reads two end moments and three interior moments
                    // from them.
                    for (int t = 0; t < 29; t++)
                    {
                        // Moment_atX gets one position for span j and returns a two-dimensional
                        // array, of which only entry [i, j] is kept.
                        Mom_top[t, i, j] = Moment_atX(bMom_top[t, j], j)[i, j];
                        Mom_bot[t, i, j] = Moment_atX(bMom_bot[t, j], j)[i, j];
                    }

                    #region Cb1
                    // Segment length is the gap between two consecutive positions; for example 0
                    // and 3.5 give Lb_top[1, j] = 3.5. It is set even when bracing is continuous.
                    Lb_top[1, j] = bMom_top[1, j] - bMom_top[0, j];

                    // Any bracingStatus other than the exact, case-sensitive string "Continuous"
                    // takes the computed path.
                    if (bracingStatus != "Continuous")
                    {
                        // The next two lines read Mmax_Pos_atLb and Mmax_Abs_atLb, which nothing
                        // in this method assigns. They are taken as the result of this call for
                        // the stretch between the two positions, so the call must stay ahead of
                        // those reads.
                        MomentMax_atLb(bMom_top[0, j], bMom_top[1, j], i, j);

                        // Largest signed moment of the segment, compared against both end moments.
                        // With 12 inside and ends -5 and 8 the result is 12.
                        Mmax_positive[1, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[0, i, j]), Mom_top[1, i, j]);
                        // Compares magnitudes, so a segment with 12 inside and ends -20 and 8
                        // records 20, while Mmax_positive holds 12.
                        Mmax_absolute_top[1, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[0, i, j])), Math.Abs(Mom_top[1, i, j]));
                        // Cb gets four magnitudes: the segment's largest absolute moment and the
                        // samples at positions 8, 9 and 10. Segment k uses positions 3k+5, 3k+6
                        // and 3k+7, so segment 7 uses 26, 27 and 28.
                        Cb_top[1, i, j] = Cb(Math.Abs(Mmax_absolute_top[1, i, j]), Math.Abs(Mom_top[8, i, j]), Math.Abs(Mom_top[9, i, j]), Math.Abs(Mom_top[10, i, j]));
                    }
                    else
                    {
                        // Continuous bracing takes the span value MmaxPos[i, j] and leaves
                        // Mmax_absolute_top unwritten, so it keeps whatever it held before.
                        Mmax_positive[1, i, j] = MmaxPos[i, j];
                        // A fixed value replaces the Cb call for every top segment when bracing is
                        // continuous.
                        Cb_top[1, i, j] = 3;
                    }
                    // Runs inside both loops. When j is 6 or 7, the computed segment length above
                    // is replaced at once by the full span length.
                    Lb_top[1, 6] = spanLength[6];  //Cb for span 7
                    Lb_top[1, 7] = spanLength[7];  //Cb for span 8

                    // Assigned after the computed Cb, so spans 6 and 7 end with Cb of 1 for every
                    // i, whatever bracingStatus says.
                    Cb_top[1, i, 6] = Cb_top[1, i, 7] = 1;
                    #endregion


                    #region Cb2
                    // Same steps as segment 1, one position later: ends at positions 1 and 2,
                    // interior samples 11 to 13.
                    Lb_top[2, j] = bMom_top[2, j] - bMom_top[1, j];
                    if (bracingStatus != "Continuous")
                    {
                        MomentMax_atLb(bMom_top[1, j], bMom_top[2, j], i, j);

                        Mmax_positive[2, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[1, i, j]), Mom_top[2, i, j]);
                        Mmax_absolute_top[2, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[1, i, j])), Math.Abs(Mom_top[2, i, j]));
                        Cb_top[2, i, j] = Cb(Math.Abs(Mmax_absolute_top[2, i, j]), Math.Abs(Mom_top[11, i, j]), Math.Abs(Mom_top[12, i, j]), Math.Abs(Mom_top[13, i, j]));

                    }
                    else
                    {
                        Mmax_positive[2, i, j] = MmaxPos[i, j];
                        Cb_top[2, i, j] = 3;
                    }
                    Lb_top[2, 6] = spanLength[6];
                    Lb_top[2, 7] = spanLength[7];
                    Cb_top[2, i, 6] = Cb_top[2, i, 7] = 1;
                    #endregion

                    #region Cb3
                    // Segment 3: ends at positions 2 and 3, interior samples 14 to 16.
                    Lb_top[3, j] = bMom_top[3, j] - bMom_top[2, j];

                    if (bracingStatus != "Continuous")
                    {
                        MomentMax_atLb(bMom_top[2, j], bMom_top[3, j], i, j);

                        Mmax_positive[3, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[2, i, j]), Mom_top[3, i, j]);
                        Mmax_absolute_top[3, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[2, i, j])), Math.Abs(Mom_top[3, i, j]));
                        Cb_top[3, i, j] = Cb(Math.Abs(Mmax_absolute_top[3, i, j]), Math.Abs(Mom_top[14, i, j]), Math.Abs(Mom_top[15, i, j]), Math.Abs(Mom_top[16, i, j]));
                    }
                    else
                    {
                        Mmax_positive[3, i, j] = MmaxPos[i, j];
                        Cb_top[3, i, j] = 3;


                    }

                    Lb_top[3, 6] = spanLength[6];
                    Lb_top[3, 7] = spanLength[7];
                    Cb_top[3, i, 6] = Cb_top[3, i, 7] = 1;
                    #endregion

                    #region Cb4


                    // Segment 4: ends at positions 3 and 4, interior samples 17 to 19.
                    Lb_top[4, j] = bMom_top[4, j] - bMom_top[3, j];

                    if (bracingStatus != "Continuous")
                    {
                        MomentMax_atLb(bMom_top[4, j], bMom_top[3, j], i, j);
                        Mmax_positive[4, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[3, i, j]), Mom_top[4, i, j]);
                        Mmax_absolute_top[4, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[3, i, j])), Math.Abs(Mom_top[4, i, j]));
                        Cb_top[4, i, j] = Cb(Math.Abs(Mmax_absolute_top[4, i, j]), Math.Abs(Mom_top[17, i, j]), Math.Abs(Mom_top[18, i, j]), Math.Abs(Mom_top[19, i, j]));
                    }
                    else
                    {
                        Mmax_positive[4, i, j] = MmaxPos[i, j];
                        Cb_top[4, i, j] = 3;


                    }
                    Lb_top[4, 6] = spanLength[6];
                    Lb_top[4, 7] = spanLength[7];
                    Cb_top[4, i, 6] = Cb_top[4, i, 7] = 1;
                    #endregion

                    #region Cb5

                    // Segment 5: ends at positions 4 and 5, interior samples 20 to 22.
                    Lb_top[5, j] = bMom_top[5, j] - bMom_top[4, j];

                    if (bracingStatus != "Continuous")
                    {
                        MomentMax_atLb(bMom_top[4, j], bMom_top[5, j], i, j);
                        Mmax_positive[5, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[4, i, j]), Mom_top[5, i, j]);
                        Mmax_absolute_top[5, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[4, i, j])), Math.Abs(Mom_top[5, i, j]));
                        Cb_top[5, i, j] = Cb(Math.Abs(Mmax_absolute_top[5, i, j]), Math.Abs(Mom_top[20, i, j]), Math.Abs(Mom_top[21, i, j]), Math.Abs(Mom_top[22, i, j]));
                    }
                    else
                    {
                        Mmax_positive[5, i, j] = MmaxPos[i, j];
                        Cb_top[5, i, j] = 3;
                    }
                    Lb_top[5, 6] = spanLength[6];
                    Lb_top[5, 7] = spanLength[7];
                    Cb_top[5, i, 6] = Cb_top[5, i, 7] = 1;

                    #endregion

                    #region Cb6
                    // Segment 6: ends at positions 5 and 6, interior samples 23 to 25.
                    Lb_top[6, j] = bMom_top[6, j] - bMom_top[5, j];

                    if (bracingStatus != "Continuous")
                    {
                        MomentMax_atLb(bMom_top[5, j], bMom_top[6, j], i, j);
                        Mmax_positive[6, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[5, i, j]), Mom_top[6, i, j]);
                        Mmax_absolute_top[6, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[5, i, j])), Math.Abs(Mom_top[6, i, j]));
                        Cb_top[6, i, j] = Cb(Math.Abs(Mmax_absolute_top[6, i, j]), Math.Abs(Mom_top[23, i, j]), Math.Abs(Mom_top[24, i, j]), Math.Abs(Mom_top[25, i, j]));
                    }
                    else
                    {
                        Mmax_positive[6, i, j] = MmaxPos[i, j];
                        Cb_top[6, i, j] = 3;


                    }
                    Lb_top[6, 6] = spanLength[6];
                    Lb_top[6, 7] = spanLength[7];
                    Cb_top[6, i, 6] = Cb_top[6, i, 7] = 1;

                    #endregion

                    #region Cb7
                    // Segment 7 is the last, so bMom_top needs positions 0 to 7 filled for every
                    // processed span.
                    Lb_top[7, j] = bMom_top[7, j] - bMom_top[6, j];

                    if (bracingStatus != "Continuous")
                    {
                        MomentMax_atLb(bMom_top[6, j], bMom_top[7, j], i, j);
                        Mmax_positive[7, i, j] = Math.Max(Math.Max(Mmax_Pos_atLb, Mom_top[6, i, j]), Mom_top[7, i, j]);
                        Mmax_absolute_top[7, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_top[6, i, j])), Math.Abs(Mom_top[7, i, j]));
                        Cb_top[7, i, j] = Cb(Math.Abs(Mmax_absolute_top[7, i, j]), Math.Abs(Mom_top[26, i, j]), Math.Abs(Mom_top[27, i, j]), Math.Abs(Mom_top[28, i, j]));
                    }
                    else
                    {
                        Mmax_positive[7, i, j] = MmaxPos[i, j];
                        Cb_top[7, i, j] = 3;

                    }
                    Lb_top[7, 6] = spanLength[6];
                    Lb_top[7, 7] = spanLength[7];
                    Cb_top[7, i, 6] = Cb_top[7, i, 7] = 1;

                    #endregion


                    // Bottom Cb

                    #region Cb1

                    Lb_bot[1, j] = bMom_bot[1, j] - bMom_bot[0, j];

                    // The bottom side has no bracingStatus check, so this call and the Cb below
                    // run for every bracing setting. The fields read next are taken from this
                    // call.
                    MomentMax_atLb(bMom_bot[0, j], bMom_bot[1, j], i, j);

                    // Math.Min keeps the most negative value. With -15 inside and ends -4 and 6
                    // the result is -15; if all three are positive, the smallest is stored.
                    Mmax_negative[1, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[0, i, j]), Mom_bot[1, i, j]);
                    // Mmax_Abs_atLb is read after the bottom call, not the top one.
                    Mmax_absolute_bot[1, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[0, i, j])), Math.Abs(Mom_bot[1, i, j]));
                    // Uses the same sample positions 8 to 10 as top segment 1, but read from
                    // Mom_bot.
                    Cb_bot[1, i, j] = Cb(Math.Abs(Mmax_absolute_bot[1, i, j]), Math.Abs(Mom_bot[8, i, j]), Math.Abs(Mom_bot[9, i, j]), Math.Abs(Mom_bot[10, i, j]));


                    Lb_bot[1, 6] = spanLength[6];        //Cb for span 7
                    Lb_bot[1, 7] = spanLength[7];        //Cb for span 8

                    // Assigned after the computed bottom Cb, so bottom values for spans 6 and 7
                    // are also forced to 1.
                    Cb_bot[1, i, 6] = Cb_bot[1, i, 7] = 1;
                    #endregion

                    #region Cb2
                    Lb_bot[2, j] = bMom_bot[2, j] - bMom_bot[1, j];
                    MomentMax_atLb(bMom_bot[1, j], bMom_bot[2, j], i, j);

                    Mmax_negative[2, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[1, i, j]), Mom_bot[2, i, j]);
                    Mmax_absolute_bot[2, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[1, i, j])), Math.Abs(Mom_bot[2, i, j]));
                    // Bottom segment 2 matches the top layout: ends at positions 1 and 2, samples
                    // 11 to 13.
                    Cb_bot[2, i, j] = Cb(Math.Abs(Mmax_absolute_bot[2, i, j]), Math.Abs(Mom_bot[11, i, j]), Math.Abs(Mom_bot[12, i, j]), Math.Abs(Mom_bot[13, i, j]));

                    Lb_bot[2, 6] = spanLength[6];
                    Lb_bot[2, 7] = spanLength[7];
                    Cb_bot[2, i, 6] = Cb_bot[2, i, 7] = 1;
                    #endregion

                    #region Cb3
                    Lb_bot[3, j] = bMom_bot[3, j] - bMom_bot[2, j];
                    MomentMax_atLb(bMom_bot[2, j], bMom_bot[3, j], i, j);

                    Mmax_negative[3, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[2, i, j]), Mom_bot[3, i, j]);
                    Mmax_absolute_bot[3, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[2, i, j])), Math.Abs(Mom_bot[3, i, j]));
                    Cb_bot[3, i, j] = Cb(Math.Abs(Mmax_absolute_bot[3, i, j]), Math.Abs(Mom_bot[14, i, j]), Math.Abs(Mom_bot[15, i, j]), Math.Abs(Mom_bot[16, i, j]));

                    Lb_bot[3, 6] = spanLength[6];
                    Lb_bot[3, 7] = spanLength[7];
                    Cb_bot[3, i, 6] = Cb_bot[3, i, 7] = 1;
                    #endregion

                    #region Cb4

                    // Bottom segment 4: ends at positions 3 and 4, samples 17 to 19.
                    Lb_bot[4, j] = bMom_bot[4, j] - bMom_bot[3, j];
                    MomentMax_atLb(bMom_bot[3, j], bMom_bot[4, j], i, j);

                    Mmax_negative[4, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[3, i, j]), Mom_bot[4, i, j]);
                    Mmax_absolute_bot[4, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[3, i, j])), Math.Abs(Mom_bot[4, i, j]));
                    Cb_bot[4, i, j] = Cb(Math.Abs(Mmax_absolute_bot[4, i, j]), Math.Abs(Mom_bot[17, i, j]), Math.Abs(Mom_bot[18, i, j]), Math.Abs(Mom_bot[19, i, j]));

                    Lb_bot[4, 6] = spanLength[6];
                    Lb_bot[4, 7] = spanLength[7];
                    Cb_bot[4, i, 6] = Cb_bot[4, i, 7] = 1;
                    #endregion

                    #region Cb5 

                    // Bottom segment 5: ends at positions 4 and 5, samples 20 to 22.
                    Lb_bot[5, j] = bMom_bot[5, j] - bMom_bot[4, j];
                    MomentMax_atLb(bMom_bot[4, j], bMom_bot[5, j], i, j);

                    Mmax_negative[5, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[4, i, j]), Mom_bot[5, i, j]);
                    Mmax_absolute_bot[5, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[4, i, j])), Math.Abs(Mom_bot[5, i, j]));
                    Cb_bot[5, i, j] = Cb(Math.Abs(Mmax_absolute_bot[5, i, j]), Math.Abs(Mom_bot[20, i, j]), Math.Abs(Mom_bot[21, i, j]), Math.Abs(Mom_bot[22, i, j]));

                    Lb_bot[5, 6] = spanLength[6];
                    Lb_bot[5, 7] = spanLength[7];
                    Cb_bot[5, i, 6] = Cb_bot[5, i, 7] = 1;
                    #endregion

                    #region Cb6

                    // Bottom segment 6: ends at positions 5 and 6, samples 23 to 25.
                    Lb_bot[6, j] = bMom_bot[6, j] - bMom_bot[5, j];
                    MomentMax_atLb(bMom_bot[5, j], bMom_bot[6, j], i, j);

                    Mmax_negative[6, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[5, i, j]), Mom_bot[6, i, j]);
                    Mmax_absolute_bot[6, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[5, i, j])), Math.Abs(Mom_bot[6, i, j]));
                    Cb_bot[6, i, j] = Cb(Math.Abs(Mmax_absolute_bot[6, i, j]), Math.Abs(Mom_bot[23, i, j]), Math.Abs(Mom_bot[24, i, j]), Math.Abs(Mom_bot[25, i, j]));

                    Lb_bot[6, 6] = spanLength[6];
                    Lb_bot[6, 7] = spanLength[7];
                    Cb_bot[6, i, 6] = Cb_bot[6, i, 7] = 1;
                    #endregion

                    #region Cb7
                    Lb_bot[7, j] = bMom_bot[7, j] - bMom_bot[6, j];
                    MomentMax_atLb(bMom_bot[6, j], bMom_bot[7, j], i, j);

                    Mmax_negative[7, i, j] = Math.Min(Math.Min(Mmax_Neg_atLb, Mom_bot[6, i, j]), Mom_bot[7, i, j]);
                    Mmax_absolute_bot[7, i, j] = Math.Max(Math.Max(Mmax_Abs_atLb, Math.Abs(Mom_bot[6, i, j])), Math.Abs(Mom_bot[7, i, j]));
                    // Samples 26 to 28 complete the layout: seven segments use all 21 positions
                    // from 8 to 28.
                    Cb_bot[7, i, j] = Cb(Math.Abs(Mmax_absolute_bot[7, i, j]), Math.Abs(Mom_bot[26, i, j]), Math.Abs(Mom_bot[27, i, j]), Math.Abs(Mom_bot[28, i, j]));


                    Lb_bot[7, 6] = spanLength[6];
                    Lb_bot[7, 7] = spanLength[7];
                    // Last write for this i and j. The next i resamples all 29 moments and
                    // recomputes every segment, rewriting the same segment lengths.
                    Cb_bot[7, i, 6] = Cb_bot[7, i, 7] = 1;
                    #endregion
                }


            }
        }
    }
}
