using System;
using System.Drawing;

using System.Windows.Forms;
using CoreModel;


namespace SteelBm {
        /// <summary>
        /// Marked serializable so a whole design can be saved and reloaded; every field below,
        /// including the arrays and the logo image, is part of that state.
        /// </summary>
        [Serializable]
        public class CalculationResult : ICloneable
        {

            public CalculationResult()
            {
            }
            // Basic Stuff
            private string beam;
            /// <summary>
            /// Reading Beam when it is blank stores a default name in the field, so this getter has
            /// a side effect. Once filled, later changes to unitsGlobal or the section database no
            /// longer change it.
            /// </summary>
            public string Beam
            {
                get
                {
                    if (string.IsNullOrWhiteSpace(beam))
                    {
                        // Only the exact lowercase string "us" picks the US default; any other
                        // value, including null, falls through to the metric name.
                        if (unitsGlobal == "us")
                        {
                            beam = "W18X35";
                        }
                        else
                        {
                            beam = "W460X52";
                        }
                        // This check runs after the units choice, so with the EU database the
                        // result is always "IPE A 360", whatever unitsGlobal holds.
                        if (CoreModel.UserSettings.SectionDatabase == "EU")
                        {
                            beam = "IPE A 360";
                        }
                    }
                    // Never returns blank: an empty or whitespace value is replaced before
                    // returning.
                    return beam;
                }
                // Setting null or whitespace is allowed; the next read will put a default back.
                set { beam = value; }
            }
            public string project { get; set; }
            public string engineer { get; set; }
            public string description { get; set; }
            public string calcName { get; set; }
            public Image logo { get; set; }
            public string includeLogo { get; set; }
            public string includeCompanyName { get; set; }
            public string companyName { get; set; }
            public string key { get; set; }
            public string demo { get; set; }
            public string address { get; set; }
            public string city { get; set; }
            public string wideScreen { get; set; }
            public string first { get; set; }
            public string unitsGlobal { get; set; }
            public string version { get; set; }

