/*
 * Clamps and reconciles the start and end positions typed for the w1–w6 loads on a beam segment,
 * both when a position box loses focus and when Enter is pressed in it. Each handler maps
 * segmentInLoads to a segment index 1–7 ("Span 1"–"Span 5", "L Cant", then any other value as 7).
 * It reads that segment's length from spanLength and the opposite position of the same load from
 * startEnd. A value past the segment length is cut back to the length. A start beyond the stored
 * end, or an end before the stored start, is copied into the partner box. After that, Refreshing
 * and then SaveUndo run.
 */
using System;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Analysis;
using CoreModel;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Handles keystrokes in the w2 start box. Keys other than digits, backspace, '.' and ','
        /// are blocked. Enter commits the value: it is checked against the segment length and the
        /// stored w2 end position. It reads and writes this.ActiveControl, so it relies on the
        /// focused control being this box.
        /// </summary>
        private void textBox_w2Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                // Third index of startEnd selects the segment and first index the load (2 here).
                // Start handlers read slot 2, the position the End box mirrors. For example, "Span
                // 3" gives maxLength = spanLength[3] and minLength = startEnd[2, 2, 3]. An
                // unmatched string such as an empty one falls through to index 7.
                if (segmentInLoads == "Span 1"){maxLength = spanLength[1];minLength = startEnd[2, 2, 1];}
                else if (segmentInLoads == "Span 2"){maxLength = spanLength[2];minLength = startEnd[2, 2, 2];}
                else if (segmentInLoads == "Span 3"){maxLength = spanLength[3];minLength = startEnd[2, 2, 3];}
                else if (segmentInLoads == "Span 4"){maxLength = spanLength[4];minLength = startEnd[2, 2, 4];}
                else if (segmentInLoads == "Span 5"){maxLength = spanLength[5];minLength = startEnd[2, 2, 5];}
                else if (segmentInLoads == "L Cant"){maxLength = spanLength[6];minLength = startEnd[2, 2, 6];}
                else{maxLength = spanLength[7];minLength = startEnd[2, 2, 7];}
                // Keycode 8 is backspace. Both '.' and ',' pass so either decimal mark can be
                // typed, and parsing later follows the current culture. Enter is not a digit, so
                // it is also marked handled and never inserted into the text.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                // The limit checks run only on Enter. Ordinary keystrokes just pass the filter
                // above, though the segment lookup still runs on every key.
                if(e.KeyChar == (char)Keys.Enter)
                {
                    // Only one branch can fire. With a span length of 6 and a stored end of 4,
                    // typing 7 gives "6.00" (F2 in the current culture), and the end box is left
                    // unchanged. Typing 5 copies "5" into the end box so both ends match. Typing 3
                    // changes neither box.
                    if (Convert.ToDouble(this.ActiveControl.Text, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if(Convert.ToDouble(this.ActiveControl.Text, CultureInfo.CurrentCulture)> minLength){textBox_w2End.Text = this.ActiveControl.Text;}
                    // Records the committed text after any clamping, so it holds the value
                    // actually left in the box.
                    textInControl = this.ActiveControl.Text;
                    // The view is refreshed before the undo snapshot, so SaveUndo runs after
                    // Refreshing has finished.
                    Refreshing();
                    SaveUndo();
                }             
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text == "")
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                }
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }         
        }

        /// <summary>
        /// Runs when the w3 start box loses focus. It applies the same clamp-and-copy rules as the
        /// Enter path, but reads textBox_w3Start directly instead of ActiveControl.
        /// </summary>
        private void textBox_w3Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                // minLength is the stored w3 position in startEnd slot 2 for the segment, not the
                // current text of the end box.
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[3, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[3, 2, 7]; }

                // NumberStyles.Number accepts leading or trailing spaces, a sign, the culture's
                // decimal mark and group separators. A value equal to maxLength is kept as typed,
                // since only a strictly greater value is clamped.
                if (double.Parse(textBox_w3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength) {
                    textBox_w3Start.Text = (maxLength.ToString("F2"));
                }
                else if (double.Parse(textBox_w3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength)
                {
                    textBox_w3End.Text = textBox_w3Start.Text;
                }
                // Refreshing and SaveUndo run on every successful parse, even when neither box
                // changed.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box is left without refresh, undo or message. Unparseable non-empty
                // text still refreshes and saves undo.
                if (textBox_w3Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key counterpart of textBox_w3Start_Leave. Key filtering is the same as for w2, and
        /// the w3 limits come from startEnd[3, 2, segment].
        /// </summary>
        private void textBox_w3Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[3, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[3, 2, 7]; }
                // Non-numeric keys are swallowed here, so text reaching the parse below normally
                // contains only digits, '.' and ','.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // A start above the span length is cut to it. Otherwise a start beyond the
                    // stored end is copied into textBox_w3End, so the end never ends up behind a
                    // freshly entered start.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w3End.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Unlike the w2 start handler, empty text is silently ignored here, and no message
                // box is shown for any parse failure.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w4 start box. It uses load index 4 in startEnd and copies
        /// into textBox_w4End.
        /// </summary>
        private void textBox_w4Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                // Segment-to-index mapping matching the other handlers: spans 1–5 map to
                // themselves, "L Cant" to 6 and anything else to 7.
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[4, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[4, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[4, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[4, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[4, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[4, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[4, 2, 7]; }

                // The clamp writes maxLength back as text with two decimals. Because of the
                // else-if, the clamped value is not compared against the end position in this same
                // call.
                if (double.Parse(textBox_w4Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){textBox_w4Start.Text = maxLength.ToString("F2");}
                else if (double.Parse(textBox_w4Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w4End.Text = textBox_w4Start.Text;}
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // A FormatException leaves the text as typed. Only a non-empty box triggers the
                // refresh and undo snapshot.
                if (textBox_w4Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key handler for the w4 start box. It reads the focused control's text and applies
        /// the w4 limits.
        /// </summary>
        private void textBox_w4Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[4, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[4, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[4, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[4, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[4, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[4, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[4, 2, 7]; }
                // Same character filter as the other handlers, so pasted text is the only way
                // letters reach the parse.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // For example, with spanLength 4.5 and a stored w4 end of 2, entering 3.2
                    // copies "3.2" into textBox_w4End, while entering 9 becomes "4.50".
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w4End.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Parse failures on non-empty text still commit whatever is in the box via
                // Refreshing and SaveUndo.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w5 start box, using startEnd[5, 2, segment] as the comparison
        /// value.
        /// </summary>
        private void textBox_w5Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[5, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[5, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[5, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[5, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[5, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[5, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[5, 2, 7]; }

                // The value is parsed twice, once per comparison. Both parses see the same text,
                // so they give the same number.
                if (double.Parse(textBox_w5Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){textBox_w5Start.Text = maxLength.ToString("F2");}
                else if (double.Parse(textBox_w5Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w5End.Text = textBox_w5Start.Text;}
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty w5 start box is left as is, and no undo entry is recorded for it.
                if (textBox_w5Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key handler for the w5 start box. It follows the same filter, clamp, copy and
        /// commit sequence as the w3 and w4 versions.
        /// </summary>
        private void textBox_w5Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[5, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[5, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[5, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[5, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[5, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[5, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[5, 2, 7]; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // The clamp replaces the focused control's text. The copy goes into
                    // textBox_w5End only when the start exceeds the stored end and does not exceed
                    // the span length.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w5End.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // With non-empty unparseable text, the refresh and undo still run, so the snapshot
                // includes that text.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Focus-loss handler for the w6 start box, with load index 6 in startEnd and textBox_w6End
        /// as the partner box.
        /// </summary>
        private void textBox_w6Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                // The segment lookup sits inside the try, but only FormatException is caught, so
                // any other exception from the lookup leaves this handler.
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[6, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[6, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[6, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[6, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[6, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[6, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[6, 2, 7]; }

                // A start exactly equal to the stored end is neither clamped nor copied, because
                // both comparisons are strict.
                if (double.Parse(textBox_w6Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){textBox_w6Start.Text = maxLength.ToString("F2");}
                else if (double.Parse(textBox_w6Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w6End.Text = textBox_w6Start.Text;}
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box produces no refresh, undo or message.
                if (textBox_w6Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key handler for the w6 start box. It relies on ActiveControl being textBox_w6Start
        /// when the key arrives.
        /// </summary>
        private void textBox_w6Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[6, 2, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[6, 2, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[6, 2, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[6, 2, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[6, 2, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[6, 2, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[6, 2, 7]; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // For example, on "L Cant" (index 6) with spanLength[6] = 1.5, entering 2
                    // gives "1.50". Entering 1 copies to the end box only if startEnd[6, 2, 6] is
                    // below 1.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minLength){textBox_w6End.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Parse failure on non-empty text follows the same commit path as success, without
                // changing either box.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w1 end box, the mirror of the start handlers. It compares
        /// against the stored w1 start and pulls the start box back when the end falls before it.
        /// Here the segment lookup runs before the try block.
        /// </summary>
        private void textBox_w1End_Leave(object sender, EventArgs e)
        {
            double maxLength = 0, minLength = 0;
            // End handlers read slot 1 of startEnd, the position the start box mirrors, so
            // minLength here is the stored start of load w1.
            if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[1, 1, 1]; }
            else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[1, 1, 2]; }
            else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[1, 1, 3]; }
            else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[1, 1, 4]; }
            else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[1, 1, 5]; }
            else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[1, 1, 6]; }
            else { maxLength = spanLength[7]; minLength = startEnd[1, 1, 7]; }
            try
            {
                // For example, with a stored start of 3 and a span length of 6, an end of 2 copies
                // "2" into textBox_w1Start. An end of 8 becomes "6.00". An end of 4 changes
                // neither box.
                if (double.Parse(textBox_w1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w1End.Text = maxLength.ToString("F2"); }
                else if (double.Parse(textBox_w1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w1Start.Text = textBox_w1End.Text; }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty end box is ignored. Any other unparseable text still refreshes and
                // saves undo.
                if (textBox_w1End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key handler for the w1 end box. It filters keys like the start handlers and, on
        /// Enter, applies the end-side rules to the focused control.
        /// </summary>
        private void textBox_w1End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[1, 1, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[1, 1, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[1, 1, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[1, 1, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[1, 1, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[1, 1, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[1, 1, 7]; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // The second comparison is "less than" because an end below the stored start
                    // drags the start box down to the same value.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){textBox_w1Start.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only non-empty text triggers the commit when parsing fails. Empty text is left
                // without any feedback.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w2 end box, using startEnd[2, 1, segment] as the stored
        /// start.
        /// </summary>
        private void textBox_w2End_Leave(object sender, EventArgs e)
        {
            double maxLength = 0, minLength = 0;
            if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[2, 1, 1]; }
            else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[2, 1, 2]; }
            else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[2, 1, 3]; }
            else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[2, 1, 4]; }
            else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[2, 1, 5]; }
            else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[2, 1, 6]; }
            else { maxLength = spanLength[7]; minLength = startEnd[2, 1, 7]; }
            try
            {
                // Clamping to the span length takes priority. A value inside the span only updates
                // textBox_w2Start when it lies before the stored start.
                if (double.Parse(textBox_w2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w2End.Text = maxLength.ToString("F2"); }
                else if (double.Parse(textBox_w2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w2Start.Text = textBox_w2End.Text; }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty w2 end box is skipped entirely on focus loss.
                if (textBox_w2End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        private void textBox_w2End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[2, 1, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[2, 1, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[2, 1, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[2, 1, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[2, 1, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[2, 1, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[2, 1, 7]; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (Convert.ToDouble(this.ActiveControl.Text, CultureInfo.CurrentCulture) > maxLength){this.ActiveControl.Text = maxLength.ToString("F2");}
                    else if (Convert.ToDouble(this.ActiveControl.Text, CultureInfo.CurrentCulture) < minLength){textBox_w2Start.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // In this handler, non-empty unparseable text shows the message, while an empty
                // box refreshes and saves undo. The w2 start handler pairs these two outcomes the
                // other way round.
                if (this.ActiveControl.Text != "")
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                }
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w3 end box, comparing against the stored w3 start in startEnd
        /// slot 1.
        /// </summary>
        private void textBox_w3End_Leave(object sender, EventArgs e)
        {
            double maxLength = 0, minLength = 0;
            if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[3, 1, 1]; }
            else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[3, 1, 2]; }
            else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[3, 1, 3]; }
            else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[3, 1, 4]; }
            else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[3, 1, 5]; }
            else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[3, 1, 6]; }
            else { maxLength = spanLength[7]; minLength = startEnd[3, 1, 7]; }
            try
            {
                // For example, with "Span 2", spanLength[2] = 5 and a stored start of 1.5, an end
                // of 1 sets textBox_w3Start to "1". An end of 5 is kept unchanged.
                if (double.Parse(textBox_w3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w3End.Text = maxLength.ToString("F2"); }
                else if (double.Parse(textBox_w3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w3Start.Text = textBox_w3End.Text; }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Parse failures with text present still reach Refreshing and SaveUndo.
                if (textBox_w3End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key handler for the w3 end box. It reads the focused control but writes the clamp
        /// result to textBox_w3End by name.
        /// </summary>
        private void textBox_w3End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[3, 1, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[3, 1, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[3, 1, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[3, 1, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[3, 1, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[3, 1, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[3, 1, 7]; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // The clamp targets textBox_w3End directly, so it lands in the right box even
                    // if focus has moved. The comparison still uses ActiveControl's text.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w3End.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w3Start.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text is ignored. Other unparseable text is committed as it stands.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w4 end box, using the stored w4 start from startEnd[4, 1,
        /// segment].
        /// </summary>
        private void textBox_w4End_Leave(object sender, EventArgs e)
        {
            double maxLength = 0, minLength = 0;
            if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[4, 1, 1]; }
            else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[4, 1, 2]; }
            else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[4, 1, 3]; }
            else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[4, 1, 4]; }
            else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[4, 1, 5]; }
            else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[4, 1, 6]; }
            else { maxLength = spanLength[7]; minLength = startEnd[4, 1, 7]; }
            try
            {
                // Neither box changes when the end equals the span length or equals the stored
                // start, because both tests are strict.
                if (double.Parse(textBox_w4End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w4End.Text = maxLength.ToString("F2"); }
                else if (double.Parse(textBox_w4End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w4Start.Text = textBox_w4End.Text; }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // No undo entry is created when the w4 end box is left empty.
                if (textBox_w4End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key handler for the w4 end box. It clamps textBox_w4End by name and copies into
        /// textBox_w4Start when the end falls before the stored start.
        /// </summary>
        private void textBox_w4End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double maxLength = 0, minLength = 0;
                if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[4, 1, 1]; }
                else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[4, 1, 2]; }
                else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[4, 1, 3]; }
                else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[4, 1, 4]; }
                else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[4, 1, 5]; }
                else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[4, 1, 6]; }
                else { maxLength = spanLength[7]; minLength = startEnd[4, 1, 7]; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (!(e.KeyChar == '.')) && (!(e.KeyChar == ',')))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // For example, with spanLength 3 and a stored start of 2.5, entering 4 writes
                    // "3.00" to textBox_w4End, and entering 1.25 copies "1.25" into
                    // textBox_w4Start.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w4End.Text = maxLength.ToString("F2");}
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w4Start.Text = this.ActiveControl.Text;}
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Same failure handling as the other end handlers apart from w2: only non-empty
                // text commits.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss handler for the w5 end box, the last of the end-side handlers here.
        /// </summary>
        private void textBox_w5End_Leave(object sender, EventArgs e)
        {
            double maxLength = 0, minLength = 0;
            // An unrecognised segmentInLoads value reads spanLength[7] and startEnd[5, 1, 7], the
            // same fallback slot every handler uses.
            if (segmentInLoads == "Span 1") { maxLength = spanLength[1]; minLength = startEnd[5, 1, 1]; }
            else if (segmentInLoads == "Span 2") { maxLength = spanLength[2]; minLength = startEnd[5, 1, 2]; }
            else if (segmentInLoads == "Span 3") { maxLength = spanLength[3]; minLength = startEnd[5, 1, 3]; }
            else if (segmentInLoads == "Span 4") { maxLength = spanLength[4]; minLength = startEnd[5, 1, 4]; }
            else if (segmentInLoads == "Span 5") { maxLength = spanLength[5]; minLength = startEnd[5, 1, 5]; }
            else if (segmentInLoads == "L Cant") { maxLength = spanLength[6]; minLength = startEnd[5, 1, 6]; }
            else { maxLength = spanLength[7]; minLength = startEnd[5, 1, 7]; }
            try
            {
                // The end is clamped to the segment length. Otherwise, an end before the stored w5
                // start copies into textBox_w5Start, keeping start at or below end after the
                // refresh.
                if (double.Parse(textBox_w5End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxLength){ textBox_w5End.Text = maxLength.ToString("F2"); }
                else if (double.Parse(textBox_w5End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minLength){ textBox_w5Start.Text = textBox_w5End.Text; }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box leaves state untouched, while other parse failures refresh and
                // record undo.
                if (textBox_w5End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
    }
}
