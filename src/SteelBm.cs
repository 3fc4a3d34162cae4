/*
 * Holds the working state of a Windows Forms beam-design window as instance fields: material, deck
 * and stud defaults, load tables with _Precomb and _Const copies, section properties, force,
 * moment, deflection and strength arrays, file paths and drawing resources. The constructor writes
 * the starting state to the redo file, fills the segment labels and rescales the form's fonts for
 * the screen DPI. Refreshing runs AssignValues, QuickRun, UpdateInput, UpdateOutput, Condensed,
 * Detailed and Render in that order, but only once loadEvent has been set to "n". Most flags are
 * strings compared against "y" and "n" rather than bools, and many arrays share trailing
 * dimensions so one index set works across them.
 */
namespace SteelBm {
    using System;
    using System.IO.Compression;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using Microsoft.Win32;
    
    
    public partial class SteelBm : System.Windows.Forms.Form {
        
        internal double fy = 50d;
        
        internal double Es = 29000;
        
        internal double stiffnessFactor = 1;
        
        /// <summary>
        /// cb_calc starts at "y", and cb_user keeps 1.75 as the alternative value beside it.
        /// </summary>
        internal string cb_calc = "y";
        
        internal double cb_user = 1.75;
        
        /// <summary>
        /// The default model has two supports, neither cantilever flag set, and both ends "Pinned"
        /// as set below.
        /// </summary>
        internal int numberOfSupports = 2;
        
        internal string leftCantExists = "n";
        
        internal string rightCantExists = "n";
        
        /// <summary>
        /// Eight slots. The segment labels filled in the constructor use indices 1 to 7 and leave
        /// index 0 empty, and many arrays below also end in a dimension of 8.
        /// </summary>
        internal double[] spanLength = new double[8];
        
        internal string leftSupport = "Pinned";
        
        internal string rightSupport = "Pinned";
        
        internal double fc = 3000d;
        
        internal double density = 150d;
        
        internal double slabThick = 6d;
        
        internal bool interior = true;
        
        internal double bmSpacing = 5d;
        
        internal double edge = 2d;
        
        /// <summary>
        /// This default matches the name of the VULCRAFT list further down, and deckType "2 VLI" is
        /// one of that list's four entries.
        /// </summary>
        internal string deckBrand = "VULCRAFT";
        
        internal string deckType = "2 VLI";
        
        internal string deckOrient = "T";
        
        /// <summary>
        /// 0.75 equals the 3/4" entry that heads DIAM_in, and DIAM_mm puts "19 mm" first in the
        /// same position.
        /// </summary>
        internal double studDiam = 0.75;
        
        internal double studLength = 5d;
        
        internal double studFu = 65d;
        
        internal int studsPerRib = 1;
        
        /// <summary>
        /// While specifyPartial is "n", specifiedPercent still holds 30; minPartial further down
        /// defaults to 25.
        /// </summary>
        internal string specifyPartial = "n";
        
        internal int specifiedPercent = 30;
        
        internal double deflectionFactor = 0.7;
        
        internal string SWCalc = "y";
        
        internal string SWCalc_Const = "y";
        
        internal string type = "W";
        
        internal string units = "us";
        
        /// <summary>
        /// The 35 in this default name matches weight_us, and the _us section values below start
        /// out as one fixed set.
        /// </summary>
        internal string beam = "W18x35";
        
        internal string asd = "y";
        
        internal string composite = "y";
        
        internal string shored = "n";
        
        private string segmentInLoads = "Span 1";
        
        internal string preCombined = "n";

        /// <summary>
        /// Load tables lead with a dimension of 7 and end with 8. uniform, concentrated and moment
        /// put 9 in the middle, while startEnd puts 3 there.
        /// </summary>
        internal double[,,] uniform = new double[7, 9, 8];
        
        internal double[,,] startEnd = new double[7, 3, 8];
        
        internal double[,] tribWidth = new double[7, 8];
        
