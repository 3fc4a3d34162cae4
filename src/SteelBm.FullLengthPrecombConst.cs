/*
 * Keeps pairs of load start and end text boxes in step with the span or cantilever named in
 * segmentInLoads. Each Full check box handler looks up that segment's length in spanLength. When
 * the box is ticked, the handler fills its pair with 0.00 and that length and locks both boxes;
 * when the box is cleared, it only unlocks them. It then calls Refreshing, but only while
 * loadEvent is "n". The w1 and w2 start-box handlers clamp a typed start to the segment length and
 * copy it into the end box when it passes the value stored in startEnd. They then call Refreshing
 * and SaveUndo, in that order.
 */
using CoreModel;
using SteelBm.Properties;
using System;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        //Not Active Load Events
        //Deck//

        private void checkBox_w4Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            // Maps segmentInLoads to a spanLength slot: "Span 1" to "Span 5" use slots 1 to 5 and
            // "L Cant" uses slot 6. Any other text, including a label that matches none of these,
            // falls to slot 7. For example, "Span 3" gives k = spanLength[3]. Every Full handler
            // below repeats this mapping, so a change to the segment labels or the slot order has
            // to be made in each of them.
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Ticking sets the start to the literal "0.00" and the end to k.ToString() with no
            // format, so a length of 12.5 shows as "12.5", not "12.50". Both boxes are then
            // disabled, so the range can't be edited while the box stays ticked.
            if (checkBox_w4Full_Precomb.Checked)
            {
                textBox_w4Start_Precomb.Text = "0.00";
                textBox_w4End_Precomb.Text = k.ToString();
                textBox_w4Start_Precomb.Enabled = false;
                textBox_w4End_Precomb.Enabled = false;
            }
            else
            {
                // Clearing the box only re-enables the pair. The 0.00 and full-length values
                // written when it was ticked stay in the boxes until the user edits them.
                textBox_w4Start_Precomb.Enabled = true;
                textBox_w4End_Precomb.Enabled = true;
            }

            // Refreshing runs only when loadEvent equals "n"; with any other value, the new text
            // and enabled state are left without it. No undo step is recorded here, unlike the
            // start-box Leave and KeyPress handlers further down.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Same lookup and lock rule as the w4 handler above, driven by checkBox_w5Full_Precomb and
        /// applied to the w5 start and end boxes.
        /// </summary>
        private void checkBox_w5Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Suppose segmentInLoads is "L Cant" and spanLength[6] is 3. Ticking then writes
            // "0.00" and "3" into the w5 pair and disables both boxes.
            if (checkBox_w5Full_Precomb.Checked)
            {
                textBox_w5Start_Precomb.Text = "0.00";
                textBox_w5End_Precomb.Text = k.ToString();
                textBox_w5Start_Precomb.Enabled = false;
                textBox_w5End_Precomb.Enabled = false;
            }
            else
            {
                textBox_w5Start_Precomb.Enabled = true;
                textBox_w5End_Precomb.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w6Full_Precomb, the last of the deck group; only the controls differ
        /// from the w4 and w5 handlers.
        /// </summary>
        private void checkBox_w6Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Suppose segmentInLoads is "Span 2" and spanLength[2] is 30. Ticking then puts "0.00"
            // in the w6 start box and "30" in the end box.
            if (checkBox_w6Full_Precomb.Checked)
            {
                textBox_w6Start_Precomb.Text = "0.00";
                textBox_w6End_Precomb.Text = k.ToString();
                textBox_w6Start_Precomb.Enabled = false;
                textBox_w6End_Precomb.Enabled = false;
            }
            else
            {
                textBox_w6Start_Precomb.Enabled = true;
                textBox_w6End_Precomb.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        //Steel//
        private void checkBox_s1Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            // The steel handlers read spanLength through the same segment mapping as the deck
            // ones. A steel load and a deck load set to full length in the same segment therefore
            // get the same end value.
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Ticking overwrites whatever was typed in the s1 start and end boxes. Unticking
            // afterwards does not bring the earlier values back.
            if (checkBox_s1Full_Precomb.Checked)
            {
                textBox_s1Start_Precomb.Text = "0.00";
                textBox_s1End_Precomb.Text = k.ToString();
                textBox_s1Start_Precomb.Enabled = false;
                textBox_s1End_Precomb.Enabled = false;
            }
            else
            {
                textBox_s1Start_Precomb.Enabled = true;
                textBox_s1End_Precomb.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_s2Full_Precomb with the same lookup, fill and lock steps, targeting the
        /// s2 start and end boxes.
        /// </summary>
        private void checkBox_s2Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // When segmentInLoads is none of the six listed labels, the fallback slot
            // spanLength[7] is what lands in the s2 end box.
            if (checkBox_s2Full_Precomb.Checked)
            {
                textBox_s2Start_Precomb.Text = "0.00";
                textBox_s2End_Precomb.Text = k.ToString();
                textBox_s2Start_Precomb.Enabled = false;
                textBox_s2End_Precomb.Enabled = false;
            }
            else
            {
                textBox_s2Start_Precomb.Enabled = true;
                textBox_s2End_Precomb.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_s3Full_Precomb; the segment lookup, the fill and the loadEvent gate
        /// follow the s1 and s2 handlers.
        /// </summary>
        private void checkBox_s3Full_Precomb_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            if (checkBox_s3Full_Precomb.Checked)
            {
                textBox_s3Start_Precomb.Text = "0.00";
                textBox_s3End_Precomb.Text = k.ToString();
                textBox_s3Start_Precomb.Enabled = false;
                textBox_s3End_Precomb.Enabled = false;
            }
            else
            {
                textBox_s3Start_Precomb.Enabled = true;
                textBox_s3End_Precomb.Enabled = true;
            }

            // The gate reads the shared loadEvent field when the event fires. A Checked change
            // made while it holds something other than "n" still updates and locks the boxes, but
            // skips Refreshing.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        //Active Load Events
        //Combined
        private void checkBox_w1Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            // First of the six construction-stage handlers (w1 to w6 Const). They follow the same
            // pattern and differ only in the check box and the _Const text boxes they touch.
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // With spanLength[1] at 24.5 and "Span 1" selected, ticking writes "0.00" and "24.5"
            // into the w1 Const boxes. Both boxes are then disabled.
            if (checkBox_w1Full_Const.Checked)
            {
                textBox_w1Start_Const.Text = "0.00";
                textBox_w1End_Const.Text = k.ToString();
                textBox_w1Start_Const.Enabled = false;
                textBox_w1End_Const.Enabled = false;
            }
            else
            {
                textBox_w1Start_Const.Enabled = true;
                textBox_w1End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w2Full_Const, filling the w2 Const pair from the segment length chosen
        /// by the lookup below.
        /// </summary>
        private void checkBox_w2Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Only the check box state decides the branch. The text already in the boxes is not
            // read before it is overwritten.
            if (checkBox_w2Full_Const.Checked)
            {
                textBox_w2Start_Const.Text = "0.00";
                textBox_w2End_Const.Text = k.ToString();
                textBox_w2Start_Const.Enabled = false;
                textBox_w2End_Const.Enabled = false;
            }
            else
            {
                textBox_w2Start_Const.Enabled = true;
                textBox_w2End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w3Full_Const; same lookup, fill and lock as the other construction
        /// handlers.
        /// </summary>
        private void checkBox_w3Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            if (checkBox_w3Full_Const.Checked)
            {
                textBox_w3Start_Const.Text = "0.00";
                textBox_w3End_Const.Text = k.ToString();
                textBox_w3Start_Const.Enabled = false;
                textBox_w3End_Const.Enabled = false;
            }
            else
            {
                textBox_w3Start_Const.Enabled = true;
                textBox_w3End_Const.Enabled = true;
            }

            // As in every Full handler, Refreshing follows the text and enabled changes, so it
            // sees the new start and end values when loadEvent is "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w4Full_Const, writing into the w4 Const start and end boxes.
        /// </summary>
        private void checkBox_w4Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // The end value is written from k in the current culture's default number format,
            // while the start is always the fixed text "0.00".
            if (checkBox_w4Full_Const.Checked)
            {
                textBox_w4Start_Const.Text = "0.00";
                textBox_w4End_Const.Text = k.ToString();
                textBox_w4Start_Const.Enabled = false;
                textBox_w4End_Const.Enabled = false;
            }
            else
            {
                textBox_w4Start_Const.Enabled = true;
                textBox_w4End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w5Full_Const, with the same segment lookup and locking as its
        /// neighbours.
        /// </summary>
        private void checkBox_w5Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Unticking re-enables the w5 Const boxes but leaves their text, so the full-length
            // values remain until the user edits them.
            if (checkBox_w5Full_Const.Checked)
            {
                textBox_w5Start_Const.Text = "0.00";
                textBox_w5End_Const.Text = k.ToString();
                textBox_w5Start_Const.Enabled = false;
                textBox_w5End_Const.Enabled = false;
            }
            else
            {
                textBox_w5Start_Const.Enabled = true;
                textBox_w5End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Same full-length rule, applied to construction load w6.
        /// </summary>
        private void checkBox_w6Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            // k comes from the slot that matches segmentInLoads, with slot 7 taken for any label
            // other than the five spans and "L Cant".
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // With "Span 5" selected and spanLength[5] at 40, ticking writes "0.00" and "40" into
            // the w6 Const pair.
            if (checkBox_w6Full_Const.Checked)
            {
                textBox_w6Start_Const.Text = "0.00";
                textBox_w6End_Const.Text = k.ToString();
                textBox_w6Start_Const.Enabled = false;
                textBox_w6End_Const.Enabled = false;
            }
            else
            {
                textBox_w6Start_Const.Enabled = true;
                textBox_w6End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        //Deck+Combined//
        //Deck
        private void checkBox_w1Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            // First of the deck handlers for the combined stage (w1 to w6 Precomb_Const). They
            // drive the _Precomb_Const boxes with the same rule as the groups above.
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Ticking fills and disables the w1 Precomb_Const pair; unticking only enables it
            // again.
            if (checkBox_w1Full_Precomb_Const.Checked)
            {
                textBox_w1Start_Precomb_Const.Text = "0.00";
                textBox_w1End_Precomb_Const.Text = k.ToString();
                textBox_w1Start_Precomb_Const.Enabled = false;
                textBox_w1End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_w1Start_Precomb_Const.Enabled = true;
                textBox_w1End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w2Full_Precomb_Const; the lookup and the loadEvent gate match the other
        /// Full handlers.
        /// </summary>
        private void checkBox_w2Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Suppose "Span 4" is selected and spanLength[4] is 18. Ticking then sets the w2
            // Precomb_Const start to "0.00" and the end to "18".
            if (checkBox_w2Full_Precomb_Const.Checked)
            {
                textBox_w2Start_Precomb_Const.Text = "0.00";
                textBox_w2End_Precomb_Const.Text = k.ToString();
                textBox_w2Start_Precomb_Const.Enabled = false;
                textBox_w2End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_w2Start_Precomb_Const.Enabled = true;
                textBox_w2End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w3Full_Precomb_Const, targeting the w3 Precomb_Const start and end
        /// boxes.
        /// </summary>
        private void checkBox_w3Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            if (checkBox_w3Full_Precomb_Const.Checked)
            {
                textBox_w3Start_Precomb_Const.Text = "0.00";
                textBox_w3End_Precomb_Const.Text = k.ToString();
                textBox_w3Start_Precomb_Const.Enabled = false;
                textBox_w3End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_w3Start_Precomb_Const.Enabled = true;
                textBox_w3End_Precomb_Const.Enabled = true;
            }

            // Refreshing is skipped unless loadEvent is "n"; no undo step is saved on either path.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w4Full_Precomb_Const with the same fill and lock steps.
        /// </summary>
        private void checkBox_w4Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // The boxes are disabled only while ticked, so the full-length range cannot be changed
            // by typing until the box is cleared.
            if (checkBox_w4Full_Precomb_Const.Checked)
            {
                textBox_w4Start_Precomb_Const.Text = "0.00";
                textBox_w4End_Precomb_Const.Text = k.ToString();
                textBox_w4Start_Precomb_Const.Enabled = false;
                textBox_w4End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_w4Start_Precomb_Const.Enabled = true;
                textBox_w4End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w5Full_Precomb_Const, writing into the w5 Precomb_Const pair.
        /// </summary>
        private void checkBox_w5Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Text is written before Enabled is changed, so the boxes already hold 0.00 and the
            // segment length when they are locked.
            if (checkBox_w5Full_Precomb_Const.Checked)
            {
                textBox_w5Start_Precomb_Const.Text = "0.00";
                textBox_w5End_Precomb_Const.Text = k.ToString();
                textBox_w5Start_Precomb_Const.Enabled = false;
                textBox_w5End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_w5Start_Precomb_Const.Enabled = true;
                textBox_w5End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_w6Full_Precomb_Const, the last of the combined-stage deck handlers.
        /// </summary>
        private void checkBox_w6Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // If "L Cant" is selected and spanLength[6] is 2.25, ticking writes "0.00" and "2.25"
            // into the w6 Precomb_Const boxes.
            if (checkBox_w6Full_Precomb_Const.Checked)
            {
                textBox_w6Start_Precomb_Const.Text = "0.00";
                textBox_w6End_Precomb_Const.Text = k.ToString();
                textBox_w6Start_Precomb_Const.Enabled = false;
                textBox_w6End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_w6Start_Precomb_Const.Enabled = true;
                textBox_w6End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        //Steel
        private void checkBox_s1Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            // First of the steel construction-stage handlers (s1 to s3 Const), using the same
            // segment mapping as the deck groups.
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Ticking fills the s1 Const pair with 0.00 and the segment length and locks it;
            // clearing unlocks it without changing the text.
            if (checkBox_s1Full_Const.Checked)
            {
                textBox_s1Start_Const.Text = "0.00";
                textBox_s1End_Const.Text = k.ToString();
                textBox_s1Start_Const.Enabled = false;
                textBox_s1End_Const.Enabled = false;
            }
            else
            {
                textBox_s1Start_Const.Enabled = true;
                textBox_s1End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_s2Full_Const, filling and locking the s2 Const boxes when ticked.
        /// </summary>
        private void checkBox_s2Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // A segment label outside the listed six makes the s2 Const end box show
            // spanLength[7].
            if (checkBox_s2Full_Const.Checked)
            {
                textBox_s2Start_Const.Text = "0.00";
                textBox_s2End_Const.Text = k.ToString();
                textBox_s2Start_Const.Enabled = false;
                textBox_s2End_Const.Enabled = false;
            }
            else
            {
                textBox_s2Start_Const.Enabled = true;
                textBox_s2End_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_s3Full_Const with the same lookup and loadEvent gate.
        /// </summary>
        private void checkBox_s3Full_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            if (checkBox_s3Full_Const.Checked)
            {
                textBox_s3Start_Const.Text = "0.00";
                textBox_s3End_Const.Text = k.ToString();
                textBox_s3Start_Const.Enabled = false;
                textBox_s3End_Const.Enabled = false;
            }
            else
            {
                textBox_s3Start_Const.Enabled = true;
                textBox_s3End_Const.Enabled = true;
            }

            // Refreshing follows only when loadEvent is "n", as in the other Full handlers.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        //Steel+Combined
        private void checkBox_s2Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            // Steel handler for the combined stage; it fills the s2 Precomb_Const pair by the same
            // rule.
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // With "Span 1" selected and spanLength[1] at 15, ticking writes "0.00" and "15" into
            // the s2 Precomb_Const boxes.
            if (checkBox_s2Full_Precomb_Const.Checked)
            {
                textBox_s2Start_Precomb_Const.Text = "0.00";
                textBox_s2End_Precomb_Const.Text = k.ToString();
                textBox_s2Start_Precomb_Const.Enabled = false;
                textBox_s2End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_s2Start_Precomb_Const.Enabled = true;
                textBox_s2End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Handles checkBox_s3Full_Precomb_Const, filling the s3 Precomb_Const boxes from the same
        /// segment lookup.
        /// </summary>
        private void checkBox_s3Full_Precomb_Const_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
            }
            else
            {
                k = spanLength[7];
            }
            // Unticking only re-enables the s3 Precomb_Const pair; the values written when ticked
            // stay.
            if (checkBox_s3Full_Precomb_Const.Checked)
            {
                textBox_s3Start_Precomb_Const.Text = "0.00";
                textBox_s3End_Precomb_Const.Text = k.ToString();
                textBox_s3Start_Precomb_Const.Enabled = false;
                textBox_s3End_Precomb_Const.Enabled = false;
            }
            else
            {
                textBox_s3Start_Precomb_Const.Enabled = true;
                textBox_s3End_Precomb_Const.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Runs when focus leaves the w1 start box. It applies the clamp and copy rules below, then
        /// refreshes and records an undo step.
        /// </summary>
        private void textBox_w1Start_Leave(object sender, EventArgs e)
        {
            try
            {
                // k is the selected segment's length and z is read from startEnd[1, 2, segment];
                // the segment mapping is the same as in the Full handlers, and the first index 1
                // ties z to load w1.
                double k, z; //Contain the lenght of the current selected beam and start of loads

                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd[1, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd[1, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd[1, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd[1, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd[1, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd[1, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd[1, 2, 7];
                }
                //If the Start of loads is greater than the full length of the segment: same number is used for the length
                if (double.Parse(textBox_w1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    // Suppose k = 20. A typed 25 becomes "20.00" and the end box is left as it is,
                    // because the else branch is skipped once the start has been clamped.
                    textBox_w1Start.Text = k.ToString("F2");
                }
                //If the End of loads is lower than the start of loads: assign the start number to end
                else if (double.Parse(textBox_w1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > z)
                {
                    // Suppose k = 20 and z = 8. A typed 10 is within the length but above z, so
                    // the end box receives "10". A typed 5 leaves the end box unchanged.
                    textBox_w1End.Text = textBox_w1Start.Text;
                }
                // Unlike the Full handlers, this path ignores loadEvent and always calls
                // Refreshing and then SaveUndo once the text parses.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // double.Parse throws FormatException for empty or non-numeric text. With empty
                // text the handler does nothing. Other unparsable text, such as "abc", still
                // triggers Refreshing and SaveUndo, but without any clamping or copying to the end
                // box.
                if (textBox_w1Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Fires for each character typed in the w1 start box. It filters keys and, on Enter,
        /// applies the same clamp and copy rules as textBox_w1Start_Leave.
        /// </summary>
        private void textBox_w1Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The segment lookup runs on every keystroke, before the key is checked, and reads
                // z from startEnd[1, 2, segment] as the Leave handler does.
                double k, z; //Contain the lenght of the current selected beam and start of loads

                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd[1, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd[1, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd[1, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd[1, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd[1, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd[1, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd[1, 2, 7];
                }//End if (segmentInLoads == "Span 1")

                // Every key other than a digit, backspace, '.' or ',' is marked handled, so the
                // box does not receive it; a minus sign is blocked too. Enter ('\r') is not in the
                // allowed set, so it is suppressed as well, yet the block below still runs for it.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                // On Enter, the value is read from ActiveControl rather than sender, so it is the
                // text of whichever control has focus. KeyPress arrives before any character would
                // be added, so this is the text typed so far.
                if (e.KeyChar == '\r')
                {

                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > z)
                    {
                        textBox_w1End.Text = ActiveControl.Text;
                    }
                    // textInControl is set after any clamping, so a typed 25 with k = 20 stores
                    // "20.00", not "25".
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }// End if(e.KeyChar == 13)
            }
            catch (FormatException)
            {
                // A failed parse on Enter still refreshes and records undo if the focused control
                // holds text. An empty control, for which double.Parse throws, leads to no action.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        private void textBox_w2Start_Leave(object sender, EventArgs e)
        {
            try
            {

                double k, z; //Contain the lenght of the current selected beam and start of loads

                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd[2, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd[2, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd[2, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd[2, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd[2, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd[2, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd[2, 2, 7];
                }
                
                //If the Start of loads is greater than the full length of the segment: same number is used for the length
                if (Convert.ToDouble(textBox_w2Start.Text, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w2Start.Text = k.ToString("F2");
                }
                else if (Convert.ToDouble(textBox_w2Start.Text, CultureInfo.CurrentCulture) > z)
                {
                    textBox_w2End.Text = textBox_w2Start.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Here empty text is treated as an error: a message asks for a valid number and
                // focus is requested back on the w2 start box. Other unparsable text refreshes and
                // records undo, as in the w1 handler.
                if (textBox_w2Start.Text == "")
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_w2Start.Focus();
                }
                else
                {
                    Refreshing();
                    SaveUndo(); 
                }
            }
        }
    }

}
