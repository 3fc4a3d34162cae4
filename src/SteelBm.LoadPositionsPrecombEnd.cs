/*
 * Handles edits to the end-position boxes of the precombined distributed loads w3 to w6 and to the
 * point-load distance boxes, plus the delete buttons that reset load rows. Each Leave or KeyPress
 * handler maps segmentInLoads to an index from 1 to 7 into spanLength, and for the end boxes reads
 * a lower bound from startEnd_Precomb with the same index. It parses the box text in the current
 * culture and compares it against those limits. On most accepted paths it then calls Refreshing
 * followed by SaveUndo. The KeyPress handlers also filter typed characters and, on Enter, work on
 * whichever control has focus, copying its final text into textInControl before refreshing. Delete
 * handlers pick the box set by preCombined, write default texts and call Refreshing.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Runs when the w3 end box loses focus. The parsed end value is checked against the active
        /// segment's length first and against the stored bound second. Text above the length is
        /// rewritten to the length, and text below the bound is copied into the w3 start box. Every
        /// parsed value, changed or not, is followed by Refreshing and SaveUndo.
        /// </summary>
        private void textBox_w3End_Precomb_Leave(object sender, EventArgs e) //User entered the last control they were in without changing it
        {
            double spanSize;
            double sizeMinimum;
            // Segment labels map to fixed indices: "Span 1" to "Span 5" use 1 to 5, "L Cant" uses
            // 6, and any other value, including null, falls to 7. The third index of
            // startEnd_Precomb follows the same numbering, so both limits always come from the
            // same segment.
            if (segmentInLoads == "Span 1")
            {
                spanSize = spanLength[1];
                // The lower limit is this load's stored start, startEnd_Precomb[3, 1, n].
                sizeMinimum = startEnd_Precomb[3, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                spanSize = spanLength[2];
                sizeMinimum = startEnd_Precomb[3, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                spanSize = spanLength[3];
                sizeMinimum = startEnd_Precomb[3, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                spanSize = spanLength[4];
                sizeMinimum = startEnd_Precomb[3, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                spanSize = spanLength[5];
                sizeMinimum = startEnd_Precomb[3, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                spanSize = spanLength[6];
                sizeMinimum = startEnd_Precomb[3, 1, 6];
            }
            else
            {
                spanSize = spanLength[7];
                sizeMinimum = startEnd_Precomb[3, 1, 7];
            }

            try
            {
                // Empty or non-numeric text makes double.Parse throw FormatException before either
                // branch runs, so nothing is rewritten and control passes to the catch.
                if (double.Parse(textBox_w3End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize) //If spanSize reached, set it to spanSize
                {
                    // Example: with spanLength 20 and text "25.5", the box becomes "20.00".
                    // ToString("F2") formats in the current culture, so the rewritten text parses
                    // back under the same culture this handler reads with.
                    textBox_w3End_Precomb.Text = spanSize.ToString("F2");
                }
                else if (double.Parse(textBox_w3End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum) //Set side Start equal to End 
                {
                    // The end box keeps its text and the start box receives the same string. For
                    // example, a bound of 8 and an end of "5" leave both boxes at "5". The
                    // branches are exclusive, so an end above the length is only clamped and never
                    // copied.
                    textBox_w3Start_Precomb.Text = textBox_w3End_Precomb.Text;
                }

                // Reached for in-range values as well as clamped or copied ones, always with
                // Refreshing before SaveUndo.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // A blank box ends the handler with no refresh and no SaveUndo call. Any other
                // unparsable text still triggers both.
                if (textBox_w3End_Precomb.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
            /// <summary>
            /// Runs for each character typed into the w3 end box, but validates only on Enter. It
            /// reads and rewrites this.ActiveControl rather than the sender and uses the same clamp
            /// and copy rules as the Leave handler. It then records the resulting text in
            /// textInControl before Refreshing and SaveUndo.
            /// </summary>
            private void textBox_w3End_Precomb_KeyPress(object sender, KeyPressEventArgs e)     //Enter or Tab out of final control
        {
            try
            {
                double spanSize;
                double sizeMinimum;
                // Same segment-to-index mapping as the Leave handler, with row 3 of
                // startEnd_Precomb giving the bound.
                if (segmentInLoads == "Span 1")
                {
                    spanSize = spanLength[1];
                    sizeMinimum = startEnd_Precomb[3, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    spanSize = spanLength[2];
                    sizeMinimum = startEnd_Precomb[3, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    spanSize = spanLength[3];
                    sizeMinimum = startEnd_Precomb[3, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    spanSize = spanLength[4];
                    sizeMinimum = startEnd_Precomb[3, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    spanSize = spanLength[5];
                    sizeMinimum = startEnd_Precomb[3, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    spanSize = spanLength[6];
                    sizeMinimum = startEnd_Precomb[3, 1, 6];
                }
                else
                {
                    spanSize = spanLength[7];
                    sizeMinimum = startEnd_Precomb[3, 1, 7];
                }

                // Char code 8 is backspace. Setting Handled stops the TextBox from inserting the
                // character, and because the minus sign is blocked, typed values cannot be
                // negative. Enter ('\r') is also marked handled here, which suppresses its default
                // processing while the branch below still acts on it.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') {  //Eliminates everything but the numbers, backspace, decimal, and comma
                    e.Handled = true;
                }
                // Keys other than Enter stop here, leaving textInControl untouched and calling
                // neither Refreshing nor SaveUndo.
                if (e.KeyChar == '\r' ) {
                    // The text comes from ActiveControl, but the copy target in the second branch
                    // is always the w3 start box.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize)
                    {
                        this.ActiveControl.Text = spanSize.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum)
                    {
                        textBox_w3Start_Precomb.Text = this.ActiveControl.Text;
                    }
                    // Set after any clamp, so textInControl holds the final text, for example
                    // "20.00" rather than a typed "25".
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A FormatException can only come from the Enter branch, because the key filter
                // does no parsing. Enter on a blank box therefore does nothing further.
                if (this.ActiveControl.Text != "")      //Enter or tab pressed after clearing the side loads
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when the w4 end box loses focus. It follows the same flow as the w3 Leave handler,
        /// taking its bound from row 4 of startEnd_Precomb and copying into the w4 start box.
        /// </summary>
        private void textBox_w4End_Precomb_Leave(object sender, EventArgs e) //User entered the last control they were in without changing it
        {
            double spanSize;
            double sizeMinimum;
            // "L Cant" maps to 6 and any unmatched label to 7, for both spanLength and the third
            // index of startEnd_Precomb.
            if (segmentInLoads == "Span 1")
            {
                spanSize = spanLength[1];
                sizeMinimum = startEnd_Precomb[4, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                spanSize = spanLength[2];
                sizeMinimum = startEnd_Precomb[4, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                spanSize = spanLength[3];
                sizeMinimum = startEnd_Precomb[4, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                spanSize = spanLength[4];
                sizeMinimum = startEnd_Precomb[4, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                spanSize = spanLength[5];
                sizeMinimum = startEnd_Precomb[4, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                spanSize = spanLength[6];
                sizeMinimum = startEnd_Precomb[4, 1, 6];
            }
            else
            {
                spanSize = spanLength[7];
                sizeMinimum = startEnd_Precomb[4, 1, 7];
            }

            try
            {
                // Values equal to the span length or to the bound fall through unchanged, because
                // both comparisons are strict.
                if (double.Parse(textBox_w4End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize) //If spanSize reached, set it to spanSize
                {
                    textBox_w4End_Precomb.Text = spanSize.ToString("F2");
                }
                else if (double.Parse(textBox_w4End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum) //Set side Start equal to End 
                {
                    // A too-small end makes the start box match it, instead of the end being
                    // raised to the bound.
                    textBox_w4Start_Precomb.Text = textBox_w4End_Precomb.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Blank text records nothing; other unparsable text still refreshes and calls
                // SaveUndo.
                if (textBox_w4End_Precomb.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
            /// <summary>
            /// Runs for each character typed into the w4 end box. On Enter it applies the w4 limits
            /// to ActiveControl, records the final text in textInControl and calls Refreshing then
            /// SaveUndo.
            /// </summary>
            private void textBox_w4End_Precomb_KeyPress(object sender, KeyPressEventArgs e)     //Enter or Tab out of final control
        {
            try
            {
                double spanSize;
                double sizeMinimum;
                // The segment lookup sits inside the try, but it performs no parsing, so no
                // FormatException can arise from it.
                if (segmentInLoads == "Span 1")
                {
                    spanSize = spanLength[1];
                    sizeMinimum = startEnd_Precomb[4, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    spanSize = spanLength[2];
                    sizeMinimum = startEnd_Precomb[4, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    spanSize = spanLength[3];
                    sizeMinimum = startEnd_Precomb[4, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    spanSize = spanLength[4];
                    sizeMinimum = startEnd_Precomb[4, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    spanSize = spanLength[5];
                    sizeMinimum = startEnd_Precomb[4, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    spanSize = spanLength[6];
                    sizeMinimum = startEnd_Precomb[4, 1, 6];
                }
                else
                {
                    spanSize = spanLength[7];
                    sizeMinimum = startEnd_Precomb[4, 1, 7];
                }

                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {  //Eliminates everything but the numbers, backspace, decimal, and comma
                    e.Handled = true;
                }
                // Only Enter triggers parsing and the clamp or copy step.
                if (e.KeyChar == '\r')
                {
                    // Example: with span 15 and "18" typed, Enter rewrites the focused box to
                    // "15.00" and textInControl becomes "15.00".
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize)
                    {
                        this.ActiveControl.Text = spanSize.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum)
                    {
                        textBox_w4Start_Precomb.Text = this.ActiveControl.Text;
                    }
                    // Captured after the clamp or copy, so the value reflects what the box shows
                    // when Refreshing runs.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Blank focused text after Enter skips both Refreshing and SaveUndo.
                if (this.ActiveControl.Text != "")      //Enter or tab pressed after clearing the side loads
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when the w5 end box loses focus. It applies the same limits as the other end-box
        /// Leave handlers, using row 5 of startEnd_Precomb and the w5 start box as the copy target.
        /// </summary>
        private void textBox_w5End_Precomb_Leave(object sender, EventArgs e) //User entered the last control they were in without changing it
        {
            double spanSize;
            double sizeMinimum;
            // The index chosen here drives both the length from spanLength and the bound from
            // startEnd_Precomb.
            if (segmentInLoads == "Span 1")
            {
                spanSize = spanLength[1];
                sizeMinimum = startEnd_Precomb[5, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                spanSize = spanLength[2];
                sizeMinimum = startEnd_Precomb[5, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                spanSize = spanLength[3];
                sizeMinimum = startEnd_Precomb[5, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                spanSize = spanLength[4];
                sizeMinimum = startEnd_Precomb[5, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                spanSize = spanLength[5];
                sizeMinimum = startEnd_Precomb[5, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                spanSize = spanLength[6];
                sizeMinimum = startEnd_Precomb[5, 1, 6];
            }
            else
            {
                spanSize = spanLength[7];
                sizeMinimum = startEnd_Precomb[5, 1, 7];
            }

            try
            {
                // The text is parsed again for the second comparison; both parses read the same
                // unchanged text.
                if (double.Parse(textBox_w5End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize) //If spanSize reached, set it to spanSize
                {
                    textBox_w5End_Precomb.Text = spanSize.ToString("F2");
                }
                else if (double.Parse(textBox_w5End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum) //Set side Start equal to End 
                {
                    // Only the start box is written in this branch; the end box keeps the user's
                    // value.
                    textBox_w5Start_Precomb.Text = textBox_w5End_Precomb.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Blank text leaves the form unrefreshed and adds nothing through SaveUndo.
                if (textBox_w5End_Precomb.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
            /// <summary>
            /// Runs for each character typed into the w5 end box. Non-Enter keys are only filtered;
            /// Enter clamps or copies against the w5 limits, records textInControl and refreshes.
            /// </summary>
            private void textBox_w5End_Precomb_KeyPress(object sender, KeyPressEventArgs e)     //Enter or Tab out of final control
        {
            try
            {
                double spanSize;
                double sizeMinimum;
                if (segmentInLoads == "Span 1")
                {
                    spanSize = spanLength[1];
                    sizeMinimum = startEnd_Precomb[5, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    spanSize = spanLength[2];
                    sizeMinimum = startEnd_Precomb[5, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    spanSize = spanLength[3];
                    sizeMinimum = startEnd_Precomb[5, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    spanSize = spanLength[4];
                    sizeMinimum = startEnd_Precomb[5, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    spanSize = spanLength[5];
                    sizeMinimum = startEnd_Precomb[5, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    spanSize = spanLength[6];
                    sizeMinimum = startEnd_Precomb[5, 1, 6];
                }
                else
                {
                    spanSize = spanLength[7];
                    sizeMinimum = startEnd_Precomb[5, 1, 7];
                }

                // Digits, backspace, '.' and ',' reach the box. Comma is accepted because
                // NumberStyles.Number allows group separators in the current culture.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {  //Eliminates everything but the numbers, backspace, decimal, and comma
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    // Parsing uses NumberStyles.Number, so surrounding spaces, a leading sign and
                    // thousands separators are accepted by the parser.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize)
                    {
                        this.ActiveControl.Text = spanSize.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum)
                    {
                        textBox_w5Start_Precomb.Text = this.ActiveControl.Text;
                    }
                    // textInControl is written only on this successful Enter path.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Non-blank unparsable text still refreshes and calls SaveUndo without changing
                // any box.
                if (this.ActiveControl.Text != "")      //Enter or tab pressed after clearing the side loads
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when the w6 end box loses focus. It follows the same flow as the other end-box
        /// Leave handlers, with row 6 of startEnd_Precomb and the w6 start box.
        /// </summary>
        private void textBox_w6End_Precomb_Leave(object sender, EventArgs e) //User entered the last control they were in without changing it
        {
            double spanSize;
            double sizeMinimum;
            // Any label other than the six listed selects index 7.
            if (segmentInLoads == "Span 1")
            {
                spanSize = spanLength[1];
                sizeMinimum = startEnd_Precomb[6, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                spanSize = spanLength[2];
                sizeMinimum = startEnd_Precomb[6, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                spanSize = spanLength[3];
                sizeMinimum = startEnd_Precomb[6, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                spanSize = spanLength[4];
                sizeMinimum = startEnd_Precomb[6, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                spanSize = spanLength[5];
                sizeMinimum = startEnd_Precomb[6, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                spanSize = spanLength[6];
                sizeMinimum = startEnd_Precomb[6, 1, 6];
            }
            else
            {
                spanSize = spanLength[7];
                sizeMinimum = startEnd_Precomb[6, 1, 7];
            }

            try
            {
                // Example: with length 10 and text "10", neither branch fires, because the
                // comparison is strictly greater than.
                if (double.Parse(textBox_w6End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize) //If spanSize reached, set it to spanSize
                {
                    textBox_w6End_Precomb.Text = spanSize.ToString("F2");
                }
                else if (double.Parse(textBox_w6End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum) //Set side Start equal to End 
                {
                    // Copying the end text keeps the two boxes consistent without consulting the
                    // span length again.
                    textBox_w6Start_Precomb.Text = textBox_w6End_Precomb.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Blank text returns without Refreshing or SaveUndo.
                if (textBox_w6End_Precomb.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
            /// <summary>
            /// Runs for each character typed into the w6 end box. On Enter it validates
            /// ActiveControl against the w6 limits before recording textInControl and refreshing.
            /// </summary>
            private void textBox_w6End_Precomb_KeyPress(object sender, KeyPressEventArgs e)     //Enter or Tab out of final control
        {
            try
            {
                double spanSize;
                double sizeMinimum;
                if (segmentInLoads == "Span 1")
                {
                    spanSize = spanLength[1];
                    sizeMinimum = startEnd_Precomb[6, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    spanSize = spanLength[2];
                    sizeMinimum = startEnd_Precomb[6, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    spanSize = spanLength[3];
                    sizeMinimum = startEnd_Precomb[6, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    spanSize = spanLength[4];
                    sizeMinimum = startEnd_Precomb[6, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    spanSize = spanLength[5];
                    sizeMinimum = startEnd_Precomb[6, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    spanSize = spanLength[6];
                    sizeMinimum = startEnd_Precomb[6, 1, 6];
                }
                else
                {
                    spanSize = spanLength[7];
                    sizeMinimum = startEnd_Precomb[6, 1, 7];
                }

                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {  //Eliminates everything but the numbers, backspace, decimal, and comma
                    e.Handled = true;
                }
                // Enter is the only key that triggers validation, the textInControl update and the
                // refresh.
                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize)
                    {
                        this.ActiveControl.Text = spanSize.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < sizeMinimum)
                    {
                        // The start box written here is always the w6 one, whichever control is
                        // active.
                        textBox_w6Start_Precomb.Text = this.ActiveControl.Text;
                    }
                    // Holds the post-clamp text of the focused box.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Reached only after Enter with unparsable text; blank text does nothing.
                if (this.ActiveControl.Text != "")      //Enter or tab pressed after clearing the side loads
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when a point-load distance box loses focus. It reads lastControlEntered rather than
        /// sender, so it acts on whichever box that field names. A distance beyond the active
        /// segment's length is blanked, and the handler returns without Refreshing or SaveUndo; any
        /// other parsed distance is refreshed and passed to SaveUndo.
        /// </summary>
        private void textBox_PDist_Leave(object sender, EventArgs e) //User entered the last control they were in without changing it - Only for Non-Precombined
        {
            double spanSize;
            // Only the upper limit from spanLength is used; there is no lower bound for distances
            // here.
            if (segmentInLoads == "Span 1")
            {
                spanSize = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                spanSize = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                spanSize = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                spanSize = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                spanSize = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                spanSize = spanLength[6];
            }
            else
            {
                spanSize = spanLength[7];
            }

            try
            {
                // A distance equal to the length is kept, because the test is strictly greater
                // than.
                if (double.Parse(lastControlEntered.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize) //If beyond spanSize, clear it
                {
                    // Example: with length 12 and text "15", the box is emptied. A later Leave on
                    // that empty box throws FormatException and, being blank, does nothing.
                    lastControlEntered.Text = "";
                }
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Blank text records nothing; other unparsable text refreshes and calls SaveUndo.
                if (lastControlEntered.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Enter-key handler for the distance boxes. It uses the same character filter as the
        /// end-box handlers and, on Enter, validates this.ActiveControl against the segment length
        /// alone.
        /// </summary>
        private void textBox_PDist_KeyPress(object sender, KeyPressEventArgs e)     //Enter or Tab out of all the controls
        {
            // The segment lookup runs before the try; it does no parsing, so this placement does
            // not change which exceptions are caught.
            double spanSize;
            if (segmentInLoads == "Span 1")
            {
                spanSize = spanLength[1];
            }
            else if (segmentInLoads == "Span 2")
            {
                spanSize = spanLength[2];
            }
            else if (segmentInLoads == "Span 3")
            {
                spanSize = spanLength[3];
            }
            else if (segmentInLoads == "Span 4")
            {
                spanSize = spanLength[4];
            }
            else if (segmentInLoads == "Span 5")
            {
                spanSize = spanLength[5];
            }
            else if (segmentInLoads == "L Cant")
            {
                spanSize = spanLength[6];
            }
            else
            {
                spanSize = spanLength[7];
            }

            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {  //Eliminates everything but the numbers, backspace, decimal, and comma
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    // Unlike the end-box handlers, an out-of-range value is blanked rather than
                    // clamped to the length.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSize)
                    {
                        // textInControl is not updated on this path and keeps its earlier value.
                        this.ActiveControl.Text = "";
                    }
                    else
                    {
                        // textInControl, Refreshing and SaveUndo are reached only for a distance
                        // within the length.
                        textInControl = this.ActiveControl.Text;
                        Refreshing();
                        SaveUndo();
                    }
                    
                }
            }
            catch (FormatException)
            {
                // A FormatException here comes only from Enter, since parsing happens only in the
                // Enter branch.
                if (this.ActiveControl.Text != "")      //Enter or tab pressed after clearing the side loads
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Resets distributed load w1 in the mode preCombined selects; any value other than "n"
        /// takes the precombined branch. Load boxes are blanked, TribWidth returns to "1.00", start
        /// and end return to "0.00" and the Full box is unchecked, while the other mode's boxes
        /// stay as they are. Only Refreshing follows; SaveUndo is not called here.
        /// </summary>
        private void button_w1Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                // The chained assignment gives all six load-case boxes the same empty string.
                textBox_w1Dead.Text = textBox_w1Live.Text = textBox_w1RLive.Text = textBox_w1Snow.Text = textBox_w1Wind.Text = textBox_w1Seismic.Text = "";
                textBox_w1TribWidth.Text = "1.00";
                textBox_w1Start.Text = textBox_w1End.Text = "0.00";
                checkBox_w1Full.Checked = false;
            }
            else
            {
                // In precombined mode w1 has a single load box in place of the six load cases.
                textBox_w1_Precomb.Text = "";
                textBox_w1TribWidth_Precomb.Text = "1.00";
                textBox_w1Start_Precomb.Text = textBox_w1End_Precomb.Text = "0.00";
                checkBox_w1Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same reset as w1, applied to the w2 boxes of the selected mode.
        /// </summary>
        private void button_w2Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w2Dead.Text = textBox_w2Live.Text = textBox_w2RLive.Text = textBox_w2Snow.Text = textBox_w2Wind.Text = textBox_w2Seismic.Text = "";
                textBox_w2TribWidth.Text = "1.00";
                textBox_w2Start.Text = textBox_w2End.Text = "0.00";
                checkBox_w2Full.Checked = false;
            }
            else
            {
                textBox_w2_Precomb.Text = "";
                textBox_w2TribWidth_Precomb.Text = "1.00";
                textBox_w2Start_Precomb.Text = textBox_w2End_Precomb.Text = "0.00";
                checkBox_w2Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same reset for w3. Start and end are both set to "0.00", so the end-box limits above
        /// start from equal values.
        /// </summary>
        private void button_w3Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w3Dead.Text = textBox_w3Live.Text = textBox_w3RLive.Text = textBox_w3Snow.Text = textBox_w3Wind.Text = textBox_w3Seismic.Text = "";
                textBox_w3TribWidth.Text = "1.00";
                textBox_w3Start.Text = textBox_w3End.Text = "0.00";
                checkBox_w3Full.Checked = false;
            }
            else
            {
                textBox_w3_Precomb.Text = "";
                textBox_w3TribWidth_Precomb.Text = "1.00";
                textBox_w3Start_Precomb.Text = textBox_w3End_Precomb.Text = "0.00";
                checkBox_w3Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same reset for w4, followed by Refreshing only.
        /// </summary>
        private void button_w4Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w4Dead.Text = textBox_w4Live.Text = textBox_w4RLive.Text = textBox_w4Snow.Text = textBox_w4Wind.Text = textBox_w4Seismic.Text = "";
                textBox_w4TribWidth.Text = "1.00";
                textBox_w4Start.Text = textBox_w4End.Text = "0.00";
                checkBox_w4Full.Checked = false;
            }
            else
            {
                textBox_w4_Precomb.Text = "";
                textBox_w4TribWidth_Precomb.Text = "1.00";
                textBox_w4Start_Precomb.Text = textBox_w4End_Precomb.Text = "0.00";
                checkBox_w4Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same reset for w5, followed by Refreshing only.
        /// </summary>
        private void button_w5Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w5Dead.Text = textBox_w5Live.Text = textBox_w5RLive.Text = textBox_w5Snow.Text = textBox_w5Wind.Text = textBox_w5Seismic.Text = "";
                textBox_w5TribWidth.Text = "1.00";
                textBox_w5Start.Text = textBox_w5End.Text = "0.00";
                checkBox_w5Full.Checked = false;
            }
            else
            {
                textBox_w5_Precomb.Text = "";
                textBox_w5TribWidth_Precomb.Text = "1.00";
                textBox_w5Start_Precomb.Text = textBox_w5End_Precomb.Text = "0.00";
                checkBox_w5Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same reset for w6, followed by Refreshing only.
        /// </summary>
        private void button_w6Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_w6Dead.Text = textBox_w6Live.Text = textBox_w6RLive.Text = textBox_w6Snow.Text = textBox_w6Wind.Text = textBox_w6Seismic.Text = "";
                textBox_w6TribWidth.Text = "1.00";
                textBox_w6Start.Text = textBox_w6End.Text = "0.00";
                checkBox_w6Full.Checked = false;
            }
            else
            {
                textBox_w6_Precomb.Text = "";
                textBox_w6TribWidth_Precomb.Text = "1.00";
                textBox_w6Start_Precomb.Text = textBox_w6End_Precomb.Text = "0.00";
                checkBox_w6Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Resets s1, which holds separate start and end values for each load case, so both sets of
        /// six boxes are blanked. In precombined mode s1 has one start load box and one end load
        /// box.
        /// </summary>
        private void button_s1Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_s1StartDead.Text = textBox_s1StartLive.Text = textBox_s1StartRLive.Text = textBox_s1StartSnow.Text = textBox_s1StartWind.Text = textBox_s1StartSeismic.Text = "";
                textBox_s1TribWidth.Text = "1.00";
                // End-side load boxes are cleared as well, so no start or end value is left behind
                // after the reset.
                textBox_s1EndDead.Text = textBox_s1EndLive.Text = textBox_s1EndRLive.Text = textBox_s1EndSnow.Text = textBox_s1EndWind.Text = textBox_s1EndSeismic.Text = "";
                textBox_s1Start.Text = textBox_s1End.Text = "0.00";
                checkBox_s1Full.Checked = false;
            }
            else
            {

                // Both precombined load boxes are blanked in a single chained assignment.
                textBox_s1StartLoad_Precomb.Text = textBox_s1EndLoad_Precomb.Text = "";
                textBox_s1TribWidth_Precomb.Text = "1.00";
                textBox_s1Start_Precomb.Text = textBox_s1End_Precomb.Text = "0.00";
                checkBox_s1Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same start-and-end reset for s2 in the selected mode.
        /// </summary>
        private void button_s2Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_s2StartDead.Text = textBox_s2StartLive.Text = textBox_s2StartRLive.Text = textBox_s2StartSnow.Text = textBox_s2StartWind.Text = textBox_s2StartSeismic.Text = "";
                textBox_s2TribWidth.Text = "1.00";
                textBox_s2EndDead.Text = textBox_s2EndLive.Text = textBox_s2EndRLive.Text = textBox_s2EndSnow.Text = textBox_s2EndWind.Text = textBox_s2EndSeismic.Text = "";
                textBox_s2Start.Text = textBox_s2End.Text = "0.00";
                checkBox_s2Full.Checked = false;
            }
            else
            {

                textBox_s2StartLoad_Precomb.Text = textBox_s2EndLoad_Precomb.Text = "";
                textBox_s2TribWidth_Precomb.Text = "1.00";
                textBox_s2Start_Precomb.Text = textBox_s2End_Precomb.Text = "0.00";
                checkBox_s2Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Same start-and-end reset for s3 in the selected mode.
        /// </summary>
        private void button_s3Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_s3StartDead.Text = textBox_s3StartLive.Text = textBox_s3StartRLive.Text = textBox_s3StartSnow.Text = textBox_s3StartWind.Text = textBox_s3StartSeismic.Text = "";
                textBox_s3TribWidth.Text = "1.00";
                textBox_s3EndDead.Text = textBox_s3EndLive.Text = textBox_s3EndRLive.Text = textBox_s3EndSnow.Text = textBox_s3EndWind.Text = textBox_s3EndSeismic.Text = "";
                textBox_s3Start.Text = textBox_s3End.Text = "0.00";
                checkBox_s3Full.Checked = false;
            }
            else
            {

                textBox_s3StartLoad_Precomb.Text = textBox_s3EndLoad_Precomb.Text = "";
                textBox_s3TribWidth_Precomb.Text = "1.00";
                textBox_s3Start_Precomb.Text = textBox_s3End_Precomb.Text = "0.00";
                checkBox_s3Full_Precomb.Checked = false;
            }
            Refreshing();
        }
        /// <summary>
        /// Resets point load P1. It has no TribWidth box, Full box or end position, so only the
        /// load boxes and the distance, set to "0.00", are reset.
        /// </summary>
        private void button_P1Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P1Dead.Text = textBox_P1Live.Text = textBox_P1RLive.Text = textBox_P1Snow.Text = textBox_P1Wind.Text = textBox_P1Seismic.Text = "";
                textBox_P1Dist.Text = "0.00";
            }
            else
            {
                textBox_P1_Precomb.Text = "";
                textBox_P1Dist_Precomb.Text = "0.00";
            }
            Refreshing();
        }
        /// <summary>
        /// Same reset for P2: its loads are blanked, its distance is set to "0.00" and Refreshing
        /// follows.
        /// </summary>
        private void button_P2Delete_Click(object sender, EventArgs e)
        {
            if (preCombined == "n")
            {
                textBox_P2Dead.Text = textBox_P2Live.Text = textBox_P2RLive.Text = textBox_P2Snow.Text = textBox_P2Wind.Text = textBox_P2Seismic.Text = "";
                textBox_P2Dist.Text = "0.00";
            }
            else
            {
                textBox_P2_Precomb.Text = "";
                textBox_P2Dist_Precomb.Text = "0.00";
            }
            Refreshing();
        }
    }
}
