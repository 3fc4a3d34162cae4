using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SteelBm
{
    partial class SteelBm
    {
        /// <summary>
        /// Rows of the result arrays (_Vu, xPoint) that the diagrams read: each member is the row its
        /// number names.
        /// </summary>
        private enum pos
        {
            P0S = 0,
            P1SLZL = 1,
            P2HGCL = 2,
            P3HCL = 3,
            P4CLCL = 4,
            P5CLCL = 5,
            P5LS = 5,
            P6SCL = 6,
            P7SCL = 7,
            P8MX = 8,
            P9MX = 9,
            P10MX = 10,
            P11CLS = 11,
            P12MX = 12,
            P13MX = 13,
            P14SCLSS = 14,
            P15SCLSS = 15,
            P16SCL = 16,
            P17SCL = 17,
            P18HCLOCL = 18,
            P19HCLOCL = 19,
            P20HCLOCL = 20,
            P21RS = 21,
            P22RS = 22,
            P23RS = 23,
            P24RS = 24,
            P25RS = 25,
            P26RS = 26,
            P27RS = 27,
            P28RS = 28,
            P29RS = 29,
            P30RS = 30,
            P31RS = 31,
            P32RS = 32,
            P33RS = 33,
            P34RS = 34,
            P35RS = 35,
            P36RS = 36,
            P37RS = 37,
            P38RS = 38,
            P39RS = 39,
            P40RS = 40,
            P41RS = 41,
            P42RS = 42,
            P43RS = 43,
            P44RS = 44,
            P45RS = 45,
            P46RS = 46,
            P47RS = 47,
            P48RS = 48,
            P49RS = 49,
            P50RS = 50,
            P51RS = 51,
            P52RS = 52,
            P53RS = 53,
            P54RS = 54,
            P55RS = 55,
            P56RS = 56,
            P57SZRCL = 57,
            P61LSMaxSpan = 61
        }

        // Folders the program's own files start from: redo/undo per user, defaults and the formula
        // image for all users, the updater beside the program.
        private static string direc = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private static string direcCommon = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        private static string appPath = Application.StartupPath;

        /// <summary>
        /// False until defaults are saved: a new installation has none, and the start saves the
        /// window's own start values as the defaults that ReadInitial seeds a new design with.
        /// </summary>
        internal bool DefaultsSaved
        {
            get { return File.Exists(fileInitial); }
        }

        private const double pi = Math.PI;
        // Resistance factors: concrete (CSA S16-19) and stud capacity reduction; the ASD divisors
        // follow 1.67 = 1 / 0.5988 for steel.
        private const double phi_c = 0.65, omega_c = 2.3, phiV = 0.75, omega_sc = 1.875;

        // Unit labels of the report and output pages, set with the units.
        private string kip, inches, feet, ksi, k_ft, k_in, inches2, inches3, inches4, inches6, k_per_ft, psf,
                       lb_ft, pcf, psi;

        private string limitState_controls, limitState_controls_Const, limitState_Neg, limitState_Pos,
                       limitState_Const, limitState_Neg_Const, M_stage_controls, segment_MmaxPos,
                       segment_MmaxNeg, comb_MmaxPos, comb_MmaxNeg, combInDiagrams, fileSave = "";

        // The report pages size their diagrams from the images they drew last, so the first
        // print starts from blank images of the sizes Graph3 to Graph5 draw.
        private Image graphImage3 = new Bitmap(690, 145), graphImage4 = new Bitmap(690, 185), graphImage5 = new Bitmap(690, 185);
        private Image graphImage6c, graphImage16;

        private Control lastControlEntered;

        internal int compact_flex_web_x, compact_flex_flange_x, compact_flex_web_y, compact_flex_flange_y,
                     slender_comp_web, slender_comp_flange, a_Neg, a_Pos, a_Pos_Const, a_Neg_Const, a_controls,
                     a_controls_Const, segmentInDiagramsIndex, Lc_Neg, Lc_Pos, Lc_Neg_Const, Lc_Const, Lc_VMax,
                     Lc_MmaxPos, Lc_MmaxNeg, Lc_MMax, k_delta_D_L_controls, k_delta_CD_CL_controls,
                     k_delta_CL_controls, k_delta_L_controls, k_MmaxPos, k_MmaxNeg, i_MmaxNeg, k_VMax, k_MMax,
                     location_MmaxNeg, totalPages, studNumberFull, studNumberMin, endCoord;

        // Results of the checks, read by the output and report pages.
        internal double C, h, Mpx, teff, kv, beff, Cv, phiSteel, Fs, phiConcrete, Qn1, Aw, y2, Vn_yielding, Mp,
                        Vn_buckling, Qns2, Qns1, Smax, Pyw, PNA, supportLength, phiQn, Vn, Asc, Mpx_F7,
                        Mnx_Yielding, Mpw, Ap, c, Mnx_LocalBuckling, Lp_F2, Mnx_WebLocalBuckling_F7, rts, Ec,
                        Myx, Mnx_WebLocalBuckling, Mnx_FlangeLocalBuckling, ho, Qn2, Mmax_Abs_atLb, Lr_F2,
                        Vy_ratio, Itr, Fcr_G6, c1, Smin, Mnx_Yielding_Const, Fcr_G6b, Fcr_G6a, phiMn_Const,
                        phiMn, Mx_ratio_Const, Mx_ratio, Mnx_Yielding_F2, Mnx_TorBuckling_controls_Const,
                        Mnx_TorBuckling_controls, Ctop, alpha1, Rg, Mnx_LocalBuckling_Const,
                        Mnx_FlangeLocalBuckling_F7, Mn_LocalBuckling_F8, allow_Ld_D_L, allow_Ld_CD_CL, Qn,
                        Mnx_Pos, Mnx_Neg, Mmax_Neg, VMax, Rp, Mnx_Neg_Const, Mnx_Const, Mmax_Pos_atLb,
                        Mmax_Pos, Mmax_Neg_atLb, Mmax_Neg_Const, Mmax_Const, Cbot, Mmax_composite, M_LT,
                        allow_Ld_L, allow_Ld_CL, Mnx_LocalBuckling_F3, Mmax_controls_Const, Mmax_controls,
                        Lp_F7, lambda_pf, Mnx_Yielding_F7, Mnx_TorBuckling_Neg, Mc_Neg, Mb_Neg, Ma_Neg,
                        Fcr_Neg, Cb_Neg, y_us, x_us, t_us, rz_us, r0_us, b_us, Sz_us, Mp_F8, Mnx_Yielding_Neg,
                        Mnx_WebLocalBuckling_Neg, Mnx_WebLocalBuckling_Const, Mnx_LocalBuckling_Neg,
                        Mnx_FlangeLocalBuckling_Neg, Mnx_FlangeLocalBuckling_Const, Mn_Yielding_F8, Iz_us,
                        Ht_us, H_us, Fye, Cb_controls_Const, Cb_controls, Cb_Pos, Cb_Neg_Const, Cb_Const,
                        allow_delta_L, allow_delta_D_L, allow_delta_CL, allow_delta_CD_CL, W_slab, Str,
                        Mnx_controls_Const, Mnx_controls, Mnx_TorBuckling_Neg_Const, Mnx_TorBuckling_Const,
                        Mc_Neg_Const, Mc_Const, Mb_Neg_Const, Mb_Const, Ma_Neg_Const, Ma_Const, Lr_F7,
                        Fcr_Neg_Const, Fcr_Const, lambda_rf, lambda, Mnx_Yielding_Neg_Const,
                        Mnx_WebLocalBuckling_Neg_Const, Mnx_LocalBuckling_Neg_Const,
                        Mnx_FlangeLocalBuckling_Neg_Const, phiVn, Mnx_TorBuckling_Pos, Mc, Mb, Ma, MMaxPos,
                        MMaxNeg, MMax, Fcr_controls_Const, Fcr_controls, Fcr_Pos, Mnx_Yielding_Pos,
                        Mnx_WebLocalBuckling_Pos, Mnx_LocalBuckling_Pos, Mnx_FlangeLocalBuckling_Pos,
                        Mc_controls_Const, Mc_controls, Mb_controls_Const, Mb_controls, Ma_controls_Const,
                        Ma_controls, phiMn_composite, maxRatio, Mmin;
    }
}