        /// <summary>
        /// variable is the only four-dimensional load table: it adds the 9-wide axis to the [7,3,8]
        /// shape that startEndVariable uses.
        /// </summary>
        internal double[,,,] variable = new double[7, 3, 9, 8];
        internal double[,,] startEndVariable = new double[7, 3, 8];
        internal double[,] tribWidthVariable = new double[7, 8];
        
        internal double[,,] concentrated = new double[7, 9, 8];
        
        /// <summary>
        /// dist and distMoment share the [7,8] shape of tribWidth, so one leading and trailing
        /// index pair addresses all three.
        /// </summary>
        internal double[,] dist = new double[7, 8];
        
        internal double[,,] moment = new double[7, 9, 8];
        
        internal double[,] distMoment = new double[7, 8];
        
        /// <summary>
        /// Each _Precomb array has the shape of its regular counterpart with the 9-wide axis
        /// removed, e.g. uniform [7,9,8] becomes [7,8] and variable [7,3,9,8] becomes [7,3,8];
        /// startEnd and tribWidth keep the same shape in both.
        /// </summary>
        internal double[,] uniform_Precomb = new double[7, 8];
        
        internal double[,,] startEnd_Precomb = new double[7, 3, 8];
        
        internal double[,] tribWidth_Precomb = new double[7, 8];
        
        internal double[,,] variable_Precomb = new double[7, 3, 8];
        internal double[,,] startEndVariable_Precomb = new double[7, 3, 8];
        internal double[,] tribWidthVariable_Precomb = new double[7, 8];
        
        internal double[,] concentrated_Precomb = new double[7, 8];
        internal double[,] dist_Precomb = new double[7, 8];
        internal double[,] moment_Precomb = new double[7, 8];
        internal double[,] distMoment_Precomb = new double[7, 8];
        
        /// <summary>
        /// The _Const arrays repeat the regular load tables shape for shape, so any index valid in
        /// one is valid in its _Const partner.
        /// </summary>
        internal double[,,] uniform_Const = new double[7, 9, 8];
        internal double[,,] startEnd_Const = new double[7, 3, 8];
        internal double[,] tribWidth_Const = new double[7, 8];

        internal double[,,,] variable_Const = new double[7, 3, 9, 8];
        internal double[,,] startEndVariable_Const = new double[7, 3, 8];
        internal double[,] tribWidthVariable_Const = new double[7, 8];
        
        internal double[,,] concentrated_Const = new double[7, 9, 8];
        internal double[,] dist_Const = new double[7, 8];
        internal double[,,] moment_Const = new double[7, 9, 8];
        internal double[,] distMoment_Const = new double[7, 8];

        /// <summary>
        /// The _Precomb_Const set mirrors the _Precomb arrays in the same way.
        /// </summary>
        internal double[,] uniform_Precomb_Const = new double[7, 8];
        
        internal double[,,] startEnd_Precomb_Const = new double[7, 3, 8];
        internal double[,] tribWidth_Precomb_Const = new double[7, 8];
        internal double[,,] variable_Precomb_Const = new double[7, 3, 8];
        internal double[,,] startEndVariable_Precomb_Const = new double[7, 3, 8];
        internal double[,] tribWidthVariable_Precomb_Const = new double[7, 8];
        internal double[,] concentrated_Precomb_Const = new double[7, 8];
        internal double[,] dist_Precomb_Const = new double[7, 8];
        internal double[,] moment_Precomb_Const = new double[7, 8];
        internal double[,] distMoment_Precomb_Const = new double[7, 8];
        
        /// <summary>
        /// endMoment shares its [3,11,8] shape with sum further down, while endMomentPre narrows
        /// the middle axis to 3.
        /// </summary>
        internal double[,,] endMoment = new double[3, 11, 8];
        
        internal double[,,] endMomentPre = new double[3, 3, 8];

        /// <summary>
        /// Read from the project's Trial_version resource each time a form instance is built.
        /// </summary>
        private Image watermark = global::SteelBm.Properties.Resources.Trial_version;

