using System;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {        
        private void comboBoxCombinationInGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's zero-based position is shifted so combInDiagramsIndex is one-based,
            // matching the 1-based load-case numbering used elsewhere.
            combInDiagrams = comboBox_CombinationInGraph.SelectedItem.ToString();
            combInDiagramsIndex = comboBox_CombinationInGraph.SelectedIndex + 1;

            if (preCombined == "n")
            {
                // In non-precombined mode the last entry in the list is always mapped to case 14,
                // whatever its position. For example, with 6 items, selecting index 5 gives 14
                // instead of 6.
                if (comboBox_CombinationInGraph.SelectedIndex == comboBox_CombinationInGraph.Items.Count - 1)
                {
                    combInDiagramsIndex = 14;
                }
            }

            // loadEvent is "n" outside of file or state loading. The guard stops a redraw from
            // running for every control that gets populated during a load.
            if (loadEvent == "n")
            {
                Render();
            }
        }

        private void button_CopyLoads_Click(object sender, EventArgs e)
        {
            // The segment codes are 1 to 5 for the main spans, 6 for the left cantilever and 7 for
            // the right cantilever. This matches the second index of spanLength.
            int pSegment;

            //NOTE: Segment in which loads are being copied
            if (segmentInLoads == "Span 1")
            {
                pSegment = 1;
            }
            else if (segmentInLoads == "Span 2")
            {
                pSegment = 2;
            }
            else if (segmentInLoads == "Span 3")
            {
                pSegment = 3;
            }
            else if (segmentInLoads == "Span 4")
            {
                pSegment = 4;
            }
            else if (segmentInLoads == "Span 5")
            {
                pSegment = 5;
            }
            else if (segmentInLoads == "L Cant")
            {
                pSegment = 6;
            }
            else
            {
                // Any text not matched above falls through to 7, so an unexpected segment name is
                // treated as the right cantilever.
                pSegment = 7; //R Cant
            }

            // NOTE: Copying Uniform Loads

            int i;
            int j;

            // i runs over the six load rows. j runs over every segment 1 to 7, including pSegment
            // itself, where each assignment copies a value onto itself.
            for (i = 1; i <= 6; i++)
            {
                for (j = 1; j <= 7; j++) //How far we are copying it
                {
                    // Only the arrays for the active input mode are copied. The other mode's
                    // arrays are left as they were.
                    if (preCombined == "n")
                    {
                        int z;
                        // z walks the eight per-case magnitudes of a single load row.
                        for (z = 1; z <= 8; z++) //Loop through number of combined loads
                        {
                            // Magnitudes are copied before any positions. That way this test
                            // compares the source start against the target span while the target's
                            // own positions are still unchanged. If a start lies beyond the target
                            // span, the magnitude becomes 0, although the positions are still
                            // copied below. For example, a start of 5.0 on a 4.0 span gives a zero
                            // load.
                            if (startEnd[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                            {
                                // A cantilever that is switched off has a length of 0, so only
                                // loads that start at 0 keep their magnitude there.
                                uniform[i, z ,j] = 0;
                            }
                            else
                            {
                                uniform[i, z ,j] =  uniform[i, z ,pSegment];
                            }
                            
                            // End does not change except if it was originally more than the segment

                            if (startEnd_Const[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                            {
                                uniform_Const[i, z, j] = 0;
                            }
                            else
                            {
                                uniform_Const[i, z, j] =  uniform_Const[i, z, pSegment];
                            }
                        }
                    }
                    else
                    {
                        if (startEnd_Precomb[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                        {
                            uniform_Precomb[i, j] = 0;
                        }
                        else
                        {
                            uniform_Precomb[i, j] =  uniform_Precomb[i, pSegment];
                        }
                        
                        // End does not change except if it was originally more than the segment

                        if (startEnd_Precomb_Const[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                        {
                            uniform_Precomb_Const[i, j] = 0;
                        }
                        else
                        {
                            uniform_Precomb_Const[i, j] =  uniform_Precomb_Const[i, pSegment];
                        }
                    }
                }
            }

            //End of copying Uniform Loads
            //******************************

            // NOTE: Copying Start and End of Loads

            int h;

            // h = 1 is the start position and h = 2 is the end position. Both are copied first,
            // and then the end is adjusted to the target span.
            for (i = 1; i <= 6; i++)
            {
                for (h = 1; h <= 2; h++)
                {
                    for (j = 1; j <= 7; j++) //How far we are copying it
                    {
                        if (preCombined == "n")
                        {
                            startEnd[i, h, j] = startEnd[i, h,pSegment];
                            
                            // An end that sits exactly at the end of the source span is kept at
                            // the end of the target. For example, a load from 2.0 to 6.0 on a 6.0
                            // span copied to an 8.0 span becomes 2.0 to 8.0. A load from 1.0 to
                            // 3.0 stays 1.0 to 3.0.
                            if (startEnd[i, 2,pSegment] == spanLength[pSegment] ) //So that the load ends at the end of the segment
                            {
                                startEnd[i, 2,j] = spanLength[j];
                            } 
                            else if (startEnd[i, 2,pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEnd[i, 2,j] = spanLength[j];
                            }
                       
                            // The _Const arrays follow the same copy and clamp rules
                            // independently, using their own source positions.
                            startEnd_Const[i, h, j] = startEnd_Const[i, h,pSegment];
                            
                            if (startEnd_Const[i, 2,pSegment] == spanLength[pSegment] ) //So that the load ends at the end of the segment
                            {
                                startEnd_Const[i, 2,j] = spanLength[j];
                            } 
                            else if (startEnd_Const[i, 2,pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEnd_Const[i, 2,j] = spanLength[j];
                            }
                        }
                        else
                        {
                            startEnd_Precomb[i, h, j] = startEnd_Precomb[i, h, pSegment];
                            
                            if (startEnd_Precomb[i, 2, pSegment] == spanLength[pSegment] ) //So that the load ends at the end of the segment
                            {
                                startEnd_Precomb[i, 2, j] = spanLength[j];
                            } 
                            else if (startEnd_Precomb[i, 2, pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEnd_Precomb[i, 2, j] = spanLength[j];
                            }
                       
                            startEnd_Precomb_Const[i, h, j] = startEnd_Precomb_Const[i, h, pSegment];
                            
                            if (startEnd_Precomb_Const[i, 2, pSegment] == spanLength[pSegment] ) //So that the load ends at the end of the segment
                            {
                                startEnd_Precomb_Const[i, 2, j] = spanLength[j];
                            } 
                            else if (startEnd_Precomb_Const[i, 2, pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEnd_Precomb_Const[i, 2, j] = spanLength[j];
                            }
                        }
                    }
                }
            }

            //End of copying Start and End of Loads
            //******************************

            // NOTE: Copy Trib Widths for Uniform and Variable

            for (i = 1; i <= 6; i++)
            {
                // Tributary widths are copied unconditionally. Unlike magnitudes, they are not
                // checked against the target span length.
                for (j = 1; j <= 7; j++) //How far we are copying it
                {
                    if (preCombined =="n")
                    { 
                        tribWidth[i, j] = tribWidth[i, pSegment];
                        tribWidth_Const[i, j] = tribWidth_Const[i, pSegment];
                    }
                    else
                    {
                        tribWidth_Precomb[i, j] = tribWidth_Precomb[i, pSegment];
                        tribWidth_Precomb_Const[i, j] = tribWidth_Precomb_Const[i, pSegment];
                    }
                }
            }

            //End of copying Trib Widths for Uniform and Variable
            //******************************

            // NOTE: Variable Loads

            for (i = 1; i <= 6; i++)
            {
                for (j = 1; j <= 7; j++) //How far we are copying it
                {
                    if (preCombined == "n")
                    {
                        // h here counts the eight load cases, not start and end. In the variable
                        // arrays, the second index 1 or 2 holds the intensity at the start or the
                        // end.
                        for (h = 1; h <= 8; h++) //Loop through number of combined loads
                        {
                            // As with uniform loads, both end intensities are zeroed together when
                            // the source start lies past the target span, so no half-defined load
                            // remains.
                            if (startEndVariable[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                            {
                                variable[i, 2, h ,j] =  variable[i, 1, h ,j] = 0;
                            }
                            else
                            {
                                variable[i, 1, h, j] = variable[i, 1,h, pSegment];
                                variable[i, 2, h, j] = variable[i, 2, h, pSegment];
                            }
                            
                            // End does not change except if it was originally more than the segment                        

                            if (startEndVariable_Const[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                            {
                                variable_Const[i, 2, h ,j] =  variable_Const[i, 1, h ,j] = 0;
                            }
                            else
                            {
                                variable_Const[i, 1, h, j] = variable_Const[i, 1, h, pSegment];
                                variable_Const[i, 2, h, j] = variable_Const[i, 2, h, pSegment];
                            }
                        }
                    }
                    else
                    {
                        if (startEndVariable_Precomb[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                        {
                            variable_Precomb[i, 2, j ] = variable_Precomb[i, 1, j ] = 0;
                        }
                        else
                        {
                            // Copies the start intensity from the source segment to the target.
                            variable_Precomb[i, 1, j] = variable_Precomb[i, 1,  j] = variable_Precomb[i, 1,  pSegment];
                            variable_Precomb[i, 2, j] = variable_Precomb[i, 2,  j] = variable_Precomb[i, 2,  pSegment];
                        }
                        
                        // End does not change except if it was originally more than the segment                        

                        if (startEndVariable_Precomb_Const[i, 1, pSegment] > spanLength[j]) // Start is longer than the span
                        {
                            variable_Precomb_Const[i, 2, j ] = variable_Precomb_Const[i, 1, j ] = 0;
                        }
                        else
                        {
                            variable_Precomb_Const[i, 1, j] = variable_Precomb_Const[i, 1,  j] = variable_Precomb_Const[i, 1,  pSegment];
                            variable_Precomb_Const[i, 2, j] = variable_Precomb_Const[i, 2,  j] = variable_Precomb_Const[i, 2,  pSegment];
                        }
                    }
                }
            }

            // Variable-load positions are copied after their intensities for the same reason as
            // the uniform loads, with the same end-of-span and clamp rules.
            for (i = 1; i <= 6; i++)
            {
                for (h = 1; h <= 2; h++)
                {
                    for (j = 1; j <= 7; j++) //How far we are copying it
                    {
                        if (preCombined == "n")
                        { 
                            startEndVariable[i, h, j] = startEndVariable[i, h,pSegment];
                            
                            // An end equal to the source span length is moved to the target span's
                            // end. Otherwise an end that is too long is clamped to the target
                            // length.
                            if (startEndVariable[i, 2,pSegment] == spanLength[pSegment] ) //So that the load ends at the end of the segment
                            {
                                startEndVariable[i, 2, j] = spanLength[j];
                            } 
                            else if (startEndVariable[i, 2,pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEndVariable[i, 2,j] = spanLength[j];
                            }
                            startEndVariable_Const[i, h, j] = startEndVariable_Const[i, h,pSegment];
                            
                            if (startEndVariable_Const[i, 2,pSegment] == spanLength[pSegment] ) //So that the load ends at the end of the segment
                            {
                                startEndVariable_Const[i, 2, j] = spanLength[j];
                            } 
                            else if (startEndVariable_Const[i, 2,pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEndVariable_Const[i, 2,j] = spanLength[j];
                            }
                        }
                        else
                        {
                            startEndVariable_Precomb[i, h, j] = startEndVariable_Precomb[i, h, pSegment];
                            
                            if (startEndVariable_Precomb[i, 2, pSegment] == spanLength[pSegment]) //So that the load ends at the end of the segment
                            {
                                startEndVariable_Precomb[i, 2, j] = spanLength[j];
                            } 
                            else if (startEndVariable_Precomb[i, 2, pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEndVariable_Precomb[i, 2,j] = spanLength[j];
                            }
                            startEndVariable_Precomb_Const[i, h, j] = startEndVariable_Precomb_Const[i, h, pSegment];
                            
                            if (startEndVariable_Precomb_Const[i, 2, pSegment] == spanLength[pSegment]) //So that the load ends at the end of the segment
                            {
                                startEndVariable_Precomb_Const[i, 2, j] = spanLength[j];
                            } 
                            else if (startEndVariable_Precomb_Const[i, 2, pSegment] > spanLength[j]) //If the load would end at a span that is shorter than the copied segment
                            {
                                startEndVariable_Precomb_Const[i, 2,j] = spanLength[j];
                            }
                        }
                    }
                }
            }

            //End of copying variable loads
            //******************************

            // NOTE: Copy Trib Widths for Variable

            for (i = 1; i <= 6; i++)
            {
                // Variable-load tributary widths are copied as they are, with no check against
                // span length.
                for (j = 1; j <= 7; j++) //How far we are copying it
                {
                    if (preCombined == "n")
                    { 
                        tribWidthVariable[i, j] = tribWidthVariable[i, pSegment];
                        tribWidthVariable_Const[i, j] = tribWidthVariable_Const[i, pSegment];
                    }
                    else
                    {
                        tribWidthVariable_Precomb[i, j] = tribWidthVariable_Precomb[i, pSegment];
                        tribWidthVariable_Precomb_Const[i, j] = tribWidthVariable_Precomb_Const[i, pSegment];
                    }
                }
            }

            //End of copying Trib Widths for Variable
            //******************************

            // NOTE: Copying Concentrated Loads

            for (i = 1; i <= 6; i++)
            {
                for (j = 1; j <= 7; j++)
                {   
                    if (preCombined == "n")
                    {
                        int z;
                        for (z = 1; z <= 8; z++)
                        {
                            // A point load whose distance exceeds the target span is zeroed in
                            // every load case. Its distance is still copied in the next loop.
                            if (dist[i,pSegment] > spanLength[j]) // If load is longer than the segment
                            {
                                concentrated[i, z, j] = 0;
                            }
                            else
                            {
                                concentrated[i, z, j] = concentrated[i, z, pSegment];
                            }
                            // Distance does not change except if it was original more than the segment

                            if (dist_Const[i, pSegment] > spanLength[j]) // If load is longer than the segment
                            {
                                concentrated_Const[i, z, j] = 0;
                            }
                            else
                            {
                                concentrated_Const[i, z, j] = concentrated_Const[i, z, pSegment];
                            }
                        }
                    }
                    else
                    {
                        if (dist_Precomb[i,pSegment] > spanLength[j]) // If load is longer than the segment
                        {
                            concentrated_Precomb[i, j] = 0;
                        }
                        else
                        {
                            concentrated_Precomb[i, j] = concentrated_Precomb[i, pSegment];
                        }
                        // Distance does not change except if it was original more than the segment

                        if (dist_Precomb_Const[i, pSegment] > spanLength[j]) // If load is longer than the segment
                        {
                            concentrated_Precomb_Const[i, j] = 0;
                        }
                        else
                        {
                            concentrated_Precomb_Const[i, j] = concentrated_Precomb_Const[i, pSegment];
                        }
                    }
                }
            }

            // Distances are copied only after the magnitude loop, because that loop reads the
            // source distance against each target span. Distances are never clamped to the target
            // span.
            for (i = 1; i <= 6; i++)
            {
                for (j = 1; j <= 7; j++)
                {   
                    if (preCombined == "n")
                    {
                        dist[i,j] = dist[i,pSegment];
                        dist_Const[i,j] = dist_Const[i,pSegment];
                    } 
                    else
                    {
                        dist_Precomb[i,j] = dist_Precomb[i,pSegment];
                        dist_Precomb_Const[i,j] = dist_Precomb_Const[i,pSegment];
                    }
                }
            }

            // End of copying concentrated loads
            //******************************

            int k;

            //NOTE: Copy Moments

            for (i = 1; i <= 6; i++)
            {
                for (j = 1; j <= 7; j++)
                {
                    if (preCombined == "n")
                    {
                        // The eight per-case moment values are zeroed or copied as a group, based
                        // on the single source distance.
                        for (k = 1; k <= 8; k++)
                        {
                            if (distMoment[i,pSegment] > spanLength[j]) // If load is longer than the segment
                            {
                                moment[i, k, j] = 0;
                            }
                            else
                            {
                                moment[i, k, j] = moment[i, k, pSegment];
                            }
                            // Distance does not change except if it was original more than the segment

                            if (distMoment_Const[i, pSegment] > spanLength[j]) // If load is longer than the segment
                            {
                                moment_Const[i, k, j] = 0;
                            }
                            else
                            {
                                moment_Const[i, k, j] = moment_Const[i, k, pSegment];
                            }
                        }
                    }
                    else
                    {
                        if (distMoment_Precomb[i, pSegment] > spanLength[j]) // If load is longer than the segment
                        {
                            moment_Precomb[i, j] = 0;
                        }
                        else
                        {
                            moment_Precomb[i, j] = moment_Precomb[i, pSegment];
                        }
                        // Distance does not change except if it was original more than the segment

                        if (distMoment_Precomb_Const[i, pSegment] > spanLength[j]) // If load is longer than the segment
                        {
                            moment_Precomb_Const[i, j] = 0;
                        }
                        else
                        {
                            moment_Precomb_Const[i, j] = moment_Precomb_Const[i, pSegment];
                        }
                    }
                }
            }

            // Moment distances are copied last for the same reason as point-load distances, and
            // they are not clamped.
            for (i = 1; i <= 6; i++)
            {
                for (j = 1; j <= 7; j++)
                {
                    if (preCombined == "n")
                    {
                        distMoment[i,j] = distMoment[i,pSegment];
                        distMoment_Const[i,j] = distMoment_Const[i,pSegment];
                    }
                    else
                    {
                        distMoment_Precomb[i,j] = distMoment_Precomb[i,pSegment];
                        distMoment_Precomb_Const[i,j] = distMoment_Precomb_Const[i,pSegment];
                    }
                }
            }

            //End of copying Moments
            //**********************************

            Calcs();

            // Results are recomputed first, and then the input, output, condensed and detailed
            // views and the drawing are refreshed from the new values.
            UpdateInput();
            UpdateOutput();
            Condensed();
            Detailed();
            Render();
        }

        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current settings so that cancelling leaves everything
            // unchanged.
            combDlg.CombinationsCode = combinationsCode;
            combDlg.F1 = f1;
            combDlg.SeismicProvisions = seismicProvisions;
            combDlg.Sds = Sds;
            combDlg.OmegaZero = omegaZero;
            combDlg.ServiceFactors_UserDefined = serviceFactors_UserDefined;
            combDlg.FactoredFactors_UserDefined = factoredFactors_UserDefined;

            if (combDlg.ShowDialog() == DialogResult.OK)
            {
                // Only these values are read back on OK. After they are applied, the combinations
                // are rebuilt before the refresh so the results use the new factors.
                combinationsCode = combDlg.CombinationsCode;

                f1 = combDlg.F1;
                seismicProvisions = combDlg.SeismicProvisions;
                Sds = combDlg.Sds;
                omegaZero = combDlg.OmegaZero;

                serviceFactors_UserDefined = combDlg.ServiceFactors_UserDefined;
                factoredFactors_UserDefined = combDlg.FactoredFactors_UserDefined;

                LoadCombinations();
                Refreshing();
            }
        }

        /// <summary>
        /// This handler always recalculates on leave, even if the text is unchanged. A parse error
        /// surfaces as a FormatException, and focus is returned to the box.
        /// </summary>
        private void textBox_DeflectionFactor_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                // Undo is recorded only after Refreshing succeeds, so a value that fails to parse
                // never enters the undo history.
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_DeflectionFactor.Focus();
            }
        }

        private void textBox_DeflectionFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allowed keys are digits, backspace (8), '.' (46) and ',' (44). Every other key
                // is swallowed, including Enter (13), which is still acted on below.
                if (!( char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == 44 ))
                {
                    e.Handled = true;           // If Wrong Characters -> Do not enter
                }

                // On Enter, the current text is recorded as the last seen value so that the Leave
                // handler treats it as already applied.
                if (e.KeyChar == 13)	    // If Enter is pressed
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        
        private void textBox_Enter(object sender, System.EventArgs e)
        {
            // This snapshot lets textBox_Leave skip the refresh and undo entry when the user
            // leaves the box without changing it.
            textInControl = this.ActiveControl.Text;
            // The 'as' cast gives null for a sender that is not a TextBox. textBox_Leave later
            // reads this field.
            lastControlEntered = sender as TextBox;
        }

        private void textBox_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The refresh and undo entry happen only when the text differs from the value at
                // Enter, which avoids duplicate undo steps from simply tabbing through boxes.
                if (textInControl != lastControlEntered.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus goes back to the box that failed to parse so the user can correct it.
                lastControlEntered.Focus();
            }
        }
        
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same filter as the deflection box. Enter is suppressed as a character but still
                // triggers recalculation.
                if (!( char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == 44 ))
                {
                    e.Handled = true;           // If Wrong Characters -> Do not enter
                }

                // Unlike the deflection box, textInControl is not updated here, so leaving
                // afterwards with changed text refreshes and saves undo a second time.
                if (e.KeyChar == 13)	    // If Enter is pressed
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox_minus_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same as textBox_KeyPress, but '-' (45) is also allowed, for fields that accept
                // negative values.
                if (!( char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == 44 || e.KeyChar == 45 ))
                {
                    e.Handled = true;           // If Wrong Characters -> Do not enter
                }

                if (e.KeyChar == 13)	    // If Enter is pressed
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void checkBox_CalculateSW_CheckedChanged(object sender, EventArgs e)
        {
            // When self-weight is calculated, the entered uniform load is labelled as
            // superimposed, because the beam weight is added separately. Otherwise the entry is
            // labelled as the total uniform load.
            if (checkBox_CalculateSW.Checked)
            {
            	SWCalc = "y";
            	label_TotalUniform.Text = "Superimposed Uniform";
            }
            else
            {
            	SWCalc = "n";
            	label_TotalUniform.Text = "Total Uniform";
            }

            // No recalculation happens while loadEvent marks a load in progress, because setting
            // Checked from code also fires this event.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        private void checkBox_CalculateSW_Const_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CalculateSW_Const.Checked)
            {
            	SWCalc_Const = "y";
            	label_TotalUniform_Const.Text = "Superimposed Uniform";
            }
            else
            {
            	SWCalc_Const = "n";
            	label_TotalUniform_Const.Text = "Total Uniform";
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        private void button_LateralBracing_Click(object sender, EventArgs e)
        {
            Lateral_Bracing lateralBracingForm = new Lateral_Bracing();

            // Arrays are reference types, so the dialog works on the same spanLength array as this
            // form, not on a copy.
            lateralBracingForm.spanLength = spanLength;
            lateralBracingForm.numberOfSupports = numberOfSupports;
            lateralBracingForm.leftCantExists = leftCantExists;
            lateralBracingForm.rightCantExists = rightCantExists;
            lateralBracingForm.units = units;

            lateralBracingForm.bracingStatus = bracingStatus;
            lateralBracingForm.bracingSpacing = bracingSpacing;
            lateralBracingForm.bracingDistance = bracingDistance;

            lateralBracingForm.bracingTop = bracingTop;
            lateralBracingForm.bracingBottom = bracingBottom;

            // The bracing values are written back only on OK. The redraw comes before the
            // recalculation here.
            if (lateralBracingForm.ShowDialog() == DialogResult.OK)
            {
                bracingStatus = lateralBracingForm.bracingStatus;
                bracingSpacing = lateralBracingForm.bracingSpacing;
                bracingDistance = lateralBracingForm.bracingDistance;

                bracingTop = lateralBracingForm.bracingTop;
                bracingBottom = lateralBracingForm.bracingBottom;
            
                Render();

                Refreshing();
            }
        }

		private void checkBox_LeftCantilever_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_LeftCantilever.Checked)
			{
				leftCantExists = "y";

				label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = true;

				// With a left cantilever, support 1 is forced to its first option and locked.
				comboBox_Support1.Enabled = false;
				comboBox_Support1.SelectedIndex = 0;

                // A new cantilever gets a length of at least 1.0, so it never starts at zero. An
                // existing longer length is kept.
                spanLength[6] = Math.Max(1.0, spanLength[6]);

                if (!comboBox_SegmentInLoads.Items.Contains("L Cant"))
                {
                    // "R Cant" is removed and added again so that "L Cant" always appears before
                    // it in the list.
                    if (comboBox_SegmentInLoads.Items.Contains("R Cant"))
                    {
                        comboBox_SegmentInLoads.Items.Remove("R Cant");
                        comboBox_SegmentInLoads.Items.Add("L Cant");
                        comboBox_SegmentInLoads.Items.Add("R Cant");
                    }
                    else
                    {
                        comboBox_SegmentInLoads.Items.Add("L Cant");
                    }
                }

                if (!comboBox_SegmentInGraph.Items.Contains("L Cant"))
                {
                    if (comboBox_SegmentInGraph.Items.Contains("R Cant"))
                    {
                        comboBox_SegmentInGraph.Items.Remove("R Cant");
                        comboBox_SegmentInGraph.Items.Add("L Cant");
                        comboBox_SegmentInGraph.Items.Add("R Cant");
                    }
                    else
                    {
                        comboBox_SegmentInGraph.Items.Add("L Cant");
                    }
                }
            }
			else
			{
				leftCantExists = "n";

				// Switching the cantilever off resets both the text and the stored length to zero.
				// It then clears its loads with CleanUpSpanLoads(6), so stale loads are not
				// calculated.
				label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = false;
				textBox_Span6.Text = "0.00";
				spanLength[6] = 0;
				comboBox_Support1.Enabled = true;

                // Move the pickers off the segment before its entry is removed, which would leave
                // them with no selection.
                if (segmentInDiagrams == "L Cant") comboBox_SegmentInGraph.SelectedItem = "ALL";
                if (segmentInLoads == "L Cant") comboBox_SegmentInLoads.SelectedItem = "Span 1";
                CleanUpSpanLoads(6);

                if (comboBox_SegmentInLoads.Items.Contains("L Cant"))
                {
                    comboBox_SegmentInLoads.Items.Remove("L Cant");
                }
                if (comboBox_SegmentInGraph.Items.Contains("L Cant"))
                {
                    comboBox_SegmentInGraph.Items.Remove("L Cant");
                }
            }
			
			Refreshing();
		}

		private void checkBox_RightCantilever_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_RightCantilever.Checked)
			{
				rightCantExists = "y";

				label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = true;

				// A right cantilever locks all interior and end supports 2 to 6 to their first
				// option.
				comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
				comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support2.SelectedIndex = 0;
				// Setting the index from code raises no SelectionChangeCommitted, so the end fixity
				// is reset here as the left cantilever's picker resets leftSupport.
				rightSupport = "Pinned";

                // The right cantilever also starts at a minimum of 1.0.
                spanLength[7] = Math.Max(1.0, spanLength[7]);

                if (!comboBox_SegmentInLoads.Items.Contains("R Cant"))
                {
                    // "R Cant" is appended, so it stays after "L Cant" when both are present.
                    comboBox_SegmentInLoads.Items.Add("R Cant");
                }

                if (!comboBox_SegmentInGraph.Items.Contains("R Cant"))
                {
                    comboBox_SegmentInGraph.Items.Add("R Cant");
                }

            }
			else
			{
				rightCantExists = "n";

				label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = false;
				textBox_Span7.Text = "0.00";
				spanLength[7] = 0;

                // Move the pickers off the segment before its entry is removed, which would leave
                // them with no selection.
                if (segmentInDiagrams == "R Cant") comboBox_SegmentInGraph.SelectedItem = "ALL";
                if (segmentInLoads == "R Cant") comboBox_SegmentInLoads.SelectedItem = "Span 1";
                CleanUpSpanLoads(7);

                if (comboBox_SegmentInLoads.Items.Contains("R Cant"))
                {
                    comboBox_SegmentInLoads.Items.Remove("R Cant");
                }
                if (comboBox_SegmentInGraph.Items.Contains("R Cant"))
                {
                    comboBox_SegmentInGraph.Items.Remove("R Cant");
                }

                // Supports 2 to 6 are all disabled first. Then only the one matching
                // numberOfSupports is re-enabled, so only the last support stays editable. Any
                // other count leaves all of them disabled.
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
			
            Refreshing();
        }

	}
}