            /// <summary>
            /// Numeric defaults here give a new instance a complete starting design, so a form can
            /// show values before the user enters any.
            /// </summary>
            internal double fy = 50;
            internal double Es = 29000;
            internal double stiffnessFactor = 1.0;
            internal double deflectionFactor;
            internal double length = 20;
            internal double leftCant = 6;
            internal double rightCant;
            /// <summary>
            /// The six bracing positions all start at -1, not zero, so code that reads them can
            /// tell them apart from a real position of zero.
            /// </summary>
            internal double bracing1 = -1;
            internal double bracing2 = -1;
            internal double bracing3 = -1;
            internal double bracing4 = -1;
            internal double bracing5 = -1;
            internal double bracing6 = -1;
            internal string bracing1_top;
            internal string bracing2_top;
            internal string bracing3_top;
            internal string bracing4_top;
            internal string bracing5_top;
            internal string bracing6_top;
            internal string bracing1_bot;
            internal string bracing2_bot;
            internal string bracing3_bot;
            internal string bracing4_bot;
            internal string bracing5_bot;
            internal string bracing6_bot;
            /// <summary>
            /// Yes/no options are kept as the strings "y" and "n", not bools. Anything that
            /// compares them must use the same lowercase letters.
            /// </summary>
            internal string continuous = "n";
            internal string cb_calc = "y";
            internal double cb_user = 1.0;
            internal int numberOfSupports = 2;
            internal string leftCantExists = "n";
            internal string rightCantExists = "n";
            /// <summary>
            /// The last dimension of 8 recurs in the span, bracing and load arrays below, so each
            /// of those keeps one slot per span entry. Resizing one means resizing the others
            /// together.
            /// </summary>
            internal double[] spanLength = new double[8];
            internal string leftSupport = "Pinned";
            internal string rightSupport = "Pinned";
            internal string bracingStatus = "Continuous";
            internal double bracingSpacing = 1.0;
            internal double[,] bracingDistance = new double[7, 8];
            internal string[,] bracingTop = new string[7, 8];
            internal string[,] bracingBottom = new string[7, 8];
            internal string notes;
            internal string dontCamber;
            /// <summary>
            /// The section family is read from the user settings when the object is built. If the
            /// setting changes afterwards, existing instances keep their old family.
            /// </summary>
            internal string type = CoreModel.UserSettings.SectionDatabase == "EU" ? "IPE" : "W";
            /// <summary>
            /// Public wrapper over the internal field. The geometry properties below follow the
            /// same pattern, so the field and the property always hold the same value.
            /// </summary>
            public string Type
            {
                get { return type; }
                set { type = value; }
            }
            internal double H;
            internal double r0;
            internal double x;
            internal double y;
            internal double Iz;
            internal double Sz;
            internal double rz;
            internal double Ht;
            internal double b;
            internal double t;
            public double Tnom { get { return tnom; } set { tnom = value; } }
            /// <summary>
            /// Tnom, Tdes, ODiam and IDiam start as 0.5, 0.5, 10 and 9. The inner diameter
            /// therefore starts 1 below the outer one.
            /// </summary>
            internal double tnom = 0.5;
            public double TW { get { return tw; } set { tw = value; } }
            public double Tdes { get { return tdes; } set { tdes = value; } }
            internal double tdes = 0.5;
            public double ODiam { get { return oDiam; } set { oDiam = value; } }
            internal double oDiam = 10;
            public double IDiam { get { return iDiam; } set { iDiam = value; } }
            internal double iDiam = 9;
            public double R0 { get { return r0; } set { r0 = value; } }
            /// <summary>
            /// The property H1 reads and writes the field H, and HT maps to Ht. The property names
            /// do not match the field names, so look at the body before renaming either one.
            /// </summary>
            public double H1 { get { return H; } set { H = value; } }
            public double X { get { return x; } set { x = value; } }
            public double Y { get { return y; } set { y = value; } }
            public double B { get { return b; } set { b = value; } }
            public double IZ { get { return Iz; } set { Iz = value; } }
            public double T { get { return t; } set { t = value; } }
            public double SZ { get { return Sz; } set { Sz = value; } }
            public double RZ { get { return rz; } set { rz = value; } }
            public double K1 { get { return k1; } set { k1 = value; } }
            public double Area { get { return area; } set { area = value; } }
            public double Depth { get { return depth; } set { depth = value; } }
            public double Weight { get { return weight; } set { weight = value; } }
            public double Bf { get { return bf; } set { bf = value; } }
            public double HT { get { return Ht; } set { Ht = value; } }
            public double Tf { get { return tf; } set { tf = value; } }
            public double Kdes { get { return kdes; } set { kdes = value; } }
            public double Kdet { get { return kdet; } set { kdet = value; } }
            public double IX { get { return Ix; } set { Ix = value; } }
            public double ZX { get { return Zx; } set { Zx = value; } }
            public double SX { get { return Sx; } set { Sx = value; } }
            public double RX { get { return rx; } set { rx = value; } }
            public double IY { get { return Iy; } set { Iy = value; } }
            public double ZY { get { return Zy; } set { Zy = value; } }
            public double SY { get { return Sy; } set { Sy = value; } }
            public double RY { get { return ry; } set { ry = value; } }
            public double J_Torsion { get { return J; } set { J = value; } }
            public double CW { get { return cw; } set { cw = value; } }

            // Load
            internal string units = "us";                    //Units used when from GUI, else, Unknown 
            
