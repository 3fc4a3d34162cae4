/*
 * Keeps the positions typed into the w3 to w6 start boxes and the w1 to w4 end boxes of the
 * precombined constant group within the length of the segment named by segmentInLoads. When an
 * entry passes a value stored in startEnd_Precomb_Const, it also moves the paired box along. Each
 * box has a Leave handler and a KeyPress handler that repeat the same segment lookup and checks;
 * the KeyPress one acts only on Enter and also filters typed characters. Both read the shared
 * fields segmentInLoads, spanLength and startEnd_Precomb_Const, write text back into the boxes,
 * and then call Refreshing followed by SaveUndo, so those calls see the adjusted texts. Only the
 * Enter path records the resulting text in textInControl.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using static CustomMessageBox.CustomMessageBox;

namespace SteelBm
{
    #region Class SteelBeam

    public partial class SteelBm : Form
    {
        #region Private Events

        #region Precombined Loads

        #region textBox_w3start_Precomb_Const

        /// <summary>
        /// Runs when focus leaves the w3 start box. An entry above the selected segment's length is
        /// clamped to that length. An entry within the length but above the value stored at [3, 2,
        /// segment] is copied into the w3 end box. The handler then refreshes and saves undo.
        /// </summary>
        private void textBox_w3Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // Only FormatException is caught, so an empty or malformed entry skips the clamp and
            // copy steps; any other exception type propagates out of the handler.
            try
            {

                // k is the length limit and z the stored comparison value, both picked by segment
                // name: Span 1 to Span 5 map to indices 1 to 5, L Cant to 6 and any other string
                // to 7, so index 0 is never read here.
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[3, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[3, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[3, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[3, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[3, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[3, 2, 6];
                }
                else
                {
                    // This fallback takes every name not matched above, not one specific label, so
                    // any unexpected segmentInLoads value is treated as index 7.
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[3, 2, 7];
                }

                // An entry above the segment length is replaced by the length with two decimals,
                // using the current culture's separator. For example, with k = 6 an entry of 7.5
                // becomes 6.00, and the end box is then left unchanged because the copy is in the
                // else branch.
                if (double.Parse(textBox_w3Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_w3Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w3Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // Reached only when the entry is within the length. With k = 6 and z = 4, an
                    // entry of 5 passes the first test, exceeds z and is copied as typed, so the
                    // end box also reads 5. z comes from the array, not from the end box, so it
                    // holds whatever the array had when the handler began.
                    textBox_w3End_Precomb_Const.Text = textBox_w3Start_Precomb_Const.Text;
                }

                // Both calls run after any text change above, so the clamped or copied values are
                // already in the boxes when Refreshing starts; SaveUndo always follows Refreshing.
                Refreshing(); SaveUndo();
            }
            catch (System.FormatException)
            {
                // double.Parse throws FormatException for an empty box, and that case is ignored
                // here. Any other unparsable text, such as a lone separator, still triggers the
                // refresh and undo save, just without the clamp or copy.
                if (textBox_w3Start_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Handles keystrokes in the w3 start box. It blocks characters other than digits,
        /// backspace and the two separators, and on Enter applies the Leave handler's clamp and
        /// copy to the focused control's text.
        /// </summary>
        private void textBox_w3Start_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The segment lookup runs on every keystroke, before the filter, even though k and
                // z are used only when Enter is pressed.
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[3, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[3, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[3, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[3, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[3, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[3, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[3, 2, 7];
                }

                // Marking the event handled keeps the character out of the box; character 8 is
                // backspace. Enter ('\r') is not in the allowed set, so it is also marked handled
                // here before the branch below reacts to it.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // KeyPress fires before the typed character is applied, so on Enter the text is
                // exactly what had been typed so far.
                if (e.KeyChar == '\r')
                {
                    // The text is read through the form's ActiveControl rather than the named box,
                    // so this relies on the w3 start box holding focus when the key event arrives.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        textBox_w3End_Precomb_Const.Text = this.ActiveControl.Text;
                    }
                    // Stored after the clamp or copy, so textInControl holds the possibly
                    // rewritten text, for example 6.00 rather than the 7.5 that was typed.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                // As in the Leave handler, an empty focused control is ignored and other
                // unparsable text still triggers the refresh. The key filter does not stop a text
                // such as a single comma from reaching this point.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }

        #endregion

        #region textBox_w4start_Precomb_Const

        /// <summary>
        /// Same rules as the w3 start Leave handler. The limit comes from spanLength, the
        /// comparison from startEnd_Precomb_Const[4, 2, segment], and the w4 end box receives the
        /// copied value.
        /// </summary>
        private void textBox_w4Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {

                // Segment name to index: Span 1 is 1 through Span 5 is 5, L Cant is 6 and anything
                // else is 7; the same index selects both k and z.
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    // The stored value at [4, 2, n] is the bound the start is kept at or below.
                    z = startEnd_Precomb_Const[4, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[4, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[4, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[4, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[4, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[4, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[4, 2, 7];
                }

                // For a segment 8 long, an entry of 9 is rewritten as 8.00. An entry of exactly 8
                // is not greater than k and goes on to the comparison with z.
                if (double.Parse(textBox_w4Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_w4Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w4Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // With z = 3 and an entry of 5, the end box is set to 5. An entry equal to z
                    // leaves the end box alone because the test is strictly greater.
                    textBox_w4End_Precomb_Const.Text = textBox_w4Start_Precomb_Const.Text;
                }

                Refreshing(); SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text raises FormatException and nothing more happens; non-empty unparsable
                // text still refreshes and saves undo.
                if (textBox_w4Start_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Enter-key counterpart of the w4 start Leave handler, with the same character filter as
        /// the other KeyPress handlers in this set.
        /// </summary>
        private void textBox_w4Start_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[4, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[4, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[4, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[4, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[4, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[4, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[4, 2, 7];
                }

                // Digits, backspace, '.' and ',' are let through. Letters, spaces and a minus sign
                // are dropped, so a negative value cannot be typed in directly.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Other allowed keys only edit the text; nothing is checked or refreshed until
                // Enter arrives.
                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        // The focused box is overwritten with the limit in F2 form, so a later
                        // Leave on the same box parses that rounded text.
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        textBox_w4End_Precomb_Const.Text = this.ActiveControl.Text;
                    }
                    // Recorded only on this Enter path; none of the Leave handlers assign
                    // textInControl.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only FormatException is handled here; the empty check keeps a cleared box from
                // triggering Refreshing and SaveUndo.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }

        #endregion

        #region textBox_w5start_Precomb_Const

        /// <summary>
        /// w5 start Leave handler. The limit comes from spanLength and the comparison from
        /// startEnd_Precomb_Const[5, 2, segment]. A larger entry is clamped; an entry above the
        /// comparison value is copied into the w5 end box.
        /// </summary>
        private void textBox_w5Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {

                double k, z;
                // An unmatched segmentInLoads, including an empty or null string, falls through to
                // index 7.
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[5, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[5, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[5, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[5, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[5, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[5, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[5, 2, 7];
                }

                // Parsing uses NumberStyles.Number with the current culture. That accepts
                // surrounding white space, a leading or trailing sign, and group and decimal
                // separators as that culture defines them.
                if (double.Parse(textBox_w5Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_w5Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w5Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // The start text is copied exactly as entered, not reformatted, so the end box
                    // may read 5 where a clamped value would read 5.00.
                    textBox_w5End_Precomb_Const.Text = textBox_w5Start_Precomb_Const.Text;
                }

                // Runs after the clamp or copy, so Refreshing sees the adjusted w5 boxes.
                Refreshing(); SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box is skipped; other unparsable text still refreshes and saves undo.
                if (textBox_w5Start_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Keystroke handler for the w5 start box: filters characters and, on Enter, applies the w5
        /// limit and the copy into the w5 end box.
        /// </summary>
        private void textBox_w5Start_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[5, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[5, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[5, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[5, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[5, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[5, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[5, 2, 7];
                }

                // Any key outside digits, backspace, '.' and ',' is swallowed, including Enter
                // itself, which is still acted on below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Only Enter validates and refreshes; every other key leaves the stored state
                // untouched.
                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        // The limit replaces the text with two decimals, for example 4.00 for a
                        // segment 4 long.
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        textBox_w5End_Precomb_Const.Text = this.ActiveControl.Text;
                    }
                    // Captured after any rewrite of the focused box, so it reflects the final
                    // text.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Same catch rule as the Leave handler, applied to the focused control's text.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }

        #endregion

        #region textBox_w6start_Precomb_Const

        /// <summary>
        /// w6 start Leave handler. It clamps to the segment length, or copies into the w6 end box
        /// when the entry exceeds startEnd_Precomb_Const[6, 2, segment].
        /// </summary>
        private void textBox_w6Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {

                double k, z;
                // The index chosen here feeds both spanLength and the third index of
                // startEnd_Precomb_Const, so the two values always belong to the same segment.
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[6, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[6, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[6, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[6, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[6, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[6, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[6, 2, 7];
                }

                // The clamp and the copy exclude each other: a clamped entry never reaches the
                // comparison with z.
                if (double.Parse(textBox_w6Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                {
                    textBox_w6Start_Precomb_Const.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w6Start_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                {
                    // With k = 10, z = 2 and an entry of 3, the end box becomes 3. With an entry
                    // of 2 nothing is copied.
                    textBox_w6End_Precomb_Const.Text = textBox_w6Start_Precomb_Const.Text;
                }

                // Runs on every successful parse, even when neither box changed.
                Refreshing(); SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text does nothing; other malformed text still refreshes and saves undo.
                if (textBox_w6Start_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Enter-key handler for the w6 start box, mirroring the w6 Leave handler on the focused
        /// control.
        /// </summary>
        private void textBox_w6Start_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[6, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[6, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[6, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[6, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[6, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[6, 2, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[6, 2, 7];
                }

                // Backspace is allowed as character 8; both separators are allowed whichever one
                // the current culture uses for decimals.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // On Enter the typed text is validated, and the paired box may be updated before
                // refreshing.
                if (e.KeyChar == '\r')
                {
                    // The focused control's text is parsed twice, once per test, with identical
                    // settings, so both tests see the same number.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > z)
                    {
                        textBox_w6End_Precomb_Const.Text = this.ActiveControl.Text;
                    }
                    // Set before Refreshing, so textInControl already holds the final text when
                    // Refreshing runs.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Unparsable non-empty text in the focused control still triggers the refresh and
                // undo save.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }

        #endregion

        /// <summary>
        /// Mirror of the start handlers for the w1 end box. An entry above the segment length is
        /// clamped to it. An entry below the value stored at [1, 1, segment] is copied into the w1
        /// start box, so the comparison runs the other way.
        /// </summary>
        private void textBox_w1End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // Here the segment lookup sits outside the try block; it does no parsing, so its
            // placement does not change which exceptions are caught.
            double k, z;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
                z = startEnd_Precomb_Const[1, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
                z = startEnd_Precomb_Const[1, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
                z = startEnd_Precomb_Const[1, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
                z = startEnd_Precomb_Const[1, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
                z = startEnd_Precomb_Const[1, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
                z = startEnd_Precomb_Const[1, 1, 6];
            }
            else
            {
                k = spanLength[7];
                z = startEnd_Precomb_Const[1, 1, 7];
            }
            try
            {
                // Example with k = 6 and z = 2: an entry of 7 becomes 6.00, 1.5 is copied into the
                // start box, and 4 changes neither box.
                if (double.Parse(textBox_w1End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                { textBox_w1End_Precomb_Const.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w1End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                { textBox_w1Start_Precomb_Const.Text = textBox_w1End_Precomb_Const.Text; }
                // Both calls follow any clamp or copy, so the w1 boxes are final before
                // Refreshing.
                Refreshing(); SaveUndo();
            }
            catch (FormatException)
            {
                // An empty w1 end box is ignored; other unparsable text still refreshes and saves
                // undo.
                if (textBox_w1End_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }

        }
        /// <summary>
        /// Keystroke handler for the w1 end box. It filters characters and, on Enter, clamps to the
        /// segment length or copies a value below startEnd_Precomb_Const[1, 1, segment] into the w1
        /// start box.
        /// </summary>
        private void textBox_w1End_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[1, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[1, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[1, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[1, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[1, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[1, 1, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[1, 1, 7];
                }

                // Non-numeric keys are swallowed, so letters and a minus sign never reach the box
                // by typing.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Nothing else in this handler runs unless the key was Enter.
                if (e.KeyChar == '\r')
                {
                    // An entry above k is replaced by k in F2 form, and the lower-bound test is
                    // then skipped.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Copies the focused text unchanged into the w1 start box when it is
                        // strictly below z; an entry equal to z copies nothing.
                        textBox_w1Start_Precomb_Const.Text = this.ActiveControl.Text;
                    }

                    // Captured after the possible clamp, so it holds the final text of the focused
                    // box.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();

                }
            }
            catch (System.FormatException)
            {
                // The empty check keeps a cleared box from refreshing.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }

        }
        /// <summary>
        /// w2 end Leave handler. It clamps to the segment length, or copies an entry below
        /// startEnd_Precomb_Const[2, 1, segment] into the w2 start box.
        /// </summary>
        private void textBox_w2End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // Span 1 to Span 5 select indices 1 to 5, L Cant selects 6, and any other name selects
            // 7.
            double k, z;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
                z = startEnd_Precomb_Const[2, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
                z = startEnd_Precomb_Const[2, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
                z = startEnd_Precomb_Const[2, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
                z = startEnd_Precomb_Const[2, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
                z = startEnd_Precomb_Const[2, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
                z = startEnd_Precomb_Const[2, 1, 6];
            }
            else
            {
                k = spanLength[7];
                z = startEnd_Precomb_Const[2, 1, 7];
            }

            // The extra braces inside the try only group statements; they do not change what is
            // caught.
            try
            {
                {
                    // For k = 12 and z = 3, an entry of 15 becomes 12.00, an entry of 1 moves the
                    // start box to 1, and 3 is left as is.
                    if (double.Parse(textBox_w2End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    { textBox_w2End_Precomb_Const.Text = k.ToString("F2"); }
                    else if (double.Parse(textBox_w2End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                    { textBox_w2Start_Precomb_Const.Text = textBox_w2End_Precomb_Const.Text; }
                    // Refreshing and SaveUndo run whichever branch was taken, including when
                    // neither was.
                    Refreshing(); SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text does nothing; other malformed text still refreshes and saves undo.
                if (textBox_w2End_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Enter-key counterpart of the w2 end Leave handler, working on the focused control's
        /// text.
        /// </summary>
        private void textBox_w2End_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[2, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[2, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[2, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[2, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[2, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[2, 1, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[2, 1, 7];
                }

                // The same four-way filter as the other handlers: digits, backspace, '.' and ','.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Validation, copy, textInControl update and refresh all happen only on Enter.
                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // The w2 start box receives the end text as typed, not reformatted.
                        textBox_w2Start_Precomb_Const.Text = this.ActiveControl.Text;
                    }

                    // Holds the focused text after any clamp to k.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Cleared text is ignored; other unparsable text still refreshes.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// w3 end Leave handler. It clamps to the segment length, or copies an entry below
        /// startEnd_Precomb_Const[3, 1, segment] into the w3 start box.
        /// </summary>
        private void textBox_w3End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // The lookup reads fields only, so it is kept outside the try without affecting the
            // catch.
            double k, z;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
                z = startEnd_Precomb_Const[3, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
                z = startEnd_Precomb_Const[3, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
                z = startEnd_Precomb_Const[3, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
                z = startEnd_Precomb_Const[3, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
                z = startEnd_Precomb_Const[3, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
                z = startEnd_Precomb_Const[3, 1, 6];
            }
            else
            {
                k = spanLength[7];
                z = startEnd_Precomb_Const[3, 1, 7];
            }

            try
            {
                // With k = 5 and z = 1, an entry of 0.5 is copied into the start box, while 6
                // becomes 5.00 and the start box is left alone.
                if (double.Parse(textBox_w3End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                { textBox_w3End_Precomb_Const.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w3End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                { textBox_w3Start_Precomb_Const.Text = textBox_w3End_Precomb_Const.Text; }
                // Runs after the adjustment so the refreshed state includes any copied start
                // value.
                Refreshing(); SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text does nothing; other unparsable text still refreshes and saves undo.
                if (textBox_w3End_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Keystroke handler for the w3 end box, applying the w3 end rules to the focused control
        /// on Enter.
        /// </summary>
        private void textBox_w3End_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[3, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[3, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[3, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[3, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[3, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[3, 1, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[3, 1, 7];
                }

                // Characters other than digits, backspace and the two separators are swallowed.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Only Enter leads to validation and refreshing.
                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Strictly below z: an entry equal to the stored value leaves the w3 start
                        // box unchanged.
                        textBox_w3Start_Precomb_Const.Text = this.ActiveControl.Text;
                    }

                    // Captured after the clamp or copy, before Refreshing.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();

                }
            }
            catch (FormatException)
            {
                // An empty focused box is ignored; other unparsable text still refreshes.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// w4 end Leave handler. It clamps to the segment length, or copies an entry below
        /// startEnd_Precomb_Const[4, 1, segment] into the w4 start box.
        /// </summary>
        private void textBox_w4End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // Segment lookup as elsewhere in this file; names other than Span 1 to Span 5 and L
            // Cant resolve to index 7.
            double k, z;
            if (segmentInLoads == "Span 1")
            {
                k = spanLength[1];
                z = startEnd_Precomb_Const[4, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                k = spanLength[2];
                z = startEnd_Precomb_Const[4, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                k = spanLength[3];
                z = startEnd_Precomb_Const[4, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                k = spanLength[4];
                z = startEnd_Precomb_Const[4, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                k = spanLength[5];
                z = startEnd_Precomb_Const[4, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                k = spanLength[6];
                z = startEnd_Precomb_Const[4, 1, 6];
            }
            else
            {
                k = spanLength[7];
                z = startEnd_Precomb_Const[4, 1, 7];
            }

            try
            {
                // For k = 9 and z = 4, an entry of 10 becomes 9.00, 3 is copied into the start
                // box, and 4 changes nothing.
                if (double.Parse(textBox_w4End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                { textBox_w4End_Precomb_Const.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w4End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                { textBox_w4Start_Precomb_Const.Text = textBox_w4End_Precomb_Const.Text; }
                // Follows the adjustment so the w4 boxes are final before Refreshing.
                Refreshing(); SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text does nothing; other malformed text still refreshes and saves undo.
                if (textBox_w4End_Precomb_Const.Text != "") { Refreshing(); SaveUndo(); }
            }
        }
        /// <summary>
        /// Enter-key handler for the w4 end box, matching its Leave handler on the focused control.
        /// </summary>
        private void textBox_w4End_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, z;
                if (segmentInLoads == "Span 1")
                {
                    k = spanLength[1];
                    z = startEnd_Precomb_Const[4, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    k = spanLength[2];
                    z = startEnd_Precomb_Const[4, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    k = spanLength[3];
                    z = startEnd_Precomb_Const[4, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    k = spanLength[4];
                    z = startEnd_Precomb_Const[4, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    k = spanLength[5];
                    z = startEnd_Precomb_Const[4, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    k = spanLength[6];
                    z = startEnd_Precomb_Const[4, 1, 6];
                }
                else
                {
                    k = spanLength[7];
                    z = startEnd_Precomb_Const[4, 1, 7];
                }

                // Blocks every key outside digits, backspace, '.' and ',', including Enter, which
                // is still handled below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // The rest of the handler runs only for Enter.
                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < z)
                    {
                        // Moves the w4 start box down to the end entry when that entry is below z.
                        textBox_w4Start_Precomb_Const.Text = this.ActiveControl.Text;
                    }

                    // Records the final text of the focused control after any clamp.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(); SaveUndo();

                }
            }
            catch (FormatException)
            {
                // Same rule as every other catch here: skip when empty, otherwise refresh and save
                // undo.
                if (this.ActiveControl.Text != "") { Refreshing(); SaveUndo(); }
            }
        }

        #endregion

        #endregion
    }

    #endregion


}