        // Messaging about shear and flexural strength
        private string showShearStrength = "n";
        private string showMomentStrength = "n";

        /// <summary>
        /// Starts at 96 and is replaced in the constructor by the screen's horizontal DPI,
        /// truncated to an int.
        /// </summary>
        private int currentDPI = 96;

        /// <summary>
        /// Instance field initializers can only read static members, so direc, direcCommon and
        /// appPath used in these paths are static; each path string is computed when the form is
        /// constructed.
        /// </summary>
        private string fileredo = direc + "\\ALNORIO Structural Software\\ALNORIO Steel6\\fileredo.dat";
        private string fileundo = direc + "\\ALNORIO Structural Software\\ALNORIO Steel6\\fileundo.dat";
        private string fileTwuX = appPath + "\\twux32.exe";

        private double deck_CG = 1d;
        private double deckHeight = 2d;
        private double deck_wr_hr = 3d;
        private double deck_wr = 6d;
        private double deckWeight = 14.166;

        internal double weight_us = 35d;
        internal double area_us = 10.3d;
        internal double depth_us = 17.7d;
        internal double tw_us = 0.3d;
        internal double bf_us = 6d;
        internal double tf_us = 0.425d;
        internal double kdes_us = 0.827d;
        internal double kdet_us = 1.125d;
        internal double k1_us = 0.75d;
        internal double Ix_us = 510d;
        internal double Sx_us = 57.6d;
        internal double Zx_us = 66.5d;
        internal double rx_us = 7.04d;
        internal double Iy_us = 15.3d;
        internal double Sy_us = 5.12d;
        internal double Zy_us = 8.06d;
        internal double ry_us = 1.22d;
        internal double J_us = 0.506d;
        internal double cw_us = 1140d;
        internal double tnom_us = 0.5d;
        internal double tdes_us = 0.5d;
        internal double oDiam_us = 10d;
        internal double iDiam_us = 9d;

        private double phi_v = 0.9;
        private double omega_v = 1.67;

        /// <summary>
        /// Many strength arrays share the [8,15,8] shape. The middle 15 equals the length of combo
        /// and the first axis of VmaxAbs and the other [15,8] envelope arrays.
        /// </summary>
        private double[,,] Mnx_top = new double[8, 15, 8];
        private double[,,] Mnx_bot = new double[8, 15, 8];

        internal double[] Mx_ratio_comp = new double[6];

        /// <summary>
        /// These string arrays share the [8,15,8] shape of the Mnx arrays, so any index triple
        /// valid for one is valid for the other.
        /// </summary>
        private string[,,] limitState_top = new string[8, 15, 8];
        private string[,,] limitState_bot = new string[8, 15, 8];
        private string[,,] limitState_F2_top = new string[8, 15, 8];
        private string[,,] limitState_F2_bot = new string[8, 15, 8];
        private string[,,] limitState_F3_top = new string[8, 15, 8];
        private string[,,] limitState_F3_bot = new string[8, 15, 8];

        private double[,,] Mnx_TorBuckling_F2_top = new double[8, 15, 8];
        private double[,,] Mnx_TorBuckling_F3_top = new double[8, 15, 8];
        private double[,,] Mnx_TorBuckling_F2_bot = new double[8, 15, 8];
        private double[,,] Mnx_TorBuckling_F3_bot = new double[8, 15, 8];
        private double[,,] Mnx_TorBuckling_top = new double[8, 15, 8];
        private double[,,] Mnx_TorBuckling_bot = new double[8, 15, 8];

        private double[,,] Mnx_LTB_F7 = new double[8, 15, 8];

        private double[,] d = new double[24, 8];
        /// <summary>
        /// Five deck names for USD, four each for VULCRAFT and WHEELING, and a single "None" entry
        /// in NONE.
        /// </summary>
        private string[] USD = { "B-LOK", "Inv B-LOK", "1.5 LOK-FLOOR", "2 LOK-FLOOR", "3 LOK-FLOOR" };
        private string[] VULCRAFT = { "1.5 VLI", "1.5 VLR", "2 VLI", "3 VLI" };
        private string[] WHEELING = { "1.5 SB", "1.5 SBR", "2 SB", "3 SB" };
        private string[] NONE = { "None" };
        private string[] DIAM_mm = { "19 mm", "16 mm" };
        private string[] DIAM_in = { "3/4\"", "5/8\"" };