            // Design
            internal string asd = "n";                        // Load combination
            internal string composite = "y";              // y/n for composite / non-composite design
            internal string shored = "n";              // n/y for Shored / Unshored
            internal string preCombined = "n";              // y/n for precombined loads
            internal string SWCalc = "y";              // y/n for calculation of member self weight
            internal string SWCalc_Const = "y";       // y/n for calculation of member self weight under construction
            internal double w_CDL;                       // Kip/ft  uniformly distributed cladding dead load
            internal double w_LL;                        // Kip/ft  uniformly distributed live load
            internal double w_CLL;                       // Kip/ft  uniformly distributed cladding live load
            /// <summary>
            /// The precombined arrays have a middle dimension of 3, while uniform and concentrated
            /// use 11. Index ranges differ between the combined and separate load sets, so do not
            /// copy loops from one to the other.
            /// </summary>
            internal double[,,] uniformPre = new double[3, 3, 8];     // Stuffs for precombined
            internal double[,,] startEndPre = new double[3, 3, 8];
            internal double[,,] concentratedPre = new double[7, 3, 8];
            internal double[,] distPre = new double[7, 8];
            internal double[,,] endMoment = new double[3, 11, 8];
            internal double[,,] endMomentPre = new double[3, 3, 8];
            internal double[,,] uniform = new double[7, 11, 8];
            internal double[,,] startEnd = new double[7, 3, 8];
            internal double[,,] concentrated = new double[7, 11, 8];
            internal double[,] dist = new double[7, 8];
            internal double[,] tribWidth = new double[7, 8];
            internal double[,,,] variable = new double[7, 3, 9, 8];
            internal double[,,] startEndVariable = new double[7, 3, 8];
            internal double[,] tribWidthVariable = new double[7, 8];
            internal double[,,] moment = new double[7, 9, 8];
            internal double[,] distMoment = new double[7, 8];
            internal double w_DL = 1.0;                            // Kip/ft  uniformly distributed dead load
            internal double w_Start = 2;
            internal double w_End = 16;
            internal double P1_DL = 8;
            internal double[,] uniform_Precomb = new double[7, 8];   // Loading for precombined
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
            /// Construction-stage arrays have a middle dimension of 9, not 11, so they hold fewer
            /// entries than the in-service uniform and concentrated sets.
            /// </summary>
            internal double[,,] uniform_Const = new double[7, 9, 8];  // Loading under construction
            internal double[,,] startEnd_Const = new double[7, 3, 8];
            internal double[,] tribWidth_Const = new double[7, 8];
            internal double[,,,] variable_Const = new double[7, 3, 9, 8];
            internal double[,,] startEndVariable_Const = new double[7, 3, 8];
            internal double[,] tribWidthVariable_Const = new double[7, 8];
            internal double[,,] concentrated_Const = new double[7, 9, 8];
            internal double[,] dist_Const = new double[7, 8];
            internal double[,,] moment_Const = new double[7, 9, 8];
            internal double[,] distMoment_Const = new double[7, 8];

            internal double[,] uniform_Precomb_Const = new double[7, 8];  // Construction loading and precombined
            internal double[,,] startEnd_Precomb_Const = new double[7, 3, 8];
            internal double[,] tribWidth_Precomb_Const = new double[7, 8];
            internal double[,,] variable_Precomb_Const = new double[7, 3, 8];
            internal double[,,] startEndVariable_Precomb_Const = new double[7, 3, 8];
            internal double[,] tribWidthVariable_Precomb_Const = new double[7, 8];
            internal double[,] concentrated_Precomb_Const = new double[7, 8];
            internal double[,] dist_Precomb_Const = new double[7, 8];
            internal double[,] moment_Precomb_Const = new double[7, 8];
            internal double[,] distMoment_Precomb_Const = new double[7, 8];

            // Superimposed Live Loads  (kip/ft2)
            internal string distributed_PSF = "y";

