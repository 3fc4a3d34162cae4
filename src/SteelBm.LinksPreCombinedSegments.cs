/*
 * Handles user-interface events on the beam design form. These cover checking the
 * partial-composite percentage, starting an update program and opening web pages, choosing and
 * showing the print previews, and drawing each report page. They also react to changes of load
 * mode, load segment, end supports and diagram segment. Most handlers write a form field such as
 * specifiedPercent, preCombined, leftSupport, rightSupport or segmentInDiagrams, then call
 * Refreshing or Render. Handlers that can fire while the form is loading skip the refresh unless
 * loadEvent is "n". Switching load mode or load segment first clears every Full checkbox and
 * re-enables every start and end box, so no input state from the earlier choice is left over.
 */
using Analysis;
using AboutBox;
using Deck;
using Print_Preview;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CustomMessageBox;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Runs when the partial-composite box loses focus. It clamps the entered whole number to
        /// minPartial..100 by rewriting the box text, stores the result in specifiedPercent, then
        /// refreshes and records an undo step. Example with minPartial = 25: entering 10 becomes
        /// "25" and specifiedPercent = 25, entering 150 becomes "100", and entering 60 is kept.
        /// Text such as "50.5" fails Convert.ToInt16 and goes to the FormatException handler.
        /// </summary>
        private void textBox66_Leave(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws OverflowException, not FormatException, for values
                // outside -32768..32767. Both are caught below.
                if (Convert.ToInt16(textBox_PartialComposite.Text) < minPartial)
                {
                    // The lower bound is applied first, and the box now holds minPartial as text,
                    // which the next check parses again.
                    textBox_PartialComposite.Text = minPartial.ToString();
                }
                if (Convert.ToInt16(textBox_PartialComposite.Text) > 100)
                {
                    // Values above 100 percent are cut back to exactly 100.
                    textBox_PartialComposite.Text = 100.ToString();
                }
                // Reached only when every conversion succeeded, so invalid text changes neither
                // specifiedPercent nor the undo history.
                specifiedPercent = Convert.ToInt16(textBox_PartialComposite.Text);
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty or non-numeric text lands here. Focus goes back to the box so the entry
                // can be corrected, and specifiedPercent keeps its last valid value.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_PartialComposite.Focus();
            }
            catch (OverflowException)
            {
                // Whole numbers outside the Int16 range, such as 40000, get the same message and
                // focus handling as non-numeric text.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_PartialComposite.Focus();
            }
        }
        /// <summary>
        /// Starts the program whose path is held in fileTwuX. It passes "/w:" with this form's
        /// window handle, then the address of an update text file, so for a handle of 6699 the
        /// arguments begin with "/w:6699". The process is only started; nothing here waits for it
        /// or reads its result.
        /// </summary>
        private void checkForUpdates_Click(object sender, EventArgs e)
        {
            // IntPtr.ToString writes the handle as a decimal number, which is how it appears after
            // /w:.
            IntPtr intPtr = Handle;
            new Process
            {
                StartInfo =
                    {
                        FileName = fileTwuX,
                        Arguments = "/w:" + intPtr.ToString() +
                        " https://www.vendor.example/webupdate/Steel6-Setup.txt"
                    }
            }.Start();
        }
        private void updatesHistory_Click(object sender, EventArgs e)
        {
            // Process.Start with a bare web address relies on the shell handing it to the default
            // browser. The link handlers below work the same way and differ only in the page they
            // open.
            Process.Start("https://www.vendor.example/update");
        }
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The LinkLabel event arguments are not used; the address is fixed in code.
            Process.Start("https://www.vendor.example/steel-composite-beams-optimizing-the-design/");
        }

        private void panel14_Scroll(object sender, ScrollEventArgs e)
        {
            // Invalidating the detailed panel on every scroll raises its Paint event again, so the
            // content is drawn anew at the new scroll position.
            panel_Detailed.Invalidate();
        }

        private void panel14_Paint(object sender, PaintEventArgs e)
        {
            // The paint event arguments are not passed on; Detailed is simply called on every
            // repaint, including those caused by scrolling.
            Detailed();
        }

        private void panel14_MouseEnter(object sender, EventArgs e)
        {
            // Windows Forms sends mouse-wheel input to the focused control. Focusing the panel
            // when the pointer enters lets the wheel scroll it without a click first.
            panel_Detailed.Focus();
        }

        private void detailedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((Form)dlgPrintPreview1).WindowState = FormWindowState.Maximized;
            // Always opens the detailed preview, dlgPrintPreview1, maximized. The toolbar print
            // button instead lets the user choose between it and dlgPrintPreview.
            dlgPrintPreview1.ShowDialog();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Printing restarts at page 1 on every print or preview, so a repeated run does not
            // continue from the last page number.
            page = 1;
            if (composite == "n")
            {
                // A beam with composite == "n" prints four pages; any other value of composite
                // prints five.
                totalPages = 4;
                return;
            }
            totalPages = 5;
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // sf is a form field, so its alignment is reset to right-aligned at the start of every
            // page, whatever an earlier page left it as.
            sf.Alignment = StringAlignment.Far;
            // Each page gets the common header and then its own body. This handler neither
            // advances page nor sets e.HasMorePages, which PrintDocument treats as false unless
            // set. A further page is therefore printed only if the called methods do that. A page
            // value outside 1 to 5 draws nothing.
            if (page == 1)
            {
                Header(e);
                Page10(e);
                return;
            }
            if (page == 2)
            {
                Header(e);
                Page20(e);
                return;
            }
            if (page == 3)
            {
                Header(e);
                Page30(e);
                return;
            }
            if (page == 4)
            {
                Header(e);
                Page40(e);
                return;
            }
            if (page == 5)
            {
                Header(e);
                Page50(e);
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // A small options dialog decides which preview appears; cancelling it shows no preview
            // at all.
            Print_Preview.Print_Preview print_Preview = new Print_Preview.Print_Preview();
            if (((Form)print_Preview).ShowDialog() == DialogResult.OK)
            {
                // PreviewCondensed == "y" opens dlgPrintPreview. Any other answer opens
                // dlgPrintPreview1, the same dialog the menu item shows.
                if (print_Preview.PreviewCondensed == "y")
                {
                    ((Form)dlgPrintPreview).WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.ShowDialog();
                    return;
                }
                ((Form)dlgPrintPreview1).WindowState = FormWindowState.Maximized;
                dlgPrintPreview1.ShowDialog();
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/steel/#documentation");
        }
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/category/structural-steel-design/");
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/steel-5-release/");
        }
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/base-plate-and-anchor-rod-design/");
        }
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/how-to-design-steel-and-composite-beams/");
        }
        private void checkBox20_CheckedChanged(object sender, EventArgs e)
        {
            // Checked, stiffnessFactor takes the value of phi_sc; unchecked, it is set to 1.0.
            // Refreshing runs whatever loadEvent holds, and no undo step is recorded, unlike the
            // partial-composite box.
            if (checkBox_StiffnessFactor.Checked)
            {
                stiffnessFactor = phi_sc;
            }
            else
            {
                stiffnessFactor = 1.0;
            }
            Refreshing();
        }
        private void radioButtonPreCombined_CheckedChanged(object sender, EventArgs e)
        {
            // preCombined holds "y" or "n". LoadCombinations and UpdateInput run after it is set
            // and before the checkbox and text box resets below.
            if (radioButton_PreCombined.Checked)
            {
                preCombined = "y";
            }
            else
            {
                preCombined = "n";
            }
            LoadCombinations();
            UpdateInput();
            // Each chained assignment yields the value assigned, so one false reaches all six
            // boxes on the line. The six lines clear every w and s Full checkbox in the plain,
            // Precomb, Const and Precomb_Const groups.
            checkBox_w1Full.Checked = (checkBox_w2Full.Checked = (checkBox_w3Full.Checked = (checkBox_w4Full.Checked = (checkBox_w5Full.Checked = (checkBox_w6Full.Checked = false)))));
            checkBox_w1Full_Precomb.Checked = (checkBox_w2Full_Precomb.Checked = (checkBox_w3Full_Precomb.Checked = (checkBox_w4Full_Precomb.Checked = (checkBox_w5Full_Precomb.Checked = (checkBox_w6Full_Precomb.Checked = false)))));
            checkBox_w1Full_Const.Checked = (checkBox_w2Full_Const.Checked = (checkBox_w3Full_Const.Checked = (checkBox_w4Full_Const.Checked = (checkBox_w5Full_Const.Checked = (checkBox_w6Full_Const.Checked = false)))));
            checkBox_w1Full_Precomb_Const.Checked = (checkBox_w2Full_Precomb_Const.Checked = (checkBox_w3Full_Precomb_Const.Checked = (checkBox_w4Full_Precomb_Const.Checked = (checkBox_w5Full_Precomb_Const.Checked = (checkBox_w6Full_Precomb_Const.Checked = false)))));
            checkBox_s1Full.Checked = (checkBox_s2Full.Checked = (checkBox_s3Full.Checked = (checkBox_s1Full_Precomb.Checked = (checkBox_s2Full_Precomb.Checked = (checkBox_s3Full_Precomb.Checked = false)))));
            checkBox_s1Full_Const.Checked = (checkBox_s2Full_Const.Checked = (checkBox_s3Full_Const.Checked = (checkBox_s1Full_Precomb_Const.Checked = (checkBox_s2Full_Precomb_Const.Checked = (checkBox_s3Full_Precomb_Const.Checked = false)))));

            /*****************************************************************/

            textBox_w6Start.Enabled = (textBox_w6End.Enabled = true);
            // Together with the w6 line above, every start and end box of the plain w group is
            // re-enabled, so none is left disabled when the mode changes.
            textBox_w5Start.Enabled = (textBox_w5End.Enabled = true);
            textBox_w4Start.Enabled = (textBox_w4End.Enabled = true);
            textBox_w3Start.Enabled = (textBox_w3End.Enabled = true);
            textBox_w2Start.Enabled = (textBox_w2End.Enabled = true);
            textBox_w1Start.Enabled = (textBox_w1End.Enabled = true);

            /**********************************************************************/

            textBox_w6Start_Precomb.Enabled = (textBox_w6End_Precomb.Enabled = true);
            // The same re-enabling is repeated for the Precomb, Const and Precomb_Const groups and
            // for the s boxes, whichever mode was chosen.
            textBox_w5Start_Precomb.Enabled = (textBox_w5End_Precomb.Enabled = true);
            textBox_w4Start_Precomb.Enabled = (textBox_w4End_Precomb.Enabled = true);
            textBox_w3Start_Precomb.Enabled = (textBox_w3End_Precomb.Enabled = true);
            textBox_w2Start_Precomb.Enabled = (textBox_w2End_Precomb.Enabled = true);
            textBox_w1Start_Precomb.Enabled = (textBox_w1End_Precomb.Enabled = true);

            /*********************************************************************/

            textBox_w6Start_Const.Enabled = (textBox_w6End_Const.Enabled = true);
            textBox_w5Start_Const.Enabled = (textBox_w5End_Const.Enabled = true);
            textBox_w4Start_Const.Enabled = (textBox_w4End_Const.Enabled = true);
            textBox_w3Start_Const.Enabled = (textBox_w3End_Const.Enabled = true);
            textBox_w2Start_Const.Enabled = (textBox_w2End_Const.Enabled = true);
            textBox_w1Start_Const.Enabled = (textBox_w1End_Const.Enabled = true);

            /*****************************************************************************/

            textBox_w6Start_Precomb_Const.Enabled = (textBox_w6End_Precomb_Const.Enabled = true);
            textBox_w5Start_Precomb_Const.Enabled = (textBox_w5End_Precomb_Const.Enabled = true);
            textBox_w4Start_Precomb_Const.Enabled = (textBox_w4End_Precomb_Const.Enabled = true);
            textBox_w3Start_Precomb_Const.Enabled = (textBox_w3End_Precomb_Const.Enabled = true);
            textBox_w2Start_Precomb_Const.Enabled = (textBox_w2End_Precomb_Const.Enabled = true);
            textBox_w1Start_Precomb_Const.Enabled = (textBox_w1End_Precomb_Const.Enabled = true);

            /****************************************************************************/

            textBox_s3Start_Precomb.Enabled = (textBox_s3End_Precomb.Enabled = true);
            textBox_s2Start_Precomb.Enabled = (textBox_s2End_Precomb.Enabled = true);
            textBox_s1Start_Precomb.Enabled = (textBox_s1End_Precomb.Enabled = true);
            textBox_s3Start.Enabled = (textBox_s3End.Enabled = true);
            textBox_s2Start.Enabled = (textBox_s2End.Enabled = true);
            textBox_s1Start.Enabled = (textBox_s1End.Enabled = true);

            /****************************************************************************/

            textBox_s3Start_Precomb_Const.Enabled = (textBox_s3End_Precomb_Const.Enabled = true);
            textBox_s2Start_Precomb_Const.Enabled = (textBox_s2End_Precomb_Const.Enabled = true);
            textBox_s1Start_Precomb_Const.Enabled = (textBox_s1End_Precomb_Const.Enabled = true);
            textBox_s3Start_Const.Enabled = (textBox_s3End_Const.Enabled = true);
            textBox_s2Start_Const.Enabled = (textBox_s2End_Const.Enabled = true);
            textBox_s1Start_Const.Enabled = (textBox_s1End_Const.Enabled = true);

            /******************************************************************************/
            if (preCombined == "n")
            {
                // With preCombined == "n" the Combinations button is enabled and the graph list is
                // rebuilt from scratch. combo[1] is always listed. Each further combo[k+1] is
                // listed only when row k of the chosen factor table has a non-zero first column.
                button_Combinations.Enabled = true;
                label_CombinationInGraph.Text = "Combination:";
                label_CombinationInGraph.Location = new System.Drawing.Point(390, 580);
                comboBox_CombinationInGraph.Items.Clear();
                // asd == "y" selects the service factor table; any other value uses the factored
                // table in the else branch.
                if (asd == "y")
                {
                    comboBox_CombinationInGraph.Items.Add(combo[1]);
                    // Row k gates combo[k+1]. For example, ServiceFactors[2,0] = 0 leaves out
                    // combo[3], while ServiceFactors[3,0] = 1.2 adds combo[4]. The last check in
                    // each branch tests row 1 again, for combo[14].
                    if (combDlg.ServiceFactors[1, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[2]);
                    }
                    if (combDlg.ServiceFactors[2, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[3]);
                    }
                    if (combDlg.ServiceFactors[3, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[4]);
                    }
                    if (combDlg.ServiceFactors[4, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[5]);
                    }
                    if (combDlg.ServiceFactors[5, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[6]);
                    }
                    if (combDlg.ServiceFactors[6, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[7]);
                    }
                    if (combDlg.ServiceFactors[7, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[8]);
                    }
                    if (combDlg.ServiceFactors[8, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[9]);
                    }
                    if (combDlg.ServiceFactors[9, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[10]);
                    }
                    if (combDlg.ServiceFactors[10, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[11]);
                    }
                    if (combDlg.ServiceFactors[11, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[12]);
                    }
                    if (combDlg.ServiceFactors[12, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[13]);
                    }
                    if (combDlg.ServiceFactors[1, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[14]);
                    }
                }
                else
                {
                    // The factored list checks rows 1 to 11, so it can offer combo[1] to combo[12]
                    // and combo[14], but never combo[13].
                    comboBox_CombinationInGraph.Items.Add(combo[1]);
                    if (combDlg.FactoredFactors[1, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[2]);
                    }
                    if (combDlg.FactoredFactors[2, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[3]);
                    }
                    if (combDlg.FactoredFactors[3, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[4]);
                    }
                    if (combDlg.FactoredFactors[4, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[5]);
                    }
                    if (combDlg.FactoredFactors[5, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[6]);
                    }
                    if (combDlg.FactoredFactors[6, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[7]);
                    }
                    if (combDlg.FactoredFactors[7, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[8]);
                    }
                    if (combDlg.FactoredFactors[8, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[9]);
                    }
                    if (combDlg.FactoredFactors[9, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[10]);
                    }
                    if (combDlg.FactoredFactors[10, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[11]);
                    }
                    if (combDlg.FactoredFactors[11, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[12]);
                    }
                    if (combDlg.FactoredFactors[1, 0] != 0.0)
                    {
                        comboBox_CombinationInGraph.Items.Add(combo[14]);
                    }
                }
                // Index 0 always exists because combo[1] is added unconditionally in both
                // branches.
                comboBox_CombinationInGraph.SelectedIndex = 0;
            }
            else
            {
                // In pre-combined mode the graph list shows two stages instead of combinations and
                // the Combinations button is disabled. Both combination counts are set to 2, the
                // same as the number of stage entries.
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

            // While loadEvent holds anything other than "n" the refresh is skipped. The same guard
            // appears in the selection handlers below.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        private void buttonCombinations_Click(object sender, EventArgs e)
        {
            // The current code, f1 and both user-defined factor tables are pushed into combDlg
            // first, so the dialog opens with the form's values each time.
            combDlg.CombinationsCode = combinationsCode;
            combDlg.F1 = f1;
            combDlg.ServiceFactors_UserDefined = serviceFactors_UserDefined;
            combDlg.FactoredFactors_UserDefined = factoredFactors_UserDefined;
            if (((Form)combDlg).ShowDialog() == DialogResult.OK)
            {
                // Only on OK are the four values read back, then combinations reloaded and the
                // display refreshed. On cancel the form keeps its settings, and the next opening
                // assigns them to the dialog again.
                combinationsCode = combDlg.CombinationsCode;
                f1 = combDlg.F1;
                serviceFactors_UserDefined = combDlg.ServiceFactors_UserDefined;
                factoredFactors_UserDefined = combDlg.FactoredFactors_UserDefined;
                LoadCombinations();
                Refreshing();
            }
        }
        private void comboBox_SegmentInLoads_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the load segment clears the same Full checkboxes and re-enables the same
            // start and end boxes as a mode switch, in a different order. All of this happens
            // before segmentInLoads is read and UpdateInput runs.
            checkBox_w1Full.Checked = (checkBox_w2Full.Checked = (checkBox_w3Full.Checked = (checkBox_w4Full.Checked = (checkBox_w5Full.Checked = (checkBox_w6Full.Checked = false)))));
            checkBox_w1Full_Precomb.Checked = (checkBox_w2Full_Precomb.Checked = (checkBox_w3Full_Precomb.Checked = (checkBox_w4Full_Precomb.Checked = (checkBox_w5Full_Precomb.Checked = (checkBox_w6Full_Precomb.Checked = false)))));
            checkBox_s1Full.Checked = (checkBox_s2Full.Checked = (checkBox_s3Full.Checked = (checkBox_s1Full_Precomb.Checked = (checkBox_s2Full_Precomb.Checked = (checkBox_s3Full_Precomb.Checked = false)))));

            /************************************************************************/
            textBox_w6Start.Enabled = (textBox_w6End.Enabled = true);
            textBox_w5Start.Enabled = (textBox_w5End.Enabled = true);
            textBox_w4Start.Enabled = (textBox_w4End.Enabled = true);
            textBox_w3Start.Enabled = (textBox_w3End.Enabled = true);
            textBox_w2Start.Enabled = (textBox_w2End.Enabled = true);
            textBox_w1Start.Enabled = (textBox_w1End.Enabled = true);

            /*********************************************************************/
            textBox_w6Start_Precomb.Enabled = (textBox_w6End_Precomb.Enabled = true);
            textBox_w5Start_Precomb.Enabled = (textBox_w5End_Precomb.Enabled = true);
            textBox_w4Start_Precomb.Enabled = (textBox_w4End_Precomb.Enabled = true);
            textBox_w3Start_Precomb.Enabled = (textBox_w3End_Precomb.Enabled = true);
            textBox_w2Start_Precomb.Enabled = (textBox_w2End_Precomb.Enabled = true);
            textBox_w1Start_Precomb.Enabled = (textBox_w1End_Precomb.Enabled = true);

            /*********************************************************************/
            textBox_s3Start_Precomb.Enabled = (textBox_s3End_Precomb.Enabled = true);
            textBox_s2Start_Precomb.Enabled = (textBox_s2End_Precomb.Enabled = true);
            textBox_s1Start_Precomb.Enabled = (textBox_s1End_Precomb.Enabled = true);
            textBox_s3Start.Enabled = (textBox_s3End.Enabled = true);
            textBox_s2Start.Enabled = (textBox_s2End.Enabled = true);
            textBox_s1Start.Enabled = (textBox_s1End.Enabled = true);

            /***********************************************************************/
            checkBox_w1Full_Const.Checked = (checkBox_w2Full_Const.Checked = (checkBox_w3Full_Const.Checked = (checkBox_w4Full_Const.Checked = (checkBox_w5Full_Const.Checked = (checkBox_w6Full_Const.Checked = false)))));
            checkBox_w1Full_Precomb_Const.Checked = (checkBox_w2Full_Precomb_Const.Checked = (checkBox_w3Full_Precomb_Const.Checked = (checkBox_w4Full_Precomb_Const.Checked = (checkBox_w5Full_Precomb_Const.Checked = (checkBox_w6Full_Precomb_Const.Checked = false)))));
            checkBox_s1Full_Const.Checked = (checkBox_s2Full_Const.Checked = (checkBox_s3Full_Const.Checked = (checkBox_s1Full_Precomb_Const.Checked = (checkBox_s2Full_Precomb_Const.Checked = (checkBox_s3Full_Precomb_Const.Checked = false)))));

            /**************************************************************************/
            textBox_w6Start_Const.Enabled = (textBox_w6End_Const.Enabled = true);
            textBox_w5Start_Const.Enabled = (textBox_w5End_Const.Enabled = true);
            textBox_w4Start_Const.Enabled = (textBox_w4End_Const.Enabled = true);
            textBox_w3Start_Const.Enabled = (textBox_w3End_Const.Enabled = true);
            textBox_w2Start_Const.Enabled = (textBox_w2End_Const.Enabled = true);
            textBox_w1Start_Const.Enabled = (textBox_w1End_Const.Enabled = true);

            /***************************************************************************/
            textBox_w6Start_Precomb_Const.Enabled = (textBox_w6End_Precomb_Const.Enabled = true);
            textBox_w5Start_Precomb_Const.Enabled = (textBox_w5End_Precomb_Const.Enabled = true);
            textBox_w4Start_Precomb_Const.Enabled = (textBox_w4End_Precomb_Const.Enabled = true);
            textBox_w3Start_Precomb_Const.Enabled = (textBox_w3End_Precomb_Const.Enabled = true);
            textBox_w2Start_Precomb_Const.Enabled = (textBox_w2End_Precomb_Const.Enabled = true);
            textBox_w1Start_Precomb_Const.Enabled = (textBox_w1End_Precomb_Const.Enabled = true);

            /***************************************************************************/
            textBox_s3Start_Precomb_Const.Enabled = (textBox_s3End_Precomb_Const.Enabled = true);
            textBox_s2Start_Precomb_Const.Enabled = (textBox_s2End_Precomb_Const.Enabled = true);
            textBox_s1Start_Precomb_Const.Enabled = (textBox_s1End_Precomb_Const.Enabled = true);
            textBox_s3Start_Const.Enabled = (textBox_s3End_Const.Enabled = true);
            textBox_s2Start_Const.Enabled = (textBox_s2End_Const.Enabled = true);
            textBox_s1Start_Const.Enabled = (textBox_s1End_Const.Enabled = true);
            /**************************************************************************/
            segmentInLoads = comboBox_SegmentInLoads.SelectedItem.ToString();

            /****************************************/
            UpdateInput();

            // By this point UpdateInput has already run with the new segmentInLoads; only the
            // refresh waits for loading to end.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        private void comboBoxLeftSupport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The left end support always comes from the first support list, whatever the number
            // of supports.
            leftSupport = comboBox_Support1.SelectedItem.ToString();
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        private void comboBoxRightSupport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The right end support is read from the last support list in use. numberOfSupports
            // values 2 to 5 pick comboBox_Support2 to comboBox_Support5. For example, with 4
            // supports rightSupport comes from comboBox_Support4. The early returns only end the
            // handler after the refresh.
            if (numberOfSupports == 2)
            {
                rightSupport = comboBox_Support2.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                    return;
                }
            }
            else if (numberOfSupports == 3)
            {
                rightSupport = comboBox_Support3.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                    return;
                }
            }
            else if (numberOfSupports == 4)
            {
                rightSupport = comboBox_Support4.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                    return;
                }
            }
            else if(numberOfSupports==5)
            {
                rightSupport = comboBox_Support5.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                    return;
                }
            }
            else 
            {
                // Any count not matched above, including 6, reads comboBox_Support6.
                rightSupport = comboBox_Support6.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                }
            }
        }
        private void comboBoxSegmentInGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shown text is mapped to a number: "ALL" is 0, "Span 1" to "Span 5" are 1 to 5,
            // and "L Cant" is 6. For example, "Span 3" gives segmentInDiagramsIndex = 3.
            segmentInDiagrams = comboBox_SegmentInGraph.SelectedItem.ToString();
            if (segmentInDiagrams == "ALL")
            {
                segmentInDiagramsIndex = 0;
            }
            else if (segmentInDiagrams == "Span 1")
            {
                segmentInDiagramsIndex = 1;
            }
            else if (segmentInDiagrams == "Span 2")
            {
                segmentInDiagramsIndex = 2;
            }
            else if (segmentInDiagrams == "Span 3")
            {
                segmentInDiagramsIndex = 3;
            }
            else if (segmentInDiagrams == "Span 4")
            {
                segmentInDiagramsIndex = 4;
            }
            else if (segmentInDiagrams == "Span 5")
            {
                segmentInDiagramsIndex = 5;
            }
            else if (segmentInDiagrams == "L Cant")
            {
                segmentInDiagramsIndex = 6;
            }
            else
            {
                // Every text not listed above ends up as 7, not only one particular entry.
                segmentInDiagramsIndex = 7;
            }
            if (loadEvent == "n")
            {
                // Only the diagrams are redrawn, through Render; unlike the other selection
                // handlers, Refreshing is not called here.
                Render();
            }
        }
    }

}
