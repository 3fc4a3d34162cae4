/*
 * Loads a stored calculation result into the form's working fields and keeps a one-step undo/redo
 * history in two files. ReadInput copies calcResult into the form. It fills defaults for values
 * left null or zero and converts three older load layouts into the current split arrays. SaveFile
 * and OpenFile write and read the same 25 values, one per line, in a fixed order, to whatever path
 * the shared filename field holds. SaveUndo, Undo and Redo set filename before calling them. The
 * redo file always holds the latest saved state and the undo file holds the state one step back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {

        /// <summary>
        /// Report header text copied in by ReadInput; project, engineer and description are also
        /// written by SaveFile and read back by OpenFile.
        /// </summary>
        private string project;
        private string engineer;
        private string description;
        private string notes;
        private string calcName;
        private Image logo;
        private string includeLogo;
        private string includeCompanyName;
        private string companyName;
        private string key;
        private string demo;
        private string address;
        private string city;
        private string wideScreen;
        private string first;
        private string unitsGlobal;
        private string version;
        /// <summary>
        /// Path used by both SaveFile and OpenFile; SaveUndo, Undo and Redo point it at fileredo or
        /// fileundo before each call, and it keeps that value afterwards.
        /// </summary>
        private string filename;
        /// <summary>
        /// Lower bound for stiffnessFactor in ReadInput, so a stored value below 0.8, including a
        /// missing 0, is raised to 0.8.
        /// </summary>
        private const double phi_sc = 0.8;
        /// <summary>
        /// Section properties copied one by one from calcResult at the end of ReadInput; SaveFile
        /// does not write them.
        /// </summary>
        internal double weight;
        internal double area;
        internal double depth;
        internal double tw;
        internal double bf;
        internal double tf;
        internal double kdes;
        internal double kdet;
        internal double k1;
        internal double Ix;
        internal double Sx;
        internal double Zx;
        internal double rx;
        internal double Iy;
        internal double Sy;
        internal double Zy;
        internal double ry;
        internal double J;
        internal double cw;
        internal double tnom;
        internal double tdes;
        internal double oDiam;
        internal double iDiam;
        internal double x;
        internal double y;
        private double n;
        /// <summary>
        /// Menu and toolbar pairs are enabled and disabled together by SaveUndo, Undo and Redo, so
        /// each menu item always matches its button.
        /// </summary>
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripButton undoToolStripButton;
        private ToolStripButton redoToolStripButton;

        /// <summary>
        /// Copies every input and setting from calcResult into the form. It picks one of several
        /// branches by which fields the stored result has, so results written in older layouts
        /// still load. Arrays are cloned where the result holds one, so editing the form's copy
        /// leaves calcResult's arrays unchanged.
        /// </summary>
        private void ReadInput()
        {
            fy = calcResult.fy;
            Es = calcResult.Es;
            // Example: a stored factor of 0 or 0.75 becomes 0.8, while 0.9 is kept as 0.9.
            stiffnessFactor = Math.Max(phi_sc, calcResult.stiffnessFactor);
            cb_calc = calcResult.cb_calc;
            cb_user = calcResult.cb_user;
            // A non-null bracingStatus means the result already has the full per-span bracing
            // arrays, so they are cloned as they are.
            if (calcResult.bracingStatus != null)
            {
                bracingStatus = calcResult.bracingStatus;
                bracingSpacing = calcResult.bracingSpacing;
                bracingDistance = (double[,])calcResult.bracingDistance.Clone();
                bracingTop = (string[,])calcResult.bracingTop.Clone();
                bracingBottom = (string[,])calcResult.bracingBottom.Clone();
                numberOfSupports = calcResult.numberOfSupports;
                leftCantExists = calcResult.leftCantExists;
                rightCantExists = calcResult.rightCantExists;
            }
            else
            {
                // Older layout: a single continuous flag and six separate bracing values, which
                // are rebuilt into the array form.
                if (calcResult.continuous == "y")
                {
                    bracingStatus = "Continuous";
                }
                else
                {
                    bracingStatus = "PerSpan";
                }
                bracingSpacing = 1.0;
                // Arrays are sized [7, 8] and filled only at rows 1 to 6 of column 1, so index 0
                // stays unused and only the first span gets bracing.
                bracingDistance = new double[7, 8];
                bracingDistance[1, 1] = calcResult.bracing1;
                bracingDistance[2, 1] = calcResult.bracing2;
                bracingDistance[3, 1] = calcResult.bracing3;
                bracingDistance[4, 1] = calcResult.bracing4;
                bracingDistance[5, 1] = calcResult.bracing5;
                bracingDistance[6, 1] = calcResult.bracing6;
                bracingTop = new string[7, 8];
                bracingTop[1, 1] = calcResult.bracing1_top;
                bracingTop[2, 1] = calcResult.bracing2_top;
                bracingTop[3, 1] = calcResult.bracing3_top;
                bracingTop[4, 1] = calcResult.bracing4_top;
                bracingTop[5, 1] = calcResult.bracing5_top;
                bracingTop[6, 1] = calcResult.bracing6_top;
                bracingBottom = new string[7, 8];
                bracingBottom[1, 1] = calcResult.bracing1_bot;
                bracingBottom[2, 1] = calcResult.bracing2_bot;
                bracingBottom[3, 1] = calcResult.bracing3_bot;
                bracingBottom[4, 1] = calcResult.bracing4_bot;
                bracingBottom[5, 1] = calcResult.bracing5_bot;
                bracingBottom[6, 1] = calcResult.bracing6_bot;
                // The flags follow from spanLength entries 6 and 7; for example, spanLength[6] =
                // 3.5 gives leftCantExists = "y", and 0 gives "n".
                numberOfSupports = 2;
                if (calcResult.spanLength[6] > 0)
                {
                    leftCantExists = "y";
                }
                else
                {
                    leftCantExists = "n";
                }
                if (calcResult.spanLength[7] > 0)
                {
                    rightCantExists = "y";
                }
                else
                {
                    rightCantExists = "n";
                }
            }
            // The span array is cloned before the limits below are applied, so calcResult keeps
            // the original length.
            spanLength = (double[])calcResult.spanLength.Clone();
            // When demo is "y", span 1 is capped at 20.0 for "us" units and 6.1 otherwise; a
            // stored 25.0 in "us" becomes 20.0.
            if (demo == "y")
            {
                if (units == "us")
                {
                    spanLength[1] = Math.Min(20.0, spanLength[1]);
                }
                else
                {
                    spanLength[1] = Math.Min(6.1, spanLength[1]);
                }
            }
            // A zero first span gets the same default as the cap, so the beam never has zero
            // length here; for example, 0 in "us" becomes 20.0.
            if (spanLength[1] == 0)
            {
                if (units == "us")
                {
                    spanLength[1] = 20.0;
                }
                else
                {
                    spanLength[1] = 6.1;
                }
            }
            // Null support types, from results that lack them, fall back to "Pinned".
            if (calcResult.leftSupport == null)
            {
                leftSupport = "Pinned";
            }
            else
            {
                leftSupport = calcResult.leftSupport;
            }
            if (calcResult.rightSupport == null)
            {
                rightSupport = "Pinned";
            }
            else
            {
                rightSupport = calcResult.rightSupport;
            }
            fc = calcResult.fc;
            density = calcResult.density;
            slabThick = calcResult.slabThick;
            interior = calcResult.interior;
            bmSpacing = calcResult.bmSpacing;
            edge = calcResult.edge;
            deckBrand = calcResult.deckBrand;
            deckType = calcResult.deckType;
            deckOrient = calcResult.deckOrient;
            studDiam = calcResult.studDiam;
            studLength = calcResult.studLength;
            studFu = calcResult.studFu;
            studsPerRib = calcResult.studsPerRib;
            if (calcResult.specifyPartial == null)
            {
                specifyPartial = "n";
            }
            else
            {
                specifyPartial = calcResult.specifyPartial;
            }
            specifiedPercent = calcResult.specifiedPercent;
            type = calcResult.type;
            beam = calcResult.Beam;
            asd = calcResult.asd;
            composite = calcResult.composite;
            shored = calcResult.shored;
            notes = calcResult.notes;
            // A zero deflection factor is taken as unset and replaced by 0.7; any nonzero stored
            // value is kept.
            if (calcResult.deflectionFactor == 0)
            {
                deflectionFactor = 0.7;
            }
            else
            {
                deflectionFactor = calcResult.deflectionFactor;
            }
            if (calcResult.preCombined == null)
            {
                preCombined = "n";
            }
            else
            {
                preCombined = calcResult.preCombined;
            }
            SWCalc = calcResult.SWCalc;
            // Point loads and their distances are cloned before the branches below; the
            // oldest-layout branch then overwrites selected cells in these copies.
            concentrated = (double[,,])calcResult.concentrated.Clone();
            dist = (double[,])calcResult.dist.Clone();
            // Oldest layout: loads stored as named scalars. Indices are [load number, case slot,
            // span], so slots 1, 2, 7 and 8 take the DL, LL, CDL and CLL values, and every value
            // goes to span 1. This branch writes into the existing uniform and startEnd arrays, so
            // they must already be allocated.
            if (calcResult.uniform == null)
            {
                uniform[1, 1, 1] = calcResult.w_DL;
                uniform[1, 2, 1] = calcResult.w_LL;
                uniform[1, 7, 1] = calcResult.w_CDL;
                uniform[1, 8, 1] = calcResult.w_CLL;
                uniform[2, 1, 1] = calcResult.w2_DL;
                uniform[2, 2, 1] = calcResult.w2_LL;
                uniform[2, 7, 1] = calcResult.w2_CDL;
                uniform[2, 8, 1] = calcResult.w2_CLL;
                startEnd[1, 1, 1] = calcResult.w_Start;
                startEnd[1, 2, 1] = calcResult.w_End;
                startEnd[2, 1, 1] = calcResult.w2_Start;
                startEnd[2, 2, 1] = calcResult.w2_End;
                startEnd[1, 1, 1] = calcResult.w_Start;
                concentrated[1, 1, 1] = calcResult.P1_DL;
                concentrated[1, 2, 1] = calcResult.P1_LL;
                concentrated[1, 7, 1] = calcResult.P1_CDL;
                concentrated[1, 8, 1] = calcResult.P1_CLL;
                dist[1, 1] = calcResult.P1_Dist;
                concentrated[2, 1, 1] = calcResult.P2_DL;
                concentrated[2, 2, 1] = calcResult.P2_LL;
                concentrated[2, 7, 1] = calcResult.P2_CDL;
                concentrated[2, 8, 1] = calcResult.P2_CLL;
                dist[2, 1] = calcResult.P2_Dist;
                concentrated[3, 1, 1] = calcResult.P3_DL;
                concentrated[3, 2, 1] = calcResult.P3_LL;
                concentrated[3, 7, 1] = calcResult.P3_CDL;
                concentrated[3, 8, 1] = calcResult.P3_CLL;
                dist[3, 1] = calcResult.P3_Dist;
                concentrated[4, 1, 1] = calcResult.P4_DL;
                concentrated[4, 2, 1] = calcResult.P4_LL;
                concentrated[4, 7, 1] = calcResult.P4_CDL;
                concentrated[4, 8, 1] = calcResult.P4_CLL;
                dist[4, 1] = calcResult.P4_Dist;
                concentrated[5, 1, 1] = calcResult.P5_DL;
                concentrated[5, 2, 1] = calcResult.P5_LL;
                concentrated[5, 7, 1] = calcResult.P5_CDL;
                concentrated[5, 8, 1] = calcResult.P5_CLL;
                dist[5, 1] = calcResult.P5_Dist;
                concentrated[6, 1, 1] = calcResult.P6_DL;
                concentrated[6, 2, 1] = calcResult.P6_LL;
                concentrated[6, 7, 1] = calcResult.P6_CDL;
                concentrated[6, 8, 1] = calcResult.P6_CLL;
                dist[6, 1] = calcResult.P6_Dist;
            }
            else if (calcResult.uniform_Precomb != null)
            {
                SWCalc_Const = calcResult.SWCalc_Const;
                tribWidth = (double[,])calcResult.tribWidth.Clone();
                startEnd = (double[,,])calcResult.startEnd.Clone();
                uniform = (double[,,])calcResult.uniform.Clone();
                variable = (double[,,,])calcResult.variable.Clone();
                startEndVariable = (double[,,])calcResult.startEndVariable.Clone();
                tribWidthVariable = (double[,])calcResult.tribWidthVariable.Clone();
                moment = (double[,,])calcResult.moment.Clone();
                distMoment = (double[,])calcResult.distMoment.Clone();
                startEnd_Precomb = (double[,,])calcResult.startEnd_Precomb.Clone();
                tribWidth_Precomb = (double[,])calcResult.tribWidth_Precomb.Clone();
                uniform_Precomb = (double[,])calcResult.uniform_Precomb.Clone();
                variable_Precomb = (double[,,])calcResult.variable_Precomb.Clone();
                startEndVariable_Precomb = (double[,,])calcResult.startEndVariable_Precomb.Clone();
                tribWidthVariable_Precomb = (double[,])calcResult.tribWidthVariable_Precomb.Clone();
                concentrated_Precomb = (double[,])calcResult.concentrated_Precomb.Clone();
                dist_Precomb = (double[,])calcResult.dist_Precomb.Clone();
                moment_Precomb = (double[,])calcResult.moment_Precomb.Clone();
                distMoment_Precomb = (double[,])calcResult.distMoment_Precomb.Clone();
                startEnd_Const = (double[,,])calcResult.startEnd_Const.Clone();
                tribWidth_Const = (double[,])calcResult.tribWidth_Const.Clone();
                uniform_Const = (double[,,])calcResult.uniform_Const.Clone();
                variable_Const = (double[,,,])calcResult.variable_Const.Clone();
                startEndVariable_Const = (double[,,])calcResult.startEndVariable_Const.Clone();
                tribWidthVariable_Const = (double[,])calcResult.tribWidthVariable_Const.Clone();
                concentrated_Const = (double[,,])calcResult.concentrated_Const.Clone();
                dist_Const = (double[,])calcResult.dist_Const.Clone();
                moment_Const = (double[,,])calcResult.moment_Const.Clone();
                distMoment_Const = (double[,])calcResult.distMoment_Const.Clone();
                startEnd_Precomb_Const = (double[,,])calcResult.startEnd_Precomb_Const.Clone();
                tribWidth_Precomb_Const = (double[,])calcResult.tribWidth_Precomb_Const.Clone();
                uniform_Precomb_Const = (double[,])calcResult.uniform_Precomb_Const.Clone();
                variable_Precomb_Const = (double[,,])calcResult.variable_Precomb_Const.Clone();
                startEndVariable_Precomb_Const = (double[,,])calcResult.startEndVariable_Precomb_Const.Clone();
                tribWidthVariable_Precomb_Const = (double[,])calcResult.tribWidthVariable_Precomb_Const.Clone();
                concentrated_Precomb_Const = (double[,])calcResult.concentrated_Precomb_Const.Clone();
                dist_Precomb_Const = (double[,])calcResult.dist_Precomb_Const.Clone();
                moment_Precomb_Const = (double[,])calcResult.moment_Precomb_Const.Clone();
                distMoment_Precomb_Const = (double[,])calcResult.distMoment_Precomb_Const.Clone();
            }
            else
            {
                // Middle layout: the result has the load arrays but no precombined or construction
                // split. The split is built here for spans 1 to 7. Case slots 1 to 6 go to the
                // main arrays, slots 7 and 8 go to the _Const arrays, and precombined slot 2 goes
                // to _Precomb while slot 1 goes to _Precomb_Const.
                SWCalc_Const = calcResult.SWCalc;
                for (int i = 1; i <= 7; i++)
                {
                    for (int j = 1; j <= 6; j++)
                    {
                        // Tributary widths default to 1.0 for every point load and span, since
                        // this layout stores none.
                        tribWidth[j, i] = 1.0;
                        tribWidth_Precomb[j, i] = 1.0;
                        tribWidth_Precomb_Const[j, i] = 1.0;
                        concentrated_Precomb[j, i] = calcResult.concentratedPre[j, 2, i];
                        concentrated_Precomb_Const[j, i] = calcResult.concentratedPre[j, 1, i];
                        for (int k = 7; k <= 8; k++)
                        {
                            concentrated_Const[j, k, i] = calcResult.concentrated[j, k, i];
                        }
                    }

                    // Only two distributed loads per span exist in this layout, hence j up to 2;
                    // start and end positions are copied into the main and _Const arrays with a
                    // chained assignment.
                    for (int j = 1; j <= 2; j++)
                    {
                        uniform_Precomb[j, i] = calcResult.uniformPre[j, 2, i];
                        uniform_Precomb_Const[j, i] = calcResult.uniformPre[j, 1, i];
                        startEnd_Precomb[j, 1, i] = startEnd_Precomb_Const[j, 1, i] = calcResult.startEndPre[j, 1, i];
                        startEnd_Precomb[j, 2, i] = startEnd_Precomb_Const[j, 2, i] = calcResult.startEndPre[j, 2, i];
                        startEnd[j, 1, i] = startEnd_Const[j, 1, i] = calcResult.startEnd[j, 1, i];
                        startEnd[j, 2, i] = startEnd_Const[j, 2, i] = calcResult.startEnd[j, 2, i];

                        for (int k = 1; k <= 6; k++)
                        {
                            uniform[j, k, i] = calcResult.uniform[j, k, i];
                        }

                        for (int k = 7; k <= 8; k++)
                        {
                            uniform_Const[j, k, i] = calcResult.uniform[j, k, i];
                        }
                    }
                }

                // Variable-load and moment arrays have no source in this layout, so they are
                // allocated fresh and stay all zero.
                dist_Precomb = (double[,])calcResult.distPre.Clone();
                dist_Precomb_Const = (double[,])calcResult.distPre.Clone();
                dist_Const = (double[,])calcResult.dist.Clone();
                variable = new double[7, 3, 9, 8];
                startEndVariable = new double[7, 3, 8];
                tribWidthVariable = new double[7, 8];
                variable_Const = new double[7, 3, 9, 8];
                startEndVariable_Const = new double[7, 3, 8];
                tribWidthVariable_Const = new double[7, 8];
                variable_Precomb = new double[7, 3, 8];
                startEndVariable_Precomb = new double[7, 3, 8];
                tribWidthVariable_Precomb = new double[7, 8];
                variable_Precomb_Const = new double[7, 3, 8];
                startEndVariable_Precomb_Const = new double[7, 3, 8];
                tribWidthVariable_Precomb_Const = new double[7, 8];
                moment = new double[7, 9, 8];
                distMoment = new double[7, 8];
                moment_Const = new double[7, 9, 8];
                distMoment_Const = new double[7, 8];
                moment_Precomb = new double[7, 8];
                distMoment_Precomb = new double[7, 8];
                moment_Precomb_Const = new double[7, 8];
                distMoment_Precomb_Const = new double[7, 8];
            }
            // Results without distributed_PSF and not in "si" units have their distributed values
            // multiplied by 1000; for example, a stored 0.05 becomes 50. Uniform slots 0 to 6 and
            // _Const slots 7 to 8 are scaled, matching the split above. Point loads are not
            // touched.
            if (calcResult.distributed_PSF == null && calcResult.units != "si")
            {
                for (int i = 0; i <= 6; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        for (int k = 0; k <= 6; k++)
                        {
                            uniform[i, k, j] *= 1000.0;
                        }

                        for (int k = 7; k <= 8; k++)
                        {
                            uniform_Const[i, k, j] *= 1000.0;
                        }

                        uniform_Precomb[i, j] *= 1000.0;
                        uniform_Precomb_Const[i, j] *= 1000.0;
                    }
                }

                for (int i = 0; i <= 6; i++)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        for (int k = 0; k <= 7; k++)
                        {
                            for (int l = 0; l <= 6; l++)
                            {
                                variable[i, j, l, k] *= 1000.0;
                            }

                            for (int l = 7; l <= 8; l++)
                            {
                                variable_Const[i, j, l, k] *= 1000.0;
                            }

                            variable_Precomb[i, j, k] *= 1000.0;
                            variable_Precomb_Const[i, j, k] *= 1000.0;
                        }
                    }
                }
            }
            // Header, company, licence and display settings, including units and demo, are copied
            // as stored.
            project = calcResult.project;
            engineer = calcResult.engineer;
            description = calcResult.description;
            calcName = calcResult.calcName;
            logo = calcResult.logo;
            includeLogo = calcResult.includeLogo;
            includeCompanyName = calcResult.includeCompanyName;
            companyName = calcResult.companyName;
            key = calcResult.key;
            demo = calcResult.demo;
            address = calcResult.address;
            city = calcResult.city;
            wideScreen = calcResult.wideScreen;
            first = calcResult.first;
            unitsGlobal = calcResult.unitsGlobal;
            units = calcResult.units;
            version = calcResult.version;
            steel_Ld_CL = calcResult.steel_Ld_CL;
            steel_Ld_CD_CL = calcResult.steel_Ld_CD_CL;
            steel_Ld_L = calcResult.steel_Ld_L;
            steel_Ld_D_L = calcResult.steel_Ld_D_L;
            steel_delta_CL = calcResult.steel_delta_CL;
            steel_delta_CD_CL = calcResult.steel_delta_CD_CL;
            steel_delta_L = calcResult.steel_delta_L;
            steel_delta_D_L = calcResult.steel_delta_D_L;
            shored_Ld_CL = calcResult.shored_Ld_CL;
            shored_Ld_CD_CL = calcResult.shored_Ld_CD_CL;
            shored_Ld_L = calcResult.shored_Ld_L;
            shored_Ld_D_L = calcResult.shored_Ld_D_L;
            shored_delta_CL = calcResult.shored_delta_CL;
            shored_delta_CD_CL = calcResult.shored_delta_CD_CL;
            shored_delta_L = calcResult.shored_delta_L;
            shored_delta_D_L = calcResult.shored_delta_D_L;
            unshored_Ld_CL = calcResult.unshored_Ld_CL;
            unshored_Ld_CD_CL = calcResult.unshored_Ld_CD_CL;
            unshored_Ld_L = calcResult.unshored_Ld_L;
            unshored_Ld_D_L = calcResult.unshored_Ld_D_L;
            unshored_delta_CL = calcResult.unshored_delta_CL;
            unshored_delta_CD_CL = calcResult.unshored_delta_CD_CL;
            unshored_delta_L = calcResult.unshored_delta_L;
            unshored_delta_D_L = calcResult.unshored_delta_D_L;
            steel_Ld = calcResult.steel_Ld;
            steel_delta = calcResult.steel_delta;
            shored_Ld = calcResult.shored_Ld;
            shored_delta = calcResult.shored_delta;
            unshored_Ld = calcResult.unshored_Ld;
            unshored_delta = calcResult.unshored_delta;
            dontCamber = calcResult.dontCamber;
            camberSpan = calcResult.camberSpan;
            weightLess = calcResult.weightLess;
            weightGreater = calcResult.weightGreater;
            depthLess = calcResult.depthLess;
            depthGreater = calcResult.depthGreater;
            camberPercent = calcResult.camberPercent;
            camberMinimum = calcResult.camberMinimum;
            camberMaximum = calcResult.camberMaximum;
            minPartial = calcResult.minPartial;
            // A missing steelCode selects both default codes; a stored "ASCE 7-10" is renamed to
            // "ASCE 7-10/16" so it matches the current label, and any other value is kept.
            if (calcResult.steelCode == null)
            {
                steelCode = "AISC 360-10";
                combinationsCode = "ASCE 7-10/16";
            }
            else
            {
                steelCode = calcResult.steelCode;
                if (calcResult.combinationsCode == "ASCE 7-10")
                {
                    combinationsCode = "ASCE 7-10/16";
                }
                else
                {
                    combinationsCode = calcResult.combinationsCode;
                }
            }
            // Without stored user factors, both 12 x 6 tables are zeroed in place and f1 becomes
            // "0.5". Otherwise the stored arrays are assigned, not cloned, so the form and
            // calcResult share them.
            if (calcResult.factoredFactors_UserDefined == null)
            {
                for (int i = 0; i <= 11; i++)
                {
                    for (int j = 0; j <= 5; j++)
                    {
                        serviceFactors_UserDefined[i, j] = 0.0;
                        factoredFactors_UserDefined[i, j] = 0.0;
                    }
                }
                f1 = "0.5";
            }
            else
            {
                serviceFactors_UserDefined = calcResult.serviceFactors_UserDefined;
                factoredFactors_UserDefined = calcResult.factoredFactors_UserDefined;
                f1 = calcResult.f1;
            }
            weight = calcResult.weight;
            area = calcResult.area;
            depth = calcResult.depth;
            tw = calcResult.tw;
            bf = calcResult.bf;
            tf = calcResult.tf;
            kdes = calcResult.kdes;
            kdet = calcResult.kdet;
            k1 = calcResult.k1;
            Ix = calcResult.Ix;
            Sx = calcResult.Sx;
            Zx = calcResult.Zx;
            rx = calcResult.rx;
            Iy = calcResult.Iy;
            Sy = calcResult.Sy;
            Zy = calcResult.Zy;
            ry = calcResult.ry;
            J = calcResult.J;
            cw = calcResult.cw;
            tnom = calcResult.tnom;
            tdes = calcResult.tdes;
            oDiam = calcResult.oDiam;
            iDiam = calcResult.iDiam;
            H = calcResult.H;
            r0 = calcResult.r0;
            x = calcResult.x;
            y = calcResult.y;
            Iz = calcResult.Iz;
            Sz = calcResult.Sz;
            rz = calcResult.rz;
            Ht = calcResult.Ht;
            b = calcResult.b;
            t = calcResult.t;
        }

        /// <summary>
        /// Writes 25 inputs, one per line, in the exact order OpenFile reads them back; changing
        /// either order breaks every file written before. Only spans 1, 6 and 7 are saved; loads,
        /// bracing and section properties are not. FileMode.Create replaces any existing file.
        /// </summary>
        private void SaveFile()
        {
            StreamWriter sw = new StreamWriter(new FileStream(filename, FileMode.Create));
            try
            {
                sw.WriteLine(fy);
                sw.WriteLine(Es);
                sw.WriteLine(spanLength[1]);
                sw.WriteLine(spanLength[6]);
                sw.WriteLine(spanLength[7]);
                sw.WriteLine(fc);
                sw.WriteLine(density);
                sw.WriteLine(slabThick);
                sw.WriteLine(interior);
                sw.WriteLine(bmSpacing);
                sw.WriteLine(edge);
                sw.WriteLine(deckBrand);
                sw.WriteLine(deckType);
                sw.WriteLine(deckOrient);
                sw.WriteLine(studDiam);
                sw.WriteLine(studLength);
                sw.WriteLine(studFu);
                sw.WriteLine(studsPerRib);
                sw.WriteLine(SWCalc);
                sw.WriteLine(type);
                sw.WriteLine(units);
                sw.WriteLine(beam);
                sw.WriteLine(project);
                sw.WriteLine(engineer);
                sw.WriteLine(description);
                // Close flushes the buffered lines to disk; only an IOException raised inside the
                // try is caught, and it is shown in a message box.
                sw.Close();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reads the values back in SaveFile's order, so each ReadLine must stay paired with the
        /// matching WriteLine. A missing line comes back as null, which Convert turns into 0 or
        /// false, and string fields stay null. Text that doesn't parse throws FormatException,
        /// which this catch does not handle.
        /// </summary>
        private void OpenFile()
        {
            StreamReader sr = new StreamReader(new FileStream(filename, FileMode.Open));
            try
            {
                fy = Convert.ToDouble(sr.ReadLine());
                Es = Convert.ToDouble(sr.ReadLine());
                spanLength[1] = Convert.ToDouble(sr.ReadLine());
                spanLength[6] = Convert.ToDouble(sr.ReadLine());
                spanLength[7] = Convert.ToDouble(sr.ReadLine());
                fc = Convert.ToDouble(sr.ReadLine());
                density = Convert.ToDouble(sr.ReadLine());
                slabThick = Convert.ToDouble(sr.ReadLine());
                // interior is parsed with Convert.ToBoolean, so the line must read "True" or
                // "False", as WriteLine writes a bool.
                interior = Convert.ToBoolean(sr.ReadLine());
                bmSpacing = Convert.ToDouble(sr.ReadLine());
                edge = Convert.ToDouble(sr.ReadLine());
                deckBrand = sr.ReadLine();
                deckType = sr.ReadLine();
                deckOrient = sr.ReadLine();
                studDiam = Convert.ToDouble(sr.ReadLine());
                studLength = Convert.ToDouble(sr.ReadLine());
                studFu = Convert.ToDouble(sr.ReadLine());
                studsPerRib = Convert.ToInt32(sr.ReadLine());
                SWCalc = sr.ReadLine();
                type = sr.ReadLine();
                units = sr.ReadLine();
                beam = sr.ReadLine();
                project = sr.ReadLine();
                engineer = sr.ReadLine();
                description = sr.ReadLine();
                sr.Close();
                // QuickRun, UpdateInput and UpdateOutput run in this order, and only after every
                // line has parsed and the reader is closed.
                QuickRun();
                UpdateInput();
                UpdateOutput();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The title starts with calcName; a null calcName concatenates as empty text, so the title
        /// then starts with the separator.
        /// </summary>
        private void SetFormTitle()
        {
            Text = calcName + " - ALNORIO - Steel Beam Design";
        }

        private void CopyToClipboard()
        {
            // Copies the focused control's whole Text; passing true keeps the data on the
            // clipboard after the application exits.
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }

        private void PasteFromClipboard()
        {
            // Pastes only when text is present, and replaces the focused control's entire Text
            // rather than inserting at the caret.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                ActiveControl.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
            }
        }

        /// <summary>
        /// Shifts history by one step: the current redo file overwrites the undo file, then the
        /// present state is written to the redo file. fileredo must already exist, because CopyTo
        /// throws when its source is missing. Afterwards filename still points at fileredo.
        /// </summary>
        private void SaveUndo()
        {
            filename = fileredo;
            FileInfo fi = new FileInfo(filename);
            fi.CopyTo(fileundo, true);
            SaveFile();
            undoToolStripMenuItem.Enabled = true;
            undoToolStripButton.Enabled = true;
            // Any new change clears redo, because the redo file now holds the current state, not a
            // state ahead of it.
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Reloads the previous state from the undo file. Only one level is kept, so undo is
        /// disabled until the next SaveUndo.
        /// </summary>
        private void Undo()
        {
            filename = fileundo;
            OpenFile();
            undoToolStripMenuItem.Enabled = false;
            undoToolStripButton.Enabled = false;
            redoToolStripMenuItem.Enabled = true;
            redoToolStripButton.Enabled = true;
        }

        /// <summary>
        /// Reloads the redo file, which holds the state last written by SaveUndo, and disables redo
        /// again.
        /// </summary>
        private void Redo()
        {
            filename = fileredo;
            OpenFile();
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }
    }
}
