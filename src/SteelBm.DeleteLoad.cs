/*
 * Clears individual load entries on the SteelBm form and keeps one full-span checkbox in step with
 * the chosen segment's length. Each Delete handler reads the shared preCombined field. When it
 * equals "n" the handler resets the separate component boxes; for any other value it resets the
 * matching pre-combined boxes instead. Load boxes become empty, position boxes become "0.00",
 * tributary boxes become "1.00" and full-span checkboxes are unticked. Every Delete handler ends
 * by calling Refreshing, while the checkbox handler calls it only when loadEvent is "n". Dispose
 * releases the form's component container.
 */
using System;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Clears the P3 entry. Component mode empties six load boxes (dead, live, RLive, snow,
        /// wind, seismic) and resets the distance box. The other mode resets only the single
        /// pre-combined box and its distance. Refreshing runs afterwards in both modes.
        /// </summary>
        private void button_P3Delete_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive string comparison. Any other value takes the else
            // branch, including "N", "y" or null, since null == "n" is false.
            if (preCombined == "n")
            {
                // These locals only alias the form's existing TextBox fields, so setting Text
                // through them changes the visible controls.
                TextBox C100, C106, C107, C108, C109, C105;
                C100 = textBox_P3Dead;
                C106 = textBox_P3Live;
                C107 = textBox_P3RLive;
                C108 = textBox_P3Snow;
                C109 = textBox_P3Wind;
                C105 = textBox_P3Seismic;
                // The chained assignment runs right to left and gives the same "" to all six
                // boxes, so they end up blank rather than holding "0" or "0.00".
                C100.Text = C106.Text = C107.Text = C108.Text = C109.Text = C105.Text = "";
                // The position box is reset to "0.00" instead of blank, so after the delete only
                // the load values are missing.
                textBox_P3Dist.Text = "0.00";
            }
            else
            {
                // Only the pre-combined pair changes here. The six component boxes keep whatever
                // text they had, just as the pre-combined boxes are untouched by the branch above.
                textBox_P3_Precomb.Text = "";
                textBox_P3Dist_Precomb.Text = "0.00";
            }

            // Refreshing is called after the fields are reset, so it sees the cleared values
            // whichever branch ran.
            Refreshing();
        }

        /// <summary>
        /// Same steps as the P3 handler, applied to the P4 component boxes or the P4 pre-combined
        /// pair.
        /// </summary>
        private void button_P4Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C120, C126, C127, C128, C129, C125;
                C120 = textBox_P4Dead;
                C126 = textBox_P4Live;
                C127 = textBox_P4RLive;
                C128 = textBox_P4Snow;
                C129 = textBox_P4Wind;
                C125 = textBox_P4Seismic;
                // All six P4 load boxes get "" in one chained assignment; the distance box is
                // handled on the next line.
                C120.Text = C126.Text = C127.Text = C128.Text = C129.Text = C125.Text = "";
                textBox_P4Dist.Text = "0.00";
            }
            else
            {
                textBox_P4_Precomb.Text = "";
                textBox_P4Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the P3 handler for P5: six component loads or one pre-combined load are
        /// cleared, and distance returns to "0.00".
        /// </summary>
        private void button_P5Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C140, C146, C147, C148, C149, C145;
                C140 = textBox_P5Dead;
                C146 = textBox_P5Live;
                C147 = textBox_P5RLive;
                C148 = textBox_P5Snow;
                C149 = textBox_P5Wind;
                C145 = textBox_P5Seismic;
                C140.Text = C146.Text = C147.Text = C148.Text = C149.Text = C145.Text = "";
                textBox_P5Dist.Text = "0.00";
            }
            else
            {
                textBox_P5_Precomb.Text = "";
                textBox_P5Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the P3 handler for P6.
        /// </summary>
        private void button_P6Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C160, C166, C167, C168, C169, C165;
                C160 = textBox_P6Dead;
                C166 = textBox_P6Live;
                C167 = textBox_P6RLive;
                C168 = textBox_P6Snow;
                C169 = textBox_P6Wind;
                C165 = textBox_P6Seismic;
                C160.Text = C166.Text = C167.Text = C168.Text = C169.Text = C165.Text = "";
                textBox_P6Dist.Text = "0.00";
            }
            else
            {
                textBox_P6_Precomb.Text = "";
                textBox_P6Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Resets the M1 entry in the same way as the P handlers. Component mode clears six load
        /// boxes, the other mode clears one pre-combined box, and each mode sets its own distance
        /// box to "0.00".
        /// </summary>
        private void button_M1Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C84, C90, C91, C92, C93, C89;
                C84 = textBox_M1Dead;
                C90 = textBox_M1Live;
                C91 = textBox_M1RLive;
                C92 = textBox_M1Snow;
                C93 = textBox_M1Wind;
                C89 = textBox_M1Seismic;
                C84.Text = C90.Text = C91.Text = C92.Text = C93.Text = C89.Text = "";
                textBox_M1Dist.Text = "0.00";
            }
            else
            {
                textBox_M1_Precomb.Text = "";
                textBox_M1Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the M1 handler for M2.
        /// </summary>
        private void button_M2Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C244, C250, C251, C252, C253, C249;
                C244 = textBox_M2Dead;
                C250 = textBox_M2Live;
                C251 = textBox_M2RLive;
                C252 = textBox_M2Snow;
                C253 = textBox_M2Wind;
                C249 = textBox_M2Seismic;
                C244.Text = C250.Text = C251.Text = C252.Text = C253.Text = C249.Text = "";
                textBox_M2Dist.Text = "0.00";
            }
            else
            {
                textBox_M2_Precomb.Text = "";
                textBox_M2Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the M1 handler for M3.
        /// </summary>
        private void button_M3Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C258, C264, C265, C266, C267, C263;
                C258 = textBox_M3Dead;
                C264 = textBox_M3Live;
                C265 = textBox_M3RLive;
                C266 = textBox_M3Snow;
                C267 = textBox_M3Wind;
                C263 = textBox_M3Seismic;
                C258.Text = C264.Text = C265.Text = C266.Text = C267.Text = C263.Text = "";
                textBox_M3Dist.Text = "0.00";
            }
            else
            {
                textBox_M3_Precomb.Text = "";
                textBox_M3Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the M1 handler for M4.
        /// </summary>
        private void button_M4Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C272, C278, C279, C280, C281, C277;
                C272 = textBox_M4Dead;
                C278 = textBox_M4Live;
                C279 = textBox_M4RLive;
                C280 = textBox_M4Snow;
                C281 = textBox_M4Wind;
                C277 = textBox_M4Seismic;
                C272.Text = C278.Text = C279.Text = C280.Text = C281.Text = C277.Text = "";
                textBox_M4Dist.Text = "0.00";
            }
            else
            {
                textBox_M4_Precomb.Text = "";
                textBox_M4Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the M1 handler for M5.
        /// </summary>
        private void button_M5Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C286, C292, C293, C294, C295, C291;
                C286 = textBox_M5Dead;
                C292 = textBox_M5Live;
                C293 = textBox_M5RLive;
                C294 = textBox_M5Snow;
                C295 = textBox_M5Wind;
                C291 = textBox_M5Seismic;
                C286.Text = C292.Text = C293.Text = C294.Text = C295.Text = C291.Text = "";
                textBox_M5Dist.Text = "0.00";
            }
            else
            {
                textBox_M5_Precomb.Text = "";
                textBox_M5Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same steps as the M1 handler for M6. This is the last of the handlers that covers six
        /// load types.
        /// </summary>
        private void button_M6Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                TextBox C300, C306, C307, C308, C309, C305;
                C300 = textBox_M6Dead;
                C306 = textBox_M6Live;
                C307 = textBox_M6RLive;
                C308 = textBox_M6Snow;
                C309 = textBox_M6Wind;
                C305 = textBox_M6Seismic;
                C300.Text = C306.Text = C307.Text = C308.Text = C309.Text = C305.Text = "";
                textBox_M6Dist.Text = "0.00";
            }
            else
            {
                textBox_M6_Precomb.Text = "";
                textBox_M6Dist_Precomb.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Resets the w1 _Const entry. The load boxes go blank, the tributary width goes back to
        /// "1.00", the start and end positions go to "0.00", and the full-span checkbox is
        /// unticked.
        /// </summary>
        private void button_w1Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                // Component mode has only dead and live boxes for this entry, unlike the six-box
                // handlers above.
                textBox_w1Dead_Const.Text = textBox_w1Live_Const.Text = "";
                // Tributary width is reset to "1.00" rather than "0.00" or blank, so a later entry
                // starts from a width of one.
                textBox_w1TribWidth_Const.Text = "1.00";
                textBox_w1Start_Const.Text = textBox_w1End_Const.Text = "0.00";
                // If the box was ticked, setting Checked to false raises its CheckedChanged event.
                // Any handler attached to that event runs at this point, before Refreshing at the
                // end of this method.
                checkBox_w1Full_Const.Checked = false;
            }
            else
            {
                // In pre-combined mode a single load box replaces the dead/live pair. Its
                // tributary, start, end and full-span controls are separate from the component
                // ones.
                textBox_w1_Precomb_Const.Text = "";
                textBox_w1Trib_Precomb_Const.Text = "1.00";
                textBox_w1Start_Precomb_Const.Text = textBox_w1End_Precomb_Const.Text = "0.00";
                // Unticking may raise CheckedChanged here as well. The start and end text is set
                // first, so any handler sees "0.00" in both boxes.
                checkBox_w1Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the w1 handler, applied to the w2 _Const controls.
        /// </summary>
        private void button_w2Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w2Dead_Const.Text = textBox_w2Live_Const.Text = "";
                textBox_w2TribWidth_Const.Text = "1.00";
                textBox_w2Start_Const.Text = textBox_w2End_Const.Text = "0.00";
                checkBox_w2Full_Const.Checked = false;
            }
            else
            {
                textBox_w2_Precomb_Const.Text = "";
                textBox_w2Trib_Precomb_Const.Text = "1.00";
                textBox_w2Start_Precomb_Const.Text = textBox_w2End_Precomb_Const.Text = "0.00";
                checkBox_w2Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the w1 handler for w3.
        /// </summary>
        private void button_w3Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w3Dead_Const.Text = textBox_w3Live_Const.Text = "";
                textBox_w3TribWidth_Const.Text = "1.00";
                textBox_w3Start_Const.Text = textBox_w3End_Const.Text = "0.00";
                checkBox_w3Full_Const.Checked = false;
            }
            else
            {
                textBox_w3_Precomb_Const.Text = "";
                textBox_w3Trib_Precomb_Const.Text = "1.00";
                textBox_w3Start_Precomb_Const.Text = textBox_w3End_Precomb_Const.Text = "0.00";
                checkBox_w3Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the w1 handler for w4.
        /// </summary>
        private void button_w4Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w4Dead_Const.Text = textBox_w4Live_Const.Text = "";
                textBox_w4TribWidth_Const.Text = "1.00";
                textBox_w4Start_Const.Text = textBox_w4End_Const.Text = "0.00";
                checkBox_w4Full_Const.Checked = false;
            }
            else
            {
                textBox_w4_Precomb_Const.Text = "";
                textBox_w4Trib_Precomb_Const.Text = "1.00";
                textBox_w4Start_Precomb_Const.Text = textBox_w4End_Precomb_Const.Text = "0.00";
                checkBox_w4Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the w1 handler for w5.
        /// </summary>
        private void button_w5Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w5Dead_Const.Text = textBox_w5Live_Const.Text = "";
                textBox_w5TribWidth_Const.Text = "1.00";
                textBox_w5Start_Const.Text = textBox_w5End_Const.Text = "0.00";
                checkBox_w5Full_Const.Checked = false;
            }
            else
            {
                textBox_w5_Precomb_Const.Text = "";
                textBox_w5Trib_Precomb_Const.Text = "1.00";
                textBox_w5Start_Precomb_Const.Text = textBox_w5End_Precomb_Const.Text = "0.00";
                checkBox_w5Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the w1 handler for w6. This is the last of the w handlers.
        /// </summary>
        private void button_w6Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w6Dead_Const.Text = textBox_w6Live_Const.Text = "";
                textBox_w6TribWidth_Const.Text = "1.00";
                textBox_w6Start_Const.Text = textBox_w6End_Const.Text = "0.00";
                checkBox_w6Full_Const.Checked = false;
            }
            else
            {
                textBox_w6_Precomb_Const.Text = "";
                textBox_w6Trib_Precomb_Const.Text = "1.00";
                textBox_w6Start_Precomb_Const.Text = textBox_w6End_Precomb_Const.Text = "0.00";
                checkBox_w6Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Resets the s1 _Const entry. It holds separate start and end load values, so component
        /// mode blanks four boxes (start and end, dead and live) and pre-combined mode blanks two.
        /// </summary>
        private void button_s1Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_s1StartDead_Const.Text = textBox_s1StartLive_Const.Text = "";
                textBox_s1Trib_Const.Text = "1.00";
                // The end-load boxes are cleared separately from the start-load boxes, but both
                // pairs end up blank.
                textBox_s1EndDead_Const.Text = textBox_s1EndLive_Const.Text = "";
                // These position boxes are reset after the loads. The tributary width "1.00" above
                // follows the same default as the w handlers.
                textBox_s1Start_Const.Text = textBox_s1End_Const.Text = "0.00";
                checkBox_s1Full_Const.Checked = false;
            }
            else 
            {
                // Pre-combined mode has a single start load and a single end load instead of
                // separate dead and live boxes.
                textBox_s1StartLoad_Precomb_Const.Text = textBox_s1EndLoad_Precomb_Const.Text = "";
                textBox_s1Trib_Precomb_Const.Text = "1.00";
                textBox_s1Start_Precomb_Const.Text = textBox_s1End_Precomb_Const.Text = "0.00";
                // If the box was ticked, this raises CheckedChanged. With the handler further down
                // attached, that re-enables the start and end boxes and, when loadEvent is "n",
                // calls Refreshing once before the call at the end of this method.
                checkBox_s1Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the s1 handler, applied to the s2 controls.
        /// </summary>
        private void button_s2Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_s2StartDead_Const.Text = textBox_s2StartLive_Const.Text = "";
                textBox_s2Trib_Const.Text = "1.00";
                textBox_s2EndDead_Const.Text = textBox_s2EndLive_Const.Text = "";
                textBox_s2Start_Const.Text = textBox_s2End_Const.Text = "0.00";
                checkBox_s2Full_Const.Checked = false;
            }
            else
            {
                textBox_s2StartLoad_Precomb_Const.Text = textBox_s2EndLoad_Precomb_Const.Text = "";
                textBox_s2Trib_Precomb_Const.Text = "1.00";
                textBox_s2Start_Precomb_Const.Text = textBox_s2End_Precomb_Const.Text = "0.00";
                checkBox_s2Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the s1 handler for s3.
        /// </summary>
        private void button_s3Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_s3StartDead_Const.Text = textBox_s3StartLive_Const.Text = "";
                textBox_s3Trib_Const.Text = "1.00";
                textBox_s3EndDead_Const.Text = textBox_s3EndLive_Const.Text = "";
                textBox_s3Start_Const.Text = textBox_s3End_Const.Text = "0.00";
                checkBox_s3Full_Const.Checked = false;
            }
            else
            {
                textBox_s3StartLoad_Precomb_Const.Text = textBox_s3EndLoad_Precomb_Const.Text = "";
                textBox_s3Trib_Precomb_Const.Text = "1.00";
                textBox_s3Start_Precomb_Const.Text = textBox_s3End_Precomb_Const.Text = "0.00";
                checkBox_s3Full_Precomb_Const.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Resets the P1 _Const entry. Only dead, live and distance exist in component mode, and
        /// only one load and one distance in pre-combined mode. There are no tributary or full-span
        /// controls here.
        /// </summary>
        private void button_P1Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                // Both load boxes become blank in one chained assignment.
                textBox_P1Dead_Const.Text = textBox_P1Live_Const.Text = "";
                textBox_P1Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_P1_Precomb_Const.Text = "";
                textBox_P1Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the P1 _Const handler for P2.
        /// </summary>
        private void button_P2Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P2Dead_Const.Text = textBox_P2Live_Const.Text = "";
                textBox_P2Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_P2_Precomb_Const.Text = "";
                textBox_P2Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the P1 _Const handler for P3. These boxes are the _Const ones, separate
        /// from those cleared by button_P3Delete_Click.
        /// </summary>
        private void button_P3Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P3Dead_Const.Text = textBox_P3Live_Const.Text = "";
                textBox_P3Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_P3_Precomb_Const.Text = "";
                textBox_P3Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the P1 _Const handler for P4.
        /// </summary>
        private void button_P4Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P4Dead_Const.Text = textBox_P4Live_Const.Text = "";
                textBox_P4Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_P4_Precomb_Const.Text = "";
                textBox_P4Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the P1 _Const handler for P5.
        /// </summary>
        private void button_P5Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P5Dead_Const.Text = textBox_P5Live_Const.Text = "";
                textBox_P5Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_P5_Precomb_Const.Text = "";
                textBox_P5Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the P1 _Const handler for P6.
        /// </summary>
        private void button_P6Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P6Dead_Const.Text = textBox_P6Live_Const.Text = "";
                textBox_P6Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_P6_Precomb_Const.Text = "";
                textBox_P6Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// A click handler despite its textBox_ prefix. It clears the M1 _Const dead and live
        /// boxes, or the pre-combined box, and sets the matching distance to "0.00" before
        /// Refreshing.
        /// </summary>
        private void textBox_M1Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_M1Dead_Const.Text = textBox_M1Live_Const.Text = "";
                textBox_M1Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_M1_Precomb_Const.Text = "";
                textBox_M1Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the M1 _Const handler for M2.
        /// </summary>
        private void textBox_M2Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_M2Dead_Const.Text = textBox_M2Live_Const.Text = "";
                textBox_M2Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_M2_Precomb_Const.Text = "";
                textBox_M2Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the M1 _Const handler for M3.
        /// </summary>
        private void textBox_M3Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_M3Dead_Const.Text = textBox_M3Live_Const.Text = "";
                textBox_M3Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_M3_Precomb_Const.Text = "";
                textBox_M3Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the M1 _Const handler for M4.
        /// </summary>
        private void textBox_M4Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_M4Dead_Const.Text = textBox_M4Live_Const.Text = "";
                textBox_M4Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_M4_Precomb_Const.Text = "";
                textBox_M4Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the M1 _Const handler for M5.
        /// </summary>
        private void textBox_M5Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_M5Dead_Const.Text = textBox_M5Live_Const.Text = "";
                textBox_M5Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_M5_Precomb_Const.Text = "";
                textBox_M5Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Same reset as the M1 _Const handler for M6.
        /// </summary>
        private void textBox_M6Delete_Const_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_M6Dead_Const.Text = textBox_M6Live_Const.Text = "";
                textBox_M6Dist_Const.Text = "0.00";
            }
            else
            {
                textBox_M6_Precomb_Const.Text = "";
                textBox_M6Dist_Precomb_Const.Text = "0.00";
            }

            Refreshing();
        }

        /// <summary>
        /// Keeps the s1 pre-combined start and end boxes consistent with the full-span checkbox. It
        /// looks up the length of the segment named by segmentInLoads, fills the boxes when the box
        /// is ticked, and decides whether to refresh from loadEvent.
        /// </summary>
        private void checkBox_s1Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double segmentLength;
            // The chain maps the segment name to a spanLength index: "Span 1" to 1 through "Span
            // 5" to 5, and "L Cant" to 6. Any other string falls through to index 7, so spanLength
            // needs at least eight elements. Index 0 is never read here. Example: "Span 3" reads
            // spanLength[3]; an unexpected value such as "Span 6" reads spanLength[7].
            if (segmentInLoads == "Span 1") { segmentLength = spanLength[1]; }
            else if (segmentInLoads == "Span 2") { segmentLength = spanLength[2]; }
            else if (segmentInLoads == "Span 3") { segmentLength = spanLength[3]; }
            else if (segmentInLoads == "Span 4") { segmentLength = spanLength[4]; }
            else if (segmentInLoads == "Span 5") { segmentLength = spanLength[5]; }
            else if (segmentInLoads == "L Cant") { segmentLength = spanLength[6]; }
            else { segmentLength = spanLength[7]; }

            // When ticked, the load covers the whole segment: start 0 and end at the segment
            // length. Both boxes are locked so the user cannot edit them while the box stays
            // ticked.
            if (checkBox_s1Full_Precomb_Const.Checked)
            {
                textBox_s1Start_Precomb_Const.Text = "0.00";
                // double.ToString uses the current culture and no fixed decimals. A length of 6
                // shows as "6" and 7.25 as "7.25", unlike the padded "0.00" in the start box, and
                // a culture with a decimal comma shows "7,25".
                textBox_s1End_Precomb_Const.Text = segmentLength.ToString();
                textBox_s1Start_Precomb_Const.Enabled = false;
                textBox_s1End_Precomb_Const.Enabled = false;
            }
            else
            {
                // Unticking only re-enables the boxes. The start and end text filled in while the
                // box was ticked stays until the user edits it.
                textBox_s1Start_Precomb_Const.Enabled = true;
                textBox_s1End_Precomb_Const.Enabled = true;
            }
            // Refreshing runs only when loadEvent is exactly "n". Any other value, including null,
            // leaves the start and end text updated without a refresh.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Standard Form disposal. With disposing true, the designer component container is
        /// released if one was created; with disposing false, it is skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form disposal runs in both cases and after the container, so the form's own
            // resources are released last.
            base.Dispose(disposing);
        }
    }
}
