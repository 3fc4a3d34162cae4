/*
 * Keeps the beam form's span layout in step with the chosen number of supports, and gives each
 * distributed load row a full-length shortcut. The support picker's handler sets numberOfSupports
 * and shows the matching sketch. It enables or blanks the span and support inputs, zeroes the
 * spanLength entries of spans that drop out and passes their indexes to CleanUpSpanLoads. It then
 * applies the two cantilever flags and rebuilds both segment pickers. The full-length handlers
 * read segmentInLoads to pick a spanLength entry, then fill or free the start and end boxes of one
 * load row. Every handler here calls Refreshing only while loadEvent is "n".
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Drives the whole span layout from comboBox_Supports. Index 4 means six supports, 3 five,
        /// 2 four and 1 three; any other index, including 0 or -1 when nothing is selected, falls
        /// through to two supports. Each branch writes all five sketches, span rows 2 to 5 and
        /// support rows 3 to 6, so the result does not depend on the previous layout. There is one
        /// span fewer than supports. spanLength slots 2 to 5 hold spans 2 to 5, slot 6 the left
        /// cantilever and slot 7 the right one.
        /// </summary>
        private void comboBox_Supports_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Supports.SelectedIndex == 4)
            {
                // Six supports give five spans, so every span row from 2 to 5 and every support
                // picker from 3 to 6 is turned on and none is blanked.
                numberOfSupports = 6;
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
                // The end pickers take the stored leftSupport and rightSupport values, and every
                // interior picker is reset to its first item. The rightSupport value always goes
                // to the picker of the last support, which is Support6 here.
                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = 0;
                comboBox_Support6.SelectedItem = rightSupport;
                // Math.Max lifts each span that is now active to at least 1, so it never keeps a
                // zero length from a smaller layout. For example, a span left at 0 becomes 1,
                // while 7.5 stays 7.5. The matching text box is not rewritten in this handler.
                spanLength[2] = Math.Max(1, spanLength[2]);
                spanLength[3] = Math.Max(1, spanLength[3]);
                spanLength[4] = Math.Max(1, spanLength[4]);
                spanLength[5] = Math.Max(1, spanLength[5]);
            }
            else if (comboBox_Supports.SelectedIndex == 3)
            {
                // Five supports leave span 5 out. Its row is disabled and shown as 0.00, and
                // support 6 is hidden.
                numberOfSupports = 5;
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = true;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;
                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = true;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;
                textBox_Span5.Text = "0.00";
                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                // Support 6 has no place on a five-support beam, so its label is greyed and its
                // picker is hidden rather than only disabled.
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;
                comboBox_Support1.SelectedItem = leftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = 0;
                // The right end condition moves to Support5, because that picker now belongs to
                // the last support.
                comboBox_Support5.SelectedItem = rightSupport;
                spanLength[2] = Math.Max(1, spanLength[2]);
                spanLength[3] = Math.Max(1, spanLength[3]);
                spanLength[4] = Math.Max(1, spanLength[4]);
                // A span that drops out is set to exactly 0, not clamped. The full-length handlers
                // below would therefore write an end of 0 for it.
                spanLength[5] = 0;
                // Only the span that leaves the layout is handed to CleanUpSpanLoads; spans 2 to 4
                // keep whatever was entered for them.
                CleanUpSpanLoads(5);
            }
            else if (comboBox_Supports.SelectedIndex == 2)
            {
                // Four supports leave spans 4 and 5 out, and supports 5 and 6 are hidden.
                numberOfSupports = 4;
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
                // The right end condition lands on Support4, the last support in this layout.
                comboBox_Support4.SelectedItem = rightSupport;
                spanLength[2] = Math.Max(1, spanLength[2]);
                spanLength[3] = Math.Max(1, spanLength[3]);
                spanLength[4] = 0;
                spanLength[5] = 0;
                // Both dropped spans are passed to CleanUpSpanLoads, even when span 5 was already
                // out under the previous layout. Each branch hands over every span above its
                // count, whatever came before.
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }
            else if (comboBox_Supports.SelectedIndex == 1)
            {
                // Three supports leave only span 2 besides span 1. Support3 stays visible because
                // it is now the right end.
                numberOfSupports = 3;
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
                // rightSupport goes to Support3, and only Support2 is reset to the first item as
                // the single interior support.
                comboBox_Support3.SelectedItem = rightSupport;
                spanLength[2] = Math.Max(1, spanLength[2]);
                spanLength[3] = 0;
                spanLength[4] = 0;
                spanLength[5] = 0;
                CleanUpSpanLoads(3);
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }
            else
            {
                // Two supports give a single span. All optional span rows are blanked and support
                // pickers 3 to 6 are hidden.
                numberOfSupports = 2;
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
                // With no interior supports, Support2 is the right end and takes rightSupport
                // directly.
                comboBox_Support2.SelectedItem = rightSupport;
                // Slots 2 to 5 are zeroed, but spanLength[1] is left alone, because span 1 exists
                // in every layout this handler builds.
                spanLength[2] = 0;
                spanLength[3] = 0;
                spanLength[4] = 0;
                spanLength[5] = 0;
                // All four optional spans are passed to CleanUpSpanLoads, from 2 through 5, in
                // ascending order.
                CleanUpSpanLoads(2);
                CleanUpSpanLoads(3);
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }
            // Cantilever L
            if (leftCantExists == "y")
            {
                // With a left cantilever, the Support1 picker is locked and forced to index 0.
                // This replaces the leftSupport choice made in the branch above, so these steps
                // must run after that branch.
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = true;
                comboBox_Support1.Enabled = false;
                comboBox_Support1.SelectedIndex = 0;
            }
            else
            {
                // Any value other than "y" is rewritten to "n", so the picker rebuild below only
                // ever sees one of those two values for this flag.
                leftCantExists = "n";
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = false;
                textBox_Span6.Text = "0.00";
                // The left cantilever's length is zeroed and its slot 6 is passed to
                // CleanUpSpanLoads. A full-length load on "L Cant" would then end at 0.
                spanLength[6] = 0;
                comboBox_Support1.Enabled = true;
                CleanUpSpanLoads(6);
            }
            // Cantilever R
            if (rightCantExists == "y")
            {
                // The check box is set from rightCantExists here, not the other way round, so
                // after this handler the box matches the flag.
                checkBox_RightCantilever.Checked = true;
                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = true;
                // With a right cantilever, every support picker from 2 to 6 is locked at index 0,
                // hidden ones included. This overrides the rightSupport value placed on the last
                // support by the branch above.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = 0;
            }
            else
            {
                checkBox_RightCantilever.Checked = false;
                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = false;
                textBox_Span7.Text = "0.00";
                // The right cantilever's slot 7 is zeroed and passed to CleanUpSpanLoads, matching
                // what the left side does with slot 6.
                spanLength[7] = 0;
                CleanUpSpanLoads(7);
                // All pickers from 2 to 6 are disabled first, and then only the last support's
                // picker is enabled again. Exactly one right-end picker stays editable; for
                // example, with four supports only comboBox_Support4 ends up enabled.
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

            // Selections for Loads/Diagrams dropdowns
            if (numberOfSupports == 2)
            {
                // numberOfSupports is always 2 to 6 by this point, so exactly one of these
                // branches clears and refills both lists. The loads list holds one entry per span.
                // The diagrams list puts "ALL" first, so each span sits one index higher there
                // than in the loads list.
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
            }
            else if (numberOfSupports == 3)
            {
                // Spans are appended in order, so loads index i always holds "Span i+1". With
                // three supports that gives Span 1 at 0 and Span 2 at 1.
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
                // Six supports give five span entries in each list. The diagrams list then has six
                // items before any cantilever is added.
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
            // Cantilever entries go after the spans, left before right. For example, three
            // supports with both cantilevers give loads Span 1, Span 2, L Cant, R Cant and
            // diagrams ALL, Span 1, Span 2, L Cant, R Cant.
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

            // Default is Span 1 for loads, ALL for diagrams
            segmentInLoads = "Span 1";
            segmentInDiagrams = "ALL";
            // The index is set here too, since the loads picker below redraws before the
            // diagrams picker moves, and the old segment may be gone. The load boxes are shown
            // for Span 1 first, since the loads picker reads them into segmentInLoads.
            segmentInDiagramsIndex = 0;
            UpdateInput();
            // "Span 1" is added in every branch and "ALL" heads the diagrams list, so both
            // assignments always find their item, whatever the layout.
            comboBox_SegmentInLoads.SelectedItem = segmentInLoads;
            comboBox_SegmentInGraph.SelectedItem = segmentInDiagrams;
            // The redraw runs only when loadEvent is "n". With any other value, the layout, lists
            // and flags are still rebuilt but Refreshing is skipped.
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Fills the first pre-combination distributed load row across the whole segment being
        /// edited. It writes the same controls, in the same steps, as
        /// checkBox_w1Full_Precomb_CheckedChanged further down.
        /// </summary>
        private void checkBoxFullLength_w1Pre_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            // The segment comes from segmentInLoads. "Span 1" to "Span 5" map to slots 1 to 5 and
            // "L Cant" to slot 6. Any other text, "R Cant" included, falls to slot 7.
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w1Full_Precomb.Checked)
            {
                textBox_w1Start_Precomb.Text = "0.00";
                // The end uses the default double ToString, so it follows the current culture and
                // drops trailing zeros. A 12.50 span shows as 12.5, unlike the fixed "0.00" at the
                // start.
                textBox_w1End_Precomb.Text = spanForLoad.ToString();
                // Both boxes are locked while the box is checked, so the range cannot be edited
                // away from the full length.
                textBox_w1Start_Precomb.Enabled = false;
                textBox_w1End_Precomb.Enabled = false;
            }
            else
            {
                // Unchecking only unlocks the boxes. The 0.00 and span-length values stay until
                // the user edits them.
                textBox_w1Start_Precomb.Enabled = true;
                textBox_w1End_Precomb.Enabled = true;
            }
            // As in the support handler, Refreshing runs only when loadEvent is "n"; otherwise the
            // boxes change without a redraw.
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Same full-length fill as above, for the second pre-combination row. It writes the same
        /// boxes as checkBox_w2Full_Precomb_CheckedChanged.
        /// </summary>
        private void checkBoxFullLength_w2Pre_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w2Full_Precomb.Checked)
            {
                textBox_w2Start_Precomb.Text = "0.00";
                // If the chosen segment's slot is 0, for example a span removed by the support
                // handler, the end box reads "0" and the range has zero length.
                textBox_w2End_Precomb.Text = spanForLoad.ToString();
                textBox_w2Start_Precomb.Enabled = false;
                textBox_w2End_Precomb.Enabled = false;
            }
            else
            {
                textBox_w2Start_Precomb.Enabled = true;
                textBox_w2End_Precomb.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the first distributed load row, using whichever segment the
        /// loads picker holds at the moment of the click.
        /// </summary>
        private void checkBox_w1Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w1Full.Checked)
            {
                textBox_w1Start.Text = "0.00";
                // The end value is taken once, when the box is checked. A later change to the span
                // length does not reach this box through this handler; only another check event
                // rewrites it.
                textBox_w1End.Text = spanForLoad.ToString();
                textBox_w1Start.Enabled = false;
                textBox_w1End.Enabled = false;
            }
            else
            {
                // Unchecking frees both boxes but keeps their current text as the starting point
                // for a manual range.
                textBox_w1Start.Enabled = true;
                textBox_w1End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the second distributed load row. The segment lookup and the
        /// locking are the same as for the first row.
        /// </summary>
        private void checkBox_w2Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w2Full.Checked)
            {
                textBox_w2Start.Text = "0.00";
                // Because the support handler resets segmentInLoads to "Span 1", a check made
                // right after changing the support count fills span 1's length.
                textBox_w2End.Text = spanForLoad.ToString();
                textBox_w2Start.Enabled = false;
                textBox_w2End.Enabled = false;
            }
            else
            {
                textBox_w2Start.Enabled = true;
                textBox_w2End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the third distributed load row. It reads segmentInLoads, not
        /// the loads picker's current index.
        /// </summary>
        private void checkBox_w3Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w3Full.Checked)
            {
                textBox_w3Start.Text = "0.00";
                // For "L Cant", the end is the left cantilever length in slot 6. That slot is 0
                // when the cantilever is off, because the support handler zeroes it.
                textBox_w3End.Text = spanForLoad.ToString();
                textBox_w3Start.Enabled = false;
                textBox_w3End.Enabled = false;
            }
            else
            {
                textBox_w3Start.Enabled = true;
                textBox_w3End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the fourth distributed load row. The start is always written as
        /// the text "0.00", and the end is always the full segment length.
        /// </summary>
        private void checkBox_w4Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w4Full.Checked)
            {
                textBox_w4Start.Text = "0.00";
                // For "R Cant", or any text not matched above, the end comes from slot 7, the
                // right cantilever length.
                textBox_w4End.Text = spanForLoad.ToString();
                textBox_w4Start.Enabled = false;
                textBox_w4End.Enabled = false;
            }
            else
            {
                textBox_w4Start.Enabled = true;
                textBox_w4End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the fifth distributed load row. Checking and unchecking differ
        /// only in the lock state and in whether the text is rewritten.
        /// </summary>
        private void checkBox_w5Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w5Full.Checked)
            {
                textBox_w5Start.Text = "0.00";
                textBox_w5End.Text = spanForLoad.ToString();
                // Locking both boxes keeps this row's start at 0.00 and its end at the span length
                // for as long as the box stays checked.
                textBox_w5Start.Enabled = false;
                textBox_w5End.Enabled = false;
            }
            else
            {
                textBox_w5Start.Enabled = true;
                textBox_w5End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the sixth distributed load row. The segment lookup is repeated
        /// in full in each handler rather than shared.
        /// </summary>
        private void checkBox_w6Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w6Full.Checked)
            {
                textBox_w6Start.Text = "0.00";
                // The span length is written as it stands in spanLength. An active span is at
                // least 1 after the support handler, so here the end is at least "1".
                textBox_w6End.Text = spanForLoad.ToString();
                textBox_w6Start.Enabled = false;
                textBox_w6End.Enabled = false;
            }
            else
            {
                textBox_w6Start.Enabled = true;
                textBox_w6End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }
        /// <summary>
        /// Full-length shortcut for the first s row. It follows the same pattern as the w rows:
        /// segment lookup, then either fill and lock or unlock.
        /// </summary>
        private void checkBox_s1Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_s1Full.Checked)
            {
                textBox_s1Start.Text = "0.00";
                // For "Span 3" with four supports, for example, the end takes spanLength[3], and
                // the start and end boxes read 0.00 and that length.
                textBox_s1End.Text = spanForLoad.ToString();
                textBox_s1Start.Enabled = false;
                textBox_s1End.Enabled = false;
            }
            else
            {
                textBox_s1Start.Enabled = true;
                textBox_s1End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the second s row, working from segmentInLoads and spanLength
        /// like the rows above.
        /// </summary>
        private void checkBox_s2Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_s2Full.Checked)
            {
                textBox_s2Start.Text = "0.00";
                textBox_s2End.Text = spanForLoad.ToString();
                textBox_s2Start.Enabled = false;
                textBox_s2End.Enabled = false;
            }
            else
            {
                textBox_s2Start.Enabled = true;
                textBox_s2End.Enabled = true;
            }
            // The redraw is again left out unless loadEvent is "n", so setting the check box while
            // that flag holds another value only changes the boxes.
            if (loadEvent == "n")
                Refreshing();
        }
        /// <summary>
        /// Full-length shortcut for the third s row.
        /// </summary>
        private void checkBox_s3Full_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_s3Full.Checked)
            {
                textBox_s3Start.Text = "0.00";
                // The end text is not rounded to two decimals. A length of 3.333 appears as 3.333
                // in the current culture's format.
                textBox_s3End.Text = spanForLoad.ToString();
                textBox_s3Start.Enabled = false;
                textBox_s3End.Enabled = false;
            }
            else
            {
                textBox_s3Start.Enabled = true;
                textBox_s3End.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Writes the first pre-combination row's start and end boxes in exactly the same way as
        /// checkBoxFullLength_w1Pre_CheckedChanged above. Whichever of the two runs, the boxes end
        /// in the same state.
        /// </summary>
        private void checkBox_w1Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w1Full_Precomb.Checked)
            {
                textBox_w1Start_Precomb.Text = "0.00";
                // The end becomes the chosen segment's length, for example "6" for a 6.0 span,
                // because ToString drops the zero fraction.
                textBox_w1End_Precomb.Text = spanForLoad.ToString();
                textBox_w1Start_Precomb.Enabled = false;
                textBox_w1End_Precomb.Enabled = false;
            }
            else
            {
                textBox_w1Start_Precomb.Enabled = true;
                textBox_w1End_Precomb.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Same full-length fill for the second pre-combination row. It writes the same boxes as
        /// checkBoxFullLength_w2Pre_CheckedChanged.
        /// </summary>
        private void checkBox_w2Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w2Full_Precomb.Checked)
            {
                textBox_w2Start_Precomb.Text = "0.00";
                textBox_w2End_Precomb.Text = spanForLoad.ToString();
                textBox_w2Start_Precomb.Enabled = false;
                textBox_w2End_Precomb.Enabled = false;
            }
            else
            {
                // Unchecking re-enables both boxes without clearing them, so the last full-length
                // range stays visible.
                textBox_w2Start_Precomb.Enabled = true;
                textBox_w2End_Precomb.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-length shortcut for the third pre-combination row, using the same segment lookup,
        /// fill, lock and redraw gate as the other rows.
        /// </summary>
        private void checkBox_w3Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double spanForLoad;
            if (segmentInLoads == "Span 1")
                spanForLoad = spanLength[1];
            else if (segmentInLoads == "Span 2")
                spanForLoad = spanLength[2];
            else if (segmentInLoads == "Span 3")
                spanForLoad = spanLength[3];
            else if (segmentInLoads == "Span 4")
                spanForLoad = spanLength[4];
            else if (segmentInLoads == "Span 5")
                spanForLoad = spanLength[5];
            else if (segmentInLoads == "L Cant")
                spanForLoad = spanLength[6];
            else
                spanForLoad = spanLength[7];
            if (checkBox_w3Full_Precomb.Checked)
            {
                textBox_w3Start_Precomb.Text = "0.00";
                // With "Span 2" on a three-support beam, the end takes spanLength[2]. That value
                // is at least 1, because the support handler clamps active spans.
                textBox_w3End_Precomb.Text = spanForLoad.ToString();
                textBox_w3Start_Precomb.Enabled = false;
                textBox_w3End_Precomb.Enabled = false;
            }
            else
            {
                textBox_w3Start_Precomb.Enabled = true;
                textBox_w3End_Precomb.Enabled = true;
            }
            if (loadEvent == "n")
                Refreshing();
        }
    }
}
