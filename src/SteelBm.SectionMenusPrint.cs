/*
 * Handles the beam form's menu, toolbar and control events: picking a section, running the design
 * search, switching the design method, changing units, printing, clipboard, undo/redo, help and a
 * few input boxes. The section and design dialogs receive the form's current state, with arrays
 * passed as clones. On OK, their section properties are copied back into the form's fields and the
 * outputs are rebuilt. Many handlers call Refreshing only when loadEvent is "n", so controls set
 * by code during loading do not trigger recalculation. Printing tracks its position in the page
 * field, which BeginPrint resets to 1 and OnPrintPage reads to choose what to draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Print_Preview;
using CoreModel;
using Combinations;
using UnitSystem;
using Steel_db;
using AboutBox;
using CustomMessageBox;
//------------------------------------------------------------
namespace SteelBm
{
    //------------------------------------------------------------
    public partial class SteelBm : Form
    {
        //------------------------------------------------------------
        private void AISCbutton_Click(object sender, EventArgs e)
        {
            // Opens the section picker, passing it the current units, shape, demo flag and section
            // name. Only an OK result changes anything. The shape, name and every section property
            // are copied back, the composite and Cb controls are set for the new shape, the values
            // are rescaled and the form is refreshed. Cancel leaves all fields as they were.
            Form1 f = new Form1(units);

            f.Origin = "SteelBm";
            if (CoreModel.UserSettings.SectionDatabase != "EU")
            {
                // Each RemoveAt(9) shifts the later pages down by one, so five calls at the same
                // index remove what were pages 9 through 13. The tab control must hold at least 14
                // pages here, or RemoveAt throws ArgumentOutOfRangeException. With the "EU"
                // database all pages stay.
                f.tabControl.TabPages.RemoveAt(9);
                f.tabControl.TabPages.RemoveAt(9);
                f.tabControl.TabPages.RemoveAt(9);
                f.tabControl.TabPages.RemoveAt(9);
                f.tabControl.TabPages.RemoveAt(9);
            }
            f.Shape = type;
            f.Demo = demo;
            f.Section = beam;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                type = f.Shape;
                // Composite design is offered only for the eight shape codes listed. For any other
                // shape the box is unchecked before it is disabled, so a composite choice left
                // from the previous section cannot stay on while the user can no longer change it.
                if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "HSS" || type == "IPN"
                    || type == "IPE" || type == "HE")
                { checkBox_CompositeBeam.Enabled = true; }
                else
                {
                    checkBox_CompositeBeam.Checked = false;
                    checkBox_CompositeBeam.Enabled = false;
                }
                // The Cb group is enabled for the same ten shape codes in both branches; the radio
                // button decides only whether the Cb text box can be edited. Example: type "C"
                // with calculated Cb gives an enabled group with a disabled text box, user Cb
                // enables both, and type "HSS" disables the whole group.
                if (cbCalcRadioButton.Checked)
                {
                    if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "C"
                        || type == "MC" || type == "IPN" || type == "IPE" || type == "HE" || type == "UPN")
                    {
                        CbGroupBox.Enabled = true;
                        textBox_Cb.Enabled = false;
                    }
                    else
                    {
                        CbGroupBox.Enabled = false;
                        if (type == "HSS")
                        { checkBox_CompositeBeam.Enabled = true; }
                    }
                }
                else
                {
                    if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "C" 
                        || type == "MC" || type == "IPN" || type == "IPE" || type == "HE" || type == "UPN")
                    {
                        CbGroupBox.Enabled = true;
                        textBox_Cb.Enabled = true;
                    }
                    else
                    { CbGroupBox.Enabled = false; }
                }
                // Every section property is overwritten, including those the new shape does not
                // use, so no value from the previous section survives the change.
                beam = f.Section;
                weight = f.Weight;
                area = f.Area;
                depth = f.Depth;
                bf = f.Bf;
                tw = f.Tw;
                tf = f.Tf;
                kdes = f.Kdes;
                Ix = f.Ix;
                Zx = f.Zx;
                Sx = f.Sx;
                rx = f.Rx;
                Iy = f.Iy;
                Zy = f.Zy;
                Sy = f.Sy;
                ry = f.Ry;
                J = f.J;
                cw = f.Cw;
                oDiam = f.ODiam;
                iDiam = f.IDiam;
                tnom = f.Tnom;
                tdes = f.Tdes;
                H = f.H;
                r0 = f.R0;
                x = f.X;
                y = f.Y;
                Iz = f.IZ;
                Sz = f.Sz;
                rz = f.Rz;
                Ht = f.Ht;
                b = f.B;
                t = f.T;
                lblSectionName.Text = beam;
                // The database scaling must run first, on the raw values just copied, because it
                // rescales the fields in place. ConvertPropertiesToUS then starts from the scaled
                // values, and Refreshing redraws with the result.
                ConvertIntoAlnorioUnitFromDbUnit();
                ConvertPropertiesToUS();
                Refreshing();
            }
        }
        //------------------------------------------------------------
        internal void ConvertIntoAlnorioUnitFromDbUnit()
        {
            if (UserSettings.SectionDatabase == "US15")
            {
                if (units == "me" || units == "si")
                {
                    area = area / 100;
                    depth = depth / 10;
                    tw = tw / 10;
                    bf = bf / 10;
                    tf = tf / 10;
                    kdes = kdes / 10;

                    Ix = Ix * 100;
                    // The S and Z values are assigned to themselves, so they keep their database
                    // values on this path.
                    Sx = Sx;
                    Zx = Zx;
                    rx = rx / 10;
                    Iy = Iy * 100;
                    Zy = Zy;
                    Sy = Sy;
                    ry = ry / 10;
                    // J is divided by 10 like a length, not multiplied like Ix; J = 50 becomes 5.
                    J = J / 10;
                    cw = cw * 1000;
                    oDiam = oDiam / 10;
                    iDiam = iDiam / 10;
                    tnom = tnom / 10;
                    tdes = tdes / 10;
                    H = H / 10;
                    r0 = r0 / 10;
                    x = x / 10;
                    y = y / 10;
                    Iz = Iz * 100;
                    Sz = Sz;
                    rz = rz / 10;
                    Ht = Ht / 10;
                    b = b / 10;
                    t = t / 10;
                }
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Opens the design dialog with a full copy of the beam's inputs: materials, geometry,
            // composite, deck and stud settings, every load table including the _Precomb and
            // _Const sets, bracing, deflection and camber criteria and code choices. Arrays are
            // passed as Clone() copies, so the dialog's edits to them never reach the form's
            // tables. Each of these arrays must be non-null, or Clone throws
            // NullReferenceException.
            Design f = new Design();

            // In demo mode the dialog is flagged as a trial, and further down its maximum search
            // depth is capped.
            if (demo == "y")
            { f.IsTrailOrDemo = true; }
            // Material Properties
            f.fy = fy;
            f.Es = Es;
            // Steel Design
            f.stiffnessFactor = stiffnessFactor;
            f.cb_calc = cb_calc;
            f.cb_user = cb_user;
            // Geometry
            f.numberOfSupports = numberOfSupports;
            f.leftCantExists = leftCantExists;
            f.rightCantExists = rightCantExists;
            // spanLength is cloned as a one-dimensional array, so span edits inside the dialog
            // stay in its own copy.
            f.spanLength = (double[])(spanLength.Clone());
            f.leftSupport = leftSupport;
            f.rightSupport = rightSupport;
            // Composite Beam Design
            f.fc = fc;
            f.density = density;
            f.slabThick = slabThick;
            f.interior = interior;
            f.bmSpacing = bmSpacing;
            f.edge = edge;
            // Composite Deck
            f.deckBrand = deckBrand;
            f.deckType = deckType;
            f.deckOrient = deckOrient;
            // Shear Connectors
            f.studDiam = studDiam;
            f.studLength = studLength;
            f.studFu = studFu;
            f.studsPerRib = studsPerRib;
            // Partial Composite Action
            f.specifyPartial = specifyPartial;
            f.specifiedPercent = specifiedPercent;
            // Composite Beam Options
            f.SWCalc = SWCalc;
            f.SWCalc_Const = SWCalc_Const;
            f.type = type;
            f.units = units;
            f.asd = asd;
            f.composite = composite;
            f.shored = shored;
            f.preCombined = preCombined;
            // Clone() returns object, so each array is cast back to its exact rank with as.
            // Because the elements are doubles or strings, the shallow copy already behaves as
            // fully independent.
            f.uniform = uniform.Clone() as double[,,];
            f.startEnd = startEnd.Clone() as double[,,];
            f.tribWidth = tribWidth.Clone() as double[,];
            f.variable = variable.Clone() as double[,,,];
            f.startEndVariable = startEndVariable.Clone() as double[,,];
            f.tribWidthVariable = tribWidthVariable.Clone() as double[,];
            f.concentrated = concentrated.Clone() as double[,,];
            f.dist = dist.Clone() as double[,];
            f.moment = moment.Clone() as double[,,];
            f.distMoment = distMoment.Clone() as double[,];
            f.uniform_Precomb = uniform_Precomb.Clone() as double[,];
            f.startEnd_Precomb = startEnd_Precomb.Clone() as double[,,];
            f.tribWidth_Precomb = tribWidth_Precomb.Clone() as double[,];
            f.variable_Precomb = variable_Precomb.Clone() as double[,,];
            f.startEndVariable_Precomb = startEndVariable_Precomb.Clone() as double[,,];
            f.tribWidthVariable_Precomb = tribWidthVariable_Precomb.Clone() as double[,];
            f.concentrated_Precomb = concentrated_Precomb.Clone() as double[,];
            f.dist_Precomb = dist_Precomb.Clone() as double[,];
            f.moment_Precomb = moment_Precomb.Clone() as double[,];
            f.distMoment_Precomb = distMoment_Precomb.Clone() as double[,];
            f.uniform_Const = uniform_Const.Clone() as double[,,];
            f.startEnd_Const = startEnd_Const.Clone() as double[,,];
            f.tribWidth_Const = tribWidth_Const.Clone() as double[,];
            f.variable_Const = variable_Const.Clone() as double[,,,];
            f.startEndVariable_Const = startEndVariable_Const.Clone() as double[,,];
            f.tribWidthVariable_Const = tribWidthVariable_Const.Clone() as double[,];
            f.concentrated_Const = concentrated_Const.Clone() as double[,,];
            f.dist_Const = dist_Const.Clone() as double[,];
            f.moment_Const = moment_Const.Clone() as double[,,];
            f.distMoment_Const = distMoment_Const.Clone() as double[,];
            f.uniform_Precomb_Const = uniform_Precomb_Const.Clone() as double[,];
            f.startEnd_Precomb_Const = startEnd_Precomb_Const.Clone() as double[,,];
            f.tribWidth_Precomb_Const = tribWidth_Precomb_Const.Clone() as double[,];
            f.variable_Precomb_Const = variable_Precomb_Const.Clone() as double[,,];
            f.startEndVariable_Precomb_Const = startEndVariable_Precomb_Const.Clone() as double[,,];
            f.tribWidthVariable_Precomb_Const = tribWidthVariable_Precomb_Const.Clone() as double[,];
            f.concentrated_Precomb_Const = concentrated_Precomb_Const.Clone() as double[,];
            f.dist_Precomb_Const = dist_Precomb_Const.Clone() as double[,];
            f.moment_Precomb_Const = moment_Precomb_Const.Clone() as double[,];
            f.distMoment_Precomb_Const = distMoment_Precomb_Const.Clone() as double[,];
            f.k_delta_CL_controls = k_delta_CL_controls;
            f.k_delta_CD_CL_controls = k_delta_CD_CL_controls;
            f.k_delta_L_controls = k_delta_L_controls;
            f.k_delta_D_L_controls = k_delta_D_L_controls;
            f.k_Pos = k_Pos;
            f.bracingStatus = bracingStatus;
            f.bracingSpacing = bracingSpacing;
            f.bracingDistance = bracingDistance.Clone() as double[,];
            f.bracingTop = bracingTop.Clone() as string[,];
            f.bracingBottom = bracingBottom.Clone() as string[,];
            f.steel_Ld_CL = steel_Ld_CL;
            f.steel_Ld_CD_CL = steel_Ld_CD_CL;
            f.steel_Ld_L = steel_Ld_L;
            f.steel_Ld_D_L = steel_Ld_D_L;
            f.steel_delta_CL = steel_delta_CL;
            f.steel_delta_CD_CL = steel_delta_CD_CL;
            f.steel_delta_L = steel_delta_L;
            f.steel_delta_D_L = steel_delta_D_L;

            f.shored_Ld_CL = shored_Ld_CL;
            f.shored_Ld_CD_CL = shored_Ld_CD_CL;
            f.shored_Ld_L = shored_Ld_L;
            f.shored_Ld_D_L = shored_Ld_D_L;
            f.shored_delta_CL = shored_delta_CL;
            f.shored_delta_CD_CL = shored_delta_CD_CL;
            f.shored_delta_L = shored_delta_L;
            f.shored_delta_D_L = shored_delta_D_L;

            f.unshored_Ld_CL = unshored_Ld_CL;
            f.unshored_Ld_CD_CL = unshored_Ld_CD_CL;
            f.unshored_Ld_L = unshored_Ld_L;
            f.unshored_Ld_D_L = unshored_Ld_D_L;
            f.unshored_delta_CL = unshored_delta_CL;
            f.unshored_delta_CD_CL = unshored_delta_CD_CL;
            f.unshored_delta_L = unshored_delta_L;
            f.unshored_delta_D_L = unshored_delta_D_L;

            f.cantilever_Ld_CL = cantilever_Ld_CL;
            f.cantilever_Ld_CD_CL = cantilever_Ld_CD_CL;
            f.cantilever_Ld_L = cantilever_Ld_L;
            f.cantilever_Ld_D_L = cantilever_Ld_D_L;
            f.cantilever_delta_CL = cantilever_delta_CL;
            f.cantilever_delta_CD_CL = cantilever_delta_CD_CL;
            f.cantilever_delta_L = cantilever_delta_L;
            f.cantilever_delta_D_L = cantilever_delta_D_L;
            f.steel_Ld = steel_Ld;
            f.steel_delta = steel_delta;

            f.shored_Ld = shored_Ld;
            f.shored_delta = shored_delta;

            f.unshored_Ld = unshored_Ld;
            f.unshored_delta = unshored_delta;

            f.cantilever_Ld = cantilever_Ld;
            f.cantilever_delta = cantilever_delta;
            f.dontCamber = dontCamber;
            f.camberSpan = camberSpan;
            f.weightLess = weightLess;
            f.weightGreater = weightGreater;
            f.depthLess = depthLess;
            f.depthGreater = depthGreater;
            f.camberPercent = camberPercent;
            f.camberMinimum = camberMinimum;
            f.camberMaximum = camberMaximum;
            f.minPartial = minPartial;
            // Deflection Criteria
            f.k_delta_CL_controls = k_delta_CL_controls;
            f.k_delta_CD_CL_controls = k_delta_CD_CL_controls;
            f.k_delta_L_controls = k_delta_L_controls;
            f.k_delta_D_L_controls = k_delta_D_L_controls;
            f.steelCode = steelCode;
            f.combinationsCode = combinationsCode;
            f.f1 = f1;
            f.seismicProvisions = seismicProvisions;
            f.Sds = Sds;
            f.omegaZero = omegaZero;
            // The user-defined factor tables are cloned as well. Only the section data and the
            // depth limits are read back later, so any other change made in the dialog is dropped
            // when it closes.
            f.serviceFactors_UserDefined = serviceFactors_UserDefined.Clone() as double[,];
            f.factoredFactors_UserDefined = factoredFactors_UserDefined.Clone() as double[,];
            f.deflectionFactor = deflectionFactor;
            f.depthMin_us = depthMin_us;
            f.depthMax_us = depthMax_us;
            f.Demo = demo;
            // Demo cap: a depthMax_us of 24 is sent as 14, while 12 stays 12. The form's own
            // depthMax_us is later overwritten from the dialog, so the cap remains after the
            // dialog closes.
            if (demo == "y")
            { f.depthMax_us = Math.Min(depthMax_us, 14); }
            f.inches = inches;
            // On OK the chosen section's name and properties replace the form's fields. Only
            // ConvertPropertiesToUS runs afterwards; the database scaling used by the section
            // picker is not applied on this path.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                type = f.type;
                beam = f.beam;
                weight = f.weight;
                area = f.area;
                depth = f.depth;
                bf = f.bf;
                tw = f.tw;
                tf = f.tf;
                kdes = f.kdes;
                Ix = f.Ix;
                Zx = f.Zx;
                Sx = f.Sx;
                rx = f.rx;
                Iy = f.Iy;
                Zy = f.Zy;
                Sy = f.Sy;
                ry = f.ry;
                Iz = f.Iz;
                Sz = f.Sz;
                rz = f.rz;
                J = f.J;
                cw = f.cw;
                tnom = f.tnom;
                tdes = f.tdes;
                oDiam = f.oDiam;
                iDiam = f.iDiam;
                Ht = f.Ht;
                b = f.b;
                x = f.x;
                y = f.y;
                H = f.H;
                r0 = f.r0;
                t = f.t;
                lblSectionName.Text = beam;
                ConvertPropertiesToUS();
            }
            // The depth limits are copied back even when the dialog is cancelled. This way the
            // search range chosen in the dialog persists.
            depthMin_us = f.depthMin_us;
            depthMax_us = f.depthMax_us;
            // Refreshing runs on both OK and Cancel, after the depth limits have been copied back.
            Refreshing();
        }
        //------------------------------------------------------------
        private void ASDButton_CheckedChanged(object sender, EventArgs e)
        {
            // The asd flag is "y" for ASD and "n" otherwise. LoadCombinations runs before the
            // graph's combination list is rebuilt from combDlg.
            if (radioButton_ASD.Checked == true)
            { asd = "y"; }
            else
            { asd = "n"; }
            LoadCombinations();
            if (preCombined == "n")
            {
                button_Combinations.Enabled = true;
                label_CombinationInGraph.Text = "Combination:";
                label_CombinationInGraph.Location = new Point(390, 580);
                comboBox_CombinationInGraph.Items.Clear();
                // combo[1] is always listed. combo[k+1] is added when row k has a nonzero first
                // column, for rows 1 to 12 of the service factors or rows 1 to 11 of the factored
                // ones, and combo[14] is added whenever row 1 is nonzero. Example: nonzero service
                // rows 1 and 3 give combo[1], combo[2], combo[4], combo[14]. Once rows are
                // skipped, an item's position in the list no longer equals its combo index.
                if (asd == "y")
                {
                    comboBox_CombinationInGraph.Items.Add(combo[1]);
                    if (combDlg.ServiceFactors[1, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[2]); }
                    if (combDlg.ServiceFactors[2, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[3]); }
                    if (combDlg.ServiceFactors[3, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[4]); }
                    if (combDlg.ServiceFactors[4, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[5]); }
                    if (combDlg.ServiceFactors[5, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[6]); }
                    if (combDlg.ServiceFactors[6, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[7]); }
                    if (combDlg.ServiceFactors[7, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[8]); }
                    if (combDlg.ServiceFactors[8, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[9]); }
                    if (combDlg.ServiceFactors[9, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[10]); }
                    if (combDlg.ServiceFactors[10, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[11]); }
                    if (combDlg.ServiceFactors[11, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[12]); }
                    if (combDlg.ServiceFactors[12, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[13]); }
                    if (combDlg.ServiceFactors[1, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[14]); }
                }
                else
                {
                    comboBox_CombinationInGraph.Items.Add(combo[1]);
                    if (combDlg.FactoredFactors[1, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[2]); }
                    if (combDlg.FactoredFactors[2, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[3]); }
                    if (combDlg.FactoredFactors[3, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[4]); }
                    if (combDlg.FactoredFactors[4, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[5]); }
                    if (combDlg.FactoredFactors[5, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[6]); }
                    if (combDlg.FactoredFactors[6, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[7]); }
                    if (combDlg.FactoredFactors[7, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[8]); }
                    if (combDlg.FactoredFactors[8, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[9]); }
                    if (combDlg.FactoredFactors[9, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[10]); }
                    if (combDlg.FactoredFactors[10, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[11]); }
                    if (combDlg.FactoredFactors[11, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[12]); }
                    if (combDlg.FactoredFactors[1, 0] != 0) { comboBox_CombinationInGraph.Items.Add(combo[14]); }
                }
                // Index 0 is always combo[1], which is added unconditionally, so the list is never
                // empty when it is selected.
                comboBox_CombinationInGraph.SelectedIndex = 0;
            }
            else
            {
                // With pre-combined loads the combinations button is disabled and the graph
                // chooses between two stages instead. Both combination counts are set to 2, the
                // number of entries listed.
                button_Combinations.Enabled = false;
                label_CombinationInGraph.Text = "Stage:";
                label_CombinationInGraph.Location = new Point(415, 580);
                comboBox_CombinationInGraph.Items.Clear();
                comboBox_CombinationInGraph.Items.Add("Structure In Service");
                comboBox_CombinationInGraph.Items.Add("During Construction");
                comboBox_CombinationInGraph.SelectedItem = "Structure In Service";
                numberOfFactoredCombs = 2;
                numberOfServiceCombs = 2;
            }
            if (loadEvent == "n")
            { Refreshing(); }
        }
        //------------------------------------------------------------
        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The units dialog opens with the current system preselected and checkBox1 hidden.
            // After OK, the branch depends on both the old and the new system. Each real change
            // sets unitDivider and psfDivider for the target, runs the matching converter and only
            // then stores the new units, so units still names the old system while the converter
            // runs. The stud list is replaced by the DIAM_mm or DIAM_in sizes. Cancel does
            // nothing.
            Units f = new Units();

            f.selectedUnits = units;
            f.checkBox1.Visible = false;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Divider pairs by target system are: "us" 12 and 1000, "si" 100 and 1, "me" 100
                // and 1000. Choosing the current system again resets that pair and returns before
                // any conversion or redraw. If units holds none of the three codes, no branch runs
                // and the code falls through to ConvertPropertiesBack and the redraw without
                // converting.
                if (units == "us")
                {
                    if (f.selectedUnits == "si")
                    {
                        unitDivider = 100;
                        psfDivider = 1;
                        ConvertUStoSI();
                        units = f.selectedUnits;
                        comboBox_StudDiameter.Items.Clear();
                        comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                        // A studDiam equal to phiV selects the larger stud size and any other
                        // value the smaller one. The inch branches apply the same rule with "3/4""
                        // and "5/8"".
                        if (studDiam == phiV)
                        { this.comboBox_StudDiameter.SelectedItem = "19 mm"; }
                        else
                        { this.comboBox_StudDiameter.SelectedItem = "16 mm"; }
                    }
                    else if (f.selectedUnits == "me")
                    {
                        unitDivider = 100;
                        psfDivider = 1000;
                        ConvertUStoME();
                        units = f.selectedUnits;
                        comboBox_StudDiameter.Items.Clear();
                        comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                        if (studDiam == phiV)
                        { this.comboBox_StudDiameter.SelectedItem = "19 mm"; }
                        else
                        { this.comboBox_StudDiameter.SelectedItem = "16 mm"; }
                    }
                    else
                    {
                        unitDivider = 12;
                        psfDivider = 1000;
                        return;
                    }
                }
                else if (units == "si")
                {
                    if (f.selectedUnits == "us")
                    {
                        unitDivider = 12;
                        psfDivider = 1000;
                        ConvertSItoUS();
                        units = f.selectedUnits;
                        comboBox_StudDiameter.Items.Clear();
                        comboBox_StudDiameter.Items.AddRange(DIAM_in);
                        if (studDiam == phiV)
                        { this.comboBox_StudDiameter.SelectedItem = "3/4\""; }
                        else
                        { this.comboBox_StudDiameter.SelectedItem = "5/8\""; }
                    }
                    else if (f.selectedUnits == "me")
                    {
                        unitDivider = 100;
                        psfDivider = 1000;
                        ConvertSItoME();
                        units = f.selectedUnits;
                        comboBox_StudDiameter.Items.Clear();
                        comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                        if (studDiam == phiV)
                        { this.comboBox_StudDiameter.SelectedItem = "19 mm"; }
                        else
                        { this.comboBox_StudDiameter.SelectedItem = "16 mm"; }
                    }
                    else
                    {
                        unitDivider = 100;
                        psfDivider = 1;
                        return;
                    }
                }
                else if (units == "me")
                {
                    if (f.selectedUnits == "us")
                    {
                        unitDivider = 12;
                        psfDivider = 1000;
                        ConvertMEtoUS();
                        units = f.selectedUnits;
                        comboBox_StudDiameter.Items.Clear();
                        comboBox_StudDiameter.Items.AddRange(DIAM_in);
                        if (studDiam == phiV)
                        { this.comboBox_StudDiameter.Text = "3/4\""; }
                        else
                        { this.comboBox_StudDiameter.Text = "5/8\""; }
                    }
                    else if (f.selectedUnits == "si")
                    {
                        unitDivider = 100;
                        psfDivider = 1;
                        ConvertMEtoSI();
                        units = f.selectedUnits;
                        comboBox_StudDiameter.Items.Clear();
                        comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                        if (studDiam == phiV)
                        { this.comboBox_StudDiameter.SelectedItem = "19 mm"; }
                        else
                        { this.comboBox_StudDiameter.SelectedItem = "16 mm"; }
                    }
                    else
                    {
                        unitDivider = 100;
                        psfDivider = 1000;
                        return;
                    }
                }
                // This runs only after an actual conversion, since same-unit choices return
                // earlier. The outputs are recalculated and redrawn in order: input, the section
                // name for the new system, output, and then both reports.
                ConvertPropertiesBack();
                QuickRun();
                UpdateInput();
                UpdateAISCName(f.selectedUnits);
                UpdateOutput();
                Condensed();
                Detailed();
                Render();
            }
        }
        //------------------------------------------------------------
        private void UpdateAISCName(string selectedUnits)
        {
            string sectionName = beam;
            // Any selectedUnits other than "us" takes the metric name, so "si" and "me" share one
            // lookup.
            if (selectedUnits == "us") { sectionName = DatabaseProvider.GetUSName(beam); }
            else { sectionName = DatabaseProvider.GetMetricName(beam); }
            // The section is renamed to its US or metric database name. The new name is written to
            // the label and to beam, so later lookups use the name for the current units.
            lblSectionName.Text = beam = sectionName;
        }
        //------------------------------------------------------------
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 on the selected item gives 0 when nothing is selected and throws
            // FormatException for non-numeric text.
            studsPerRib = Convert.ToInt16(comboBox_StudsPerRib.SelectedItem);
            if (loadEvent == "n")
            { Refreshing(); }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // shored is "y" only when composite and shoring are both checked. Unchecking composite
            // clears it even if the shoring box stays checked.
            if (checkBox_CompositeBeam.Checked && checkBox_Shoring.Checked)
            { shored = "y"; }
            else
            { shored = "n"; }
            if (loadEvent == "n")
            { Refreshing(); }
        }

        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling invalidates the panel, so its Paint handler runs and redraws the condensed
            // report through Condensed.
            panel_Condensed.Invalidate();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Condensed runs on every repaint of the panel, whether the repaint comes from
            // scrolling or from the window system.
            Condensed();
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            // Giving the panel focus on hover lets it take keyboard and mouse-wheel input without
            // a click.
            panel_Condensed.Focus();
        }

        private void OnFilePrint(object sender, EventArgs e)
        {
            DialogResult result;
            // The preview dialog only chooses which report to print: PreviewCondensed "y" uses
            // dlgPrint and printDocument, and anything else uses dlgPrint1 and printDocument1. The
            // print dialog is shown before demo is tested, so in demo mode a printer can be chosen
            // but Print is never called. Only InvalidPrinterException is caught and shown; other
            // exceptions from printing propagate.
            Print_Preview.Print_Preview f = new Print_Preview.Print_Preview();

            f.Text = "Print";
            result = f.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (f.PreviewCondensed == "y")
                {
                    try
                    {
                        if (dlgPrint.ShowDialog() == DialogResult.OK && demo == "n")
                        {
                            printDocument.Print();
                        }
                    }
                    catch (InvalidPrinterException ex)
                    {
                        MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    try
                    {
                        if (dlgPrint1.ShowDialog() == DialogResult.OK && demo == "n")
                        {
                            printDocument1.Print();
                        }
                    }
                    catch (InvalidPrinterException ex)
                    {
                        MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        //------------------------------------------------------------
        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {       
            // Print Outputs
            sf.Alignment = StringAlignment.Far;
            // Each page gets the header first. Page values 3 and 2 pick their own body, and any
            // other value, including 1, draws page 1. Neither page nor e.HasMorePages is changed
            // in this method, and sf is set to Far alignment (right, for left-to-right text)
            // before every page.
            if (page == 3) 
            { 
                Header(e);      // Draws Header
                Page3(e);       // Draws output of page 3
            }
            else if (page == 2)
            {
                Header(e);      // Draws Header
                Page2(e);       // Draws output of page 2
            }
            else
            {
                Header(e);      // Draws Header
                Page1(e);       // Draws output of page 1
            }
        }
        // ----------------------------------------------------------------
        private void PrintDocument_BeginPrint(Object sender, PrintEventArgs e)
        {
            // Resetting page to 1 at the start of every print job means a new print or preview
            // cannot begin at the page where the last job stopped. totalPages is fixed at 3.
            page = 1;
            totalPages = 3;
        }
        //------------------------------------------------------------
        private void OnFilePrintPreview(object sender, EventArgs e)
        {
            // The preview window is set to maximized before every showing.
            dlgPrintPreview.WindowState =FormWindowState.Maximized;
            dlgPrintPreview.ShowDialog();
        }
        //------------------------------------------------------------
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            // Paste is followed by Refreshing here; copy, undo and redo call their routine alone,
            // with no refresh in these handlers.
            PasteFromClipboard();
            Refreshing();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
            Refreshing();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void undoToolStripButton_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void redoToolStripButton_Click(object sender, EventArgs e)
        {
            Redo();
        }
        
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which refreshes and saves the input; toolStripButton1 goes
            // the same way.
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Quitting asks for confirmation, and Cancel leaves the program running.
            // Application.Exit ends the whole application, not just this form.
            if (MessageBox.Show("Are you sure you want to Quit?", "Exit", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void SteelBm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is never cancelled here. DialogResult is set to OK however the form is
            // closed, so a caller that showed it as a dialog always sees OK. Refreshing runs
            // before SaveInput, so the latest refresh comes before the save.
            DialogResult = DialogResult.OK;
            Refreshing();
            SaveInput();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box is given the company name, the license key and the version before it
            // is shown modally.
            About f = new About();

            f.companyName = companyName;
            f.License = key;
            f.version = version;
            f.ShowDialog();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the box refreshes only when loadEvent is "n". Pressing Enter (char 13) refreshes
        /// at once, every time, without that check; the second box below follows the same pattern.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            if (loadEvent == "n")
            { Refreshing(); }
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            { Refreshing(); }
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            if (loadEvent == "n")
            { Refreshing(); }
        }

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            { Refreshing(); }
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is opened by a relative name. The contents, index and search items
            // open the same file with different navigators.
            Help.ShowHelp(this, "ALNORIO Steel.chm");
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Steel.chm");
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Steel.chm", HelpNavigator.Index);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Steel.chm", HelpNavigator.Find);
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The message appears for any key pressed in this box; e.Handled is not set here.
            MessageBox.Show("Please enter the project information in the Project Manager under Settings | Information",
                "Project Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            // UpdateOutput runs on every repaint of panel4, not only after a recalculation.
            UpdateOutput();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing calculated partial composite sets specifyPartial to "n" and hides the
            // percent box and its label; the other choice sets "y" and shows them.
            if (radioButton_CalculatePartialComposite.Checked == true)
            {
                specifyPartial = "n";
                textBox_PartialComposite.Visible = false;
                label244.Visible = false;
            }
            else
            {
                specifyPartial = "y";
                textBox_PartialComposite.Visible = true;
                label244.Visible = true;
            }
            if (loadEvent == "n")
            { Refreshing(); }
        }

        private void textBox66_Enter(object sender, EventArgs e)
        {
            // The control's text on entry is kept in textInControl; the KeyPress handler below
            // updates it after an accepted Enter.
            textInControl = this.ActiveControl.Text;
        }

        private void textBox66_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any character other than a digit or backspace (8) is marked handled and not
                // typed. Enter is among them, so it never inserts a character, yet the block below
                // still runs. Pasted text is not filtered here.
                if (e.KeyChar < '0' || e.KeyChar > '9' )
                {
                    if (e.KeyChar != 8)
                        e.Handled = true;
                }
                // On Enter the value is clamped to the range minPartial to 100, then stored,
                // refreshed and recorded for undo, in that order. Example with minPartial 25: "10"
                // becomes "25", "150" becomes "100", and "60" stays 60. An empty box makes
                // Convert.ToInt16 throw FormatException, which the catch turns into a message.
                if (e.KeyChar == 13)
                {
                    // ActiveControl is taken to be the percent box itself, since its text is read
                    // and rewritten directly.
                    if (Convert.ToInt16(this.ActiveControl.Text) < minPartial)
                    { this.ActiveControl.Text = minPartial.ToString(); }
                    if (Convert.ToInt16(this.ActiveControl.Text) > 100)
                    { this.ActiveControl.Text = (100).ToString(); }
                    textInControl = this.ActiveControl.Text;
                    specifiedPercent = Convert.ToInt16(this.ActiveControl.Text);
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
    }
}