            // STEEL
            internal int steel_Ld_CL = 360;  // Limits on composite or non-composite (ks) total load deflections
            internal int steel_Ld_CD_CL = 240;
            internal int steel_Ld_L = 360;
            internal int steel_Ld_D_L = 240;   // Limit on live load or dead load deflections
            internal double steel_delta_CL = 0.5; // deflections in inches
            internal double steel_delta_CD_CL = 1.0;
            internal double steel_delta_L = 0.5;
            internal double steel_delta_D_L = 1.0;
            internal int shored_Ld_CL = 360;  // Limits on composite or non-composite (ss) total load deflections
            internal int shored_Ld_CD_CL = 240;
            internal int shored_Ld_L = 360;
            internal int shored_Ld_D_L = 240;   // Limit on live load or dead load deflections
            internal double shored_delta_CL = 0.5; // deflections in inches
            internal double shored_delta_CD_CL = 1.0;
            internal double shored_delta_L = 0.5;
            internal double shored_delta_D_L = 1.0;
            internal int unshored_Ld_CL = 360;  // Limits on composite or non-composite (ss) total load deflections
            internal int unshored_Ld_CD_CL = 240;
            internal int unshored_Ld_L = 360;
            internal int unshored_Ld_D_L = 240;   // Limit on live load or dead load deflections
            internal double unshored_delta_CL = 0.5; // deflections in inches
            internal double unshored_delta_CD_CL = 1.0;
            internal double unshored_delta_L = 0.5;
            internal double unshored_delta_D_L = 1.0;
            internal int cantilever_Ld_CL = 180;  // Limits on composite or non-composite (ss) total load deflections
            internal int cantilever_Ld_CD_CL = 120;
            internal int cantilever_Ld_L = 180;
            internal int cantilever_Ld_D_L = 120;   // Limit on live load or dead load deflections
            internal double cantilever_delta_CL = 0.5; // deflections in inches
            internal double cantilever_delta_CD_CL = 1.0;
            internal double cantilever_delta_L = 0.5;
            internal double cantilever_delta_D_L = 1.0;
            /// <summary>
            /// Each "_Ld" flag starts at "y" and each "_delta" flag at "n", so the ratio limits are
            /// switched on by default and the absolute inch limits are switched off.
            /// </summary>
            internal string steel_Ld = "y";
            internal string steel_delta = "n";
            internal string shored_Ld = "y";
            internal string shored_delta = "n";
            internal string unshored_Ld = "y";
            internal string unshored_delta = "n";
            internal string cantilever_Ld = "y";
            internal string cantilever_delta = "n";
            /// <summary>
            /// Camber settings: the weight limits 10 and 211 and the depth limits 10 and 30 mark a
            /// range. camberPercent is a whole number out of 100, and the minimum 0.75 is below the
            /// maximum 4.
            /// </summary>
            internal double camberSpan = 25;
            internal double weightLess = 10;
            internal double weightGreater = 211;
            internal double depthLess = 10;
            internal double depthGreater = 30;
            internal int camberPercent = 75;
            internal double camberMinimum = 0.75;
            internal double camberMaximum = 4;

            // Composite design
            internal double fc = 3000;       // psi  concrete strength
            internal double density = 150;    // pcf density of concrete
            internal double slabThick = 5;   // in  overall thickness of concrete slab
            internal bool interior = true;   // interior/exterior  affects effective width
            internal double bmSpacing = 5;   // ft spacing of infill beams c/c
            internal double edge = 2;        // ft distance to slab edge from edge beam CL
            internal string deckBrand = "VULCRAFT";       // input parameters for composite deck
            internal string deckType = "2 VLI";
            internal string deckOrient = "T";
            internal double studDiam = 0.75;
            internal double studLength = 4.5;
            internal double studFu = 65;
            internal int studsPerRib = 1;
            /// <summary>
            /// specifiedPercent (40) is used only when specifyPartial is "y". minPartial is 25, so
            /// the default specified value is already above that floor.
            /// </summary>
            internal string specifyPartial = "n";         // y/n allow user to specify degree of partial composite benefit
            internal int specifiedPercent = 40;       // minimum percentage of composite action
            internal string fullLength = "n";
            internal string fullLength2 = "n";
            internal int minPartial = 25;

