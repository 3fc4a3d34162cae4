/*
 * Copies the form's stored beam state into its controls: section name, material and slab values,
 * support choices, the loads of one chosen segment, project text, and the unit captions beside
 * every input. The work runs in a fixed order. Plain fields come first, then a layout pass that
 * shows either the separate-load tables or the pre-combined tables, then the loads of the segment
 * named by segmentInLoads, then the unit strings, which the final caption pass reads. Zero loads
 * and negative positions become empty boxes.
 */
using System;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Refreshes every input control from the instance fields and arrays, and sets the unit
        /// strings used for captions. It returns nothing and reads no control values except the two
        /// self-weight checkboxes, so it must run after those fields are loaded or changed. Only
        /// the one segment chosen by segmentInLoads is shown in the load tables. Other segments
        /// stay in the arrays untouched, and calling this again after switching segmentInLoads
        /// shows that segment's loads in the same boxes.
        /// </summary>
        private void UpdateInput()
        {
            // The section label takes the stored string as it is, so a null or empty beam name
            // leaves the label blank.
            lblSectionName.Text = this.beam;
            // Fixed-point format strings set the decimals shown, and the current culture picks the
            // decimal separator. For example, fy of 50 appears as "50.0" and Es of 29000 as
            // "29000", with no decimals.
            this.textBox_Fy.Text = this.fy.ToString("F1");
            this.textBox_Es.Text = this.Es.ToString("F0");
            // The spanLength array is read from index 1 to 7, one box per index, and index 0 is
            // never shown here. The same array later caps the load positions of the chosen
            // segment. A span of 24.5 appears as "24.50".
            this.textBox_Span1.Text = this.spanLength[1].ToString("F2");
            this.textBox_Span2.Text = this.spanLength[2].ToString("F2");
            this.textBox_Span3.Text = this.spanLength[3].ToString("F2");
            this.textBox_Span4.Text = this.spanLength[4].ToString("F2");
            this.textBox_Span5.Text = this.spanLength[5].ToString("F2");
            this.textBox_Span6.Text = this.spanLength[6].ToString("F2");
            this.textBox_Span7.Text = this.spanLength[7].ToString("F2");
            // The first support box always takes leftSupport, whatever the support count.
            this.comboBox_Support1.SelectedItem = this.leftSupport;
            // The support count chooses which box receives rightSupport, and the boxes between the
            // ends are set to "Pinned". For example, a count of 4 gives box 1 = leftSupport, boxes
            // 2 and 3 = "Pinned", and box 4 = rightSupport. A count outside 2 to 6 matches no
            // case, so boxes 2 to 6 keep whatever they showed before. Boxes beyond the count are
            // never cleared.
            switch (this.numberOfSupports)
            {
                case 2:
                    // With two supports, the second box is the right end, so no interior support
                    // exists to pin.
                    this.comboBox_Support2.SelectedItem = this.rightSupport;
                    break;
                case 3:
                    // Each larger count adds one more interior "Pinned" box before the right end.
                    // The string must match an item in the combo list for the selection to show.
                    this.comboBox_Support2.SelectedItem = "Pinned";
                    this.comboBox_Support3.SelectedItem = this.rightSupport;
                    break;
                case 4:
                    this.comboBox_Support2.SelectedItem = "Pinned";
                    this.comboBox_Support3.SelectedItem = "Pinned";
                    this.comboBox_Support4.SelectedItem = this.rightSupport;
                    break;
                case 5:
                    this.comboBox_Support2.SelectedItem = "Pinned";
                    this.comboBox_Support3.SelectedItem = "Pinned";
                    this.comboBox_Support4.SelectedItem = "Pinned";
                    this.comboBox_Support5.SelectedItem = this.rightSupport;
                    break;
                case 6:
                    this.comboBox_Support2.SelectedItem = "Pinned";
                    this.comboBox_Support3.SelectedItem = "Pinned";
                    this.comboBox_Support4.SelectedItem = "Pinned";
                    this.comboBox_Support5.SelectedItem = "Pinned";
                    this.comboBox_Support6.SelectedItem = this.rightSupport;
                    break;
            }
            // The remaining scalar design fields follow, each with its own fixed decimal count.
            // cb_user and beam spacing get two decimals, slab thickness one, and concrete strength
            // and density none, so a density of 145 shows "145".
            this.textBox_Cb.Text = this.cb_user.ToString("F2");
            this.textBox_Fc.Text = this.fc.ToString("F0");
            this.textBox_Density.Text = this.density.ToString("F0");
            this.textBox_SlabThickness.Text = this.slabThick.ToString("F1");
            this.textBox_BeamSpacing.Text = this.bmSpacing.ToString("F2");
            // The edge distance is written even when the box is later hidden for interior beams,
            // so the stored value survives switching back.
            this.textBox_EdgeDistance.Text = this.edge.ToString("F2");
            this.textBox_StudLength.Text = this.studLength.ToString("F1");
            this.textBox_StudFu.Text = this.studFu.ToString("F1");
            // The percent is shown with no decimals, so 62.4 appears as "62". The stored field
            // keeps its full value; only the text is rounded.
            this.textBox_PartialComposite.Text = this.specifiedPercent.ToString("F0");
            // The deflection factor box is filled here whatever the load mode. Whether it can be
            // seen is decided near the end of the method.
            this.textBox_DeflectionFactor.Text = this.deflectionFactor.ToString("F2");
            // Only "us" gives feet. Every other units value, including the third system handled
            // later, shows metres in the tributary captions.
            if (this.units == "us")
                this.label_wTribUnits.Text = this.label_sTribUnits.Text = "Trib (ft)";
            else
                this.label_wTribUnits.Text = this.label_sTribUnits.Text = "Trib (m)";
            // load the uniform loads
            int num;
            // Maps the segment name to the index used as the last dimension of every load array
            // and of spanLength. "Span 1" to "Span 5" give 1 to 5 and "L Cant" gives 6. Any other
            // text, including null, falls to 7, so an unexpected name silently shows segment 7
            // rather than failing.
            switch (this.segmentInLoads)
            {
                case "Span 1":
                    num = 1;
                    break;
                case "Span 2":
                    num = 2;
                    break;
                case "Span 3":
                    num = 3;
                    break;
                case "Span 4":
                    num = 4;
                    break;
                case "Span 5":
                    num = 5;
                    break;
                case "L Cant":
                    num = 6;
                    break;
                default:
                    // Index 7 pairs with the seventh span box filled above.
                    num = 7;
                    break;
            }
            // Only "si" uses two decimals for distributed load magnitudes, because the arrays hold
            // values in the current units. Both "us" and the third system use one. For example,
            // 0.85 shows as "0.85" in si but "0.9" otherwise, under the usual rounding of .NET
            // fixed-point formatting.
            string format;
            if (this.units == "si")
                format = "F2";
            else
                format = "F1";
            // Layout pass. Only the exact value "y" switches every table group (uniform, variable,
            // concentrated and moment, each in a plain and a _Const copy) to its pre-combined
            // panel. The panels are hidden and shown as pairs so that exactly one of each pair is
            // visible. Any other value takes the separate-load layout below.
            if (this.preCombined == "y")
            {
                // This visibility is set again by the combined check on preCombined and asd near
                // the end of the method, so that later check decides what the user finally sees.
                this.label_DeflectionFactor.Visible = this.label_DeflectionFactor2.Visible = this.textBox_DeflectionFactor.Visible = true;
                // Pre-combined loads are entered as one total, so the self-weight checkbox is
                // hidden and the caption is always "Total Uniform".
                this.label_TotalUniform.Text = "Total Uniform";
                this.label_TotalUniform.Location = new System.Drawing.Point(144, 17);
                this.checkBox_CalculateSW.Visible = false;
                // Hiding the plain table and showing its pre-combined twin is a pair; setting only
                // one side would leave both tables or neither on screen.
                this.tableLayoutPanel_Uniform.Visible = false;
                this.tableLayoutPanel_Uniform_PreCombined.Visible = true;
                // The narrower pre-combined table starts further right, at x = 135 instead of 15,
                // and its delete buttons move in to x = 420 instead of 528. This keeps each button
                // beside the last column of the table it clears.
                this.tableLayoutPanel_Uniform_PreCombined.Location = new System.Drawing.Point(135, 34);
                // Row buttons sit 23 pixels apart (79, 102, ... 194), one per load slot 1 to 6,
                // matching the row pitch of the six-row tables.
                this.button_w1Delete.Location = new System.Drawing.Point(420, 79);
                this.button_w2Delete.Location = new System.Drawing.Point(420, 102);
                this.button_w3Delete.Location = new System.Drawing.Point(420, 125);
                this.button_w4Delete.Location = new System.Drawing.Point(420, 148);
                this.button_w5Delete.Location = new System.Drawing.Point(420, 171);
                this.button_w6Delete.Location = new System.Drawing.Point(420, 194);
                // The construction-stage copy of the uniform table gets the same treatment, with
                // the same coordinates as the plain copy in this mode.
                this.label_TotalUniform_Const.Text = "Total Uniform";
                this.label_TotalUniform_Const.Location = new System.Drawing.Point(144, 17);
                this.checkBox_CalculateSW_Const.Visible = false;
                this.tableLayoutPanel_Uniform_Const.Visible = false;
                this.tableLayoutPanel_Uniform_Precomb_Const.Visible = true;
                this.tableLayoutPanel_Uniform_Precomb_Const.Location = new System.Drawing.Point(135, 34);
                this.button_w1Delete_Const.Location = new System.Drawing.Point(420, 79);
                this.button_w2Delete_Const.Location = new System.Drawing.Point(420, 102);
                this.button_w3Delete_Const.Location = new System.Drawing.Point(420, 125);
                this.button_w4Delete_Const.Location = new System.Drawing.Point(420, 148);
                this.button_w5Delete_Const.Location = new System.Drawing.Point(420, 171);
                this.button_w6Delete_Const.Location = new System.Drawing.Point(420, 194);
                // The variable tables have three slots, and their delete buttons are 46 pixels
                // apart (79, 125, 171). That is twice the 23-pixel pitch, so each button lines up
                // with every second row.
                this.tableLayoutPanel_Variable_Const.Visible = false;
                this.tableLayoutPanel_Variable_Precomb_Const.Visible = true;
                this.tableLayoutPanel_Variable_Precomb_Const.Location = new System.Drawing.Point(135, 34);
                this.button_s1Delete_Const.Location = new System.Drawing.Point(420, 79);
                this.button_s2Delete_Const.Location = new System.Drawing.Point(420, 125);
                this.button_s3Delete_Const.Location = new System.Drawing.Point(420, 171);
                // The plain variable table is swapped in the same way as the uniform one, with
                // matching x positions 135 and 420.
                this.tableLayoutPanel_Variable.Visible = false;
                this.tableLayoutPanel_Variable_PreCombined.Visible = true;
                this.tableLayoutPanel_Variable_PreCombined.Location = new System.Drawing.Point(135, 34);
                this.button_s1Delete.Location = new System.Drawing.Point(420, 79);
                this.button_s2Delete.Location = new System.Drawing.Point(420, 125);
                this.button_s3Delete.Location = new System.Drawing.Point(420, 171);
                this.tableLayoutPanel_Variable_Const.Visible = false;
                this.tableLayoutPanel_Variable_Precomb_Const.Visible = true;
                this.tableLayoutPanel_Variable_Precomb_Const.Location = new System.Drawing.Point(135, 34);
                this.button_s1Delete_Const.Location = new System.Drawing.Point(420, 79);
                this.button_s2Delete_Const.Location = new System.Drawing.Point(420, 125);
                this.button_s3Delete_Const.Location = new System.Drawing.Point(420, 171);
                // Concentrated and moment tables move to x = 207 with buttons at x = 352 in
                // pre-combined mode. In separate mode they sit at x = 83 with buttons at x = 467.
                // The shift is smaller than for the uniform tables, which move 120 pixels.
                this.tableLayoutPanel_Concentrated.Visible = false;
                this.tableLayoutPanel_Concentrated_Precombined.Visible = true;
                this.tableLayoutPanel_Concentrated_Precombined.Location = new System.Drawing.Point(207, 34);
                this.button_P1Delete.Location = new System.Drawing.Point(352, 79);
                this.button_P2Delete.Location = new System.Drawing.Point(352, 102);
                this.button_P3Delete.Location = new System.Drawing.Point(352, 125);
                this.button_P4Delete.Location = new System.Drawing.Point(352, 148);
                this.button_P5Delete.Location = new System.Drawing.Point(352, 171);
                this.button_P6Delete.Location = new System.Drawing.Point(352, 194);
                // The construction copies of the concentrated and moment tables use the same
                // pre-combined coordinates as the plain copies. In separate mode they diverge (178
                // and 372 against 83 and 467).
                this.tableLayoutPanel_Concentrated_Const.Visible = false;
                this.tableLayoutPanel_Concentrated_Precomb_Const.Visible = true;
                this.tableLayoutPanel_Concentrated_Precomb_Const.Location = new System.Drawing.Point(207, 34);
                this.button_P1Delete_Const.Location = new System.Drawing.Point(352, 79);
                this.button_P2Delete_Const.Location = new System.Drawing.Point(352, 102);
                this.button_P3Delete_Const.Location = new System.Drawing.Point(352, 125);
                this.button_P4Delete_Const.Location = new System.Drawing.Point(352, 148);
                this.button_P5Delete_Const.Location = new System.Drawing.Point(352, 171);
                this.button_P6Delete_Const.Location = new System.Drawing.Point(352, 194);
                // Moment tables follow the concentrated tables' coordinates exactly in both modes,
                // so a change to one table's width likely needs the same change to the other.
                this.tableLayoutPanel_Moments.Visible = false;
                this.tableLayoutPanel_Moments_Precombined.Visible = true;
                this.tableLayoutPanel_Moments_Precombined.Location = new System.Drawing.Point(207, 34);
                this.button_M1Delete.Location = new System.Drawing.Point(352, 79);
                this.button_M2Delete.Location = new System.Drawing.Point(352, 102);
                this.button_M3Delete.Location = new System.Drawing.Point(352, 125);
                this.button_M4Delete.Location = new System.Drawing.Point(352, 148);
                this.button_M5Delete.Location = new System.Drawing.Point(352, 171);
                this.button_M6Delete.Location = new System.Drawing.Point(352, 194);
                this.tableLayoutPanel_Moments_Const.Visible = false;
                this.tableLayoutPanel_Moments_Precomb_Const.Visible = true;
                this.tableLayoutPanel_Moments_Precomb_Const.Location = new System.Drawing.Point(207, 34);
                this.button_M1Delete_Const.Location = new System.Drawing.Point(352, 79);
                this.button_M2Delete_Const.Location = new System.Drawing.Point(352, 102);
                this.button_M3Delete_Const.Location = new System.Drawing.Point(352, 125);
                this.button_M4Delete_Const.Location = new System.Drawing.Point(352, 148);
                this.button_M5Delete_Const.Location = new System.Drawing.Point(352, 171);
                this.button_M6Delete_Const.Location = new System.Drawing.Point(352, 194);
            }
            else
            {
                // Separate-load mode starts with the deflection factor hidden. The later combined
                // check keeps it hidden, because it needs preCombined to be "y".
                this.label_DeflectionFactor.Visible = this.label_DeflectionFactor2.Visible = this.textBox_DeflectionFactor.Visible = false;
                // The caption reads the checkbox's current Checked state rather than a stored
                // field, so the checkbox must already hold the intended state before this method
                // runs. When it is checked, self weight is added by the program and the user
                // enters only superimposed load.
                if (this.checkBox_CalculateSW.Checked)
                    this.label_TotalUniform.Text = "Superimposed Uniform";
                else
                    this.label_TotalUniform.Text = "Total Uniform";
                // The caption moves left to x = 24 because the wider separate-load table starts at
                // x = 15.
                this.label_TotalUniform.Location = new System.Drawing.Point(24, 17);
                this.checkBox_CalculateSW.Visible = true;
                this.tableLayoutPanel_Uniform.Visible = true;
                this.tableLayoutPanel_Uniform_PreCombined.Visible = false;
                this.tableLayoutPanel_Uniform.Location = new System.Drawing.Point(15, 34);
                this.button_w1Delete.Location = new System.Drawing.Point(528, 79);
                this.button_w2Delete.Location = new System.Drawing.Point(528, 102);
                this.button_w3Delete.Location = new System.Drawing.Point(528, 125);
                this.button_w4Delete.Location = new System.Drawing.Point(528, 148);
                this.button_w5Delete.Location = new System.Drawing.Point(528, 171);
                this.button_w6Delete.Location = new System.Drawing.Point(528, 194);
                // The construction uniform table has its own self-weight checkbox with its own
                // caption logic, independent of the plain one.
                if (this.checkBox_CalculateSW_Const.Checked)
                    this.label_TotalUniform_Const.Text = "Superimposed Uniform";
                else
                    this.label_TotalUniform_Const.Text = "Total Uniform";
                // Only the construction caption and checkbox sit at y = 16, and only this branch
                // places the checkbox. In pre-combined mode it is hidden and keeps its last
                // position.
                this.label_TotalUniform_Const.Location = new System.Drawing.Point(119, 16);
                this.checkBox_CalculateSW_Const.Visible = true;
                this.checkBox_CalculateSW_Const.Location = new System.Drawing.Point(265, 16);
                this.tableLayoutPanel_Uniform_Const.Visible = true;
                this.tableLayoutPanel_Uniform_Precomb_Const.Visible = false;
                // The construction table starts at x = 110, and its delete buttons at 448 differ
                // from the plain table's 528, so the two copies are not laid out alike in this
                // mode.
                this.tableLayoutPanel_Uniform_Const.Location = new System.Drawing.Point(110, 34);
                this.button_w1Delete_Const.Location = new System.Drawing.Point(448, 79);
                this.button_w2Delete_Const.Location = new System.Drawing.Point(448, 102);
                this.button_w3Delete_Const.Location = new System.Drawing.Point(448, 125);
                this.button_w4Delete_Const.Location = new System.Drawing.Point(448, 148);
                this.button_w5Delete_Const.Location = new System.Drawing.Point(448, 171);
                this.button_w6Delete_Const.Location = new System.Drawing.Point(448, 194);
                // The separate variable table returns to x = 15 with delete buttons at 528, while
                // the construction copy uses 110 and 443.
                this.tableLayoutPanel_Variable.Visible = true;
                this.tableLayoutPanel_Variable_PreCombined.Visible = false;
                this.tableLayoutPanel_Variable.Location = new System.Drawing.Point(15, 34);
                this.button_s1Delete.Location = new System.Drawing.Point(528, 79);
                this.button_s2Delete.Location = new System.Drawing.Point(528, 125);
                this.button_s3Delete.Location = new System.Drawing.Point(528, 171);
                this.tableLayoutPanel_Variable_Const.Visible = true;
                this.tableLayoutPanel_Variable_Precomb_Const.Visible = false;
                this.tableLayoutPanel_Variable_Const.Location = new System.Drawing.Point(110, 34);
                this.button_s1Delete_Const.Location = new System.Drawing.Point(443, 79);
                this.button_s2Delete_Const.Location = new System.Drawing.Point(443, 125);
                this.button_s3Delete_Const.Location = new System.Drawing.Point(443, 171);
                // The concentrated and moment tables and their construction copies are restored in
                // the same pattern, with x = 83 / 467 for the plain copies and 178 / 372 for the
                // construction copies.
                this.tableLayoutPanel_Concentrated.Visible = true;
                this.tableLayoutPanel_Concentrated_Precombined.Visible = false;
                this.tableLayoutPanel_Concentrated.Location = new System.Drawing.Point(83, 34);
                this.button_P1Delete.Location = new System.Drawing.Point(467, 79);
                this.button_P2Delete.Location = new System.Drawing.Point(467, 102);
                this.button_P3Delete.Location = new System.Drawing.Point(467, 125);
                this.button_P4Delete.Location = new System.Drawing.Point(467, 148);
                this.button_P5Delete.Location = new System.Drawing.Point(467, 171);
                this.button_P6Delete.Location = new System.Drawing.Point(467, 194);
                this.tableLayoutPanel_Concentrated_Const.Visible = true;
                this.tableLayoutPanel_Concentrated_Precomb_Const.Visible = false;
                this.tableLayoutPanel_Concentrated_Const.Location = new System.Drawing.Point(178, 34);
                this.button_P1Delete_Const.Location = new System.Drawing.Point(372, 79);
                this.button_P2Delete_Const.Location = new System.Drawing.Point(372, 102);
                this.button_P3Delete_Const.Location = new System.Drawing.Point(372, 125);
                this.button_P4Delete_Const.Location = new System.Drawing.Point(372, 148);
                this.button_P5Delete_Const.Location = new System.Drawing.Point(372, 171);
                this.button_P6Delete_Const.Location = new System.Drawing.Point(372, 194);
                this.tableLayoutPanel_Moments.Visible = true;
                this.tableLayoutPanel_Moments_Precombined.Visible = false;
                this.tableLayoutPanel_Moments.Location = new System.Drawing.Point(83, 34);
                this.button_M1Delete.Location = new System.Drawing.Point(467, 79);
                this.button_M2Delete.Location = new System.Drawing.Point(467, 102);
                this.button_M3Delete.Location = new System.Drawing.Point(467, 125);
                this.button_M4Delete.Location = new System.Drawing.Point(467, 148);
                this.button_M5Delete.Location = new System.Drawing.Point(467, 171);
                this.button_M6Delete.Location = new System.Drawing.Point(467, 194);
                this.tableLayoutPanel_Moments_Const.Visible = true;
                this.tableLayoutPanel_Moments_Precomb_Const.Visible = false;
                this.tableLayoutPanel_Moments_Const.Location = new System.Drawing.Point(178, 34);
                this.button_M1Delete_Const.Location = new System.Drawing.Point(372, 79);
                this.button_M2Delete_Const.Location = new System.Drawing.Point(372, 102);
                this.button_M3Delete_Const.Location = new System.Drawing.Point(372, 125);
                this.button_M4Delete_Const.Location = new System.Drawing.Point(372, 148);
                this.button_M5Delete_Const.Location = new System.Drawing.Point(372, 171);
                this.button_M6Delete_Const.Location = new System.Drawing.Point(372, 194);
            }
            // The ASD note shows only for the exact value "y"; every other value hides it.
            if (this.asd == "y")
                this.label_ASD_CombinationNote.Visible = true;
            else
                this.label_ASD_CombinationNote.Visible = false;
            // Only the exact value "n" fills the separate-load boxes; any other value, "y"
            // included, fills the pre-combined boxes. The layout pass tests for "y", so both flags
            // need to hold "y" or "n" for the shown tables and the filled boxes to match.
            if (this.preCombined == "n")
            {
                // A negative stored position means the slot is unused and the box is left empty.
                // Otherwise the value is capped at the chosen segment's span. For example, a start
                // of 12.5 on a 10.0 span shows "10.00", and a start of 3 shows "3.00". Only the
                // text is capped; the array keeps 12.5.
                this.textBox_w1Start.Text = (this.startEnd[1, 1, num] >= 0.0) ? System.Math.Min(this.startEnd[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                // The second index of startEnd picks the end (1 = start, 2 = end) and the first
                // picks the load slot 1 to 6. Each slot's two positions are capped separately.
                this.textBox_w1End.Text = (this.startEnd[1, 2, num] >= 0.0) ? System.Math.Min(this.startEnd[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w2Start.Text = (this.startEnd[2, 1, num] >= 0.0) ? System.Math.Min(this.startEnd[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w2End.Text = (this.startEnd[2, 2, num] >= 0.0) ? System.Math.Min(this.startEnd[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w3Start.Text = (this.startEnd[3, 1, num] >= 0.0) ? System.Math.Min(this.startEnd[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w3End.Text = (this.startEnd[3, 2, num] >= 0.0) ? System.Math.Min(this.startEnd[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w4Start.Text = (this.startEnd[4, 1, num] >= 0.0) ? System.Math.Min(this.startEnd[4, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w4End.Text = (this.startEnd[4, 2, num] >= 0.0) ? System.Math.Min(this.startEnd[4, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w5Start.Text = (this.startEnd[5, 1, num] >= 0.0) ? System.Math.Min(this.startEnd[5, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w5End.Text = (this.startEnd[5, 2, num] >= 0.0) ? System.Math.Min(this.startEnd[5, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w6Start.Text = (this.startEnd[6, 1, num] >= 0.0) ? System.Math.Min(this.startEnd[6, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w6End.Text = (this.startEnd[6, 2, num] >= 0.0) ? System.Math.Min(this.startEnd[6, 2, num], this.spanLength[num]).ToString("F2") : "";
                // A width of exactly 1.0 is written as the literal "1.00". Other widths use two
                // decimals, so 8.333 shows "8.33". The literal always uses a dot, whatever the
                // culture's separator.
                this.textBox_w1TribWidth.Text = this.tribWidth[1, num] != 1.0 ? this.tribWidth[1, num].ToString("F2") : "1.00";
                this.textBox_w2TribWidth.Text = this.tribWidth[2, num] != 1.0 ? this.tribWidth[2, num].ToString("F2") : "1.00";
                this.textBox_w3TribWidth.Text = this.tribWidth[3, num] != 1.0 ? this.tribWidth[3, num].ToString("F2") : "1.00";
                this.textBox_w4TribWidth.Text = this.tribWidth[4, num] != 1.0 ? this.tribWidth[4, num].ToString("F2") : "1.00";
                this.textBox_w5TribWidth.Text = this.tribWidth[5, num] != 1.0 ? this.tribWidth[5, num].ToString("F2") : "1.00";
                this.textBox_w6TribWidth.Text = this.tribWidth[6, num] != 1.0 ? this.tribWidth[6, num].ToString("F2") : "1.00";
                // Each uniform load is stored per slot, per load type and per segment. A zero
                // component shows as an empty box, not "0.0", so an untouched cell looks blank.
                // Index 1 feeds the Dead box, followed by Live, RLive, Snow, Wind and Seismic at
                // indices 2 to 6.
                this.textBox_w1Dead.Text = this.uniform[1, 1, num] != 0.0 ? this.uniform[1, 1, num].ToString(format) : "";
                this.textBox_w1Live.Text = this.uniform[1, 2, num] != 0.0 ? this.uniform[1, 2, num].ToString(format) : "";
                this.textBox_w1RLive.Text = this.uniform[1, 3, num] != 0.0 ? this.uniform[1, 3, num].ToString(format) : "";
                this.textBox_w1Snow.Text = this.uniform[1, 4, num] != 0.0 ? this.uniform[1, 4, num].ToString(format) : "";
                this.textBox_w1Wind.Text = this.uniform[1, 5, num] != 0.0 ? this.uniform[1, 5, num].ToString(format) : "";
                this.textBox_w1Seismic.Text = this.uniform[1, 6, num] != 0.0 ? this.uniform[1, 6, num].ToString(format) : "";
                // Slot 2 repeats the same six-type pattern; slots 3 to 6 follow in order with only
                // the first index changing.
                this.textBox_w2Dead.Text = this.uniform[2, 1, num] != 0.0 ? this.uniform[2, 1, num].ToString(format) : "";
                this.textBox_w2Live.Text = this.uniform[2, 2, num] != 0.0 ? this.uniform[2, 2, num].ToString(format) : "";
                this.textBox_w2RLive.Text = this.uniform[2, 3, num] != 0.0 ? this.uniform[2, 3, num].ToString(format) : "";
                this.textBox_w2Snow.Text = this.uniform[2, 4, num] != 0.0 ? this.uniform[2, 4, num].ToString(format) : "";
                this.textBox_w2Wind.Text = this.uniform[2, 5, num] != 0.0 ? this.uniform[2, 5, num].ToString(format) : "";
                this.textBox_w2Seismic.Text = this.uniform[2, 6, num] != 0.0 ? this.uniform[2, 6, num].ToString(format) : "";
                this.textBox_w3Dead.Text = this.uniform[3, 1, num] != 0.0 ? this.uniform[3, 1, num].ToString(format) : "";
                this.textBox_w3Live.Text = this.uniform[3, 2, num] != 0.0 ? this.uniform[3, 2, num].ToString(format) : "";
                this.textBox_w3RLive.Text = this.uniform[3, 3, num] != 0.0 ? this.uniform[3, 3, num].ToString(format) : "";
                this.textBox_w3Snow.Text = this.uniform[3, 4, num] != 0.0 ? this.uniform[3, 4, num].ToString(format) : "";
                this.textBox_w3Wind.Text = this.uniform[3, 5, num] != 0.0 ? this.uniform[3, 5, num].ToString(format) : "";
                this.textBox_w3Seismic.Text = this.uniform[3, 6, num] != 0.0 ? this.uniform[3, 6, num].ToString(format) : "";
                this.textBox_w4Dead.Text = this.uniform[4, 1, num] != 0.0 ? this.uniform[4, 1, num].ToString(format) : "";
                this.textBox_w4Live.Text = this.uniform[4, 2, num] != 0.0 ? this.uniform[4, 2, num].ToString(format) : "";
                this.textBox_w4RLive.Text = this.uniform[4, 3, num] != 0.0 ? this.uniform[4, 3, num].ToString(format) : "";
                this.textBox_w4Snow.Text = this.uniform[4, 4, num] != 0.0 ? this.uniform[4, 4, num].ToString(format) : "";
                this.textBox_w4Wind.Text = this.uniform[4, 5, num] != 0.0 ? this.uniform[4, 5, num].ToString(format) : "";
                this.textBox_w4Seismic.Text = this.uniform[4, 6, num] != 0.0 ? this.uniform[4, 6, num].ToString(format) : "";
                this.textBox_w5Dead.Text = this.uniform[5, 1, num] != 0.0 ? this.uniform[5, 1, num].ToString(format) : "";
                this.textBox_w5Live.Text = this.uniform[5, 2, num] != 0.0 ? this.uniform[5, 2, num].ToString(format) : "";
                this.textBox_w5RLive.Text = this.uniform[5, 3, num] != 0.0 ? this.uniform[5, 3, num].ToString(format) : "";
                this.textBox_w5Snow.Text = this.uniform[5, 4, num] != 0.0 ? this.uniform[5, 4, num].ToString(format) : "";
                this.textBox_w5Wind.Text = this.uniform[5, 5, num] != 0.0 ? this.uniform[5, 5, num].ToString(format) : "";
                this.textBox_w5Seismic.Text = this.uniform[5, 6, num] != 0.0 ? this.uniform[5, 6, num].ToString(format) : "";
                this.textBox_w6Dead.Text = this.uniform[6, 1, num] != 0.0 ? this.uniform[6, 1, num].ToString(format) : "";
                this.textBox_w6Live.Text = this.uniform[6, 2, num] != 0.0 ? this.uniform[6, 2, num].ToString(format) : "";
                this.textBox_w6RLive.Text = this.uniform[6, 3, num] != 0.0 ? this.uniform[6, 3, num].ToString(format) : "";
                this.textBox_w6Snow.Text = this.uniform[6, 4, num] != 0.0 ? this.uniform[6, 4, num].ToString(format) : "";
                this.textBox_w6Wind.Text = this.uniform[6, 5, num] != 0.0 ? this.uniform[6, 5, num].ToString(format) : "";
                this.textBox_w6Seismic.Text = this.uniform[6, 6, num] != 0.0 ? this.uniform[6, 6, num].ToString(format) : "";
                // These construction-stage positions are formatted with the load format rather
                // than "F2", so in "us" units a start of 3.25 shows "3.3". They still use the same
                // negative-to-blank test and span cap as the plain positions.
                this.textBox_w1Start_Const.Text = (this.startEnd_Const[1, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[1, 1, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w1End_Const.Text = (this.startEnd_Const[1, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[1, 2, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w2Start_Const.Text = (this.startEnd_Const[2, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[2, 1, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w2End_Const.Text = (this.startEnd_Const[2, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[2, 2, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w3Start_Const.Text = (this.startEnd_Const[3, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[3, 1, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w3End_Const.Text = (this.startEnd_Const[3, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[3, 2, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w4Start_Const.Text = (this.startEnd_Const[4, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[4, 1, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w4End_Const.Text = (this.startEnd_Const[4, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[4, 2, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w5Start_Const.Text = (this.startEnd_Const[5, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[5, 1, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w5End_Const.Text = (this.startEnd_Const[5, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[5, 2, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w6Start_Const.Text = (this.startEnd_Const[6, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[6, 1, num], this.spanLength[num]).ToString(format) : "";
                this.textBox_w6End_Const.Text = (this.startEnd_Const[6, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Const[6, 2, num], this.spanLength[num]).ToString(format) : "";
                // Construction tributary widths use their own array, so changing the plain widths
                // above does not change these.
                this.textBox_w1TribWidth_Const.Text = this.tribWidth_Const[1, num] != 1.0 ? this.tribWidth_Const[1, num].ToString("F2") : "1.00";
                this.textBox_w2TribWidth_Const.Text = this.tribWidth_Const[2, num] != 1.0 ? this.tribWidth_Const[2, num].ToString("F2") : "1.00";
                this.textBox_w3TribWidth_Const.Text = this.tribWidth_Const[3, num] != 1.0 ? this.tribWidth_Const[3, num].ToString("F2") : "1.00";
                this.textBox_w4TribWidth_Const.Text = this.tribWidth_Const[4, num] != 1.0 ? this.tribWidth_Const[4, num].ToString("F2") : "1.00";
                this.textBox_w5TribWidth_Const.Text = this.tribWidth_Const[5, num] != 1.0 ? this.tribWidth_Const[5, num].ToString("F2") : "1.00";
                this.textBox_w6TribWidth_Const.Text = this.tribWidth_Const[6, num] != 1.0 ? this.tribWidth_Const[6, num].ToString("F2") : "1.00";
                // The construction load array stores dead at type index 7 and live at 8, not at 1
                // and 2, so only those two components appear in the construction tables.
                this.textBox_w1Dead_Const.Text = this.uniform_Const[1, 7, num] != 0.0 ? this.uniform_Const[1, 7, num].ToString(format) : "";
                this.textBox_w1Live_Const.Text = this.uniform_Const[1, 8, num] != 0.0 ? this.uniform_Const[1, 8, num].ToString(format) : "";
                this.textBox_w2Dead_Const.Text = this.uniform_Const[2, 7, num] != 0.0 ? this.uniform_Const[2, 7, num].ToString(format) : "";
                this.textBox_w2Live_Const.Text = this.uniform_Const[2, 8, num] != 0.0 ? this.uniform_Const[2, 8, num].ToString(format) : "";
                this.textBox_w3Dead_Const.Text = this.uniform_Const[3, 7, num] != 0.0 ? this.uniform_Const[3, 7, num].ToString(format) : "";
                this.textBox_w3Live_Const.Text = this.uniform_Const[3, 8, num] != 0.0 ? this.uniform_Const[3, 8, num].ToString(format) : "";
                this.textBox_w4Dead_Const.Text = this.uniform_Const[4, 7, num] != 0.0 ? this.uniform_Const[4, 7, num].ToString(format) : "";
                this.textBox_w4Live_Const.Text = this.uniform_Const[4, 8, num] != 0.0 ? this.uniform_Const[4, 8, num].ToString(format) : "";
                this.textBox_w5Dead_Const.Text = this.uniform_Const[5, 7, num] != 0.0 ? this.uniform_Const[5, 7, num].ToString(format) : "";
                this.textBox_w5Live_Const.Text = this.uniform_Const[5, 8, num] != 0.0 ? this.uniform_Const[5, 8, num].ToString(format) : "";
                this.textBox_w6Dead_Const.Text = this.uniform_Const[6, 7, num] != 0.0 ? this.uniform_Const[6, 7, num].ToString(format) : "";
                this.textBox_w6Live_Const.Text = this.uniform_Const[6, 8, num] != 0.0 ? this.uniform_Const[6, 8, num].ToString(format) : "";
            }
            else
            {
                // Pre-combined positions come from their own arrays, so switching modes never
                // overwrites the separate-load positions. The same rules apply: a negative
                // position is blank, and the rest are capped at the span with two decimals.
                this.textBox_w1Start_Precomb.Text = (this.startEnd_Precomb[1, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w1End_Precomb.Text = (this.startEnd_Precomb[1, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w2Start_Precomb.Text = (this.startEnd_Precomb[2, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w2End_Precomb.Text = (this.startEnd_Precomb[2, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w3Start_Precomb.Text = (this.startEnd_Precomb[3, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w3End_Precomb.Text = (this.startEnd_Precomb[3, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w4Start_Precomb.Text = (this.startEnd_Precomb[4, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[4, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w4End_Precomb.Text = (this.startEnd_Precomb[4, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[4, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w5Start_Precomb.Text = (this.startEnd_Precomb[5, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[5, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w5End_Precomb.Text = (this.startEnd_Precomb[5, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[5, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w6Start_Precomb.Text = (this.startEnd_Precomb[6, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[6, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w6End_Precomb.Text = (this.startEnd_Precomb[6, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb[6, 2, num], this.spanLength[num]).ToString("F2") : "";
                // Pre-combined tributary widths follow the same 1.0-to-"1.00" rule as the separate
                // widths.
                this.textBox_w1TribWidth_Precomb.Text = this.tribWidth_Precomb[1, num] != 1.0 ? this.tribWidth_Precomb[1, num].ToString("F2") : "1.00";
                this.textBox_w2TribWidth_Precomb.Text = this.tribWidth_Precomb[2, num] != 1.0 ? this.tribWidth_Precomb[2, num].ToString("F2") : "1.00";
                this.textBox_w3TribWidth_Precomb.Text = this.tribWidth_Precomb[3, num] != 1.0 ? this.tribWidth_Precomb[3, num].ToString("F2") : "1.00";
                this.textBox_w4TribWidth_Precomb.Text = this.tribWidth_Precomb[4, num] != 1.0 ? this.tribWidth_Precomb[4, num].ToString("F2") : "1.00";
                this.textBox_w5TribWidth_Precomb.Text = this.tribWidth_Precomb[5, num] != 1.0 ? this.tribWidth_Precomb[5, num].ToString("F2") : "1.00";
                this.textBox_w6TribWidth_Precomb.Text = this.tribWidth_Precomb[6, num] != 1.0 ? this.tribWidth_Precomb[6, num].ToString("F2") : "1.00";
                // A pre-combined uniform load is a single total per slot and segment, so this
                // array has no load-type index. Zero still shows as blank, with the unit-dependent
                // decimals chosen earlier.
                this.textBox_w1_Precomb.Text = this.uniform_Precomb[1, num] != 0.0 ? this.uniform_Precomb[1, num].ToString(format) : "";
                this.textBox_w2_Precomb.Text = this.uniform_Precomb[2, num] != 0.0 ? this.uniform_Precomb[2, num].ToString(format) : "";
                this.textBox_w3_Precomb.Text = this.uniform_Precomb[3, num] != 0.0 ? this.uniform_Precomb[3, num].ToString(format) : "";
                this.textBox_w4_Precomb.Text = this.uniform_Precomb[4, num] != 0.0 ? this.uniform_Precomb[4, num].ToString(format) : "";
                this.textBox_w5_Precomb.Text = this.uniform_Precomb[5, num] != 0.0 ? this.uniform_Precomb[5, num].ToString(format) : "";
                this.textBox_w6_Precomb.Text = this.uniform_Precomb[6, num] != 0.0 ? this.uniform_Precomb[6, num].ToString(format) : "";
                // The construction pre-combined positions repeat the plain pre-combined pattern
                // with their own arrays.
                this.textBox_w1Start_Precomb_Const.Text = (this.startEnd_Precomb_Const[1, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w1End_Precomb_Const.Text = (this.startEnd_Precomb_Const[1, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w2Start_Precomb_Const.Text = (this.startEnd_Precomb_Const[2, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w2End_Precomb_Const.Text = (this.startEnd_Precomb_Const[2, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w3Start_Precomb_Const.Text = (this.startEnd_Precomb_Const[3, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w3End_Precomb_Const.Text = (this.startEnd_Precomb_Const[3, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w4Start_Precomb_Const.Text = (this.startEnd_Precomb_Const[4, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[4, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w4End_Precomb_Const.Text = (this.startEnd_Precomb_Const[4, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[4, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w5Start_Precomb_Const.Text = (this.startEnd_Precomb_Const[5, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[5, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w5End_Precomb_Const.Text = (this.startEnd_Precomb_Const[5, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[5, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w6Start_Precomb_Const.Text = (this.startEnd_Precomb_Const[6, 1, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[6, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_w6End_Precomb_Const.Text = (this.startEnd_Precomb_Const[6, 2, num] >= 0.0) ? System.Math.Min(this.startEnd_Precomb_Const[6, 2, num], this.spanLength[num]).ToString("F2") : "";
                // These boxes are named Trib rather than TribWidth, but they are filled from the
                // construction pre-combined width array in the same way.
                this.textBox_w1Trib_Precomb_Const.Text = this.tribWidth_Precomb_Const[1, num] != 1.0 ? this.tribWidth_Precomb_Const[1, num].ToString("F2") : "1.00";
                this.textBox_w2Trib_Precomb_Const.Text = this.tribWidth_Precomb_Const[2, num] != 1.0 ? this.tribWidth_Precomb_Const[2, num].ToString("F2") : "1.00";
                this.textBox_w3Trib_Precomb_Const.Text = this.tribWidth_Precomb_Const[3, num] != 1.0 ? this.tribWidth_Precomb_Const[3, num].ToString("F2") : "1.00";
                this.textBox_w4Trib_Precomb_Const.Text = this.tribWidth_Precomb_Const[4, num] != 1.0 ? this.tribWidth_Precomb_Const[4, num].ToString("F2") : "1.00";
                this.textBox_w5Trib_Precomb_Const.Text = this.tribWidth_Precomb_Const[5, num] != 1.0 ? this.tribWidth_Precomb_Const[5, num].ToString("F2") : "1.00";
                this.textBox_w6Trib_Precomb_Const.Text = this.tribWidth_Precomb_Const[6, num] != 1.0 ? this.tribWidth_Precomb_Const[6, num].ToString("F2") : "1.00";
                // Construction pre-combined totals, one per slot, with zero shown as blank.
                this.textBox_w1_Precomb_Const.Text = this.uniform_Precomb_Const[1, num] != 0.0 ? this.uniform_Precomb_Const[1, num].ToString(format) : "";
                this.textBox_w2_Precomb_Const.Text = this.uniform_Precomb_Const[2, num] != 0.0 ? this.uniform_Precomb_Const[2, num].ToString(format) : "";
                this.textBox_w3_Precomb_Const.Text = this.uniform_Precomb_Const[3, num] != 0.0 ? this.uniform_Precomb_Const[3, num].ToString(format) : "";
                this.textBox_w4_Precomb_Const.Text = this.uniform_Precomb_Const[4, num] != 0.0 ? this.uniform_Precomb_Const[4, num].ToString(format) : "";
                this.textBox_w5_Precomb_Const.Text = this.uniform_Precomb_Const[5, num] != 0.0 ? this.uniform_Precomb_Const[5, num].ToString(format) : "";
                this.textBox_w6_Precomb_Const.Text = this.uniform_Precomb_Const[6, num] != 0.0 ? this.uniform_Precomb_Const[6, num].ToString(format) : "";
            }
            // load the variable loads
            if (this.preCombined == "n")
            {
                // Variable loads have three slots instead of six. Their start and end positions
                // follow the same negative-to-blank and span-cap rules as the uniform loads.
                this.textBox_s1Start.Text = (this.startEndVariable[1, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1End.Text = (this.startEndVariable[1, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2Start.Text = (this.startEndVariable[2, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2End.Text = (this.startEndVariable[2, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3Start.Text = (this.startEndVariable[3, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3End.Text = (this.startEndVariable[3, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                // One tributary width per variable slot, shared by that slot's start and end
                // intensities.
                this.textBox_s1TribWidth.Text = this.tribWidthVariable[1, num] != 1.0 ? this.tribWidthVariable[1, num].ToString("F2") : "1.00";
                this.textBox_s2TribWidth.Text = this.tribWidthVariable[2, num] != 1.0 ? this.tribWidthVariable[2, num].ToString("F2") : "1.00";
                this.textBox_s3TribWidth.Text = this.tribWidthVariable[3, num] != 1.0 ? this.tribWidthVariable[3, num].ToString("F2") : "1.00";
                // The variable array is indexed by slot, then end (1 = start, 2 = end), then load
                // type, then segment. For example, variable[2, 2, 3, num] feeds the RLive value at
                // the end of slot 2. Start and end values differ so that intensity can change
                // along the load, and a zero at either end shows blank.
                this.textBox_s1StartDead.Text = this.variable[1, 1, 1, num] != 0.0 ? this.variable[1, 1, 1, num].ToString(format) : "";
                this.textBox_s1EndDead.Text = this.variable[1, 2, 1, num] != 0.0 ? this.variable[1, 2, 1, num].ToString(format) : "";
                this.textBox_s1StartLive.Text = this.variable[1, 1, 2, num] != 0.0 ? this.variable[1, 1, 2, num].ToString(format) : "";
                this.textBox_s1EndLive.Text = this.variable[1, 2, 2, num] != 0.0 ? this.variable[1, 2, 2, num].ToString(format) : "";
                this.textBox_s1StartRLive.Text = this.variable[1, 1, 3, num] != 0.0 ? this.variable[1, 1, 3, num].ToString(format) : "";
                this.textBox_s1EndRLive.Text = this.variable[1, 2, 3, num] != 0.0 ? this.variable[1, 2, 3, num].ToString(format) : "";
                this.textBox_s1StartSnow.Text = this.variable[1, 1, 4, num] != 0.0 ? this.variable[1, 1, 4, num].ToString(format) : "";
                this.textBox_s1EndSnow.Text = this.variable[1, 2, 4, num] != 0.0 ? this.variable[1, 2, 4, num].ToString(format) : "";
                this.textBox_s1StartWind.Text = this.variable[1, 1, 5, num] != 0.0 ? this.variable[1, 1, 5, num].ToString(format) : "";
                this.textBox_s1EndWind.Text = this.variable[1, 2, 5, num] != 0.0 ? this.variable[1, 2, 5, num].ToString(format) : "";
                this.textBox_s1StartSeismic.Text = this.variable[1, 1, 6, num] != 0.0 ? this.variable[1, 1, 6, num].ToString(format) : "";
                this.textBox_s1EndSeismic.Text = this.variable[1, 2, 6, num] != 0.0 ? this.variable[1, 2, 6, num].ToString(format) : "";
                // Slot 2 repeats the twelve start/end by type boxes; slot 3 follows with only the
                // first index changed.
                this.textBox_s2StartDead.Text = this.variable[2, 1, 1, num] != 0.0 ? this.variable[2, 1, 1, num].ToString(format) : "";
                this.textBox_s2EndDead.Text = this.variable[2, 2, 1, num] != 0.0 ? this.variable[2, 2, 1, num].ToString(format) : "";
                this.textBox_s2StartLive.Text = this.variable[2, 1, 2, num] != 0.0 ? this.variable[2, 1, 2, num].ToString(format) : "";
                this.textBox_s2EndLive.Text = this.variable[2, 2, 2, num] != 0.0 ? this.variable[2, 2, 2, num].ToString(format) : "";
                this.textBox_s2StartRLive.Text = this.variable[2, 1, 3, num] != 0.0 ? this.variable[2, 1, 3, num].ToString(format) : "";
                this.textBox_s2EndRLive.Text = this.variable[2, 2, 3, num] != 0.0 ? this.variable[2, 2, 3, num].ToString(format) : "";
                this.textBox_s2StartSnow.Text = this.variable[2, 1, 4, num] != 0.0 ? this.variable[2, 1, 4, num].ToString(format) : "";
                this.textBox_s2EndSnow.Text = this.variable[2, 2, 4, num] != 0.0 ? this.variable[2, 2, 4, num].ToString(format) : "";
                this.textBox_s2StartWind.Text = this.variable[2, 1, 5, num] != 0.0 ? this.variable[2, 1, 5, num].ToString(format) : "";
                this.textBox_s2EndWind.Text = this.variable[2, 2, 5, num] != 0.0 ? this.variable[2, 2, 5, num].ToString(format) : "";
                this.textBox_s2StartSeismic.Text = this.variable[2, 1, 6, num] != 0.0 ? this.variable[2, 1, 6, num].ToString(format) : "";
                this.textBox_s2EndSeismic.Text = this.variable[2, 2, 6, num] != 0.0 ? this.variable[2, 2, 6, num].ToString(format) : "";
                this.textBox_s3StartDead.Text = this.variable[3, 1, 1, num] != 0.0 ? this.variable[3, 1, 1, num].ToString(format) : "";
                this.textBox_s3EndDead.Text = this.variable[3, 2, 1, num] != 0.0 ? this.variable[3, 2, 1, num].ToString(format) : "";
                this.textBox_s3StartLive.Text = this.variable[3, 1, 2, num] != 0.0 ? this.variable[3, 1, 2, num].ToString(format) : "";
                this.textBox_s3EndLive.Text = this.variable[3, 2, 2, num] != 0.0 ? this.variable[3, 2, 2, num].ToString(format) : "";
                this.textBox_s3StartRLive.Text = this.variable[3, 1, 3, num] != 0.0 ? this.variable[3, 1, 3, num].ToString(format) : "";
                this.textBox_s3EndRLive.Text = this.variable[3, 2, 3, num] != 0.0 ? this.variable[3, 2, 3, num].ToString(format) : "";
                this.textBox_s3StartSnow.Text = this.variable[3, 1, 4, num] != 0.0 ? this.variable[3, 1, 4, num].ToString(format) : "";
                this.textBox_s3EndSnow.Text = this.variable[3, 2, 4, num] != 0.0 ? this.variable[3, 2, 4, num].ToString(format) : "";
                this.textBox_s3StartWind.Text = this.variable[3, 1, 5, num] != 0.0 ? this.variable[3, 1, 5, num].ToString(format) : "";
                this.textBox_s3EndWind.Text = this.variable[3, 2, 5, num] != 0.0 ? this.variable[3, 2, 5, num].ToString(format) : "";
                this.textBox_s3StartSeismic.Text = this.variable[3, 1, 6, num] != 0.0 ? this.variable[3, 1, 6, num].ToString(format) : "";
                this.textBox_s3EndSeismic.Text = this.variable[3, 2, 6, num] != 0.0 ? this.variable[3, 2, 6, num].ToString(format) : "";
                // Construction variable positions keep "F2", unlike the construction uniform
                // positions, which use the load format.
                this.textBox_s1Start_Const.Text = (this.startEndVariable_Const[1, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Const[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1End_Const.Text = (this.startEndVariable_Const[1, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Const[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2Start_Const.Text = (this.startEndVariable_Const[2, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Const[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2End_Const.Text = (this.startEndVariable_Const[2, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Const[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3Start_Const.Text = (this.startEndVariable_Const[3, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Const[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3End_Const.Text = (this.startEndVariable_Const[3, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Const[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1Trib_Const.Text = this.tribWidthVariable_Const[1, num] != 1.0 ? this.tribWidthVariable_Const[1, num].ToString("F2") : "1.00";
                this.textBox_s2Trib_Const.Text = this.tribWidthVariable_Const[2, num] != 1.0 ? this.tribWidthVariable_Const[2, num].ToString("F2") : "1.00";
                this.textBox_s3Trib_Const.Text = this.tribWidthVariable_Const[3, num] != 1.0 ? this.tribWidthVariable_Const[3, num].ToString("F2") : "1.00";
                // As with the uniform construction array, dead and live sit at type indices 7 and
                // 8.
                this.textBox_s1StartDead_Const.Text = this.variable_Const[1, 1, 7, num] != 0.0 ? this.variable_Const[1, 1, 7, num].ToString(format) : "";
                this.textBox_s1EndDead_Const.Text = this.variable_Const[1, 2, 7, num] != 0.0 ? this.variable_Const[1, 2, 7, num].ToString(format) : "";
                this.textBox_s1StartLive_Const.Text = this.variable_Const[1, 1, 8, num] != 0.0 ? this.variable_Const[1, 1, 8, num].ToString(format) : "";
                this.textBox_s1EndLive_Const.Text = this.variable_Const[1, 2, 8, num] != 0.0 ? this.variable_Const[1, 2, 8, num].ToString(format) : "";
                this.textBox_s2StartDead_Const.Text = this.variable_Const[2, 1, 7, num] != 0.0 ? this.variable_Const[2, 1, 7, num].ToString(format) : "";
                this.textBox_s2EndDead_Const.Text = this.variable_Const[2, 2, 7, num] != 0.0 ? this.variable_Const[2, 2, 7, num].ToString(format) : "";
                this.textBox_s2StartLive_Const.Text = this.variable_Const[2, 1, 8, num] != 0.0 ? this.variable_Const[2, 1, 8, num].ToString(format) : "";
                this.textBox_s2EndLive_Const.Text = this.variable_Const[2, 2, 8, num] != 0.0 ? this.variable_Const[2, 2, 8, num].ToString(format) : "";
                this.textBox_s3StartDead_Const.Text = this.variable_Const[3, 1, 7, num] != 0.0 ? this.variable_Const[3, 1, 7, num].ToString(format) : "";
                this.textBox_s3EndDead_Const.Text = this.variable_Const[3, 2, 7, num] != 0.0 ? this.variable_Const[3, 2, 7, num].ToString(format) : "";
                this.textBox_s3StartLive_Const.Text = this.variable_Const[3, 1, 8, num] != 0.0 ? this.variable_Const[3, 1, 8, num].ToString(format) : "";
                this.textBox_s3EndLive_Const.Text = this.variable_Const[3, 2, 8, num] != 0.0 ? this.variable_Const[3, 2, 8, num].ToString(format) : "";
            }
            else
            {
                // Pre-combined variable loads keep start/end positions and widths in separate
                // arrays from the separate-load mode, with the same display rules.
                this.textBox_s1Start_Precomb.Text = (this.startEndVariable_Precomb[1, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1End_Precomb.Text = (this.startEndVariable_Precomb[1, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2Start_Precomb.Text = (this.startEndVariable_Precomb[2, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2End_Precomb.Text = (this.startEndVariable_Precomb[2, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3Start_Precomb.Text = (this.startEndVariable_Precomb[3, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3End_Precomb.Text = (this.startEndVariable_Precomb[3, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1TribWidth_Precomb.Text = this.tribWidthVariable_Precomb[1, num] != 1.0 ? this.tribWidthVariable_Precomb[1, num].ToString("F2") : "1.00";
                this.textBox_s2TribWidth_Precomb.Text = this.tribWidthVariable_Precomb[2, num] != 1.0 ? this.tribWidthVariable_Precomb[2, num].ToString("F2") : "1.00";
                this.textBox_s3TribWidth_Precomb.Text = this.tribWidthVariable_Precomb[3, num] != 1.0 ? this.tribWidthVariable_Precomb[3, num].ToString("F2") : "1.00";
                // The pre-combined variable array drops the load-type index and keeps slot, end
                // and segment, so each slot shows just a start total and an end total.
                this.textBox_s1StartLoad_Precomb.Text = this.variable_Precomb[1, 1, num] != 0.0 ? this.variable_Precomb[1, 1, num].ToString(format) : "";
                this.textBox_s1EndLoad_Precomb.Text = this.variable_Precomb[1, 2, num] != 0.0 ? this.variable_Precomb[1, 2, num].ToString(format) : "";
                this.textBox_s2StartLoad_Precomb.Text = this.variable_Precomb[2, 1, num] != 0.0 ? this.variable_Precomb[2, 1, num].ToString(format) : "";
                this.textBox_s2EndLoad_Precomb.Text = this.variable_Precomb[2, 2, num] != 0.0 ? this.variable_Precomb[2, 2, num].ToString(format) : "";
                this.textBox_s3StartLoad_Precomb.Text = this.variable_Precomb[3, 1, num] != 0.0 ? this.variable_Precomb[3, 1, num].ToString(format) : "";
                this.textBox_s3EndLoad_Precomb.Text = this.variable_Precomb[3, 2, num] != 0.0 ? this.variable_Precomb[3, 2, num].ToString(format) : "";
                // Construction pre-combined variable loads repeat that pattern with their own
                // arrays.
                this.textBox_s1Start_Precomb_Const.Text = (this.startEndVariable_Precomb_Const[1, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb_Const[1, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1End_Precomb_Const.Text = (this.startEndVariable_Precomb_Const[1, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb_Const[1, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2Start_Precomb_Const.Text = (this.startEndVariable_Precomb_Const[2, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb_Const[2, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s2End_Precomb_Const.Text = (this.startEndVariable_Precomb_Const[2, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb_Const[2, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3Start_Precomb_Const.Text = (this.startEndVariable_Precomb_Const[3, 1, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb_Const[3, 1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s3End_Precomb_Const.Text = (this.startEndVariable_Precomb_Const[3, 2, num] >= 0.0) ? System.Math.Min(this.startEndVariable_Precomb_Const[3, 2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_s1Trib_Precomb_Const.Text = this.tribWidthVariable_Precomb_Const[1, num] != 1.0 ? this.tribWidthVariable_Precomb_Const[1, num].ToString("F2") : "1.00";
                this.textBox_s2Trib_Precomb_Const.Text = this.tribWidthVariable_Precomb_Const[2, num] != 1.0 ? this.tribWidthVariable_Precomb_Const[2, num].ToString("F2") : "1.00";
                this.textBox_s3Trib_Precomb_Const.Text = this.tribWidthVariable_Precomb_Const[3, num] != 1.0 ? this.tribWidthVariable_Precomb_Const[3, num].ToString("F2") : "1.00";
                // Zero start or end totals display as blank, like every other load cell here.
                this.textBox_s1StartLoad_Precomb_Const.Text = this.variable_Precomb_Const[1, 1, num] != 0.0 ? this.variable_Precomb_Const[1, 1, num].ToString(format) : "";
                this.textBox_s1EndLoad_Precomb_Const.Text = this.variable_Precomb_Const[1, 2, num] != 0.0 ? this.variable_Precomb_Const[1, 2, num].ToString(format) : "";
                this.textBox_s2StartLoad_Precomb_Const.Text = this.variable_Precomb_Const[2, 1, num] != 0.0 ? this.variable_Precomb_Const[2, 1, num].ToString(format) : "";
                this.textBox_s2EndLoad_Precomb_Const.Text = this.variable_Precomb_Const[2, 2, num] != 0.0 ? this.variable_Precomb_Const[2, 2, num].ToString(format) : "";
                this.textBox_s3StartLoad_Precomb_Const.Text = this.variable_Precomb_Const[3, 1, num] != 0.0 ? this.variable_Precomb_Const[3, 1, num].ToString(format) : "";
                this.textBox_s3EndLoad_Precomb_Const.Text = this.variable_Precomb_Const[3, 2, num] != 0.0 ? this.variable_Precomb_Const[3, 2, num].ToString(format) : "";
            }
            // load the concentrated loads
            if (this.preCombined == "n")
            {
                // Each point load has a single distance from the segment start, stored per slot
                // and segment. A negative distance leaves the box blank; any other distance is
                // capped at the span, so a distance of 30 on a 25-foot span shows "25.00".
                this.textBox_P1Dist.Text = (this.dist[1, num] >= 0.0) ? System.Math.Min(this.dist[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P2Dist.Text = (this.dist[2, num] >= 0.0) ? System.Math.Min(this.dist[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P3Dist.Text = (this.dist[3, num] >= 0.0) ? System.Math.Min(this.dist[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P4Dist.Text = (this.dist[4, num] >= 0.0) ? System.Math.Min(this.dist[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P5Dist.Text = (this.dist[5, num] >= 0.0) ? System.Math.Min(this.dist[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P6Dist.Text = (this.dist[6, num] >= 0.0) ? System.Math.Min(this.dist[6, num], this.spanLength[num]).ToString("F2") : "";
                // Point load magnitudes always use one decimal, whatever the units, unlike
                // distributed loads, whose decimals depend on the units. A value of 12.345 shows
                // "12.3".
                this.textBox_P1Dead.Text = this.concentrated[1, 1, num] != 0.0 ? this.concentrated[1, 1, num].ToString("F1") : "";
                this.textBox_P2Dead.Text = this.concentrated[2, 1, num] != 0.0 ? this.concentrated[2, 1, num].ToString("F1") : "";
                this.textBox_P3Dead.Text = this.concentrated[3, 1, num] != 0.0 ? this.concentrated[3, 1, num].ToString("F1") : "";
                this.textBox_P4Dead.Text = this.concentrated[4, 1, num] != 0.0 ? this.concentrated[4, 1, num].ToString("F1") : "";
                this.textBox_P5Dead.Text = this.concentrated[5, 1, num] != 0.0 ? this.concentrated[5, 1, num].ToString("F1") : "";
                this.textBox_P6Dead.Text = this.concentrated[6, 1, num] != 0.0 ? this.concentrated[6, 1, num].ToString("F1") : "";
                // The second index picks the load type in the same order as the uniform array: 1
                // dead through 6 seismic, one row per type over slots 1 to 6.
                this.textBox_P1Live.Text = this.concentrated[1, 2, num] != 0.0 ? this.concentrated[1, 2, num].ToString("F1") : "";
                this.textBox_P2Live.Text = this.concentrated[2, 2, num] != 0.0 ? this.concentrated[2, 2, num].ToString("F1") : "";
                this.textBox_P3Live.Text = this.concentrated[3, 2, num] != 0.0 ? this.concentrated[3, 2, num].ToString("F1") : "";
                this.textBox_P4Live.Text = this.concentrated[4, 2, num] != 0.0 ? this.concentrated[4, 2, num].ToString("F1") : "";
                this.textBox_P5Live.Text = this.concentrated[5, 2, num] != 0.0 ? this.concentrated[5, 2, num].ToString("F1") : "";
                this.textBox_P6Live.Text = this.concentrated[6, 2, num] != 0.0 ? this.concentrated[6, 2, num].ToString("F1") : "";
                this.textBox_P1RLive.Text = this.concentrated[1, 3, num] != 0.0 ? this.concentrated[1, 3, num].ToString("F1") : "";
                this.textBox_P2RLive.Text = this.concentrated[2, 3, num] != 0.0 ? this.concentrated[2, 3, num].ToString("F1") : "";
                this.textBox_P3RLive.Text = this.concentrated[3, 3, num] != 0.0 ? this.concentrated[3, 3, num].ToString("F1") : "";
                this.textBox_P4RLive.Text = this.concentrated[4, 3, num] != 0.0 ? this.concentrated[4, 3, num].ToString("F1") : "";
                this.textBox_P5RLive.Text = this.concentrated[5, 3, num] != 0.0 ? this.concentrated[5, 3, num].ToString("F1") : "";
                this.textBox_P6RLive.Text = this.concentrated[6, 3, num] != 0.0 ? this.concentrated[6, 3, num].ToString("F1") : "";
                this.textBox_P1Snow.Text = this.concentrated[1, 4, num] != 0.0 ? this.concentrated[1, 4, num].ToString("F1") : "";
                this.textBox_P2Snow.Text = this.concentrated[2, 4, num] != 0.0 ? this.concentrated[2, 4, num].ToString("F1") : "";
                this.textBox_P3Snow.Text = this.concentrated[3, 4, num] != 0.0 ? this.concentrated[3, 4, num].ToString("F1") : "";
                this.textBox_P4Snow.Text = this.concentrated[4, 4, num] != 0.0 ? this.concentrated[4, 4, num].ToString("F1") : "";
                this.textBox_P5Snow.Text = this.concentrated[5, 4, num] != 0.0 ? this.concentrated[5, 4, num].ToString("F1") : "";
                this.textBox_P6Snow.Text = this.concentrated[6, 4, num] != 0.0 ? this.concentrated[6, 4, num].ToString("F1") : "";
                this.textBox_P1Wind.Text = this.concentrated[1, 5, num] != 0.0 ? this.concentrated[1, 5, num].ToString("F1") : "";
                this.textBox_P2Wind.Text = this.concentrated[2, 5, num] != 0.0 ? this.concentrated[2, 5, num].ToString("F1") : "";
                this.textBox_P3Wind.Text = this.concentrated[3, 5, num] != 0.0 ? this.concentrated[3, 5, num].ToString("F1") : "";
                this.textBox_P4Wind.Text = this.concentrated[4, 5, num] != 0.0 ? this.concentrated[4, 5, num].ToString("F1") : "";
                this.textBox_P5Wind.Text = this.concentrated[5, 5, num] != 0.0 ? this.concentrated[5, 5, num].ToString("F1") : "";
                this.textBox_P6Wind.Text = this.concentrated[6, 5, num] != 0.0 ? this.concentrated[6, 5, num].ToString("F1") : "";
                this.textBox_P1Seismic.Text = this.concentrated[1, 6, num] != 0.0 ? this.concentrated[1, 6, num].ToString("F1") : "";
                this.textBox_P2Seismic.Text = this.concentrated[2, 6, num] != 0.0 ? this.concentrated[2, 6, num].ToString("F1") : "";
                this.textBox_P3Seismic.Text = this.concentrated[3, 6, num] != 0.0 ? this.concentrated[3, 6, num].ToString("F1") : "";
                this.textBox_P4Seismic.Text = this.concentrated[4, 6, num] != 0.0 ? this.concentrated[4, 6, num].ToString("F1") : "";
                this.textBox_P5Seismic.Text = this.concentrated[5, 6, num] != 0.0 ? this.concentrated[5, 6, num].ToString("F1") : "";
                this.textBox_P6Seismic.Text = this.concentrated[6, 6, num] != 0.0 ? this.concentrated[6, 6, num].ToString("F1") : "";
                // Construction point-load distances have their own array, with the same blank and
                // cap rules.
                this.textBox_P1Dist_Const.Text = (this.dist_Const[1, num] >= 0.0) ? System.Math.Min(this.dist_Const[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P2Dist_Const.Text = (this.dist_Const[2, num] >= 0.0) ? System.Math.Min(this.dist_Const[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P3Dist_Const.Text = (this.dist_Const[3, num] >= 0.0) ? System.Math.Min(this.dist_Const[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P4Dist_Const.Text = (this.dist_Const[4, num] >= 0.0) ? System.Math.Min(this.dist_Const[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P5Dist_Const.Text = (this.dist_Const[5, num] >= 0.0) ? System.Math.Min(this.dist_Const[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P6Dist_Const.Text = (this.dist_Const[6, num] >= 0.0) ? System.Math.Min(this.dist_Const[6, num], this.spanLength[num]).ToString("F2") : "";
                // Construction point loads again use type indices 7 for dead and 8 for live.
                this.textBox_P1Dead_Const.Text = this.concentrated_Const[1, 7, num] != 0.0 ? this.concentrated_Const[1, 7, num].ToString("F1") : "";
                this.textBox_P2Dead_Const.Text = this.concentrated_Const[2, 7, num] != 0.0 ? this.concentrated_Const[2, 7, num].ToString("F1") : "";
                this.textBox_P3Dead_Const.Text = this.concentrated_Const[3, 7, num] != 0.0 ? this.concentrated_Const[3, 7, num].ToString("F1") : "";
                this.textBox_P4Dead_Const.Text = this.concentrated_Const[4, 7, num] != 0.0 ? this.concentrated_Const[4, 7, num].ToString("F1") : "";
                this.textBox_P5Dead_Const.Text = this.concentrated_Const[5, 7, num] != 0.0 ? this.concentrated_Const[5, 7, num].ToString("F1") : "";
                this.textBox_P6Dead_Const.Text = this.concentrated_Const[6, 7, num] != 0.0 ? this.concentrated_Const[6, 7, num].ToString("F1") : "";
                this.textBox_P1Live_Const.Text = this.concentrated_Const[1, 8, num] != 0.0 ? this.concentrated_Const[1, 8, num].ToString("F1") : "";
                this.textBox_P2Live_Const.Text = this.concentrated_Const[2, 8, num] != 0.0 ? this.concentrated_Const[2, 8, num].ToString("F1") : "";
                this.textBox_P3Live_Const.Text = this.concentrated_Const[3, 8, num] != 0.0 ? this.concentrated_Const[3, 8, num].ToString("F1") : "";
                this.textBox_P4Live_Const.Text = this.concentrated_Const[4, 8, num] != 0.0 ? this.concentrated_Const[4, 8, num].ToString("F1") : "";
                this.textBox_P5Live_Const.Text = this.concentrated_Const[5, 8, num] != 0.0 ? this.concentrated_Const[5, 8, num].ToString("F1") : "";
                this.textBox_P6Live_Const.Text = this.concentrated_Const[6, 8, num] != 0.0 ? this.concentrated_Const[6, 8, num].ToString("F1") : "";
            }
            else
            {
                // Pre-combined point loads keep a distance array and a single total per slot,
                // separate from the separate-load arrays.
                this.textBox_P1Dist_Precomb.Text = (this.dist_Precomb[1, num] >= 0.0) ? System.Math.Min(this.dist_Precomb[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P2Dist_Precomb.Text = (this.dist_Precomb[2, num] >= 0.0) ? System.Math.Min(this.dist_Precomb[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P3Dist_Precomb.Text = (this.dist_Precomb[3, num] >= 0.0) ? System.Math.Min(this.dist_Precomb[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P4Dist_Precomb.Text = (this.dist_Precomb[4, num] >= 0.0) ? System.Math.Min(this.dist_Precomb[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P5Dist_Precomb.Text = (this.dist_Precomb[5, num] >= 0.0) ? System.Math.Min(this.dist_Precomb[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P6Dist_Precomb.Text = (this.dist_Precomb[6, num] >= 0.0) ? System.Math.Min(this.dist_Precomb[6, num], this.spanLength[num]).ToString("F2") : "";
                // With no type index, each slot holds one combined magnitude, shown with one
                // decimal or blank when zero.
                this.textBox_P1_Precomb.Text = this.concentrated_Precomb[1, num] != 0.0 ? this.concentrated_Precomb[1, num].ToString("F1") : "";
                this.textBox_P2_Precomb.Text = this.concentrated_Precomb[2, num] != 0.0 ? this.concentrated_Precomb[2, num].ToString("F1") : "";
                this.textBox_P3_Precomb.Text = this.concentrated_Precomb[3, num] != 0.0 ? this.concentrated_Precomb[3, num].ToString("F1") : "";
                this.textBox_P4_Precomb.Text = this.concentrated_Precomb[4, num] != 0.0 ? this.concentrated_Precomb[4, num].ToString("F1") : "";
                this.textBox_P5_Precomb.Text = this.concentrated_Precomb[5, num] != 0.0 ? this.concentrated_Precomb[5, num].ToString("F1") : "";
                this.textBox_P6_Precomb.Text = this.concentrated_Precomb[6, num] != 0.0 ? this.concentrated_Precomb[6, num].ToString("F1") : "";
                // Construction pre-combined point loads use their own distance and magnitude
                // arrays in the same layout.
                this.textBox_P1Dist_Precomb_Const.Text = (this.dist_Precomb_Const[1, num] >= 0.0) ? System.Math.Min(this.dist_Precomb_Const[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P2Dist_Precomb_Const.Text = (this.dist_Precomb_Const[2, num] >= 0.0) ? System.Math.Min(this.dist_Precomb_Const[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P3Dist_Precomb_Const.Text = (this.dist_Precomb_Const[3, num] >= 0.0) ? System.Math.Min(this.dist_Precomb_Const[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P4Dist_Precomb_Const.Text = (this.dist_Precomb_Const[4, num] >= 0.0) ? System.Math.Min(this.dist_Precomb_Const[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P5Dist_Precomb_Const.Text = (this.dist_Precomb_Const[5, num] >= 0.0) ? System.Math.Min(this.dist_Precomb_Const[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P6Dist_Precomb_Const.Text = (this.dist_Precomb_Const[6, num] >= 0.0) ? System.Math.Min(this.dist_Precomb_Const[6, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_P1_Precomb_Const.Text = this.concentrated_Precomb_Const[1, num] != 0.0 ? this.concentrated_Precomb_Const[1, num].ToString("F1") : "";
                this.textBox_P2_Precomb_Const.Text = this.concentrated_Precomb_Const[2, num] != 0.0 ? this.concentrated_Precomb_Const[2, num].ToString("F1") : "";
                this.textBox_P3_Precomb_Const.Text = this.concentrated_Precomb_Const[3, num] != 0.0 ? this.concentrated_Precomb_Const[3, num].ToString("F1") : "";
                this.textBox_P4_Precomb_Const.Text = this.concentrated_Precomb_Const[4, num] != 0.0 ? this.concentrated_Precomb_Const[4, num].ToString("F1") : "";
                this.textBox_P5_Precomb_Const.Text = this.concentrated_Precomb_Const[5, num] != 0.0 ? this.concentrated_Precomb_Const[5, num].ToString("F1") : "";
                this.textBox_P6_Precomb_Const.Text = this.concentrated_Precomb_Const[6, num] != 0.0 ? this.concentrated_Precomb_Const[6, num].ToString("F1") : "";
            }
            // load the moments
            if (this.preCombined == "n")
            {
                // Applied moments mirror the concentrated loads exactly: one distance per slot
                // capped at the span, negatives blank, then magnitudes per type with one decimal.
                this.textBox_M1Dist.Text = (this.distMoment[1, num] >= 0.0) ? System.Math.Min(this.distMoment[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M2Dist.Text = (this.distMoment[2, num] >= 0.0) ? System.Math.Min(this.distMoment[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M3Dist.Text = (this.distMoment[3, num] >= 0.0) ? System.Math.Min(this.distMoment[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M4Dist.Text = (this.distMoment[4, num] >= 0.0) ? System.Math.Min(this.distMoment[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M5Dist.Text = (this.distMoment[5, num] >= 0.0) ? System.Math.Min(this.distMoment[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M6Dist.Text = (this.distMoment[6, num] >= 0.0) ? System.Math.Min(this.distMoment[6, num], this.spanLength[num]).ToString("F2") : "";
                // Moment types use indices 1 to 6 in the same order as the other load arrays, so a
                // new load type would need matching boxes in all four load families.
                this.textBox_M1Dead.Text = this.moment[1, 1, num] != 0.0 ? this.moment[1, 1, num].ToString("F1") : "";
                this.textBox_M2Dead.Text = this.moment[2, 1, num] != 0.0 ? this.moment[2, 1, num].ToString("F1") : "";
                this.textBox_M3Dead.Text = this.moment[3, 1, num] != 0.0 ? this.moment[3, 1, num].ToString("F1") : "";
                this.textBox_M4Dead.Text = this.moment[4, 1, num] != 0.0 ? this.moment[4, 1, num].ToString("F1") : "";
                this.textBox_M5Dead.Text = this.moment[5, 1, num] != 0.0 ? this.moment[5, 1, num].ToString("F1") : "";
                this.textBox_M6Dead.Text = this.moment[6, 1, num] != 0.0 ? this.moment[6, 1, num].ToString("F1") : "";
                this.textBox_M1Live.Text = this.moment[1, 2, num] != 0.0 ? this.moment[1, 2, num].ToString("F1") : "";
                this.textBox_M2Live.Text = this.moment[2, 2, num] != 0.0 ? this.moment[2, 2, num].ToString("F1") : "";
                this.textBox_M3Live.Text = this.moment[3, 2, num] != 0.0 ? this.moment[3, 2, num].ToString("F1") : "";
                this.textBox_M4Live.Text = this.moment[4, 2, num] != 0.0 ? this.moment[4, 2, num].ToString("F1") : "";
                this.textBox_M5Live.Text = this.moment[5, 2, num] != 0.0 ? this.moment[5, 2, num].ToString("F1") : "";
                this.textBox_M6Live.Text = this.moment[6, 2, num] != 0.0 ? this.moment[6, 2, num].ToString("F1") : "";
                this.textBox_M1RLive.Text = this.moment[1, 3, num] != 0.0 ? this.moment[1, 3, num].ToString("F1") : "";
                this.textBox_M2RLive.Text = this.moment[2, 3, num] != 0.0 ? this.moment[2, 3, num].ToString("F1") : "";
                this.textBox_M3RLive.Text = this.moment[3, 3, num] != 0.0 ? this.moment[3, 3, num].ToString("F1") : "";
                this.textBox_M4RLive.Text = this.moment[4, 3, num] != 0.0 ? this.moment[4, 3, num].ToString("F1") : "";
                this.textBox_M5RLive.Text = this.moment[5, 3, num] != 0.0 ? this.moment[5, 3, num].ToString("F1") : "";
                this.textBox_M6RLive.Text = this.moment[6, 3, num] != 0.0 ? this.moment[6, 3, num].ToString("F1") : "";
                this.textBox_M1Snow.Text = this.moment[1, 4, num] != 0.0 ? this.moment[1, 4, num].ToString("F1") : "";
                this.textBox_M2Snow.Text = this.moment[2, 4, num] != 0.0 ? this.moment[2, 4, num].ToString("F1") : "";
                this.textBox_M3Snow.Text = this.moment[3, 4, num] != 0.0 ? this.moment[3, 4, num].ToString("F1") : "";
                this.textBox_M4Snow.Text = this.moment[4, 4, num] != 0.0 ? this.moment[4, 4, num].ToString("F1") : "";
                this.textBox_M5Snow.Text = this.moment[5, 4, num] != 0.0 ? this.moment[5, 4, num].ToString("F1") : "";
                this.textBox_M6Snow.Text = this.moment[6, 4, num] != 0.0 ? this.moment[6, 4, num].ToString("F1") : "";
                this.textBox_M1Wind.Text = this.moment[1, 5, num] != 0.0 ? this.moment[1, 5, num].ToString("F1") : "";
                this.textBox_M2Wind.Text = this.moment[2, 5, num] != 0.0 ? this.moment[2, 5, num].ToString("F1") : "";
                this.textBox_M3Wind.Text = this.moment[3, 5, num] != 0.0 ? this.moment[3, 5, num].ToString("F1") : "";
                this.textBox_M4Wind.Text = this.moment[4, 5, num] != 0.0 ? this.moment[4, 5, num].ToString("F1") : "";
                this.textBox_M5Wind.Text = this.moment[5, 5, num] != 0.0 ? this.moment[5, 5, num].ToString("F1") : "";
                this.textBox_M6Wind.Text = this.moment[6, 5, num] != 0.0 ? this.moment[6, 5, num].ToString("F1") : "";
                this.textBox_M1Seismic.Text = this.moment[1, 6, num] != 0.0 ? this.moment[1, 6, num].ToString("F1") : "";
                this.textBox_M2Seismic.Text = this.moment[2, 6, num] != 0.0 ? this.moment[2, 6, num].ToString("F1") : "";
                this.textBox_M3Seismic.Text = this.moment[3, 6, num] != 0.0 ? this.moment[3, 6, num].ToString("F1") : "";
                this.textBox_M4Seismic.Text = this.moment[4, 6, num] != 0.0 ? this.moment[4, 6, num].ToString("F1") : "";
                this.textBox_M5Seismic.Text = this.moment[5, 6, num] != 0.0 ? this.moment[5, 6, num].ToString("F1") : "";
                this.textBox_M6Seismic.Text = this.moment[6, 6, num] != 0.0 ? this.moment[6, 6, num].ToString("F1") : "";
                // Construction moment distances and the type 7 and 8 magnitudes below follow the
                // construction concentrated pattern.
                this.textBox_M1Dist_Const.Text = (this.distMoment_Const[1, num] >= 0.0) ? System.Math.Min(this.distMoment_Const[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M2Dist_Const.Text = (this.distMoment_Const[2, num] >= 0.0) ? System.Math.Min(this.distMoment_Const[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M3Dist_Const.Text = (this.distMoment_Const[3, num] >= 0.0) ? System.Math.Min(this.distMoment_Const[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M4Dist_Const.Text = (this.distMoment_Const[4, num] >= 0.0) ? System.Math.Min(this.distMoment_Const[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M5Dist_Const.Text = (this.distMoment_Const[5, num] >= 0.0) ? System.Math.Min(this.distMoment_Const[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M6Dist_Const.Text = (this.distMoment_Const[6, num] >= 0.0) ? System.Math.Min(this.distMoment_Const[6, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M1Dead_Const.Text = this.moment_Const[1, 7, num] != 0.0 ? this.moment_Const[1, 7, num].ToString("F1") : "";
                this.textBox_M2Dead_Const.Text = this.moment_Const[2, 7, num] != 0.0 ? this.moment_Const[2, 7, num].ToString("F1") : "";
                this.textBox_M3Dead_Const.Text = this.moment_Const[3, 7, num] != 0.0 ? this.moment_Const[3, 7, num].ToString("F1") : "";
                this.textBox_M4Dead_Const.Text = this.moment_Const[4, 7, num] != 0.0 ? this.moment_Const[4, 7, num].ToString("F1") : "";
                this.textBox_M5Dead_Const.Text = this.moment_Const[5, 7, num] != 0.0 ? this.moment_Const[5, 7, num].ToString("F1") : "";
                this.textBox_M6Dead_Const.Text = this.moment_Const[6, 7, num] != 0.0 ? this.moment_Const[6, 7, num].ToString("F1") : "";
                this.textBox_M1Live_Const.Text = this.moment_Const[1, 8, num] != 0.0 ? this.moment_Const[1, 8, num].ToString("F1") : "";
                this.textBox_M2Live_Const.Text = this.moment_Const[2, 8, num] != 0.0 ? this.moment_Const[2, 8, num].ToString("F1") : "";
                this.textBox_M3Live_Const.Text = this.moment_Const[3, 8, num] != 0.0 ? this.moment_Const[3, 8, num].ToString("F1") : "";
                this.textBox_M4Live_Const.Text = this.moment_Const[4, 8, num] != 0.0 ? this.moment_Const[4, 8, num].ToString("F1") : "";
                this.textBox_M5Live_Const.Text = this.moment_Const[5, 8, num] != 0.0 ? this.moment_Const[5, 8, num].ToString("F1") : "";
                this.textBox_M6Live_Const.Text = this.moment_Const[6, 8, num] != 0.0 ? this.moment_Const[6, 8, num].ToString("F1") : "";
            }
            else
            {
                // Pre-combined moments store one distance and one total per slot, with the same
                // display rules as pre-combined point loads.
                this.textBox_M1Dist_Precomb.Text = (this.distMoment_Precomb[1, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M2Dist_Precomb.Text = (this.distMoment_Precomb[2, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M3Dist_Precomb.Text = (this.distMoment_Precomb[3, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M4Dist_Precomb.Text = (this.distMoment_Precomb[4, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M5Dist_Precomb.Text = (this.distMoment_Precomb[5, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M6Dist_Precomb.Text = (this.distMoment_Precomb[6, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb[6, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M1_Precomb.Text = this.moment_Precomb[1, num] != 0.0 ? this.moment_Precomb[1, num].ToString("F1") : "";
                this.textBox_M2_Precomb.Text = this.moment_Precomb[2, num] != 0.0 ? this.moment_Precomb[2, num].ToString("F1") : "";
                this.textBox_M3_Precomb.Text = this.moment_Precomb[3, num] != 0.0 ? this.moment_Precomb[3, num].ToString("F1") : "";
                this.textBox_M4_Precomb.Text = this.moment_Precomb[4, num] != 0.0 ? this.moment_Precomb[4, num].ToString("F1") : "";
                this.textBox_M5_Precomb.Text = this.moment_Precomb[5, num] != 0.0 ? this.moment_Precomb[5, num].ToString("F1") : "";
                this.textBox_M6_Precomb.Text = this.moment_Precomb[6, num] != 0.0 ? this.moment_Precomb[6, num].ToString("F1") : "";
                // Construction pre-combined moments are the last load group; every load box for
                // the chosen segment is filled at this point.
                this.textBox_M1Dist_Precomb_Const.Text = (this.distMoment_Precomb_Const[1, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb_Const[1, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M2Dist_Precomb_Const.Text = (this.distMoment_Precomb_Const[2, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb_Const[2, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M3Dist_Precomb_Const.Text = (this.distMoment_Precomb_Const[3, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb_Const[3, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M4Dist_Precomb_Const.Text = (this.distMoment_Precomb_Const[4, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb_Const[4, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M5Dist_Precomb_Const.Text = (this.distMoment_Precomb_Const[5, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb_Const[5, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M6Dist_Precomb_Const.Text = (this.distMoment_Precomb_Const[6, num] >= 0.0) ? System.Math.Min(this.distMoment_Precomb_Const[6, num], this.spanLength[num]).ToString("F2") : "";
                this.textBox_M1_Precomb_Const.Text = this.moment_Precomb_Const[1, num] != 0.0 ? this.moment_Precomb_Const[1, num].ToString("F1") : "";
                this.textBox_M2_Precomb_Const.Text = this.moment_Precomb_Const[2, num] != 0.0 ? this.moment_Precomb_Const[2, num].ToString("F1") : "";
                this.textBox_M3_Precomb_Const.Text = this.moment_Precomb_Const[3, num] != 0.0 ? this.moment_Precomb_Const[3, num].ToString("F1") : "";
                this.textBox_M4_Precomb_Const.Text = this.moment_Precomb_Const[4, num] != 0.0 ? this.moment_Precomb_Const[4, num].ToString("F1") : "";
                this.textBox_M5_Precomb_Const.Text = this.moment_Precomb_Const[5, num] != 0.0 ? this.moment_Precomb_Const[5, num].ToString("F1") : "";
                this.textBox_M6_Precomb_Const.Text = this.moment_Precomb_Const[6, num] != 0.0 ? this.moment_Precomb_Const[6, num].ToString("F1") : "";
            }
            // Project and report text fields are copied as they are, with no formatting or checks.
            this.companyNameText.Text = this.companyName;
            this.textBox_Project.Text = this.project;
            this.textBox_Engineer.Text = this.engineer;
            this.textBox_Description.Text = this.description;
            this.textBox_Notes.Text = this.notes;
            // Sets the unit strings that the caption pass at the end of this method reads, so this
            // block must run before it. The field names keep the US labels, but they hold whatever
            // the chosen system uses: "feet" becomes "m" and "kip" becomes "KN" in si.
            if (this.units == "us")
            {
                this.feet = "ft";
                this.inches = "in";
                
                // The superscript characters are real Unicode glyphs, so the labels showing them
                // need a font that has them.
                this.inches2 = "in²";
                this.inches3 = "in³";
                this.inches4 = "in⁴";
                this.inches6 = "in⁶";
                this.kip = "kip";
                this.psf = "psf";
                this.ksi = "ksi";
                this.k_ft = "k-ft";
                this.lb_ft = "lb/ft";
                this.pcf = "pcf";
                this.k_per_ft = "k/ft";
                this.psi = "psi";
                this.k_in = "k-in";
            }
            else if (this.units == "si")
            {
                // Only the exact value "si" selects kilonewton-based strings.
                this.feet = "m";
                this.inches = "cm";
                this.inches2 = "cm²";
                this.inches3 = "cm³";
                this.inches4 = "cm⁴";
                this.inches6 = "cm⁶";
                this.kip = "KN";
                this.psf = "KN/m²";
                this.ksi = "MPa";
                this.k_ft = "KN-m";
                this.lb_ft = "N/m";
                this.pcf = "N/m³";
                this.k_per_ft = "KN/m";
                this.psi = "MPa";
                this.k_in = "KN-cm";
            }
            else
            {
                // Any units value other than "us" or "si" falls here and gets tonne and kilogram
                // strings, so a misspelt value quietly shows this system rather than raising an
                // error.
                this.feet = "m";
                this.inches = "cm";
                this.inches2 = "cm²";
                this.inches3 = "cm³";
                this.inches4 = "cm⁴";
                this.inches6 = "cm⁶";
                // The stress strings ksi and psi both become "Kg/cm²" here, just as both are "MPa"
                // in si, so Fy and f'c show the same caption in both metric systems.
                this.kip = "Tn";
                this.psf = "Kg/m²";
                this.ksi = "Kg/cm²";
                this.k_ft = "Tn-m";
                this.lb_ft = "Kg/m";
                this.pcf = "Kg/m³";
                this.k_per_ft = "Tn/m";
                this.psi = "Kg/cm²";
                this.k_in = "Tn-cm";
            }
            // A slab thickness of exactly zero hides the composite and shoring checkboxes. Any
            // nonzero value, even a tiny one, shows them.
            if (this.slabThick == 0.0)
            {
                this.checkBox_CompositeBeam.Visible = false;
                // Shoring visibility is set again by the composite test below, which runs later
                // and so decides the final state. For example, zero slab thickness with composite
                // "y" still ends with shoring visible.
                this.checkBox_Shoring.Visible = false;
            }
            else
            {
                this.checkBox_CompositeBeam.Visible = true;
                this.checkBox_Shoring.Visible = true;
            }
            // The edge-distance label, box and units caption are hidden together for interior
            // beams, while the box's text, set earlier, is kept.
            if (this.interior)
            {
                this.label_EdgeDistance.Visible = this.textBox_EdgeDistance.Visible = this.label_EdgeDistanceUnits.Visible = false;
            }
            else
            {
                this.label_EdgeDistance.Visible = this.textBox_EdgeDistance.Visible = this.label_EdgeDistanceUnits.Visible = true;
            }
            // Only the exact value "y" turns on composite mode. It checks the composite box,
            // brings the composite picture to the front and shows the stud and partial-composite
            // groups. Every other value clears and hides them.
            if (this.composite == "y")
            {
                // Setting Checked in code can raise the checkbox's CheckedChanged event, so any
                // handler attached to it runs during this refresh.
                this.checkBox_CompositeBeam.Checked = true;
                // Both pictures share a place on the form, and BringToFront decides which one is
                // drawn on top instead of toggling their visibility.
                this.pictureBoxComposite.BringToFront();
                this.checkBox_Shoring.Visible = true;
                this.groupBoxShearStuds.Visible = true;
                this.groupBoxPartialComposite.Visible = true;
            }
            else
            {
                this.checkBox_CompositeBeam.Checked = false;
                this.pictureBoxNonComposite.BringToFront();
                this.checkBox_Shoring.Visible = false;
                this.groupBoxShearStuds.Visible = false;
                this.groupBoxPartialComposite.Visible = false;
            }
            // The radio captions tell the user whether to enter service or factored loads
            // directly, or to let the program build the combinations, depending on load mode.
            if (this.preCombined == "y")
            {
                this.radioButton_ASD.Text = "ASD - Specify the service loads";
                this.radioButton_LRFD.Text = "LRFD - Specify the factored loads";
            }
            else
            {
                this.radioButton_ASD.Text = "ASD - Use the service load combinations";
                this.radioButton_LRFD.Text = "LRFD - Use the factored load combinations";
            }
            // The deflection factor controls are shown only when loads are pre-combined and the
            // design is not ASD. This replaces the visibility set in the layout pass, so with
            // preCombined "y" and asd "y" they end hidden.
            if (this.preCombined == "y" && this.asd == "n")
            {
                this.label_DeflectionFactor.Visible = this.label_DeflectionFactor2.Visible = this.textBox_DeflectionFactor.Visible = true;
                // The design method group moves right, from x = 141 to 213, whenever the
                // deflection factor is shown, which keeps the two from overlapping.
                this.groupBox_DesignMethod.Location = new System.Drawing.Point(213, 138);
            }
            else
            {
                this.label_DeflectionFactor.Visible = this.label_DeflectionFactor2.Visible = this.textBox_DeflectionFactor.Visible = false;
                this.groupBox_DesignMethod.Location = new System.Drawing.Point(141, 138);
            }
            // Populate the units labels
            this.label_Span2Units.Text = this.label_Span3Units.Text = this.label_Span4Units.Text = this.label_Span5Units.Text = this.label_Span6Units.Text = this.label_Span7Units.Text = this.label_Span1Units.Text = this.feet;
            // Material strengths share the ksi string, giving "ksi" in us, "MPa" in si and
            // "Kg/cm²" otherwise.
            this.label_FyUnits.Text = this.label_EsUnits.Text = this.label_StudFuUnits.Text = this.ksi;
            // Beam spacing and edge distance are lengths in the same large unit as the spans: feet
            // or metres.
            this.label_BeamSpacingUnits.Text = this.label_EdgeDistanceUnits.Text = this.feet;
            // Slab thickness and stud length use the small length unit: inches or centimetres.
            this.label_SlabThicknessUnits.Text = this.label_StudLengthUnits.Text = this.inches;
            // Concrete strength takes the psi string, which is "psi" in us but matches the steel
            // stress unit in both metric systems.
            this.label_FcUnits.Text = this.psi;
            this.label_DensityUnits.Text = this.pcf;
            // Distributed load positions for the plain and pre-combined uniform tables share the
            // span unit.
            this.label_wStartUnits.Text = this.label_wEndUnits.Text = this.label_wStartUnits_Precomb.Text = this.label_wEndUnits_Precomb.Text = this.feet;
            // All six separate uniform type columns and the pre-combined total share the area-load
            // string (psf, KN/m² or Kg/m²), which matches the widths being tributary widths.
            this.label_wDeadUnits.Text = this.label_wLiveUnits.Text = this.label_wRLiveUnits.Text = this.label_wSnowUnits.Text = this.label_wWindUnits.Text = this.label_wSeismicUnits.Text = this.label_wUnits_Precomb.Text = this.psf;
            // The tributary captions of both uniform and both variable tables are set again here,
            // now including the pre-combined twins, so they are correct even though the captions
            // set near the start covered only two labels.
            if (this.units == "us")
                this.label_wTribUnits.Text = this.label_wTribUnits_Precomb.Text = this.label_sTribUnits.Text = this.label_sTribUnits_Precomb.Text = "Trib (ft)";
            else
                this.label_wTribUnits.Text = this.label_wTribUnits_Precomb.Text = this.label_sTribUnits.Text = this.label_sTribUnits_Precomb.Text = "Trib (m)";
            // Variable loads use the same position and area-load strings as uniform loads.
            this.label_sStartUnits.Text = this.label_sEndUnits.Text = this.label_sStartUnits_Precomb.Text = this.label_sEndUnits_Precomb.Text = this.feet;
            this.label_sDeadUnits.Text = this.label_sLiveUnits.Text = this.label_sRLiveUnits.Text = this.label_sSnowUnits.Text = this.label_sWindUnits.Text = this.label_sSeismicUnits.Text = this.label_sUnits_Precomb.Text = this.psf;
            // Point load distances use the span unit and point magnitudes the force string (kip,
            // KN or Tn).
            this.label_PDistUnits.Text = this.label_PDistUnits_Precomb.Text = this.feet;
            this.label_PDeadUnits.Text = this.label_PLiveUnits.Text = this.label_PRLiveUnits.Text = this.label_PSnowUnits.Text = this.label_PWindUnits.Text = this.label_PSeismicUnits.Text = this.label_PUnits_Precomb.Text = this.kip;
            // Moment positions use the span unit and magnitudes the moment string (k-ft, KN-m or
            // Tn-m).
            this.label_MDistUnits.Text = this.label_MDistUnits_Precomb.Text = this.feet;
            this.label_MDeadUnits.Text = this.label_MLiveUnits.Text = this.label_MRLiveUnits.Text = this.label_MSnowUnits.Text = this.label_MWindUnits.Text = this.label_MSeismicUnits.Text = this.label_MUnits_Precomb.Text = this.k_ft;
            // The construction tables get the same captions, limited to their dead, live and
            // pre-combined columns.
            this.label_wStartUnits_Const.Text = this.label_wEndUnits_Const.Text = this.label_wStartUnits_Precomb_Const.Text = this.label_wEndUnits_Precomb_Const.Text = this.feet;
            this.label_wDeadUnits_Const.Text = this.label_wLiveUnits_Const.Text = this.label_wUnits_Precomb_Const.Text = this.psf;
            // Construction tributary captions repeat the feet-or-metres rule, so only "us" gives
            // feet.
            if (this.units == "us")
                this.label_wTribUnits_Const.Text = this.label_wTribUnits_Precomb_Const.Text = this.label_sTribUnits_Const.Text = this.label_sTribUnits_Precomb_Const.Text = "Trib (ft)";
            else
                this.label_wTribUnits_Const.Text = this.label_wTribUnits_Precomb_Const.Text = this.label_sTribUnits_Const.Text = this.label_sTribUnits_Precomb_Const.Text = "Trib (m)";
            // Construction variable positions and loads reuse the span and area-load strings.
            this.label_sStartUnits_Const.Text = this.label_sEndUnits_Const.Text = this.label_sStartUnits_Precomb_Const.Text = this.label_sEndUnits_Precomb_Const.Text = this.feet;
            this.label_sDeadUnits_Const.Text = this.label_sLiveUnits_Const.Text = this.label_sUnits_Precomb_Const.Text = this.psf;
            this.label_PDistUnits_Const.Text = this.label_PDistUnits_Precomb_Const.Text = this.feet;
            // Construction point and moment magnitudes end the caption pass with the force and
            // moment strings set earlier.
            this.label_PDeadUnits_Const.Text = this.label_PLiveUnits_Const.Text = this.label_PUnits_Precomb_Const.Text = this.kip;
            this.label_MDistUnits_Const.Text = this.label_MDistUnits_Precomb_Const.Text = this.feet;
            this.label_MDeadUnits_Const.Text = this.label_MLiveUnits_Const.Text = this.label_MUnits_Precomb_Const.Text = this.k_ft;
        }
    }
}