        /// <summary>
        /// Mom_top and Mom_bot extend to 30 on the first axis. bMom_top and bMom_bot keep that 30
        /// but drop the middle axis.
        /// </summary>
        private double[,,] Mom_top = new double[30, 15, 8];
        private double[,,] Mom_bot = new double[30, 15, 8];
        private double[,] bMom_top = new double[30, 8];
        private double[,] bMom_bot = new double[30, 8];
        private double[,] _momCalc = new double[15, 7];

        private int[] studNumber = new int[6];
        private double[] percent = new double[6];
        private double[] S = new double[6];
        private double[] studSpacing = new double[6];

        private double[,] deflection = new double[11, 8];
        private double[] delta_CDs = new double[8];
        private double[] delta_CLs = new double[8];
        private double[] delta_Ds = new double[8];
        private double[] delta_Ls = new double[8];
        private double[] delta_CDc = new double[8];
        private double[] delta_Dc = new double[8];
        private double[] delta_Lc = new double[8];
        private double[] delta_LT = new double[8];
        private double[] delta_CL = new double[8];
        private double[] delta_CD_CL = new double[8];
        private double[] delta_L = new double[8];
        private double[] delta_D_L = new double[8];
        private double[] camber = new double[8];

        /// <summary>
        /// Int arrays parallel to delta_CL, delta_CD_CL, delta_L and delta_D_L, each with 8 slots.
        /// </summary>
        private int[] Ld_CL = new int[8];
        private int[] Ld_CD_CL = new int[8];
        private int[] Ld_L = new int[8];
        private int[] Ld_D_L = new int[8];

        private double[,,] sum = new double[3, 11, 8];
        private double[,] Mi_Support = new double[8, 11];
        private double[,] M_Support = new double[8, 11];
        private double[,] _Mu_Support = new double[8, 15];
        private double[,] _Mu_SupportUse = new double[8, 15];

        /// <summary>
        /// slopeLeft, slopeRight, delta, xPoint and xPoint_Const share a first axis of 66, so any
        /// first index valid in one is valid in the others. These use 11 on the middle axis, while
        /// _Vu, _Mu and _Ms use 15.
        /// </summary>
        private double[,,] V = new double[66, 11, 8];
        private double[,,] M = new double[66, 11, 8];
        private double[,,] slopeLeft = new double[66, 11, 8];
        private double[,,] slopeRight = new double[66, 11, 8];
        private double[,,] delta = new double[66, 11, 8];
        private double[,] maxDelta = new double[11, 8];
        private double[,] xPoint = new double[66, 8];
        private double[,] xPoint_Const = new double[66, 8];
        private double[,,] _Vu = new double[66, 15, 8];
        private double[,,] _Mu = new double[66, 15, 8];
        private double[,,] _Ms = new double[66, 15, 8];
        private double[,] MmaxPosUnfactored = new double[11, 8];

        private double[,] VmaxAbs = new double[15, 8];
        private double[,] MmaxAbs = new double[15, 8];
        private double[,] MmaxPos = new double[15, 8];
        private double[,] MmaxNeg = new double[15, 8];
        private double[,] Mu_MaxNegLeft = new double[15, 8];
        private double[,] Mu_MaxNegRight = new double[15, 8];
        private double[] MMaxPosAllSpans = new double[15];
        private double[] MMaxNegAllSpans = new double[15];
        private double[,] VMaxPos = new double[15, 8];
        private double[] VMaxPosAllSpans = new double[15];
        private double[,] VMaxNeg = new double[15, 8];
        private double[] VMaxNegAllSpans = new double[15];
        private double[,] Ru = new double[8, 15];
        private double[,] R = new double[8, 11];
        /// <summary>
        /// Index and label start in step: 1 matches "Span 1", which is segment[1] as set in the
        /// constructor. segmentInDiagrams starts on the same label.
        /// </summary>
        private int segmentInLoadsIndex = 1;
        private string segmentInDiagrams = "Span 1";
        private int combInDiagramsIndex = 1;
        private int spanTest = 1;

