/*
 * Keeps the start and end text boxes of three pairs (s1, s2, s3), plus a matching Precomb set,
 * inside the length of the span named by segmentInLoads and in order with each other. Leave
 * handlers check a box when focus moves away. KeyPress handlers filter keystrokes and run the same
 * check when Enter is pressed. Each check looks up the span length in spanLength and a bound in
 * startEndVariable or startEndVariable_Precomb, indexed by pair, by 2 for start boxes or 1 for end
 * boxes, and by span. A value above the span length is clamped to it, a start above its bound is
 * copied into its end box, and an end below its bound is copied into its start box. After that,
 * Refreshing and then SaveUndo run, and the panel paint handler redraws through Render.
 */
using System;
using System.Windows.Forms;

namespace SteelBm
{

    public partial class SteelBm : Form
    {
        #region EVENT HANDLER

        /// <summary>
        /// Checks the s2 start box when focus leaves it. segmentInLoads picks the span: "Span 1" to
        /// "Span 5" map to indexes 1 to 5, "L Cant" maps to 6, and any other value, including null,
        /// falls through to 7. Worked case with spanLength 6 and a bound of 4: typing 7 sets the
        /// box to "6.00", typing 5 copies "5" into textBox_s2End, and typing 3 leaves both boxes as
        /// they are. Refreshing and SaveUndo run in all three cases.
        /// </summary>
        private void textBox_s2Start_Leave(object sender, EventArgs e)
        {
            // Only FormatException is caught. Empty text does nothing at all, with no refresh and
            // no undo entry. Non-empty text that fails to parse, such as "1.2.3" or a lone ",",
            // skips the range checks but is still refreshed and saved to undo.
            try
            {
                double thisSpan, zeigerMax;
                // The bound is read here, before Refreshing is called below, so it holds the value
                // it had before this edit is applied. startEndVariable[2, 2, span] is the stored
                // value an s2 start is compared against.
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable[2, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable[2, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable[2, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable[2, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable[2, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable[2, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable[2, 2, 7]; }
                // Parsing uses the current culture, so whether a dot or a comma is the decimal
                // separator depends on the machine's settings. The text is parsed again in the
                // else-if rather than stored, and both comparisons see the same string.
                if (double.Parse(textBox_s2Start.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    // Clamped to the span length with two decimals. Because this branch excludes
                    // the else-if, the end box is not touched in the same call.
                    textBox_s2Start.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s2Start.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                {
                    // Copies the raw text, not a reformatted number, so the end box gets exactly
                    // what was typed; for example, "5,5" stays "5,5".
                    textBox_s2End.Text = textBox_s2Start.Text;
                }
                // Refreshing runs before SaveUndo, so the undo entry is taken after the refresh
                // has seen the new text.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s2Start.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Filters keystrokes for the s2 start box and, on Enter, runs the same clamp-or-copy check
        /// as textBox_s2Start_Leave. The span and bound are looked up on every key, although they
        /// are used only when Enter arrives.
        /// </summary>
        private void textBox_s2Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A FormatException can come only from the Enter branch, since no parsing happens
            // anywhere else. Enter on an empty box does nothing; on unparseable text it refreshes
            // and saves without the range checks.
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable[2, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable[2, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable[2, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable[2, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable[2, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable[2, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable[2, 2, 7]; }

                // Lets through only backspace (8), '.' (46), ',' (44) and digits; anything else is
                // marked handled, so the box never receives it. Enter (13) is not in that list, so
                // it is also marked handled, but the check below still runs for it. Minus signs
                // are blocked here, although NumberStyles.Number parsing would accept one.
                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // Reads ActiveControl rather than textBox_s2Start, so the check relies on the
                    // form's active control being this box when the key arrives. Example: span 10,
                    // bound 8, text "9" and Enter. 9 is not above 10 but is above 8, so
                    // textBox_s2End becomes "9".
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                    {
                        textBox_s2End.Text = ActiveControl.Text;
                    }
                    // Records the text after any clamping, so a clamped entry stores "6.00" rather
                    // than the typed value.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }

            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }

        /// <summary>
        /// Same check as textBox_s2Start_Leave, applied to the s3 start box. The bound comes from
        /// startEndVariable[3, 2, span], and textBox_s3End is the box that receives a copied value.
        /// </summary>
        private void textBox_s3Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable[3, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable[3, 2, 7]; }
                // Example with spanLength 5 and a bound of 2.5: "5.01" becomes "5.00", "3" is
                // copied to textBox_s3End, and "2" changes nothing. "2.5" is not above the bound
                // either, so it is also left alone.
                if (double.Parse(textBox_s3Start.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s3Start.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s3Start.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                {
                    // Only the end box is moved and the start keeps the typed value, so after this
                    // both boxes hold the same text.
                    textBox_s3End.Text = textBox_s3Start.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s3Start.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Enter-key counterpart of textBox_s3Start_Leave. It filters keys the same way as the s2
        /// start box, and on Enter it clamps to the span or pushes the value into textBox_s3End.
        /// </summary>
        private void textBox_s3Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable[3, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable[3, 2, 7]; }

                // Letters, spaces and minus are swallowed here. Control keys such as Enter are
                // swallowed too, since 13 is not among the allowed codes.
                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // The comparison and the copy both use ActiveControl.Text, while the copy
                    // target is always textBox_s3End.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                    {
                        textBox_s3End.Text = ActiveControl.Text;
                    }
                    // Same record of the final text as in the s2 handler, made after clamping and
                    // copying.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Mirrors the start handlers for the s1 end box. An end above the span length is clamped
        /// to it, and an end below startEndVariable[1, 1, span] is copied into textBox_s1Start, so
        /// the start box does not stay above the end. The span lookup sits outside the try here. It
        /// cannot raise a FormatException, so the catch covers the same cases as in the start
        /// handlers.
        /// </summary>
        private void textBox_s1End_Leave(object sender, EventArgs e)
        {
            double thisSpan, zeigerMin;
            // zeigerMin uses second index 1, where the start handlers use 2, so end boxes are
            // compared against a different stored value than start boxes.
            if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable[1, 1, 1]; }
            else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable[1, 1, 2]; }
            else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable[1, 1, 3]; }
            else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable[1, 1, 4]; }
            else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable[1, 1, 5]; }
            else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable[1, 1, 6]; }
            else { thisSpan = spanLength[7]; zeigerMin = startEndVariable[1, 1, 7]; }
            try
            {
                // Example with spanLength 8 and a bound of 3: typing 9 sets "8.00", typing 2 is
                // below 3 so textBox_s1Start is also set to "2", and typing 5 changes nothing.
                // Typing 0 is below any positive bound and is copied to the start box the same
                // way.
                if (double.Parse(textBox_s1End.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s1End.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s1End.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                {
                    // The test is strictly less than, so an end equal to the bound leaves the
                    // start box alone.
                    textBox_s1Start.Text = textBox_s1End.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s1End.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// On Enter, runs the s1 end check on the active control. It uses the same key filter as
        /// the start boxes: backspace, '.', ',' and digits reach the box, and everything else is
        /// swallowed.
        /// </summary>
        private void textBox_s1End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMin;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable[1, 1, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable[1, 1, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable[1, 1, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable[1, 1, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable[1, 1, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable[1, 1, 6]; }
                else { thisSpan = spanLength[7]; zeigerMin = startEndVariable[1, 1, 7]; }


                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // Example: span 8, bound 3, text "2,5" in a culture whose decimal separator is
                    // a comma, then Enter. 2.5 is below 3, so textBox_s1Start becomes "2,5".
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                    {
                        textBox_s1Start.Text = ActiveControl.Text;
                    }
                    // Stored after the checks, so it matches whatever the active box ends up
                    // showing.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Checks the s2 end box when focus leaves it. It clamps to spanLength for the chosen span
        /// and, when the end is below startEndVariable[2, 1, span], copies it into textBox_s2Start.
        /// It pairs with textBox_s2Start_Leave, which pushes the other way.
        /// </summary>
        private void textBox_s2End_Leave(object sender, EventArgs e)
        {
            double thisSpan, zeigerMin;
            if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable[2, 1, 1]; }
            else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable[2, 1, 2]; }
            else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable[2, 1, 3]; }
            else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable[2, 1, 4]; }
            else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable[2, 1, 5]; }
            else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable[2, 1, 6]; }
            else { thisSpan = spanLength[7]; zeigerMin = startEndVariable[2, 1, 7]; }
            try
            {
                // Clamping takes precedence over the copy: once the value is above the span, the
                // else-if is skipped and the start box is left as it is.
                if (double.Parse(textBox_s2End.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s2End.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s2End.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                {
                    // Both boxes hold the same text after this copy.
                    textBox_s2Start.Text = textBox_s2End.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s2End.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Enter-key form of textBox_s2End_Leave for the s2 end box. Here the span and bound
        /// lookups sit inside the try, unlike in the Leave handler.
        /// </summary>
        private void textBox_s2End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMin;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable[2, 1, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable[2, 1, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable[2, 1, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable[2, 1, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable[2, 1, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable[2, 1, 6]; }
                else { thisSpan = spanLength[7]; zeigerMin = startEndVariable[2, 1, 7]; }

                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // ActiveControl.Text is parsed once per comparison. If the text cannot be
                    // parsed, the first call already throws and neither branch runs.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                    {
                        textBox_s2Start.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }

        /// <summary>
        /// Checks the s3 end box when focus leaves it. The bound comes from startEndVariable[3, 1,
        /// span], and textBox_s3Start is moved down to the end value when the end falls below that
        /// bound.
        /// </summary>
        private void textBox_s3End_Leave(object sender, EventArgs e)
        {
            double thisSpan, zeigerMin;
            if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable[3, 1, 1]; }
            else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable[3, 1, 2]; }
            else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable[3, 1, 3]; }
            else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable[3, 1, 4]; }
            else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable[3, 1, 5]; }
            else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable[3, 1, 6]; }
            else { thisSpan = spanLength[7]; zeigerMin = startEndVariable[3, 1, 7]; }

            try
            {
                // Example with spanLength 4 and a bound of 1.5: "4.5" becomes "4.00", "1" is
                // copied to textBox_s3Start, and "1.5" equals the bound, so it changes nothing.
                if (double.Parse(textBox_s3End.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s3End.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s3End.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                {
                    textBox_s3Start.Text = textBox_s3End.Text;
                }
                // As in the other handlers, any clamp or copy done above is already in the boxes
                // when Refreshing runs.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s3End.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Filters keys for the s3 end box. On Enter it clamps to the span or copies the value into
        /// textBox_s3Start, then records the text in textInControl.
        /// </summary>
        private void textBox_s3End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMin;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable[3, 1, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable[3, 1, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable[3, 1, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable[3, 1, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable[3, 1, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable[3, 1, 6]; }
                else { thisSpan = spanLength[7]; zeigerMin = startEndVariable[3, 1, 7]; }

                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // Works on ActiveControl, so it is the text of the focused box that is tested.
                    // textBox_s3Start is always the target of the copy.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                    {
                        textBox_s3Start.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Same start-box check for the Precomb s1 start box. The span length still comes from
        /// spanLength, shared with the other boxes, while the bound comes from
        /// startEndVariable_Precomb[1, 2, span] and any copy goes to textBox_s1End_Precomb.
        /// </summary>
        private void textBox_s1Start_Precomb_Leave(object sender, EventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable_Precomb[1, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable_Precomb[1, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable_Precomb[1, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable_Precomb[1, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable_Precomb[1, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable_Precomb[1, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable_Precomb[1, 2, 7]; }
                // Example with spanLength 12 and a Precomb bound of 6: "12.5" becomes "12.00", "7"
                // is copied to textBox_s1End_Precomb, and "6" changes nothing because the test is
                // strictly greater.
                if (double.Parse(textBox_s1Start_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s1Start_Precomb.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s1Start_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                {
                    textBox_s1End_Precomb.Text = textBox_s1Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s1Start_Precomb.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Enter-key counterpart of textBox_s1Start_Precomb_Leave, using the shared key filter. On
        /// Enter the active box is clamped or its value is pushed into textBox_s1End_Precomb, and
        /// the result is recorded in textInControl.
        /// </summary>
        private void textBox_s1Start_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable_Precomb[1, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable_Precomb[1, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable_Precomb[1, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable_Precomb[1, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable_Precomb[1, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable_Precomb[1, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable_Precomb[1, 2, 7]; }

                // Both separator keys are let through; CurrentCulture decides at parse time which
                // one counts as the decimal point.
                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                    {
                        textBox_s1End_Precomb.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }

            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Checks the Precomb s2 start box when focus leaves it. It clamps to spanLength for the
        /// chosen span and copies a value above the stored bound into textBox_s2End_Precomb.
        /// </summary>
        private void textBox_s2Start_Precomb_Leave(object sender, EventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                // Reads startEndVariable_Precomb[2, 2, span] as the bound.
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable_Precomb[2, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable_Precomb[2, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable_Precomb[2, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable_Precomb[2, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable_Precomb[2, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable_Precomb[2, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable_Precomb[2, 2, 7]; }
                // Blank text fails this parse and, through the catch, also skips Refreshing and
                // SaveUndo, so clearing the box and leaving it records nothing.
                if (double.Parse(textBox_s2Start_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s2Start_Precomb.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s2Start_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                {
                    textBox_s2End_Precomb.Text = textBox_s2Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s2Start_Precomb.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Enter-key form of the Precomb s2 start check. It reads the same
        /// startEndVariable_Precomb[2, 2, span] bound as the Leave handler.
        /// </summary>
        private void textBox_s2Start_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable_Precomb[2, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable_Precomb[2, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable_Precomb[2, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable_Precomb[2, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable_Precomb[2, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable_Precomb[2, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable_Precomb[2, 2, 7]; }

                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // Example: span 7, bound 3, text "8", then Enter. 8 is above 7, so the box
                    // becomes "7.00" and textBox_s2End_Precomb is not changed in this call.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                    {
                        textBox_s2End_Precomb.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }

        /// <summary>
        /// Checks the Precomb s3 start box when focus leaves it, with textBox_s3End_Precomb as the
        /// target of any copy.
        /// </summary>
        private void textBox_s3Start_Precomb_Leave(object sender, EventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                // Reads startEndVariable_Precomb[3, 2, span] as the bound.
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable_Precomb[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable_Precomb[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable_Precomb[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable_Precomb[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable_Precomb[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable_Precomb[3, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable_Precomb[3, 2, 7]; }
                // Example with spanLength 9 and a bound of 4: "10" becomes "9.00", "4.25" is
                // copied to textBox_s3End_Precomb, and "4" changes nothing.
                if (double.Parse(textBox_s3Start_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s3Start_Precomb.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s3Start_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                {
                    textBox_s3End_Precomb.Text = textBox_s3Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s3Start_Precomb.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Filters keys for the Precomb s3 start box and applies the same clamp-or-copy check on
        /// Enter.
        /// </summary>
        private void textBox_s3Start_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double thisSpan, zeigerMax;
                if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMax = startEndVariable_Precomb[3, 2, 1]; }
                else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMax = startEndVariable_Precomb[3, 2, 2]; }
                else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMax = startEndVariable_Precomb[3, 2, 3]; }
                else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMax = startEndVariable_Precomb[3, 2, 4]; }
                else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMax = startEndVariable_Precomb[3, 2, 5]; }
                else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMax = startEndVariable_Precomb[3, 2, 6]; }
                else { thisSpan = spanLength[7]; zeigerMax = startEndVariable_Precomb[3, 2, 7]; }

                if (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
                if (e.KeyChar == (char)13)
                {
                    // Both the test and the clamp act on ActiveControl, so they rely on focus
                    // still being on this box when Enter is processed.
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                    {
                        ActiveControl.Text = thisSpan.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > zeigerMax)
                    {
                        textBox_s3End_Precomb.Text = ActiveControl.Text;
                    }
                    // Set after the checks and before Refreshing, so the stored text is final by
                    // the time Refreshing and SaveUndo run.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException) { if (ActiveControl.Text != "") { Refreshing(); SaveUndo(); } }
        }
        /// <summary>
        /// Checks the Precomb s1 end box when focus leaves it. It clamps to the span length and, if
        /// the end is below startEndVariable_Precomb[1, 1, span], copies it into
        /// textBox_s1Start_Precomb, mirroring textBox_s1Start_Precomb_Leave.
        /// </summary>
        private void textBox_s1End_Precomb_Leave(object sender, EventArgs e)
        {
            double thisSpan, zeigerMin;
            if (segmentInLoads == "Span 1") { thisSpan = spanLength[1]; zeigerMin = startEndVariable_Precomb[1, 1, 1]; }
            else if (segmentInLoads == "Span 2") { thisSpan = spanLength[2]; zeigerMin = startEndVariable_Precomb[1, 1, 2]; }
            else if (segmentInLoads == "Span 3") { thisSpan = spanLength[3]; zeigerMin = startEndVariable_Precomb[1, 1, 3]; }
            else if (segmentInLoads == "Span 4") { thisSpan = spanLength[4]; zeigerMin = startEndVariable_Precomb[1, 1, 4]; }
            else if (segmentInLoads == "Span 5") { thisSpan = spanLength[5]; zeigerMin = startEndVariable_Precomb[1, 1, 5]; }
            else if (segmentInLoads == "L Cant") { thisSpan = spanLength[6]; zeigerMin = startEndVariable_Precomb[1, 1, 6]; }
            else { thisSpan = spanLength[7]; zeigerMin = startEndVariable_Precomb[1, 1, 7]; }
            try
            {
                // Example with spanLength 10 and a bound of 2: "11" becomes "10.00", "1.5" is
                // copied to textBox_s1Start_Precomb, and "3" changes nothing.
                if (double.Parse(textBox_s1End_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > thisSpan)
                {
                    textBox_s1End_Precomb.Text = thisSpan.ToString("F2");
                }
                else if (double.Parse(textBox_s1End_Precomb.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < zeigerMin)
                {
                    textBox_s1Start_Precomb.Text = textBox_s1End_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException) { if (textBox_s1End_Precomb.Text != "") { Refreshing(); SaveUndo(); } }
        }

        /// <summary>
        /// Redraws by calling Render on every paint of the beam elevation panel. Render takes no
        /// arguments, so e.Graphics and e.ClipRectangle are not handed to it.
        /// </summary>
        private void panel_BeamElevation_Paint(object sender, PaintEventArgs e)
        {
            this.Render();
        }
        #endregion
    }
}