            // Spans via GUI 
            internal double w2_DL;                        // Kip/ft  secondary uniformly distributed dead load
            internal double w2_CDL;                       // Kip/ft  secondary uniformly distributed cladding dead load
            internal double w2_LL;                        // Kip/ft  secondary uniformly distributed live load
            internal double w2_CLL;                       // Kip/ft  secondary uniformly distributed cladding live load
            internal double w2_Start;                     // ft  Start distance from left support for w2
            internal double w2_End;                       // ft  End distance from left support for w2
            internal double P1_CDL;                       // Kips    concentrated cladding dead load #1
            internal double P1_LL;                        // Kips    concentrated live load #1
            internal double P1_CLL;                       // Kips    concentrated cladding live load #1
            internal double P1_Dist;                      // ft      Distance from left support for conc load P1
            internal double P2_DL;                        // Kips    concentrated dead load #2
            internal double P2_CDL;                       // Kips    concentrated cladding dead load #2
            internal double P2_LL;                        // Kips    concentrated live load #2
            internal double P2_CLL;                       // Kips    concentrated cladding live load #2
            internal double P2_Dist;                      // ft      Distance from left support for conc load P2
            internal double P3_DL;                        // Kips    concentrated dead load #3
            internal double P3_CDL;                       // Kips    concentrated cladding dead load #3
            internal double P3_LL;                        // Kips    concentrated live load #3
            internal double P3_CLL;                       // Kips    concentrated cladding live load #3
            internal double P3_Dist;                      // ft      Distance from left support for conc load P3
            internal double P4_DL;                        // Kips    concentrated dead load #4
            internal double P4_CDL;                       // Kips    concentrated cladding dead load #4
            internal double P4_LL;                        // Kips    concentrated live load #4
            internal double P4_CLL;                       // Kips    concentrated cladding live load #4
            internal double P4_Dist;                      // ft      Distance from left support for conc load P4
            internal double P5_DL;                        // Kips    concentrated girder dead load #5
            internal double P5_CDL;                       // Kips    concentrated cladding girder dead load #5
            internal double P5_LL;                        // Kips    concentrated girder live load #5
            internal double P5_CLL;                       // Kips    concentrated cladding girder live load #5
            internal double P5_Dist;                      // ft      Distance from left support for conc load P5
            internal double P6_DL;                        // Kips    concentrated dead load #6
            internal double P6_CDL;                       // Kips    concentrated cladding dead load #6
            internal double P6_LL;                        // Kips    concentrated live load #6
            internal double P6_CLL;                       // Kips    concentrated cladding live load #6
            internal double P6_Dist;                      // ft      Distance from left support for conc load P6

            // AISC  & Combinations Version
            internal string steelCode = "AISC 360-10";
            internal string combinationsCode = "ASCE 7-10";

            // Load combinations
            internal string f1 = "0.5";
            /// <summary>
            /// The user-defined service table has 13 rows and the factored table has 12, both with
            /// 6 columns. They are not interchangeable.
            /// </summary>
            internal double[,] serviceFactors_UserDefined = new double[13, 6];
            internal double[,] factoredFactors_UserDefined = new double[12, 6];

            // Shape Database parameters from Shapes Database   US Units
            internal double weight = 35.0;     // lbs/ft  weight of W section
            internal double area = 10.3;     // in^2    cross sectional area
            internal double depth = 17.7;    // in      nominal depth
            internal double tw = 0.3;     // in      nominal web thickness
            internal double bf = 6.0;     // in      nominal flange width
            internal double tf = 0.425;   // in      nominal flange thickness
            internal double kdes = 0.827;   // in      approximate dist from outer face of flange to web toe of fillet 
            internal double kdet = 1.125;   // in      actual dist from outer face of flange to web toe of fillet 
            internal double k1 = 0.75;    // in      dist from outer face of flange to web toe of fillet - "tables" 
            internal double Ix = 510.0;     // in^4    moment of inertia wrt x- axis
            internal double Sx = 57.6;    // in^3    elastic section modulus wrt x-axis
            internal double Zx = 66.5;    // in^3    plastic section modulus wrt x-axis
            internal double rx = 7.04;    // in      radius of gyration wrt x-axis
            internal double Iy = 15.3;    // in^4    moment of inertia wrt y - axis
            internal double Sy = 5.12;    // in^3    elastic section modulus wrt y-axis
            internal double Zy = 8.06;    // in^3    plastic section modulus wrt y-axis
            internal double ry = 1.22;    // in      radius of gyration wrt y-axis
            internal double J = 0.506;   // in^4    torsion constant
            internal double cw = 1140;      // in^6    warping constant

        /// <summary>
        /// Amount is set only by the one-argument constructor. The parameterless constructor leaves
        /// it at zero.
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// This constructor still runs every field initializer above, so all design defaults apply
        /// here too.
        /// </summary>
        public CalculationResult(decimal amount) { Amount = amount; }
        /// <summary>
        /// MemberwiseClone gives a shallow copy. Strings and numbers are copied, but every array
        /// and the logo Image are shared, so editing a load array on the clone also changes the
        /// original. Copy arrays explicitly if the two must vary independently.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
        /// <summary>
        /// Only Amount is shown. A clone and its source, or two quite different designs, print the
        /// same text when their Amount is equal.
        /// </summary>
        public override string ToString() { return string.Format(@"Amount: {0}", Amount); }


    }



}