        internal double b = 4d;
        internal double t = 0.5d;
        internal double r0 = 8d;
        internal double H = 0.72d;
        internal double Iz = 103d;
        internal double Sz = 20.6d;
        internal double rz = 2.56d;
        internal double Ht = 0.72d;

        private double Sds = 0.75;
        private double omegaZero = 3;
        private string seismicProvisions = "n";

        // lateral bracing variables
        internal string bracingStatus = "Continuous";
        internal double bracingSpacing = 1d;
        internal double[,] bracingDistance = new double[7, 8];
        /// <summary>
        /// Unlike the double arrays, which start at zero, these string entries start as null until
        /// assigned.
        /// </summary>
        internal string[,] bracingTop = new string[7, 8];
        internal string[,] bracingBottom = new string[7, 8];

        /// <summary>
        /// The Combinations dialog object is created together with the form rather than on demand.
        /// </summary>
        private Combinations.Combinations combDlg = new Combinations.Combinations();
        private string f1 = "0.5";
        private string[] combo = new string[15];

        private double[,] serviceFactors_UserDefined = new double[13, 6];
        private double[,] factoredFactors_UserDefined = new double[12, 6];
        /// <summary>
        /// All three combination counts start at 1.
        /// </summary>
        private int numberOfFactoredCombs = 1;
        private int numberOfServiceCombs = 1;
        private int numberOfCombs = 1;

        /// <summary>
        /// Defaults fit the "us" units setting: 12 inches per foot, an inch factor of 1 that
        /// changes nothing it multiplies, and 1000 pounds per kip.
        /// </summary>
        private double unitDivider = 12;
        private double inchConverter = 1;
        private double psfDivider = 1000;

        private double[,,] cb_Use_top = new double[8, 15, 8];
        private double[,,] cb_Use_bot = new double[8, 15, 8];

        /// <summary>
        /// Each group holds four integer span ratios and four absolute limits. The steel, shored
        /// and unshored groups start with identical values.
        /// </summary>
        internal int steel_Ld_CL = 360;
        internal int steel_Ld_CD_CL = 240;
        internal int steel_Ld_L = 360;
        internal int steel_Ld_D_L = 240;
        internal double steel_delta_CL = 0.5;
        internal double steel_delta_CD_CL = 1d;
        internal double steel_delta_L = 0.5;
        internal double steel_delta_D_L = 1d;

        internal int shored_Ld_CL = 360;
        internal int shored_Ld_CD_CL = 240;
        internal int shored_Ld_L = 360;
        internal int shored_Ld_D_L = 240;
        internal double shored_delta_CL = 0.5;
        internal double shored_delta_CD_CL = 1d;
        internal double shored_delta_L = 0.5;
        internal double shored_delta_D_L = 1d;

        internal int unshored_Ld_CL = 360;
        internal int unshored_Ld_CD_CL = 240;
        internal int unshored_Ld_L = 360;
        internal int unshored_Ld_D_L = 240;
        internal double unshored_delta_CL = 0.5;
        internal double unshored_delta_CD_CL = 1d;
        internal double unshored_delta_L = 0.5;
        internal double unshored_delta_D_L = 1d;

        /// <summary>
        /// The cantilever ratios are half the others (180 against 360, 120 against 240), while the
        /// absolute limits match the other groups.
        /// </summary>
        internal int cantilever_Ld_CL = 180;
        internal int cantilever_Ld_CD_CL = 120;
        internal int cantilever_Ld_L = 180;
        internal int cantilever_Ld_D_L = 120;
        internal double cantilever_delta_CL = 0.5;
        internal double cantilever_delta_CD_CL = 1d;
        internal double cantilever_delta_L = 0.5;
        internal double cantilever_delta_D_L = 1d;

