/*
 * Keeps the start and end position boxes of the constant precombination loads, plus
 * textBox_w1End_Precomb and textBox_w2End_Precomb, inside the length of the segment named by
 * segmentInLoads and in order with their paired boxes. Every box has a Leave handler and a
 * KeyPress handler that run the same check on the parsed value. The value is clamped down to
 * spanLength for that segment, or else compared with a stored bound from
 * startEndVariable_Precomb_Const or startEnd_Precomb and copied into the paired box when it passes
 * that bound. Start boxes push their end box forward, and end boxes pull their start box back.
 * Accepted or non-empty entries then call Refreshing followed by SaveUndo; KeyPress does this only
 * on Enter and also records the text in textInControl.
 */
using System;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Runs when focus leaves the first start box. The segment lookup sits inside the try here,
        /// unlike in the end-box handlers, but only FormatException is caught, so any other
        /// exception, such as OverflowException from a huge number, still leaves the method.
        /// </summary>
        private void textBox_s1Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, z;
                // Maps segmentInLoads to an index: "Span 1" to "Span 5" give 1 to 5, "L Cant"
                // gives 6, and any other text, null included, falls through to 7. k is that
                // segment's length and z is the stored entry at [1, 2, index], the bound past
                // which the end box is moved.
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[1, 2, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[1, 2, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[1, 2, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[1, 2, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[1, 2, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[1, 2, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[1, 2, 7]; }
                // Parses with NumberStyles.Number in the current culture, so the decimal and group
                // separators follow the user's locale.
                if (
                    double.Parse(textBox_s1Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    // Clamp to the segment length: with k = 6.0, typing 7.5 rewrites the box to
                    // "6.00" (two decimals, current culture). Because of the else-if, a clamped
                    // value is not also compared with z during this call.
                    textBox_s1Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (
                     double.Parse(textBox_s1Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                         System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // Reached only when z < value <= k: with z = 3, entering 4 copies "4" as typed
                    // into the end box so the end follows the start. A value at or below z leaves
                    // the end box alone.
                    textBox_s1End_Precomb_Const.Text = textBox_s1Start_Precomb_Const.Text;
                }
                // Both calls run for every parsed value, whether it was clamped, copied or left
                // unchanged, and the undo snapshot is taken after Refreshing.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box makes Parse throw and is skipped with no refresh or undo entry;
                // non-empty text that fails to parse still refreshes and saves undo.
                if (textBox_s1Start_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Filters keystrokes for the first start box and, on Enter, applies the same clamp and
        /// push as the Leave handler, but reads and writes ActiveControl.Text instead of naming the
        /// box.
        /// </summary>
        private void
            textBox_s1Start_Precomb_Const_KeyPress(object sender,
                KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Same segment mapping as the Leave handler; it runs on every key even though only
                // the Enter branch uses k and z.
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[1, 2, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[1, 2, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[1, 2, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[1, 2, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[1, 2, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[1, 2, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[1, 2, 7]; }
                // Only digits, backspace (8), '.' (46) and ',' (44) reach the box; any other
                // character is marked handled and dropped. Enter ('\r', 13) is not in that list,
                // so it is suppressed too, yet the check below still sees it in e.KeyChar.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // Parses the text the box already holds; the Enter character itself is never
                    // added to it.
                    if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        // Clamps the focused box to k, the same as the Leave handler.
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        // Pushes the end box forward when the entry passes z without exceeding k.
                        textBox_s1End_Precomb_Const.Text = ActiveControl.Text;
                    }
                    // textInControl receives the text after any clamp, before Refreshing runs.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only an Enter can reach this catch, because other keys never parse. An empty box
                // does nothing further, while unparsable non-empty text still refreshes and saves
                // undo.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same Leave check for the second start box, using row 2 of startEndVariable_Precomb_Const
        /// and pushing into textBox_s2End_Precomb_Const.
        /// </summary>
        private void textBox_s2Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, z;
                // Segment mapping as above, with z read from [2, 2, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[2, 2, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[2, 2, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[2, 2, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[2, 2, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[2, 2, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[2, 2, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[2, 2, 7]; }
                if (
                    double.Parse(textBox_s2Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    // With "L Cant" selected the limit is spanLength[6]; for example 12.345
                    // against a length of 10 becomes "10.00".
                    textBox_s2Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (
                     double.Parse(textBox_s2Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                         System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // Copies the typed text, not a reformatted number, so "4,50" stays "4,50" in
                    // the end box.
                    textBox_s2End_Precomb_Const.Text = textBox_s2Start_Precomb_Const.Text;
                }
                // Runs after both the clamp and the push, so the refresh sees the final pair of
                // values.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Clearing the box is not refreshed or recorded for undo.
                if (textBox_s2Start_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-driven version of the second start box check; all other keys are only filtered.
        /// </summary>
        private void
            textBox_s2Start_Precomb_Const_KeyPress(object sender,
                KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // k and z come from the same index table, reading [2, 2, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[2, 2, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[2, 2, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[2, 2, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[2, 2, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[2, 2, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[2, 2, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[2, 2, 7]; }
                // Same character filter as the other boxes: digits, backspace, '.' and ','.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // The Enter branch parses the focused control's current text.
                    if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        // End box is moved to the start value when that value lies above z.
                        textBox_s2End_Precomb_Const.Text = ActiveControl.Text;
                    }
                    // Stores the final text for later use elsewhere in the form.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text on Enter leaves the state untouched.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the third start box, against row 3 of startEndVariable_Precomb_Const and
        /// its partner textBox_s3End_Precomb_Const.
        /// </summary>
        private void textBox_s3Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, z;
                // Segment index 1 to 7 as before; z is [3, 2, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[3, 2, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[3, 2, 7]; }
                if (
                    double.Parse(textBox_s3Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    // For example, a length of 5.125 is written back as "5.13" because F2 rounds
                    // to two places.
                    textBox_s3Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (
                    double.Parse(textBox_s3Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // Entries between z and k drag the third end box up to the start.
                    textBox_s3End_Precomb_Const.Text = textBox_s3Start_Precomb_Const.Text;
                }
                // Refresh first, then record the undo step.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Unparsable but non-empty text is still refreshed and recorded.
                if (textBox_s3Start_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for the third start box.
        /// </summary>
        private void
            textBox_s3Start_Precomb_Const_KeyPress(object sender,
                KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Lookup for row 3 of the precombination table.
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[3, 2, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[3, 2, 7]; }
                // Letters, spaces and minus signs are dropped, so negative values cannot be typed
                // here.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        // Over-long entries are cut back to the segment length.
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        // Pushes textBox_s3End_Precomb_Const when the start passes z.
                        textBox_s3End_Precomb_Const.Text = ActiveControl.Text;
                    }
                    // Saved after the clamp or push has been applied.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Enter on an empty box does nothing.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Mirror of the start handlers for the first end box: z comes from [1, 1, index] and the
        /// test is reversed, pulling the start box back instead of pushing the end forward.
        /// </summary>
        private void textBox_s1End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            double k, z;
            // Segment mapping as in the start handlers, but outside the try.
            if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[1, 1, 1]; }
            else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[1, 1, 2]; }
            else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[1, 1, 3]; }
            else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[1, 1, 4]; }
            else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[1, 1, 5]; }
            else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[1, 1, 6]; }
            else { k = spanLength[7]; z = startEndVariable_Precomb_Const[1, 1, 7]; }
            try
            {
                // An end past the segment is clamped to k; for example 9 on a span of 8.0 becomes
                // "8.00".
                if (double.Parse(textBox_s1End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_s1End_Precomb_Const.Text = k.ToString("F2");
                }
                else if (
                    double.Parse(textBox_s1End_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < z)
                {
                    // Taken only when value <= k and value < z: with z = 5, entering 3 copies "3"
                    // into the start box so the start does not sit past the end. A value equal to
                    // z changes nothing.
                    textBox_s1Start_Precomb_Const.Text = textBox_s1End_Precomb_Const.Text;
                }
                // Refresh and undo run whether or not the start box was moved.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Skips refresh and undo only for an empty box.
                if (textBox_s1End_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-driven version of the first end box check.
        /// </summary>
        private void
            textBox_s1End_Precomb_Const_KeyPress(object sender,
                KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Reads [1, 1, index], the same bound the Leave handler uses.
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[1, 1, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[1, 1, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[1, 1, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[1, 1, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[1, 1, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[1, 1, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[1, 1, 7]; }
                // Keeps non-numeric characters out of the box.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // Compares the current text with the segment length first.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        // Writes the clamped value back into the focused box.
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Pulls the first start box back to the entered end value.
                        textBox_s1Start_Precomb_Const.Text = ActiveControl.Text;
                    }
                    // Kept after adjustment, before refresh and undo.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Non-empty failed parses still produce a refresh and an undo step.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// End-box check for the second pair, using [2, 1, index] and pulling
        /// textBox_s2Start_Precomb_Const.
        /// </summary>
        private void textBox_s2End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            double k, z;
            // Lookup outside the try, same index rule.
            if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[2, 1, 1]; }
            else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[2, 1, 2]; }
            else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[2, 1, 3]; }
            else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[2, 1, 4]; }
            else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[2, 1, 5]; }
            else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[2, 1, 6]; }
            else { k = spanLength[7]; z = startEndVariable_Precomb_Const[2, 1, 7]; }
            try
            {
                // Clamp first; the pull test below runs only when the value fits the segment.
                if (double.Parse(textBox_s2End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_s2End_Precomb_Const.Text = k.ToString("F2");
                }
                else if (
                     double.Parse(textBox_s2End_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                         System.Globalization.CultureInfo.CurrentCulture) < z)
                {
                    // With z = 2.5, an end of 1.0 copies "1.0" into the start box.
                    textBox_s2Start_Precomb_Const.Text = textBox_s2End_Precomb_Const.Text;
                }
                // Final values for the pair are refreshed, then saved for undo.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty box: nothing happens.
                if (textBox_s2End_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Filters keys and commits on Enter for the second end box.
        /// </summary>
        private void
            textBox_s2End_Precomb_Const_KeyPress(object sender,
                KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Bound from [2, 1, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[2, 1, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[2, 1, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[2, 1, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[2, 1, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[2, 1, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[2, 1, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[2, 1, 7]; }
                // Same allowed character set as every other box in this form.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // Parsed only on Enter.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Start box pulled back when the end drops below z.
                        textBox_s2Start_Precomb_Const.Text = ActiveControl.Text;
                    }
                    // Records the committed text.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Ignored when empty; refreshed otherwise.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// End-box check for the third pair, bound [3, 1, index], partner
        /// textBox_s3Start_Precomb_Const.
        /// </summary>
        private void textBox_s3End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            double k, z;
            // Same seven-way segment mapping.
            if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[3, 1, 1]; }
            else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[3, 1, 2]; }
            else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[3, 1, 3]; }
            else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[3, 1, 4]; }
            else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[3, 1, 5]; }
            else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[3, 1, 6]; }
            else { k = spanLength[7]; z = startEndVariable_Precomb_Const[3, 1, 7]; }
            try
            {
                // Clamp to k when the end passes the segment length.
                if (double.Parse(textBox_s3End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_s3End_Precomb_Const.Text = k.ToString("F2");
                }
                else if (
                    double.Parse(textBox_s3End_Precomb_Const.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < z)
                {
                    // Copies the end text into the third start box when the end falls below z.
                    textBox_s3Start_Precomb_Const.Text = textBox_s3End_Precomb_Const.Text;
                }
                // Refresh, then undo.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text is left without refresh or undo.
                if (textBox_s3End_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for the third end box.
        /// </summary>
        private void
            textBox_s3End_Precomb_Const_KeyPress(object sender,
                KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Bound from [3, 1, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEndVariable_Precomb_Const[3, 1, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEndVariable_Precomb_Const[3, 1, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEndVariable_Precomb_Const[3, 1, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEndVariable_Precomb_Const[3, 1, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEndVariable_Precomb_Const[3, 1, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEndVariable_Precomb_Const[3, 1, 6]; }
                else { k = spanLength[7]; z = startEndVariable_Precomb_Const[3, 1, 7]; }

                // Only digits, backspace, '.' and ',' are let through.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // Enter-only parse of the focused control.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Start box follows the end down.
                        textBox_s3Start_Precomb_Const.Text = ActiveControl.Text;
                    }
                    // Keeps the text after adjustment.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty box on Enter does nothing.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same end-box rule for textBox_w1End_Precomb, except the bound comes from
        /// startEnd_Precomb[1, 1, index] rather than the constant table, and the box pulled back is
        /// textBox_w1Start_Precomb.
        /// </summary>
        private void textBox_w1End_Precomb_Leave(object sender, EventArgs e)
        {
            double k, z;
            // Segment mapping reads startEnd_Precomb here.
            if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEnd_Precomb[1, 1, 1]; }
            else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEnd_Precomb[1, 1, 2]; }
            else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEnd_Precomb[1, 1, 3]; }
            else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEnd_Precomb[1, 1, 4]; }
            else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEnd_Precomb[1, 1, 5]; }
            else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEnd_Precomb[1, 1, 6]; }
            else { k = spanLength[7]; z = startEnd_Precomb[1, 1, 7]; }
            try
            {
                // With "Span 3" and spanLength[3] = 4, an entry of 4.2 becomes "4.00".
                if (double.Parse(textBox_w1End_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_w1End_Precomb.Text = k.ToString("F2");
                }
                else if (
                    double.Parse(textBox_w1End_Precomb.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < z)
                {
                    // Moves textBox_w1Start_Precomb down to the end value when the end is below z.
                    textBox_w1Start_Precomb.Text = textBox_w1End_Precomb.Text;
                }
                // Refresh and undo run on every successful parse.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text skips both calls.
                if (textBox_w1End_Precomb.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-driven version of the textBox_w1End_Precomb check.
        /// </summary>
        private void
            textBox_w1End_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Bound from startEnd_Precomb[1, 1, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEnd_Precomb[1, 1, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEnd_Precomb[1, 1, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEnd_Precomb[1, 1, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEnd_Precomb[1, 1, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEnd_Precomb[1, 1, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEnd_Precomb[1, 1, 6]; }
                else { k = spanLength[7]; z = startEnd_Precomb[1, 1, 7]; }
                // Same key filter as the constant-load boxes.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // Clamp test on the focused box.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Pulls the w1 start box back.
                        textBox_w1Start_Precomb.Text = ActiveControl.Text;
                    }
                    // Stored after the clamp or pull.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Failed parse of non-empty text still refreshes.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// End-box check for textBox_w2End_Precomb, bound startEnd_Precomb[2, 1, index], partner
        /// textBox_w2Start_Precomb.
        /// </summary>
        private void textBox_w2End_Precomb_Leave(object sender, EventArgs e)
        {
            double k, z;
            // Same lookup, row 2.
            if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEnd_Precomb[2, 1, 1]; }
            else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEnd_Precomb[2, 1, 2]; }
            else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEnd_Precomb[2, 1, 3]; }
            else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEnd_Precomb[2, 1, 4]; }
            else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEnd_Precomb[2, 1, 5]; }
            else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEnd_Precomb[2, 1, 6]; }
            else { k = spanLength[7]; z = startEnd_Precomb[2, 1, 7]; }
            try
            {
                // Clamp when the end passes the segment length.
                if (double.Parse(textBox_w2End_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_w2End_Precomb.Text = k.ToString("F2");
                }
                else if (
                    double.Parse(textBox_w2End_Precomb.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < z)
                {
                    // Start box follows the end down when the end falls below z.
                    textBox_w2Start_Precomb.Text = textBox_w2End_Precomb.Text;
                }
                // Refresh, then undo.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text leaves everything unchanged.
                if (textBox_w2End_Precomb.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-driven version of the textBox_w2End_Precomb check.
        /// </summary>
        private void
            textBox_w2End_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                // Bound from startEnd_Precomb[2, 1, index].
                if (segmentInLoads == "Span 1") { k = spanLength[1]; z = startEnd_Precomb[2, 1, 1]; }
                else if (segmentInLoads == "Span 2") { k = spanLength[2]; z = startEnd_Precomb[2, 1, 2]; }
                else if (segmentInLoads == "Span 3") { k = spanLength[3]; z = startEnd_Precomb[2, 1, 3]; }
                else if (segmentInLoads == "Span 4") { k = spanLength[4]; z = startEnd_Precomb[2, 1, 4]; }
                else if (segmentInLoads == "Span 5") { k = spanLength[5]; z = startEnd_Precomb[2, 1, 5]; }
                else if (segmentInLoads == "L Cant") { k = spanLength[6]; z = startEnd_Precomb[2, 1, 6]; }
                else { k = spanLength[7]; z = startEnd_Precomb[2, 1, 7]; }
                // Non-numeric keys are swallowed.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 &&
                e.KeyChar != 44) { e.Handled = true; }
                if (e.KeyChar == '\r')
                {
                    // Enter parses the current text.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        ActiveControl.Text = k.ToString("F2");
                    }
                    else if (
                        double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                            System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Pulls the w2 start box back to the end value.
                        textBox_w2Start_Precomb.Text = ActiveControl.Text;
                    }
                    // Final text kept in textInControl.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty box on Enter is ignored; any other failed parse still refreshes and saves
                // undo.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
    }
}
