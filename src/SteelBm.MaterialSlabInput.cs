/*
 * Handles input on the main form for steel and concrete properties, slab and deck, shear studs,
 * beam position and Cb, plus the design criteria dialog and the graph tab's repaint. Most numeric
 * boxes follow one pattern: Enter stores the box's text in the shared field textInControl,
 * KeyPress lets through only digits, backspace, '.' and ',' and commits on the Enter key, and
 * Validating commits again when focus leaves. A commit raises the value to a floor where the box
 * has one, then calls Refreshing and SaveUndo. Combo boxes, check boxes and radio buttons write
 * design fields such as composite, deckOrient, deckType and cb_calc, and most of them recalculate
 * only while loadEvent is "n". The criteria handler copies every setting into a Criteria dialog
 * and copies them back only when the dialog closes with OK, then rebuilds the load combinations.
 */
using System;
using System.Collections.Generic;
using CustomMessageBox;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Combinations;
using Analysis;
using Deck;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// The graph is drawn again every time the tab paints. Its panels paint over that drawing,
        /// so each of them draws it again from panel_BeamElevation_Paint.
        /// </summary>
        private void tabGraph_Paint(object sender, PaintEventArgs e)
        {
            this.Render();
        }

        /// <summary>
        /// Opens the design criteria dialog on copies of the form's settings. The form's fields are
        /// overwritten only when the dialog returns OK, so Cancel or closing the window leaves
        /// every setting as it was.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, so it holds nothing from an earlier visit
            // except what is copied into it below.
            Criteria _criteriaDlg = new Criteria();
            //Copy current values into dialog
            _criteriaDlg.steel_Ld_CL = steel_Ld_CL;
            _criteriaDlg.steel_Ld_CD_CL = steel_Ld_CD_CL;
            _criteriaDlg.steel_Ld_L = steel_Ld_L;
            _criteriaDlg.steel_Ld_D_L = steel_Ld_D_L;
            _criteriaDlg.steel_delta_CL = steel_delta_CL;
            _criteriaDlg.steel_delta_CD_CL = steel_delta_CD_CL;
            _criteriaDlg.steel_delta_L = steel_delta_L;
            _criteriaDlg.steel_delta_D_L = steel_delta_D_L;

            _criteriaDlg.shored_Ld_CL = shored_Ld_CL;
            _criteriaDlg.shored_Ld_CD_CL = shored_Ld_CD_CL;
            _criteriaDlg.shored_Ld_L = shored_Ld_L;
            _criteriaDlg.shored_Ld_D_L = shored_Ld_D_L;
            _criteriaDlg.shored_delta_CL = shored_delta_CL;
            _criteriaDlg.shored_delta_CD_CL = shored_delta_CD_CL;
            _criteriaDlg.shored_delta_L = shored_delta_L;
            _criteriaDlg.shored_delta_D_L = shored_delta_D_L;

            _criteriaDlg.unshored_Ld_CL = unshored_Ld_CL;
            _criteriaDlg.unshored_Ld_CD_CL = unshored_Ld_CD_CL;
            _criteriaDlg.unshored_Ld_L = unshored_Ld_L;
            _criteriaDlg.unshored_Ld_D_L = unshored_Ld_D_L;
            _criteriaDlg.unshored_delta_CL = unshored_delta_CL;
            _criteriaDlg.unshored_delta_CD_CL = unshored_delta_CD_CL;
            _criteriaDlg.unshored_delta_L = unshored_delta_L;
            _criteriaDlg.unshored_delta_D_L = unshored_delta_D_L;

            _criteriaDlg.cantilever_Ld_CL = cantilever_Ld_CL;
            _criteriaDlg.cantilever_Ld_CD_CL = cantilever_Ld_CD_CL;
            _criteriaDlg.cantilever_Ld_L = cantilever_Ld_L;
            _criteriaDlg.cantilever_Ld_D_L = cantilever_Ld_D_L;
            _criteriaDlg.cantilever_delta_CL = cantilever_delta_CL;
            _criteriaDlg.cantilever_delta_CD_CL = cantilever_delta_CD_CL;
            _criteriaDlg.cantilever_delta_L = cantilever_delta_L;
            _criteriaDlg.cantilever_delta_D_L = cantilever_delta_D_L;

            // Each of the four groups (steel, shored, unshored, cantilever) has eight values
            // above, thirty-two in all, and here also gets an Ld and a delta setting of its own.
            _criteriaDlg.steel_Ld = steel_Ld;
            _criteriaDlg.steel_delta = steel_delta;

            _criteriaDlg.shored_Ld = shored_Ld;
            _criteriaDlg.shored_delta = shored_delta;

            _criteriaDlg.unshored_Ld = unshored_Ld;
            _criteriaDlg.unshored_delta = unshored_delta;

            _criteriaDlg.cantilever_Ld = cantilever_Ld;
            _criteriaDlg.cantilever_delta = cantilever_delta;

            _criteriaDlg.dontCamber = dontCamber;
            _criteriaDlg.camberSpan = camberSpan;

            _criteriaDlg.weightLess = weightLess;
            _criteriaDlg.weightGreater = weightGreater;

            _criteriaDlg.depthLess = depthLess;
            _criteriaDlg.depthGreater = depthGreater;

            _criteriaDlg.camberPercent = camberPercent;
            _criteriaDlg.camberMinimum = camberMinimum;
            _criteriaDlg.camberMaximum = camberMaximum;

            _criteriaDlg.minPartial = minPartial;

            // inches, feet and lb_ft go into the dialog but are not read back after OK, so they
            // cannot be changed from this dialog.
            _criteriaDlg.inches = inches;
            _criteriaDlg.feet = feet;
            _criteriaDlg.lb_ft = lb_ft;

            _criteriaDlg.steelCode = steelCode;
            _criteriaDlg.combinationsCode = combinationsCode;

            // Everything below runs only for OK. The read-back mirrors the copy above field by
            // field. A setting added to one list but not the other is either never shown in the
            // dialog or lost when it closes.
            if (_criteriaDlg.ShowDialog() == DialogResult.OK)
            {
                //Reassign values
                steel_Ld_CL = _criteriaDlg.steel_Ld_CL;
                steel_Ld_CD_CL = _criteriaDlg.steel_Ld_CD_CL;
                steel_Ld_L = _criteriaDlg.steel_Ld_L;
                steel_Ld_D_L = _criteriaDlg.steel_Ld_D_L;
                steel_delta_CL = _criteriaDlg.steel_delta_CL;
                steel_delta_CD_CL = _criteriaDlg.steel_delta_CD_CL;
                steel_delta_L = _criteriaDlg.steel_delta_L;
                steel_delta_D_L = _criteriaDlg.steel_delta_D_L;
                shored_Ld_CL = _criteriaDlg.shored_Ld_CL;
                shored_Ld_CD_CL = _criteriaDlg.shored_Ld_CD_CL;
                shored_Ld_L = _criteriaDlg.shored_Ld_L;
                shored_Ld_D_L = _criteriaDlg.shored_Ld_D_L;
                shored_delta_CL = _criteriaDlg.shored_delta_CL;
                shored_delta_CD_CL = _criteriaDlg.shored_delta_CD_CL;
                shored_delta_L = _criteriaDlg.shored_delta_L;
                shored_delta_D_L = _criteriaDlg.shored_delta_D_L;
                unshored_Ld_CL = _criteriaDlg.unshored_Ld_CL;
                unshored_Ld_CD_CL = _criteriaDlg.unshored_Ld_CD_CL;
                unshored_Ld_L = _criteriaDlg.unshored_Ld_L;
                unshored_Ld_D_L = _criteriaDlg.unshored_Ld_D_L;
                unshored_delta_CL = _criteriaDlg.unshored_delta_CL;
                unshored_delta_CD_CL = _criteriaDlg.unshored_delta_CD_CL;
                unshored_delta_L = _criteriaDlg.unshored_delta_L;
                unshored_delta_D_L = _criteriaDlg.unshored_delta_D_L;
                cantilever_Ld_CL = _criteriaDlg.cantilever_Ld_CL;
                cantilever_Ld_CD_CL = _criteriaDlg.cantilever_Ld_CD_CL;
                cantilever_Ld_L = _criteriaDlg.cantilever_Ld_L;
                cantilever_Ld_D_L = _criteriaDlg.cantilever_Ld_D_L;
                cantilever_delta_CL = _criteriaDlg.cantilever_delta_CL;
                cantilever_delta_CD_CL = _criteriaDlg.cantilever_delta_CD_CL;
                cantilever_delta_L = _criteriaDlg.cantilever_delta_L;
                cantilever_delta_D_L = _criteriaDlg.cantilever_delta_D_L;
                steel_Ld = _criteriaDlg.steel_Ld;
                steel_delta = _criteriaDlg.steel_delta;
                shored_Ld = _criteriaDlg.shored_Ld;
                shored_delta = _criteriaDlg.shored_delta;
                unshored_Ld = _criteriaDlg.unshored_Ld;
                unshored_delta = _criteriaDlg.unshored_delta;
                cantilever_Ld = _criteriaDlg.cantilever_Ld;
                cantilever_delta = _criteriaDlg.cantilever_delta;
                dontCamber = _criteriaDlg.dontCamber;
                camberSpan = _criteriaDlg.camberSpan;
                weightLess = _criteriaDlg.weightLess;
                weightGreater = _criteriaDlg.weightGreater;
                depthLess = _criteriaDlg.depthLess;
                depthGreater = _criteriaDlg.depthGreater;
                camberPercent = _criteriaDlg.camberPercent;
                camberMinimum = _criteriaDlg.camberMinimum;
                camberMaximum = _criteriaDlg.camberMaximum;
                minPartial = _criteriaDlg.minPartial;
                steelCode = _criteriaDlg.steelCode;
                combinationsCode = _criteriaDlg.combinationsCode;
                // Saving happens only when saveDefault is exactly "y"; any other value skips it,
                // and the new settings still apply to the current design.
                if (_criteriaDlg.saveDefault == "y")
                {
                    // The defaults are kept in US units: ReadInitial seeds a new design before it
                    // is converted to the user's units.
                    if (units == "si") { ConvertSItoUS(); this.SaveInitial(); ConvertUStoSI(); }
                    else if (units == "me") { ConvertMEtoUS(); this.SaveInitial(); ConvertUStoME(); }
                    else { this.SaveInitial(); }
                }
                //Reset Combinations
                combDlg.CombinationsCode = combinationsCode;
                // Only combinationsCode comes from the dialog. f1 and the two user-defined factor
                // sets are the form's current values, passed along with the new code before
                // AssignValues is called.
                combDlg.F1 = f1;
                combDlg.ServiceFactors_UserDefined = serviceFactors_UserDefined;
                combDlg.FactoredFactors_UserDefined = factoredFactors_UserDefined;
                combDlg.AssignValues();
                //Update Load Combination Labels
                LoadCombinations();
                //Update Display Values
                Refreshing();
            }
        }

        /// <summary>
        /// textInControl is one field shared by every input box here, so it holds the text of
        /// whichever box was entered or committed most recently.
        /// </summary>
        private void textBox16_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                // The lowest accepted Fy depends on the units field: 1 for "us", 7 for "si", and
                // 70 for any other value.
                double minFy;
                if (units == "us") minFy = 1; // ksi
                else if (units == "si") minFy = 7; // MPa
                else minFy = 70; // cm.aN

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // A value below the floor is raised to it, so 0.5 typed with units "us"
                    // becomes "1". Text that does not parse, including an empty box, throws
                    // FormatException and goes to the message below without a refresh.
                    if (Convert.ToDouble(this.ActiveControl.Text) < minFy)
                    {
                        this.ActiveControl.Text = Convert.ToString(minFy);
                    }
                    textInControl = this.ActiveControl.Text;
                    // Refreshing is called after the clamp, so it sees the raised value, and
                    // SaveUndo records the state after it.
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                // The message is the only response. The text stays as typed and nothing is
                // recalculated.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Runs when focus leaves the Fy box and applies the same floor to textBox_Fy directly, so
        /// a value that reached the box without the Enter key, such as pasted text, is still
        /// checked.
        /// </summary>
        private void textBox16_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double minFy;
                if (units == "us") minFy = 1; // ksi
                else if (units == "si") minFy = 7; // MPa
                else minFy = 70; // cm.aN

                if (Convert.ToDouble(textBox_Fy.Text) < minFy)
                {
                    textBox_Fy.Text = Convert.ToString(minFy);
                }
                this.Refreshing();
                SaveUndo();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Cancelling keeps focus in the box until it holds text that parses.
                e.Cancel = true;
            }
        }

        private void textBox17_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Same steps as the Fy box, with the same unit-dependent floors, but applied to the Es
        /// box.
        /// </summary>
        private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                double minFy;
                if (units == "us") minFy = 1; // ksi
                else if (units == "si") minFy = 7; // MPa
                else minFy = 70; // cm.aN

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    if (Convert.ToDouble(this.ActiveControl.Text) < minFy)
                    {
                        this.ActiveControl.Text = Convert.ToString(minFy);
                    }
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox17_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double minFy;
                if (units == "us") minFy = 1; // ksi
                else if (units == "si") minFy = 7; // MPa
                else minFy = 70; // cm.aN

                // Example: with units "si", an Es of 5 is replaced by "7" before Refreshing runs.
                if (Convert.ToDouble(textBox_Es.Text) < minFy)
                {
                    textBox_Es.Text = Convert.ToString(minFy);
                }
                this.Refreshing();
                SaveUndo();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                e.Cancel = true;
            }
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                // The floor for Fc is 1000 with units "us", 7 with "si" and 70 for any other
                // value, so 500 entered with "us" becomes "1000".
                double minFc;
                if (units == "us") minFc = 1000; // psi
                else if (units == "si") minFc = 7; // MPa
                else minFc = 70; // cm.aN

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    if (Convert.ToDouble(this.ActiveControl.Text) < minFc)
                    {
                        this.ActiveControl.Text = Convert.ToString(minFc);
                    }
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double minFc;
                if (units == "us") minFc = 1000; // psi
                else if (units == "si") minFc = 7; // MPa
                else minFc = 70; // cm.aN

                // Same floor as on the Enter key, read from textBox_Fc, since focus may already be
                // moving to another control.
                if (Convert.ToDouble(textBox_Fc.Text) < minFc)
                {
                    textBox_Fc.Text = Convert.ToString(minFc);
                }
                this.Refreshing();
                SaveUndo();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                e.Cancel = true;
            }
        }

        private void textBox47_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox47_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // Density has a single floor of 1 for every units setting. Anything lower is
                    // replaced by the text "1.0".
                    if (Convert.ToDouble(this.ActiveControl.Text) < 1)
                    {
                        this.ActiveControl.Text = "1.0";
                    }
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox47_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box shows the message and puts focus back, but validation is not
            // cancelled. Text that does not parse cancels it.
            if (textBox_Density.Text != "")
            {
                try
                {
                    // The same floor of 1 applies when focus leaves, for example 0.4 becomes
                    // "1.0".
                    if (Convert.ToDouble(textBox_Density.Text) < 1)
                    {
                        textBox_Density.Text = "1.0";
                    }
                    this.Refreshing();
                    SaveUndo();
                }
                catch (System.FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    e.Cancel = true;
                }
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Density.Focus();
            }
        }

        private void textBox10_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // Only a thickness of exactly zero changes anything here: it sets composite to
                    // "n". The composite check box is not touched, and a nonzero value leaves
                    // composite as it was.
                    if (Convert.ToDouble(textBox_SlabThickness.Text) == 0)
                    {
                        composite = "n";
                    }
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox10_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same rule as on the Enter key: zero sets composite to "n", and text that does
                // not parse cancels validation.
                if (Convert.ToDouble(textBox_SlabThickness.Text) == 0)
                {
                    composite = "n";
                }
                this.Refreshing();
                SaveUndo();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                e.Cancel = true;
            }
        }

        private void textBox48_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox48_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                // The floor is 1 with units "us" and 0.3 for every other units value.
                double minValue;
                if (units == "us") minValue = 1; // UK
                else minValue = 0.3; // SI

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    if (Convert.ToDouble(this.ActiveControl.Text) < minValue)
                    {
                        this.ActiveControl.Text = Convert.ToString(minValue);
                    }
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox48_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double minValue;
                if (units == "us") minValue = 1; // UK
                else minValue = 0.3; // SI

                // Example: with units "me", a spacing of 0.2 is replaced by 0.3.
                if (Convert.ToDouble(textBox_BeamSpacing.Text) < minValue)
                {
                    textBox_BeamSpacing.Text = Convert.ToString(minValue);
                }
                this.Refreshing();
                SaveUndo();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                e.Cancel = true;
            }
        }

        private void textBox49_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox49_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                // The edge distance has no floor and is never parsed in this handler. A
                // FormatException can only come from Refreshing or SaveUndo.
                if (e.KeyChar == 13)
                {
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox49_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty edge distance is refused with a message and focus goes back to the box. Any
            // other text is passed on to Refreshing, and text that does not parse cancels the
            // validation.
            if (textBox_EdgeDistance.Text != "")
            {
                try
                {
                    this.Refreshing();
                    SaveUndo();
                }
                catch (System.FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    e.Cancel = true;
                }
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_EdgeDistance.Focus();
            }
        }

        private void textBox8_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                // Like the edge distance, the stud length has no floor and is not parsed here. Any
                // text is passed on to Refreshing.
                if (e.KeyChar == 13)
                {
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox8_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.Refreshing();
                SaveUndo();
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // On a parse failure the message is shown and focus goes back to the stud length
                // box, but e.Cancel is not set.
                this.textBox_StudLength.Focus();
            }
        }

        private void textBox7_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // The stud Fu floor is 1, written as "1.0", whatever the units setting.
                    if (Convert.ToDouble(this.textBox_StudFu.Text) < 1)
                    {
                        this.textBox_StudFu.Text = "1.0";
                    }
                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox7_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty Fu box gets the message and focus back without cancelling. Nonempty text is
            // clamped as on the Enter key, and text that does not parse cancels validation.
            if (this.textBox_StudFu.Text != "")
            {
                try
                {
                    if (Convert.ToDouble(this.textBox_StudFu.Text) < 1)
                    {
                        this.textBox_StudFu.Text = "1.0";
                    }
                    this.Refreshing();
                    SaveUndo();
                }
                catch (System.FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    e.Cancel = true;
                }
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_StudFu.Focus();
            }
        }

        /// <summary>
        /// Swallows every key, so the box changes only when an item is picked from the list.
        /// comboBox2_KeyPress and comboBox3_KeyPress do the same for the deck boxes.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact item "Interior" disables the edge distance box and sets interior. Any
            // other item, or no selection (a null cast to string), enables the box and clears
            // interior.
            if ((string)this.comboBox_BeamPosition.SelectedItem == "Interior")
            {
                this.textBox_EdgeDistance.Enabled = false;
                interior = true;
            }
            else
            {
                this.textBox_EdgeDistance.Enabled = true;
                interior = false;
            }

            // Refreshing runs only while loadEvent is "n". While it holds any other value, the
            // field and the box are updated without recalculating.
            if (loadEvent == "n") Refreshing();
        }

        private void comboBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty combo text cancels validation with a plain MessageBox. Any selected text
            // leads to a recalculation and an undo step.
            if (this.comboBox_BeamPosition.Text == "")
            {
                MessageBox.Show("Please select a value from the list");
                e.Cancel = true;
            }
            else
            {
                this.Refreshing();
                SaveUndo();
            }
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The deck type list is rebuilt from the USD, VULCRAFT or WHEELING array and set to
            // that maker's default type. Any other manufacturer gets the NONE list, and the type
            // box and both orientation buttons are disabled.
            if ((string)this.comboBox_DeckManufacturer.SelectedItem == "USD")
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(USD);
                // Selecting the default changes the type box's selected index, which raises its
                // SelectedIndexChanged event. If comboBox3_SelectedIndexChanged handles that
                // event, the deck properties for the new type are read before deckBrand is set
                // below.
                this.comboBox_DeckType.SelectedItem = "B-LOK";
                this.comboBox_DeckType.Enabled = true;
                this.radioButton_DeckTransverse.Enabled = true;
                this.radioButton_DeckLongitudinal.Enabled = true;
            }
            else if ((string)this.comboBox_DeckManufacturer.SelectedItem == "VULCRAFT")
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(VULCRAFT);
                this.comboBox_DeckType.SelectedItem = "1.5 VLI";
                this.comboBox_DeckType.Enabled = true;
                this.radioButton_DeckTransverse.Enabled = true;
                this.radioButton_DeckLongitudinal.Enabled = true;
            }
            else if ((string)this.comboBox_DeckManufacturer.SelectedItem == "WHEELING")
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(WHEELING);
                this.comboBox_DeckType.SelectedItem = "1.5 SB";
                this.comboBox_DeckType.Enabled = true;
                this.radioButton_DeckTransverse.Enabled = true;
                this.radioButton_DeckLongitudinal.Enabled = true;
            }
            else
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(NONE);
                this.comboBox_DeckType.SelectedItem = "None";
                this.comboBox_DeckType.Enabled = false;
                this.radioButton_DeckTransverse.Enabled = false;
                this.radioButton_DeckLongitudinal.Enabled = false;
            }
            // deckBrand is read after the list is rebuilt, so it names the manufacturer whose
            // types are now shown.
            deckBrand = this.comboBox_DeckManufacturer.SelectedItem.ToString();
            if (loadEvent == "n") Refreshing();
        }

        /// <summary>
        /// This repeats the selection logic. A type already picked from the manufacturer's list is
        /// kept: the box is validated on leaving it and, under Mono, on closing the window.
        /// </summary>
        private void comboBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.comboBox_DeckType.Items.Contains(deckType)) return;
            // This point is reached only when deckType is not among the current items. The
            // branches below then rebuild the list exactly as the selection handler does and pick
            // the maker's default.
            if ((string)this.comboBox_DeckManufacturer.SelectedItem == "USD")
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(USD);
                this.comboBox_DeckType.SelectedItem = "B-LOK";
                this.comboBox_DeckType.Enabled = true;
                this.radioButton_DeckTransverse.Enabled = true;
                this.radioButton_DeckLongitudinal.Enabled = true;
            }
            else if ((string)this.comboBox_DeckManufacturer.SelectedItem == "VULCRAFT")
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(VULCRAFT);
                this.comboBox_DeckType.SelectedItem = "1.5 VLI";
                this.comboBox_DeckType.Enabled = true;
                this.radioButton_DeckTransverse.Enabled = true;
                this.radioButton_DeckLongitudinal.Enabled = true;
            }
            else if ((string)this.comboBox_DeckManufacturer.SelectedItem == "WHEELING")
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(WHEELING);
                this.comboBox_DeckType.SelectedItem = "1.5 SB";
                this.comboBox_DeckType.Enabled = true;
                this.radioButton_DeckTransverse.Enabled = true;
                this.radioButton_DeckLongitudinal.Enabled = true;
            }
            else
            {
                this.comboBox_DeckType.Items.Clear();
                this.comboBox_DeckType.Items.AddRange(NONE);
                this.comboBox_DeckType.SelectedItem = "None";
                this.comboBox_DeckType.Enabled = false;
                this.radioButton_DeckTransverse.Enabled = false;
                this.radioButton_DeckLongitudinal.Enabled = false;
            }
            deckBrand = this.comboBox_DeckManufacturer.SelectedItem.ToString();
            if (loadEvent == "n") Refreshing();
        }

        private void comboBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the selected type in deckType, then fills a new Deck.Deck with DeckProperties for
        /// that type and the current density and units. The five deck properties are read only
        /// after that call, so they reflect those three inputs at this moment.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            deckType = this.comboBox_DeckType.SelectedItem.ToString();
            Deck.Deck dk = new Deck.Deck();
            dk.DeckProperties(deckType, density, units);
            deck_CG = dk.DeckCG;
            deckHeight = dk.DeckHeight;
            deck_wr_hr = dk.Wr_hr;
            deck_wr = dk.Wr;
            deckWeight = dk.DeckWeight;
            if (loadEvent == "n") Refreshing();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked transverse gives deckOrient "T" and enables the studs-per-rib box. Otherwise
            // deckOrient is "L" and the box is disabled.
            if (this.radioButton_DeckTransverse.Checked)
            {
                deckOrient = "T";
                this.comboBox_StudsPerRib.Enabled = true;
            }
            else
            {
                deckOrient = "L";
                this.comboBox_StudsPerRib.Enabled = false;
            }
            if (loadEvent == "n") Refreshing();
        }

        /// <summary>
        /// Mirror of radioButton1_CheckedChanged. If both buttons share a container, one click
        /// checks one button and unchecks the other, so both handlers run. They agree on
        /// deckOrient, but Refreshing may run twice.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_DeckLongitudinal.Checked)
            {
                deckOrient = "L";
                this.comboBox_StudsPerRib.Enabled = false;
            }
            else
            {
                deckOrient = "T";
                this.comboBox_StudsPerRib.Enabled = true;
            }
            if (loadEvent == "n") Refreshing();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the texts "3/4\"" and "19 mm" set studDiam to phiV. Any other text sets
            // studDiam to 0.625.
            if (this.comboBox_StudDiameter.Text == "3/4\"" || this.comboBox_StudDiameter.Text == "19 mm")
            {
                studDiam = phiV;
            }
            else
            {
                studDiam = 0.625;
            }
            // Unlike the other selection handlers, this one ignores loadEvent and calls neither
            // Refreshing nor SaveUndo. It runs QuickRun and then the input, output, condensed,
            // detailed and render steps in this order.
            this.QuickRun();

            this.UpdateInput();
            this.UpdateOutput();
            this.Condensed();
            this.Detailed();
            this.Render();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked sets composite to "y", brings the composite picture forward and shows the
            // shoring box and the stud and partial composite groups. Unchecked sets "n" and hides
            // them; the shoring box's own value is left as it is.
            if (this.checkBox_CompositeBeam.Checked)
            {
                this.composite = "y";
                this.pictureBoxComposite.BringToFront();
                this.checkBox_Shoring.Visible = true;
                this.groupBoxShearStuds.Visible = true;
                this.groupBoxPartialComposite.Visible = true;
            }
            else
            {
                this.composite = "n";
                this.pictureBoxNonComposite.BringToFront();
                this.checkBox_Shoring.Visible = false;
                this.groupBoxShearStuds.Visible = false;
                this.groupBoxPartialComposite.Visible = false;
            }
            if (this.loadEvent == "n") this.Refreshing();
        }

        private void cbCalcRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCalcRadioButton.Checked)
            {
                cb_calc = "y";
                // For the seven type codes W, M, S, HP, IPN, IPE and HE, calculated Cb hides the
                // Cb box and label88, and user Cb shows them. For any other type, both branches
                // hide the whole CbGroupBox.
                if(type == "W" || type == "M" || type == "S" || type == "HP" || type == "IPN" || type == "IPE" || type == "HE")
                {
                    textBox_Cb.Visible = false;
                    label88.Visible = false;
                }
                else CbGroupBox.Visible = false;
            }
            else
            {
                cb_calc = "n";
                if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "IPN" || type == "IPE" || type == "HE")
                {
                    textBox_Cb.Visible = true;
                    label88.Visible = true;
                }
                else CbGroupBox.Visible = false;
            }
            if (loadEvent == "n") Refreshing();
        }

        /// <summary>
        /// Pairs with cbCalcRadioButton_CheckedChanged but switches Enabled rather than Visible.
        /// For the seven listed types, the Cb box is enabled only when the user option is checked.
        /// For any other type, CbGroupBox is disabled either way.
        /// </summary>
        private void cbUserRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUserRadioButton.Checked)
            {
                cb_calc = "n";
                if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "IPN" || type == "IPE" || type == "HE")
                {
                    textBox_Cb.Enabled = true;
                }
                else CbGroupBox.Enabled = false;
            }
            else
            {
                cb_calc = "y";
                if (type == "W" || type == "M" || type == "S" || type == "HP" || type == "IPN" || type == "IPE" || type == "HE")
                {
                    textBox_Cb.Enabled = false;
                }
                else CbGroupBox.Enabled = false;
            }
            if (loadEvent == "n") Refreshing();
        }

        private void textBox59_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        private void textBox59_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // On the Enter key, a Cb outside 1.0 to 3.0 only shows a warning. The value is
                    // kept, recalculated and saved to undo, so 3.5 shows the message and the
                    // design then refreshes with 3.5.
                    if (Convert.ToDouble(textBox_Cb.Text) > 3 || Convert.ToDouble(textBox_Cb.Text) < 1)
                    {
                        MessageBox.Show("Please enter a valid number between 1.0 and 3.0");
                    }

                    textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox59_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // When focus leaves, an out-of-range Cb cancels validation, so focus stays in the
                // box. The change check below still runs.
                if (Convert.ToDouble(textBox_Cb.Text) > 3 || Convert.ToDouble(textBox_Cb.Text) < 1)
                {
                    MessageBox.Show("Please enter a valid number between 1.0 and 3.0");
                    e.Cancel = true;
                }
                // textInControl is set on entering the box and again on each Enter-key commit.
                // Leaving right after pressing Enter therefore skips a second refresh and undo
                // step, while a changed value, even one out of range, is still recalculated and
                // saved.
                if (textInControl != textBox_Cb.Text)
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                e.Cancel = true;
            }
        }
    }
}