        /// <summary>
        /// In every group the _Ld flag starts at "y" and the _delta flag at "n".
        /// </summary>
        internal string steel_Ld = "y";
        internal string steel_delta = "n";
        internal string shored_Ld = "y";
        internal string shored_delta = "n";
        internal string unshored_Ld = "y";
        internal string unshored_delta = "n";
        internal string cantilever_Ld = "y";
        internal string cantilever_delta = "n";

        internal string dontCamber = "n";
        internal double camberSpan = 25d;
        internal double weightLess = 10d;
        internal double weightGreater = 211d;
        internal double depthLess = 10d;
        internal double depthGreater = 30d;
        internal int camberPercent = 75;
        internal double camberMinimum = 0.75;
        internal double camberMaximum = 4d;
        internal int minPartial = 25;

        internal double[] ratio_delta_CL = new double[8];
        internal double[] ratio_delta_CD_CL = new double[8];
        internal double[] ratio_delta_L = new double[8];
        internal double[] ratio_delta_D_L = new double[8];

        internal string steelCode = "AISC 360-16";
        internal string combinationsCode = "ASCE 7-10";

        /// <summary>
        /// The default depth_us of 17.7 falls inside this 12 to 24 range.
        /// </summary>
        private double depthMin_us = 12;
        private double depthMax_us = 24;

        /// <summary>
        /// Both paths are built from direcCommon rather than direc, unlike the undo and redo files.
        /// </summary>
        private string fileInitial = direcCommon + "\\ALNORIO Structural Software\\ALNORIO Steel6\\bm_default.def";

        private string fileName = direcCommon + "\\ALNORIO Structural Software\\ALNORIO Steel6\\formula.png";

        /// <summary>
        /// Default and CalculationResult objects are created per form instance, so each window
        /// starts with its own copies.
        /// </summary>
        private Default initial = new Default();

        private CalculationResult calculationResult = new CalculationResult();

        private double[] Mnx_comp = new double[6];
        private double[] w_SW = new double[11];

        private double[] stiffness = new double[8];
        private double[,] DF = new double[3, 8];

        private string[] segment = new string[8];

        private int k_controls = 1;
        private int k_controls_Const = 1;
        private int Lc_controls_Const = 1;
        private int Lc_controls_Pos = 1;
        private int Lc_controls = 1;

        /// <summary>
        /// Cb_top and Cb_bot match cb_Use_top and cb_Use_bot in shape, while Lb_top and Lb_bot drop
        /// the middle axis.
        /// </summary>
        private double[,,] Cb_top = new double[8, 15, 8];
        private double[,] Lb_top = new double[8, 8];
        private double[,,] Cb_bot = new double[8, 15, 8];
        private double[,] Lb_bot = new double[8, 8];
        private double[,,] Mmax_absolute_top = new double[8, 15, 8];
        private double[,,] Mmax_absolute_bot = new double[8, 15, 8];
        private double[,,] Mmax_negative = new double[8, 15, 8];
        private double[,,] Mmax_positive = new double[8, 15, 8];
        private double[] Mmax = new double[10];
        private double[,] momCalc = new double[11, 8];
        private double[,,] Fcr_F2_top = new double[8, 15, 8];
        private double[,,] Fcr_F2_bot = new double[8, 15, 8];
        private double[,,] Mnx_F2_top = new double[8, 15, 8];
        private double[,,] Mnx_F2_bot = new double[8, 15, 8];
        private double[,,] Mnx_F3_top = new double[8, 15, 8];
        private double[,,] Mnx_F3_bot = new double[8, 15, 8];

        private double[,,] Mnx_F7 = new double[8, 15, 8];
        private double[,,] Mn_F8 = new double[8, 15, 8];
        private string[,,] limitState_F7 = new string[8, 15, 8];
        private string[,,] limitState_F8 = new string[8, 15, 8];

