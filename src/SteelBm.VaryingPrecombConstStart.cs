/*
 * Checks the range limits typed into the load boxes of the SteelBm form for whichever segment
 * segmentInLoads names. Each handler maps segmentInLoads to an index from 1 to 7. At that index it
 * reads the span length as an upper bound u, and a stored companion value d from
 * startEndVariable_Precomb or startEnd_Const; it then parses the box text with the current
 * culture. A value above u is replaced by u in two decimals, a precomb end below d is copied into
 * the matching start box, and a constant-load start above d is copied into the matching end box.
 * KeyPress handlers filter characters and validate only on Enter, recording the result in
 * textInControl, while Leave handlers validate when focus leaves the box. Every successful or
 * non-empty failed parse ends with Refreshing and then SaveUndo, but an emptied box triggers
 * neither.
 */
using System;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Holds the focused box's text as it stood after the last Enter in one of the KeyPress
        /// handlers here, after any clamp to the span length; Leave handlers and failed parses do
        /// not update it.
        /// </summary>
        private string textInControl;
        private TextBox textBox_w1Start;
        private TextBox textBox_w2Start;
        private TextBox textBox_w3Start;
        private TextBox textBox_w4Start;
        private TextBox textBox_w5Start;
        private TextBox textBox_w6Start;
        /// <summary>
        /// Start boxes of the three precomb ranges; the End handlers below write into them when an
        /// end entry falls below the stored companion value d.
        /// </summary>
        private TextBox textBox_s1Start_Precomb;
        private TextBox textBox_s2Start_Precomb;
        private TextBox textBox_s3Start_Precomb;
        /// <summary>
        /// End boxes of precomb ranges 2 and 3, clamped in place by their own Leave and KeyPress
        /// handlers below.
        /// </summary>
        private TextBox textBox_s2End_Precomb;
        private TextBox textBox_s3End_Precomb;
        /// <summary>
        /// Start and End boxes of the six constant-load ranges: the Start handlers clamp the Start
        /// box and may copy its text into the End box with the same number.
        /// </summary>
        private TextBox textBox_w1Start_Const;
        private TextBox textBox_w1End_Const;
        private TextBox textBox_w2Start_Const;
        private TextBox textBox_w2End_Const;
        private TextBox textBox_w3Start_Const;
        private TextBox textBox_w4Start_Const;
        private TextBox textBox_w5Start_Const;
        private TextBox textBox_w3End_Const;
        private TextBox textBox_w4End_Const;
        private TextBox textBox_w5End_Const;
        private TextBox textBox_w6Start_Const;
        private TextBox textBox_w6End_Const;

        /// <summary>
        /// Handles keystrokes in the first precomb end box: digits, Backspace, '.' and ',' are let
        /// through, other characters are swallowed, and Enter validates the focused box against the
        /// segment chosen in segmentInLoads.
        /// </summary>
        private void textBox_s1End_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // u becomes the span length of the selected segment and d the stored value at
                // startEndVariable_Precomb[1, 1, n]; both use the same index n.
                double u, d;
                // "Span 1" to "Span 5" map to indices 1 to 5 and "L Cant" to 6; any other value,
                // null included, falls through to 7, so each array read here must hold at least
                // eight entries along that dimension.
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEndVariable_Precomb[1, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEndVariable_Precomb[1, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEndVariable_Precomb[1, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEndVariable_Precomb[1, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEndVariable_Precomb[1, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEndVariable_Precomb[1, 1, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEndVariable_Precomb[1, 1, 7];
                }

                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // The filter just above also marks Enter as handled, because character 13 is
                // neither a digit, Backspace (character 8), '.' nor ','; that keeps the carriage
                // return out of the box while this branch still runs. The text is read from the
                // form's ActiveControl, the box that has focus, not from sender.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < d) { textBox_s1Start_Precomb.Text = ActiveControl.Text; }

                    // Saved after any clamp, so with u = 6 and a typed "7" this stores "6.00", the
                    // text actually kept in the box.
                    textInControl = ActiveControl.Text;
                    // Refreshing is called before SaveUndo here and in every other path of these
                    // handlers.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // FormatException can only come from the parses inside the Enter branch. An
                // emptied box skips both calls; non-empty text the culture rejects, such as "1..2"
                // which the filter lets through, stays as typed but is still refreshed and saved,
                // and textInControl keeps its old value.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Validates the second precomb end box when focus leaves it, which also covers text pasted
        /// in without passing the KeyPress filter; it reads the box itself rather than
        /// ActiveControl and does not touch textInControl.
        /// </summary>
        private void textBox_s2End_Precomb_Leave(object sender, EventArgs e)
        {
            // The segment lookup sits outside the try here; it only indexes arrays, so it cannot
            // raise the FormatException the catch below handles.
            double u, d;
            // Same mapping as the KeyPress handler for this box, with d read from
            // startEndVariable_Precomb[2, 1, n].
            if (segmentInLoads == "Span 1")
            {
                u = spanLength[1];
                d = startEndVariable_Precomb[2, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                u = spanLength[2];
                d = startEndVariable_Precomb[2, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                u = spanLength[3];
                d = startEndVariable_Precomb[2, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                u = spanLength[4];
                d = startEndVariable_Precomb[2, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                u = spanLength[5];
                d = startEndVariable_Precomb[2, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                u = spanLength[6];
                d = startEndVariable_Precomb[2, 1, 6];
            }
            else
            {
                u = spanLength[7];
                d = startEndVariable_Precomb[2, 1, 7];
            }

            // Example with "Span 3", spanLength[3] = 8 and d = 2.5 in a culture with '.' decimals:
            // "9" becomes "8.00"; "1.5" stays and is copied into textBox_s2Start_Precomb; "4", and
            // exactly "8" or "2.5", are left alone with no copy, since both tests are strict.
            try
            {
                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_s2End_Precomb.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_s2End_Precomb.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_s2End_Precomb.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) < d) { textBox_s2Start_Precomb.Text = textBox_s2End_Precomb.Text; }

                // Reached for every value that parsed, whether or not the box or its start partner
                // was changed.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text throws FormatException and skips both calls, so clearing the box
                // records nothing; other unparsable text stays unchanged and is still refreshed
                // and saved.
                if (textBox_s2End_Precomb.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke counterpart of textBox_s2End_Precomb_Leave: the same bound u and companion d,
        /// applied only when Enter is pressed.
        /// </summary>
        private void textBox_s2End_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d comes from startEndVariable_Precomb[2, 1, n], the slot the Leave handler for
                // this box also reads.
                double u, d;
                // Indices 1 to 5 for the named spans, 6 for "L Cant", 7 for anything else.
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEndVariable_Precomb[2, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEndVariable_Precomb[2, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEndVariable_Precomb[2, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEndVariable_Precomb[2, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEndVariable_Precomb[2, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEndVariable_Precomb[2, 1, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEndVariable_Precomb[2, 1, 7];
                }


                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // Parsing happens only in this branch, so ordinary digit keys never reach the
                // catch. The clamp text comes from u.ToString("F2"), which uses the current
                // culture, so it parses back with the same culture the next time.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < d) { textBox_s2Start_Precomb.Text = ActiveControl.Text; }

                    // Stores the end box text; when the value was copied into
                    // textBox_s2Start_Precomb, that copy is not what this field records.
                    textInControl = ActiveControl.Text;
                    // Called only after Enter, once the clamp or copy above has been applied.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Under a culture with '.' decimals and ',' grouping, NumberStyles.Number accepts
                // "2,5" as 25, so it is clamped or compared instead of landing here; only text the
                // culture rejects, such as "2.5.1", reaches this catch.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Validates the third precomb end box on focus loss with the same rules, taking d from
        /// startEndVariable_Precomb[3, 1, n].
        /// </summary>
        private void textBox_s3End_Precomb_Leave(object sender, EventArgs e)
        {
            // u and d are always assigned by the chain below, whatever segmentInLoads holds.
            double u, d;
            // Same seven-way mapping; a segment name not listed uses index 7.
            if (segmentInLoads == "Span 1")
            {
                u = spanLength[1];
                d = startEndVariable_Precomb[3, 1, 1];
            }
            else if (segmentInLoads == "Span 2")
            {
                u = spanLength[2];
                d = startEndVariable_Precomb[3, 1, 2];
            }
            else if (segmentInLoads == "Span 3")
            {
                u = spanLength[3];
                d = startEndVariable_Precomb[3, 1, 3];
            }
            else if (segmentInLoads == "Span 4")
            {
                u = spanLength[4];
                d = startEndVariable_Precomb[3, 1, 4];
            }
            else if (segmentInLoads == "Span 5")
            {
                u = spanLength[5];
                d = startEndVariable_Precomb[3, 1, 5];
            }
            else if (segmentInLoads == "L Cant")
            {
                u = spanLength[6];
                d = startEndVariable_Precomb[3, 1, 6];
            }
            else
            {
                u = spanLength[7];
                d = startEndVariable_Precomb[3, 1, 7];
            }

            // The text is parsed twice: the second parse runs only when the value does not exceed
            // u, so a value clamped to u is never compared with d and never copied. Leading or
            // trailing spaces are accepted by NumberStyles.Number.
            try
            {
                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_s3End_Precomb.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_s3End_Precomb.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_s3End_Precomb.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) < d) { textBox_s3Start_Precomb.Text = textBox_s3End_Precomb.Text; }

                // Runs after the clamp or copy, so both the end box and any updated start box hold
                // their new text by then.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An emptied box leaves the form as it was, with no Refreshing and no SaveUndo.
                if (textBox_s3End_Precomb.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke handler for the third precomb end box; on Enter it applies the same clamp and
        /// copy as textBox_s3End_Precomb_Leave.
        /// </summary>
        private void textBox_s3End_Precomb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d is read from startEndVariable_Precomb[3, 1, n], matching the Leave handler.
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEndVariable_Precomb[3, 1, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEndVariable_Precomb[3, 1, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEndVariable_Precomb[3, 1, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEndVariable_Precomb[3, 1, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEndVariable_Precomb[3, 1, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEndVariable_Precomb[3, 1, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEndVariable_Precomb[3, 1, 7];
                }


                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // Example with "L Cant", spanLength[6] = 2 and d = 0.5: Enter on "3" sets "2.00";
                // on "0.4" copies "0.4" into textBox_s3Start_Precomb; on "1" changes nothing
                // before the refresh.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) < d) { textBox_s3Start_Precomb.Text = ActiveControl.Text; }

                    // Keeps the text left in the box after the checks above.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Same empty-text rule as the other handlers: only non-empty unparsable text still
                // triggers the refresh and the undo save.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Constant-load ranges reverse the precomb rule: the Start box is checked here, d comes
        /// from startEnd_Const[1, 2, n], and a start above d is copied into textBox_w1End_Const,
        /// leaving both boxes with the same text.
        /// </summary>
        private void textBox_w1Start_Const_Leave(object sender, EventArgs e)
        {
            // The segment lookup sits inside this try, but only the parses below can throw the
            // FormatException it catches.
            try
            {
                // u is the span length of the selected segment; d uses middle index 2 of
                // startEnd_Const, not the index 1 used by the precomb handlers.
                double u, d;
                // Indices 1 to 5 for "Span 1" to "Span 5", 6 for "L Cant", 7 otherwise.
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[1, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[1, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[1, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[1, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[1, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[1, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[1, 2, 7];
                }

                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_w1Start_Const.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_w1Start_Const.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_w1Start_Const.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w1End_Const.Text = textBox_w1Start_Const.Text; }

                // Example with "Span 1", spanLength[1] = 5 and d = 3: "6" becomes "5.00" and the
                // end box is untouched; "4" stays and textBox_w1End_Const also becomes "4"; "3" or
                // "2" changes nothing.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Clearing the start box throws FormatException and skips both calls; non-empty
                // unparsable text is left as typed and still refreshed and saved.
                if (textBox_w1Start_Const.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke handler for the first constant-load start box: it filters characters like the
        /// precomb handlers and, on Enter, applies the same clamp and copy as
        /// textBox_w1Start_Const_Leave.
        /// </summary>
        private void textBox_w1Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d is read from startEnd_Const[1, 2, n], the slot the Leave handler also uses.
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[1, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[1, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[1, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[1, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[1, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[1, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[1, 2, 7];
                }

                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // On Enter the focused box is parsed; a value above u is clamped to u, and
                // otherwise a value above d is pushed into textBox_w1End_Const.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w1End_Const.Text = ActiveControl.Text; }

                    // Holds the start text, clamped if needed, even when it was also copied into
                    // the end box.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Reached only through the Enter branch; an empty box does nothing.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Checks the second constant-load start box on focus loss, comparing against
        /// startEnd_Const[2, 2, n] and copying into textBox_w2End_Const.
        /// </summary>
        private void textBox_w2Start_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                // Both locals are assigned in every branch of the chain below before use.
                double u, d;
                // A segmentInLoads value not matching any named span uses index 7.
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[2, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[2, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[2, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[2, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[2, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[2, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[2, 2, 7];
                }

                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_w2Start_Const.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_w2Start_Const.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_w2Start_Const.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w2End_Const.Text = textBox_w2Start_Const.Text; }

                // Runs after the clamp or copy, so the end box already shows its new text;
                // textInControl is left unchanged on this path.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Example: clearing the box gives "", which throws FormatException and skips the
                // refresh, so the range keeps whatever the rest of the form last held for it.
                if (textBox_w2Start_Const.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-driven counterpart of textBox_w2Start_Const_Leave, using the same bound and
        /// companion value.
        /// </summary>
        private void textBox_w2Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d comes from startEnd_Const[2, 2, n].
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[2, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[2, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[2, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[2, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[2, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[2, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[2, 2, 7];
                }

                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // Example with "Span 2", spanLength[2] = 10 and d = 0: Enter on "12" sets "10.00";
                // on "7" copies "7" into textBox_w2End_Const; on "0" leaves both boxes as they
                // are.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w2End_Const.Text = ActiveControl.Text; }

                    // Records the start box text left after the checks above.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Non-empty unparsable text still triggers Refreshing and SaveUndo without any
                // clamp or copy.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss check for the third constant-load start box against startEnd_Const[3, 2, n],
        /// copying into textBox_w3End_Const when the start exceeds it.
        /// </summary>
        private void textBox_w3Start_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                // Selection follows the same seven-way mapping as every handler here.
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[3, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[3, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[3, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[3, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[3, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[3, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[3, 2, 7];
                }

                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_w3Start_Const.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_w3Start_Const.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_w3Start_Const.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w3End_Const.Text = textBox_w3Start_Const.Text; }

                // A value equal to u is kept as typed, and one equal to d causes no copy, because
                // both comparisons are strict.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Only a non-empty failed parse still triggers the refresh and the undo save.
                if (textBox_w3Start_Const.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke handler for the third constant-load start box; validation happens only on
        /// Enter.
        /// </summary>
        private void textBox_w3Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d is read from startEnd_Const[3, 2, n].
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[3, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[3, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[3, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[3, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[3, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[3, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[3, 2, 7];
                }

                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // Reads ActiveControl rather than sender, so the check applies to whichever box
                // holds focus when Enter arrives, normally this one.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w3End_Const.Text = ActiveControl.Text; }

                    // Stored after any clamp; a copy into textBox_w3End_Const does not change it.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box gives FormatException here and nothing further happens.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss check for the fourth constant-load start box against startEnd_Const[4, 2, n],
        /// with textBox_w4End_Const as the copy target.
        /// </summary>
        private void textBox_w4Start_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                // u bounds the value from above, and d decides whether the end box is overwritten.
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[4, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[4, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[4, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[4, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[4, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[4, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[4, 2, 7];
                }

                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_w4Start_Const.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_w4Start_Const.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_w4Start_Const.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w4End_Const.Text = textBox_w4Start_Const.Text; }

                // Example with "Span 4", spanLength[4] = 7.5 and d = 7.5: "8" becomes "7.50";
                // "7.5" is neither above u nor above d, so nothing is copied.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Unparsable non-empty text is left in the box and still refreshed and saved.
                if (textBox_w4Start_Const.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke handler for the fourth constant-load start box, applying the Leave rules on
        /// Enter.
        /// </summary>
        private void textBox_w4Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d comes from startEnd_Const[4, 2, n].
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[4, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[4, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[4, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[4, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[4, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[4, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[4, 2, 7];
                }

                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // Two separate parses run, the second only when the value does not exceed u; an
                // over-length entry is clamped without touching textBox_w4End_Const.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w4End_Const.Text = ActiveControl.Text; }

                    // Keeps the final start box text for later use through textInControl.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Clearing the box and pressing Enter leads here and skips both calls.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss check for the fifth constant-load start box against startEnd_Const[5, 2, n],
        /// copying into textBox_w5End_Const.
        /// </summary>
        private void textBox_w5Start_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                // Both bounds depend only on segmentInLoads and the stored arrays at the moment
                // focus leaves.
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[5, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[5, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[5, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[5, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[5, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[5, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[5, 2, 7];
                }

                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_w5Start_Const.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_w5Start_Const.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_w5Start_Const.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w5End_Const.Text = textBox_w5Start_Const.Text; }

                // Example with "Span 5", spanLength[5] = 4 and d = 1: "1.25" is copied into
                // textBox_w5End_Const before the refresh runs.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // A non-empty failed parse still refreshes and saves, leaving the text unchanged.
                if (textBox_w5Start_Const.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke handler for the fifth constant-load start box; it filters characters and
        /// checks the value on Enter.
        /// </summary>
        private void textBox_w5Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // d is read from startEnd_Const[5, 2, n].
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[5, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[5, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[5, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[5, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[5, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[5, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[5, 2, 7];
                }

                //Agar String qabul namoyad
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Convert.ToInt32(Keys.Back) && e.KeyChar != '.' && e.KeyChar != ',') // Allow Numbers And BackSpace Keys  
                { e.Handled = true; }

                // The clamp text comes from u.ToString("F2"), which uses the current culture, so
                // it uses the same decimal separator the parse expects.
                if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
                {
                    //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > u) { ActiveControl.Text = u.ToString("F2"); }
                    //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                    else if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w5End_Const.Text = ActiveControl.Text; }

                    // Stores the start box text after the clamp, not the end box text.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box reaches this catch on Enter and triggers neither call.
                if (ActiveControl.Text != "") //agar qiymat khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus-loss check for the sixth constant-load start box against startEnd_Const[6, 2, n],
        /// copying into textBox_w6End_Const when the start is larger.
        /// </summary>
        private void textBox_w6Start_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same seven-way mapping, using index 7 for any segment name not listed.
                double u, d;
                if (segmentInLoads == "Span 1")
                {
                    u = spanLength[1];
                    d = startEnd_Const[6, 2, 1];
                }
                else if (segmentInLoads == "Span 2")
                {
                    u = spanLength[2];
                    d = startEnd_Const[6, 2, 2];
                }
                else if (segmentInLoads == "Span 3")
                {
                    u = spanLength[3];
                    d = startEnd_Const[6, 2, 3];
                }
                else if (segmentInLoads == "Span 4")
                {
                    u = spanLength[4];
                    d = startEnd_Const[6, 2, 4];
                }
                else if (segmentInLoads == "Span 5")
                {
                    u = spanLength[5];
                    d = startEnd_Const[6, 2, 5];
                }
                else if (segmentInLoads == "L Cant")
                {
                    u = spanLength[6];
                    d = startEnd_Const[6, 2, 6];
                }
                else
                {
                    u = spanLength[7];
                    d = startEnd_Const[6, 2, 7];
                }


                //agar qiymat az uzunie oraliq kalon bud to uzunie oraliq nishon mediod
                if (double.Parse(textBox_w6Start_Const.Text, System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture) > u) { textBox_w6Start_Const.Text = u.ToString("F2"); }
                //agar qiymat az qiymati oqibati bud ba to qiymati oqibat nishon mediod
                else if (double.Parse(textBox_w6Start_Const.Text, System.Globalization.NumberStyles.Number,
                     System.Globalization.CultureInfo.CurrentCulture) > d) { textBox_w6End_Const.Text = textBox_w6Start_Const.Text; }

                // Reached after the clamp or copy; for example, with u = 3 and d = 1, "2" is
                // copied into the end box before this runs.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Only non-empty unparsable text still triggers Refreshing and SaveUndo; clearing
                // the box leaves everything else as it was.
                if (textBox_w6Start_Const.Text != "") //agar uzunie oraliq khali nabud
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

    }

}
