/*
 * Sets up the beam design form on load, bringing every control into line with the design values
 * held in the class's fields. On the first load it switches to the unit system the section
 * database needs, builds the combinations, computes with US values, converts the display to the
 * chosen units, and runs a quick calculation before showing input and output. On later loads it
 * only converts properties and refreshes input and output. It then sets the support layout, the
 * span and segment lists, the cantilevers, the composite, stud, method and load-row controls, and
 * the combination list from those fields, most of which are "y"/"n" string flags. It ends by
 * clearing loadEvent, refreshing, saving the redo file and removing Print from both preview
 * toolbars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CoreModel;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Load handler. The steps run in a fixed order: data is read and converted first, then
        /// each group of controls is set from the fields, and only then is the combination list
        /// rebuilt and the form refreshed with loadEvent cleared. Later steps rely on fields that
        /// earlier steps set, such as deckType from calcResult and units from the first-load
        /// branch.
        /// </summary>
        private void SteelBm_Load(object sender, EventArgs e)
        {
            // The flag stays "y" for the whole body and is set back to "n" only just before the
            // final Refreshing call. Every control change made in between happens while it is "y".
            loadEvent = "y";

            // Runs before the title, the tabs and the first-load branch, so anything those steps
            // read from the stored input is already in place.
            ReadInput();

            // Title
            SetFormTitle();

            // Tabs Color
            tabTemplate.BackColor = tabCondensed.BackColor = tabDetailed.BackColor = tabGraph.BackColor = Color.White;

            // The first-load path. It is taken once, because first is set to "n" partway through,
            // and any later call goes to the shorter else path.
            if (first == "y")
            {
                ReadInitial();

                // Any section database other than "EU" forces units to "us" while the combinations
                // are loaded and the form is refreshed. With "EU", the global choice is kept.
                // Example: database "EU" and unitsGlobal "si" keep "si" through LoadCombinations
                // and Refreshing; any other database uses "us" for those calls. Either way, units
                // returns to unitsGlobal further down.
                if (UserSettings.SectionDatabase != "EU")
                {
                    units = "us";
                }
                else
                {
                    units = unitsGlobal;
                }
                // These four calls run under the units value just chosen. ConvertPropertiesToUS
                // comes before Refreshing, so the refresh works on US-converted properties.
                LoadCombinations();
                UpdateInput();
                ConvertPropertiesToUS();
                Refreshing();
                // first is cleared before units is restored and converted, so nothing later in
                // this call, and no later call, goes through this block again.
                first = "n";
                units = unitsGlobal;

                // Only "si" and "me" are converted here. For "us", the values are left as they are
                // and the stud list is filled further down.
                if (units == "si")
                {
                    // Converts to SI and fills the stud list with the metric sizes. The chosen
                    // size depends only on whether studDiam equals phiV: equal gives "19 mm",
                    // anything else "16 mm". The item text must match an entry of DIAM_mm for the
                    // selection to take. The same choice is made again further down for every unit
                    // system, so the two places must stay matching.
                    ConvertUStoSI();
                    comboBox_StudDiameter.Items.Clear();
                    comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                    if (studDiam == phiV)
                    {
                        comboBox_StudDiameter.SelectedItem = "19 mm";
                    }
                    else
                    {
                        comboBox_StudDiameter.SelectedItem = "16 mm";
                    }
                }
                else if (units == "me")
                {
                    // Same as the "si" case, but with ConvertUStoME. The "me" units share the
                    // metric stud list and the 19/16 mm choice with "si".
                    ConvertUStoME();
                    comboBox_StudDiameter.Items.Clear();
                    comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                    if (studDiam == phiV)
                    {
                        comboBox_StudDiameter.SelectedItem = "19 mm";
                    }
                    else
                    {
                        comboBox_StudDiameter.SelectedItem = "16 mm";
                    }
                }
                // After the unit conversion, properties are converted back, a quick calculation
                // runs, and input and output are filled again. UpdateOutput therefore shows
                // results of that quick run, in the units now selected.
                ConvertPropertiesBack();
                QuickRun();
                UpdateInput();
                UpdateOutput();
            }
            else
            {
                // On a later load, no unit switch or quick run takes place. Properties are
                // converted to US and the input and output are shown from the values already held.
                ConvertPropertiesToUS();
                UpdateInput();
                UpdateOutput();
            }

            // The combo selections below use the stored text values as items. A value only selects
            // if it equals an item in the list.
            comboBox_DeckManufacturer.SelectedItem = deckBrand;

            // deckType is overwritten from the last calculation result before it is shown, so the
            // deck type on screen follows calcResult rather than any earlier value of the field.
            deckType = calcResult.deckType;
            comboBox_DeckType.SelectedItem = deckType;

            // studsPerRib is shown by its integer text, so the combo's items must be plain numbers
            // such as "2".
            comboBox_StudsPerRib.SelectedItem = studsPerRib.ToString();

            // The support count sets the picker index as count minus 2 (6 gives 4, 3 gives 1) and
            // shows one matching picture. It enables spans 2 to count minus 1 and reveals support
            // combos 3 to count. Any count other than 3 to 6 falls to the last branch and is laid
            // out as two supports.
            if (numberOfSupports == 6)
            {
                comboBox_Supports.SelectedIndex = 4;
                pictureBox_6supports.Visible = true;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;

                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = true;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = true;

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                label_Support6.Enabled = true;
                comboBox_Support6.Visible = true;

                // The first support takes leftSupport, the last visible one takes rightSupport,
                // and each interior support is set to index 0. Both end selections may be replaced
                // again below if a cantilever exists.
                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = 0;
                comboBox_Support6.SelectedItem = rightSupport;
            }
            else if (numberOfSupports == 5)
            {
                // Five supports give four spans. Span 5 is disabled and its box reset to "0.00",
                // and the sixth support combo is hidden.
                comboBox_Supports.SelectedIndex = 3;
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = true;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;

                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = true;
                // A disabled span is written as "0.00" so that a value left from a larger layout
                // is not kept in a span that no longer exists.
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = 0;
                comboBox_Support5.SelectedItem = rightSupport;
            }
            else if (numberOfSupports == 4)
            {
                // Four supports give three spans. Spans 4 and 5 are zeroed and disabled, and
                // supports 5 and 6 are hidden.
                comboBox_Supports.SelectedIndex = 2;
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = true;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;

                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = false;
                textBox_Span4.Text = "0.00";
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = 0;
                comboBox_Support4.SelectedItem = rightSupport;
            }
            else if (numberOfSupports == 3)
            {
                // Three supports give two spans. Only span 2 stays enabled beyond the first, and
                // support 3 becomes the right end.
                comboBox_Supports.SelectedIndex = 1;
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = true;
                pictureBox_2supports.Visible = false;

                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = false;
                textBox_Span3.Text = "0.00";
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = false;
                textBox_Span4.Text = "0.00";
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = false;
                comboBox_Support4.Visible = false;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedIndex = 0;
                comboBox_Support3.SelectedItem = rightSupport;
            }
            else
            {
                // The fallback two-support layout has a single span: spans 2 to 5 are zeroed and
                // disabled, and supports 3 to 6 are hidden. Support 2 is the right end.
                comboBox_Supports.SelectedIndex = 0;
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = true;

                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = false;
                textBox_Span2.Text = "0.00";
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = false;
                textBox_Span3.Text = "0.00";
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = false;
                textBox_Span4.Text = "0.00";
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = false;
                comboBox_Support3.Visible = false;
                label_Support4.Enabled = false;
                comboBox_Support4.Visible = false;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedItem = rightSupport;
            }

            // The loads list gets one "Span n" entry per span. The graph list gets the same
            // entries after a leading "ALL". Example: 4 supports give loads "Span 1".."Span 3" and
            // graph "ALL","Span 1".."Span 3".
            if (numberOfSupports == 2)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
            }
            else if (numberOfSupports == 3)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
            }
            else if (numberOfSupports == 4)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
            }
            else if (numberOfSupports == 5)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
            }
            else if (numberOfSupports == 6)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
                comboBox_SegmentInLoads.Items.Add("Span 5");
                comboBox_SegmentInGraph.Items.Add("Span 5");
            }

            // Cantilever entries are appended after the spans, left before right. Example: 3
            // supports with both cantilevers give loads "Span 1","Span 2","L Cant","R Cant", with
            // the same entries after "ALL" in the graph list.
            if (leftCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("L Cant");
                comboBox_SegmentInGraph.Items.Add("L Cant");
            }
            if (rightCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("R Cant");
                comboBox_SegmentInGraph.Items.Add("R Cant");
            }

            // The selected segments are reset to "Span 1" and "ALL", which the lists always
            // contain when the support count is 2 to 6, whatever segment was picked before.
            segmentInLoads = "Span 1";
            segmentInDiagrams = "ALL";
            comboBox_SegmentInLoads.SelectedItem = segmentInLoads;
            comboBox_SegmentInGraph.SelectedItem = segmentInDiagrams;

            // A left cantilever enables the Span6 fields and locks support 1 at index 0, replacing
            // the leftSupport chosen above. Without one, Span6 is zeroed and disabled and support
            // 1 stays editable.
            if (leftCantExists == "y")
            {
                checkBox_LeftCantilever.Checked = true;
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = true;
                comboBox_Support1.Enabled = false;
                comboBox_Support1.SelectedIndex = 0;
            }
            else
            {
                checkBox_LeftCantilever.Checked = false;
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = false;
                textBox_Span6.Text = "0.00";
                comboBox_Support1.Enabled = true;
            }

            // A right cantilever locks every right-hand support combo (2 to 6) at index 0, which
            // replaces the rightSupport chosen above, because whichever of them is the last
            // support would otherwise be the free end.
            if (rightCantExists == "y")
            {
                checkBox_RightCantilever.Checked = true;
                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = true;
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = 0;
            }
            else
            {
                checkBox_RightCantilever.Checked = false;
                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = false;
                textBox_Span7.Text = "0.00";
                // Without a right cantilever, all combos from support 2 on are disabled first.
                // Only the one at position numberOfSupports, the right end, is enabled again, so
                // interior supports always stay read-only. Example: 4 supports enable only support
                // 4.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                if (numberOfSupports == 2)
                {
                    comboBox_Support2.Enabled = true;
                }
                else if (numberOfSupports == 3)
                {
                    comboBox_Support3.Enabled = true;
                }
                else if (numberOfSupports == 4)
                {
                    comboBox_Support4.Enabled = true;
                }
                else if (numberOfSupports == 5)
                {
                    comboBox_Support5.Enabled = true;
                }
                else if (numberOfSupports == 6)
                {
                    comboBox_Support6.Enabled = true;
                }
            }

            // The composite flag decides which beam picture is in front and whether the shoring,
            // shear stud and partial composite controls are visible. The composite checkbox may
            // still be cleared below if the section type does not allow it.
            if (composite == "y")
            {
                checkBox_CompositeBeam.Checked = true;
                pictureBoxComposite.BringToFront();
                checkBox_Shoring.Visible = true;
                groupBoxShearStuds.Visible = true;
                groupBoxPartialComposite.Visible = true;
            }
            else
            {
                checkBox_CompositeBeam.Checked = false;
                pictureBoxNonComposite.BringToFront();
                checkBox_Shoring.Visible = false;
                groupBoxShearStuds.Visible = false;
                groupBoxPartialComposite.Visible = false;
            }

            // interior is a bool, unlike most flags here: true selects "Interior", false selects
            // "Edge".
            if (interior)
            {
                comboBox_BeamPosition.SelectedItem = "Interior";
            }
            else
            {
                comboBox_BeamPosition.SelectedItem = "Edge";
            }

            // Stud Diameter
            if (units == "us")
            {
                comboBox_StudDiameter.Items.Clear();
                comboBox_StudDiameter.Items.AddRange(DIAM_in);
                if (studDiam == phiV)
                {
                    comboBox_StudDiameter.SelectedItem = "3/4\"";
                }
                else
                {
                    comboBox_StudDiameter.SelectedItem = "5/8\"";
                }
            }
            else if (units == "si")
            {
                comboBox_StudDiameter.Items.Clear();
                comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                if (studDiam == phiV)
                {
                    comboBox_StudDiameter.SelectedItem = "19 mm";
                }
                else
                {
                    comboBox_StudDiameter.SelectedItem = "16 mm";
                }
            }
            else if (units == "me")
            {
                comboBox_StudDiameter.Items.Clear();
                comboBox_StudDiameter.Items.AddRange(DIAM_mm);
                if (studDiam == phiV)
                {
                    comboBox_StudDiameter.SelectedItem = "19 mm";
                }
                else
                {
                    comboBox_StudDiameter.SelectedItem = "16 mm";
                }
            }

            // Each two-way choice here tests one stored value: deckOrient "T" means transverse and
            // any other value longitudinal, and asd "y" means ASD and anything else LRFD. Both
            // radio buttons are set explicitly each time.
            if (deckOrient == "T")
            {
                radioButton_DeckTransverse.Checked = true;
                radioButton_DeckLongitudinal.Checked = false;
            }
            else
            {
                radioButton_DeckTransverse.Checked = false;
                radioButton_DeckLongitudinal.Checked = true;
            }

            // The shoring and self-weight checkboxes follow their "y" flags exactly. Any value
            // other than "y", including null, leaves them unchecked.
            if (shored == "y")
            {
                checkBox_Shoring.Checked = true;
            }
            else
            {
                checkBox_Shoring.Checked = false;
            }

            if (asd == "y")
            {
                radioButton_ASD.Checked = true;
                radioButton_LRFD.Checked = false;
            }
            else
            {
                radioButton_ASD.Checked = false;
                radioButton_LRFD.Checked = true;
            }

            if (SWCalc == "y")
            {
                checkBox_CalculateSW.Checked = true;
            }
            else
            {
                checkBox_CalculateSW.Checked = false;
            }

            if (SWCalc_Const == "y")
            {
                checkBox_CalculateSW_Const.Checked = true;
            }
            else
            {
                checkBox_CalculateSW_Const.Checked = false;
            }

            // Composite design is offered only for the listed section type codes. For any other
            // type, the checkbox is cleared and disabled. This runs after the composite block
            // above, so it overrides a checked state set there.
            if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "HSS" || type == "IPN" || type == "IPE" || type == "HE")
            {
                checkBox_CompositeBeam.Enabled = true;
            }
            else
            {
                checkBox_CompositeBeam.Checked = false;
                checkBox_CompositeBeam.Enabled = false;
            }

            // With a calculated Cb, the group is shown and the manual Cb box and its label are
            // hidden. With a user Cb, the manual box and label are shown.
            if (cb_calc == "y")
            {
                cbCalcRadioButton.Checked = true;
                CbGroupBox.Visible = true;
                textBox_Cb.Visible = false;
                label88.Visible = false;
            }
            else
            {
                cbUserRadioButton.Checked = true;
                CbGroupBox.Enabled = true;
                textBox_Cb.Visible = true;
                label88.Visible = true;
            }

            // specifyPartial "n" means the partial composite ratio is calculated and its entry box
            // hidden. Any other value shows the box and selects the specify option.
            if (specifyPartial == "n")
            {
                textBox_PartialComposite.Visible = false;
                label244.Visible = false;
                radioButton_CalculatePartialComposite.Checked = true;
                radioButton_SpecifyPartialComposite.Checked = false;
            }
            else
            {
                textBox_PartialComposite.Visible = true;
                label244.Visible = true;
                radioButton_CalculatePartialComposite.Checked = false;
                radioButton_SpecifyPartialComposite.Checked = true;
            }

            // The stiffness checkbox is checked only when stiffnessFactor equals phi_sc. Any other
            // value leaves it unchecked.
            if (stiffnessFactor == phi_sc)
            {
                checkBox_StiffnessFactor.Checked = true;
            }
            else
            {
                checkBox_StiffnessFactor.Checked = false;
            }

            // preCombined "y" selects pre-combined loads, and any other value selects load cases.
            // The same flag also decides the combination list further down.
            if (preCombined == "y")
            {
                radioButton_PreCombined.Checked = true;
                radioButton_LoadCases.Checked = false;
            }
            else
            {
                radioButton_PreCombined.Checked = false;
                radioButton_LoadCases.Checked = true;
            }

            // Every full-length checkbox, in all four load tables (normal, pre-combined and both
            // construction tables), is cleared on load. So every start and end box below is
            // enabled to match, and no row opens as full length.
            checkBox_w1Full.Checked = checkBox_w2Full.Checked = checkBox_w3Full.Checked = checkBox_w4Full.Checked = checkBox_w5Full.Checked = checkBox_w6Full.Checked = false;

            checkBox_w1Full_Precomb.Checked = checkBox_w2Full_Precomb.Checked = checkBox_w3Full_Precomb.Checked = checkBox_w4Full_Precomb.Checked = checkBox_w5Full_Precomb.Checked = checkBox_w6Full_Precomb.Checked = false;

            checkBox_w1Full_Const.Checked = false;
            checkBox_w2Full_Const.Checked = checkBox_w3Full_Const.Checked = checkBox_w4Full_Const.Checked = checkBox_w5Full_Const.Checked = checkBox_w6Full_Const.Checked = false;

            checkBox_w1Full_Precomb_Const.Checked = false;
            checkBox_w2Full_Precomb_Const.Checked = checkBox_w3Full_Precomb_Const.Checked = checkBox_w4Full_Precomb_Const.Checked = checkBox_w5Full_Precomb_Const.Checked = checkBox_w6Full_Precomb_Const.Checked = false;

            checkBox_s1Full.Checked = checkBox_s2Full.Checked = checkBox_s3Full.Checked = false;
            checkBox_s1Full_Precomb.Checked = checkBox_s2Full_Precomb.Checked = checkBox_s3Full_Precomb.Checked = false;

            checkBox_s1Full_Const.Checked = checkBox_s2Full_Const.Checked = checkBox_s3Full_Const.Checked = false;
            checkBox_s1Full_Precomb_Const.Checked = checkBox_s2Full_Precomb_Const.Checked = checkBox_s3Full_Precomb_Const.Checked = false;

            // Start and end inputs for all six distributed rows and all three of the other rows
            // are re-enabled in every table, consistent with no full-length box being checked.
            textBox_w1Start.Enabled = textBox_w1End.Enabled = textBox_w2Start.Enabled = textBox_w2End.Enabled = textBox_w3Start.Enabled = textBox_w3End.Enabled = textBox_w4Start.Enabled = textBox_w4End.Enabled = textBox_w5Start.Enabled = textBox_w5End.Enabled = textBox_w6Start.Enabled = textBox_w6End.Enabled = true;
            textBox_w1Start_Precomb.Enabled = textBox_w1End_Precomb.Enabled = textBox_w2Start_Precomb.Enabled = textBox_w2End_Precomb.Enabled = textBox_w3Start_Precomb.Enabled = textBox_w3End_Precomb.Enabled = textBox_w4Start_Precomb.Enabled = textBox_w4End_Precomb.Enabled = textBox_w5Start_Precomb.Enabled = textBox_w5End_Precomb.Enabled = textBox_w6Start_Precomb.Enabled = textBox_w6End_Precomb.Enabled = true;
            textBox_w1Start_Const.Enabled = textBox_w1End_Const.Enabled = textBox_w2Start_Const.Enabled = textBox_w2End_Const.Enabled = textBox_w3Start_Const.Enabled = textBox_w3End_Const.Enabled = textBox_w4Start_Const.Enabled = textBox_w4End_Const.Enabled = textBox_w5Start_Const.Enabled = textBox_w5End_Const.Enabled = textBox_w6Start_Const.Enabled = textBox_w6End_Const.Enabled = true;
            textBox_w1Start_Precomb_Const.Enabled = textBox_w1End_Precomb_Const.Enabled = textBox_w2Start_Precomb_Const.Enabled = textBox_w2End_Precomb_Const.Enabled = textBox_w3Start_Precomb_Const.Enabled = textBox_w3End_Precomb_Const.Enabled = textBox_w4Start_Precomb_Const.Enabled = textBox_w4End_Precomb_Const.Enabled = textBox_w5Start_Precomb_Const.Enabled = textBox_w5End_Precomb_Const.Enabled = textBox_w6Start_Precomb_Const.Enabled = textBox_w6End_Precomb_Const.Enabled = true;

            textBox_s1Start.Enabled = textBox_s1End.Enabled = textBox_s2Start.Enabled = textBox_s2End.Enabled = textBox_s3Start.Enabled = textBox_s3End.Enabled = true;
            textBox_s1Start_Precomb.Enabled = textBox_s1End_Precomb.Enabled = textBox_s2Start_Precomb.Enabled = textBox_s2End_Precomb.Enabled = textBox_s3Start_Precomb.Enabled = textBox_s3End_Precomb.Enabled = true;
            textBox_s1Start_Const.Enabled = textBox_s1End_Const.Enabled = textBox_s2Start_Const.Enabled = textBox_s2End_Const.Enabled = textBox_s3Start_Const.Enabled = textBox_s3End_Const.Enabled = true;
            textBox_s1Start_Precomb_Const.Enabled = textBox_s1End_Precomb_Const.Enabled = textBox_s2Start_Precomb_Const.Enabled = textBox_s2End_Precomb_Const.Enabled = textBox_s3Start_Precomb_Const.Enabled = textBox_s3End_Precomb_Const.Enabled = true;

            // In load-case mode, the combination list starts with combo[1]. combo[k+1] is then
            // added only when row k, column 0 of the active factor table (service for ASD,
            // factored for LRFD) is nonzero. Example: if ServiceFactors[3,0] is 0, combo[4] is
            // skipped, and later entries move up one place, so list positions do not match combo
            // indexes.
            if (preCombined == "n")
            {
                button_Combinations.Enabled = true;
                label_CombinationInGraph.Text = "Combination:";
                // The label is given a fixed position for each of its two texts, 390 for
                // "Combination:" and 415 for "Stage:".
                label_CombinationInGraph.Location = new System.Drawing.Point(390, 580);
                comboBox_CombinationInGraph.Items.Clear();
                // The ASD table is checked from row 1 to row 12, and the last added entry is
                // combo[14]. Each added entry depends only on a nonzero column-0 factor in the row
                // named in its test.
                if (asd == "y")
                {
                    comboBox_CombinationInGraph.Items.Add(combo[1]);
                    if (combDlg.ServiceFactors[1, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[2]);
                    }

                    if (combDlg.ServiceFactors[2, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[3]);
                    }

                    if (combDlg.ServiceFactors[3, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[4]);
                    }

                    if (combDlg.ServiceFactors[4, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[5]);
                    }

                    if (combDlg.ServiceFactors[5, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[6]);
                    }

                    if (combDlg.ServiceFactors[6, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[7]);
                    }

                    if (combDlg.ServiceFactors[7, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[8]);
                    }

                    if (combDlg.ServiceFactors[8, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[9]);
                    }

                    if (combDlg.ServiceFactors[9, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[10]);
                    }

                    if (combDlg.ServiceFactors[10, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[11]);
                    }

                    if (combDlg.ServiceFactors[11, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[12]);
                    }

                    if (combDlg.ServiceFactors[12, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[13]);
                    }

                    if (combDlg.ServiceFactors[1, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[14]);
                    }
                }
                else
                {
                    // The LRFD table is checked from row 1 to row 11, with the same rule: a
                    // nonzero column-0 factor in the tested row adds the matching combo entry.
                    comboBox_CombinationInGraph.Items.Add(combo[1]);
                    if (combDlg.FactoredFactors[1, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[2]);
                    }

                    if (combDlg.FactoredFactors[2, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[3]);
                    }

                    if (combDlg.FactoredFactors[3, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[4]);
                    }

                    if (combDlg.FactoredFactors[4, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[5]);
                    }

                    if (combDlg.FactoredFactors[5, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[6]);
                    }

                    if (combDlg.FactoredFactors[6, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[7]);
                    }

                    if (combDlg.FactoredFactors[7, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[8]);
                    }

                    if (combDlg.FactoredFactors[8, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[9]);
                    }

                    if (combDlg.FactoredFactors[9, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[10]);
                    }

                    if (combDlg.FactoredFactors[10, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[11]);
                    }

                    if (combDlg.FactoredFactors[11, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[12]);
                    }

                    if (combDlg.FactoredFactors[1, 0] != 0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[14]);
                    }
                }
                // Index 0 is always combo[1], which is added before any test, so the list is never
                // empty here.
                comboBox_CombinationInGraph.SelectedIndex = 0;
            }
            else
            {
                // In pre-combined mode, the combinations button is disabled and the graph list
                // offers only the two stages. Both combination counts are fixed at 2 to match.
                button_Combinations.Enabled = false;
                label_CombinationInGraph.Text = "Stage:";
                label_CombinationInGraph.Location = new System.Drawing.Point(415, 580);
                comboBox_CombinationInGraph.Items.Clear();
                comboBox_CombinationInGraph.Items.Add("Structure In Service");
                comboBox_CombinationInGraph.Items.Add("During Construction");
                comboBox_CombinationInGraph.SelectedItem = "Structure In Service";

                numberOfFactoredCombs = 2;
                numberOfServiceCombs = 2;
            }

            // Combinations
            LoadCombinations();

            // Refreshing
            loadEvent = "n";
            // This refresh runs after the combinations are loaded and with loadEvent back at "n",
            // so it sees the fully set form.
            Refreshing();
            // The redo file takes the design as opened (the constructor wrote the blank one), so
            // the first undo returns to it.
            filename = fileredo;
            // SaveFile writes to whatever filename holds, so filename is pointed at the redo path
            // just for this call.
            SaveFile();
            // filename is reset to null right after, so the redo path does not stay as the form's
            // current file name.
            filename = null;

            // Preview: the first item of each preview's toolbar, Print, is taken off. The toolbar
            // is a ToolStrip on .NET and a ToolBar under Mono.
            foreach (PrintPreviewDialog preview in new[] { dlgPrintPreview, dlgPrintPreview1 })
            {
                // Each control of a preview is tried as both toolbar types, and a control of
                // neither type is skipped by the null checks. RemoveAt(0) throws if a toolbar has
                // no items, and a preview with two toolbars would lose the first item of each.
                foreach (Control bar in preview.Controls)
                {
                    (bar as ToolStrip)?.Items.RemoveAt(0);
                    (bar as ToolBar)?.Buttons.RemoveAt(0);
                }
            }
        }
    }
}