        private int k_Pos_Const = 1;
        private int k_Neg_Const = 1;
        private int k_Pos = 1;
        private int k_Neg = 1;

        private double[] Ieff = new double[6];
        private double[,] delta_up1_w = new double[11, 8];
        private double[,] delta_up2_w = new double[11, 8];
        private double[,] delta_down_w = new double[11, 8];
        private double[,] delta_SW = new double[11, 8];
        private double[,] delta_P = new double[11, 8];
        private double[,] delta_M_left = new double[11, 8];
        private double[,] delta_M_right = new double[11, 8];

        /// <summary>
        /// Fonts, the pen and the StringFormat are created once per form and reused for drawing;
        /// they hold GDI+ resources for the form's lifetime.
        /// </summary>
        private Font font1 = new Font("Arial", 10);
        private Font font2 = new Font("Arial", 10, FontStyle.Bold);
        private Font font3 = new Font("Arial", 10, FontStyle.Italic);
        private Font font4 = new Font("Wingdings", 12, FontStyle.Bold);
        private Font font5 = new Font("Arial", 10, FontStyle.Underline);
        private Font font6 = new Font("Segoe UI Emoji", 16);
        private Font font7 = new Font("Microsoft Sans Serif", 7);
        private Font font8 = new Font("Microsoft Sans Serif", 8);
        private Pen cir = new Pen(Color.Black);
        /// <summary>
        /// The "y" start makes Refreshing do nothing until this is set to "n".
        /// </summary>
        private string loadEvent = "y";
        private int page = 1;
        private StringFormat sf = new StringFormat();

        /// <summary>
        /// InitializeComponent must run first, because the font assignments at the end set
        /// properties on controls it creates.
        /// </summary>
        public SteelBm() {
            InitializeComponent();

            // filename points at fileredo only for the duration of SaveFile and is then reset to
            // null. The form's starting state is written to the redo file and no file name stays
            // selected afterwards.
            filename = fileredo;
            SaveFile();
            filename = null;

            // Index 0 stays null. Spans are labelled 1 to 5, with "L Cant" and "R Cant" at 6 and
            // 7, which fills the eight slots of the array.
            segment[1] = "Span 1";
            segment[2] = "Span 2";
            segment[3] = "Span 3";
            segment[4] = "Span 4";
            segment[5] = "Span 5";
            segment[6] = "L Cant";
            segment[7] = "R Cant";

            // The using block disposes the Graphics object as soon as the DPI has been read.
            using (Graphics g = CreateGraphics()) {
                currentDPI = (int)g.DpiX;
            }

            // Dividing by the DPI ratio shrinks the inherited font. At 144 DPI an 8.25-point font
            // becomes 8.25 × 96 / 144 = 5.5 points, and at 96 DPI it is unchanged.
            this.Font = new Font(Font.FontFamily, Font.Size * 96 / currentDPI);

            // 792 is 8.25 × 96, so the tab controls get 8.25 points at 96 DPI and 6.6 points at
            // 120 DPI. Both tab controls share one Font instance.
            tabControlInput.Font = tabControl2.Font = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
            // 864 is 9 × 96, which gives 9 points at 96 DPI and 7.2 points at 120 DPI.
            menuStrip1.Font = new Font("Segoe UI", (float)(864d / currentDPI));
        }

        /// <summary>
        /// The backing field starts as a new instance, so reads return an object unless a caller
        /// assigns null through the setter, which does no check.
        /// </summary>
        public CalculationResult calcResult {
            get { return calculationResult; }
            set { calculationResult = value; }
        }

        /// <summary>
        /// Runs the whole refresh in a fixed order: values are assigned and QuickRun executes
        /// before the update, Condensed, Detailed and Render calls.
        /// </summary>
        public void Refreshing() {
            // Any value other than "n", including the initial "y", makes the call return without
            // doing anything.
            if (loadEvent == "n") {
                AssignValues();
                QuickRun();
                UpdateInput();
                UpdateOutput();
                Condensed();
                Detailed();
                Render();
            }
        }
    }
}
