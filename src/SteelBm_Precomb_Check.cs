/*
 * Leave and KeyPress handlers for eight text boxes on the SteelBm form, each tied to a partner
 * box. They keep a typed value within the length of the segment named by segmentInLoads. Every
 * handler maps segmentInLoads to a slot: "Span 1" to "Span 5" give 1 to 5, "L Cant" gives 6 and
 * anything else gives 7. It then reads the limit from spanLength and a stored partner value from
 * startEnd_Precomb_Const or startEndVariable_Const, using that slot as the last index. A value
 * above the limit is replaced by the limit with two decimals. Otherwise an end value below its
 * stored entry, or a start value above its stored entry, is copied into the partner box.
 * Refreshing and then SaveUndo follow, also for non-empty text that fails to parse, but not for
 * empty text; KeyPress handlers also drop disallowed keys and check only on Enter.
 */
namespace SteelBm
{
    using Combinations;
    using System;
    using System.Windows.Forms;

    public partial class SteelBm : Form
    {
        #region w5End_Precomb_Const
        /// <summary>
        /// Focus-leave check for the w5 end box. It reads the limit and the stored w5 entry for the
        /// current segment and clamps the typed value to the limit. If the value is instead below
        /// the stored entry, it pulls the w5 start box down to it. Then it calls Refreshing and
        /// SaveUndo.
        /// </summary>
        void textBox_w5End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // Every switch branch, default included, assigns both locals, so the compiler accepts
            // their use in the try block below.
            double spanEnd, spanStart;

            // The match is an exact, case-sensitive string comparison. A label that differs from a
            // listed one only in case or spacing, or a null value, goes to default and uses slot
            // 7.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        // The last index is the same slot as the spanLength read above. The first
                        // index 5 keeps this handler on the w5 entries, and the middle index 1
                        // picks the entry compared against below.
                        spanStart = this.startEnd_Precomb_Const[5, 1, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                        spanStart = this.startEnd_Precomb_Const[5, 1, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];

                        spanStart = this.startEnd_Precomb_Const[5, 1, 3];
                        break;
                    }
                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];

                        spanStart = this.startEnd_Precomb_Const[5, 1, 4];
                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];

                        spanStart = this.startEnd_Precomb_Const[5, 1, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];

                        spanStart = this.startEnd_Precomb_Const[5, 1, 6];
                        break;
                    }

                default:
                    {
                        // Slot 7 serves every unmatched label, so spanLength needs at least eight
                        // elements and the last dimension of startEnd_Precomb_Const must reach
                        // index 7. Otherwise this branch throws IndexOutOfRangeException, which is
                        // raised outside the try and is not caught here.
                        spanEnd = this.spanLength[7];

                        spanStart = this.startEnd_Precomb_Const[5, 1, 7];
                        break;
                    }
            }

            // Parsing uses CultureInfo.CurrentCulture with NumberStyles.Number, which accepts
            // surrounding whitespace, a leading or trailing sign, group separators and a decimal
            // point, all in that culture's symbols.
            try
            {
                // The upper clamp is tested first. Example: on "Span 2" with spanLength[2] = 6 and
                // the box at 7.5, the box becomes 6.00. Because the next test is an else-if, the
                // start box is not touched in that case.
                if (double.Parse(this.textBox_w5End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    // F2 formats with the current culture, the same one the parse uses, so the
                    // text written here parses back to the limit rounded to two places. For
                    // example, a limit of 6.1234 shows as 6.12.
                    textBox_w5End_Precomb_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_w5End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                {
                    // Reached only when the value is within the limit but below the stored entry.
                    // Example: stored value 3 and the box at 2.5 set the w5 start box to the text
                    // 2.5, copied as typed rather than reformatted. Assigning Text does not raise
                    // the start box's Leave event.
                    textBox_w5Start_Precomb_Const.Text = textBox_w5End_Precomb_Const.Text;
                }

                // Both calls run whether or not either branch changed any text, so leaving the box
                // with an in-range value still refreshes and records an undo step.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // An empty box makes double.Parse throw FormatException, so clearing the field and
                // leaving it runs neither call. Non-empty text that fails to parse, such as a lone
                // '.', still refreshes and saves.
                if (this.textBox_w5End_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke handler for the w5 end box. It filters characters on every key. Only on Enter
        /// does it apply the Leave handler's clamp and start sync to the focused control's text,
        /// store that text in textInControl, and then refresh and save.
        /// </summary>
        void textBox_w5End_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Here the try also encloses the segment switch, but the catch below still handles
            // only FormatException.
            try
            {
                double spanEnd, spanStart;

                // The lookup runs on every keystroke, though its two results are used only when
                // the key is Enter.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                            spanStart = this.startEnd_Precomb_Const[5, 1, 1];

                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEnd_Precomb_Const[5, 1, 2];
                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];
                            spanStart = this.startEnd_Precomb_Const[5, 1, 3];
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];

                            spanStart = this.startEnd_Precomb_Const[5, 1, 4];
                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];

                            spanStart = this.startEnd_Precomb_Const[5, 1, 5];
                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];

                            spanStart = this.startEnd_Precomb_Const[5, 1, 6];
                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];

                            spanStart = this.startEnd_Precomb_Const[5, 1, 7];
                            break;
                        }
                }

                // Marks as handled, and so drops, any key that is not a decimal digit, backspace,
                // '.' or ','. char.IsDigit also admits non-Latin Unicode decimal digits. The minus
                // sign is dropped, so a negative value cannot be typed here.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                // Enter is not in the allowed set, so the filter above has already set Handled for
                // it. This test reads KeyChar, not Handled, so the check still runs.
                if (e.KeyChar == '\r')
                {

                    // The text is read through ActiveControl rather than through the w5 end field.
                    // Example: with spanLength[1] = 10 on "Span 1", Enter on 12 rewrites the text
                    // to 10.00.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                    {
                        // Same start sync as on Leave: a value under the stored [5, 1, n] entry is
                        // copied as typed into the w5 start box.
                        textBox_w5Start_Precomb_Const.Text = this.ActiveControl.Text;
                    }

                    // textInControl gets the text after any clamp, so the 12 in the example above
                    // is stored as 10.00. The Leave handler never assigns this field.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Enter on an empty box lands here and runs nothing. Enter on non-empty
                // unparseable text still refreshes and saves. On both paths textInControl keeps
                // its previous value.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region w6End_Precomb_Const
        /// <summary>
        /// Same rule as the w5 end handler, applied to the w6 end box and the w6 start box. It uses
        /// the w6 stored start at index [6, 1, n].
        /// </summary>
        void textBox_w6End_Precomb_Const_Leave(object sender, EventArgs e)
        {
            double spanEnd, spanStart;

            // Same label-to-slot mapping as the w5 handlers; only the first index of the stored
            // lookup differs.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 3];
                        break;
                    }

                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 4];
                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 6];
                        break;
                    }
                // Besides slot 7 in the last dimension, this handler needs the first dimension of
                // startEnd_Precomb_Const to reach index 6.
                default:
                    {
                        spanEnd = this.spanLength[7];
                        spanStart = this.startEnd_Precomb_Const[6, 1, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "L Cant" with spanLength[6] = 1.5 and the box at 2, leaving the box
                // makes it read 1.50.
                if (double.Parse(this.textBox_w6End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_w6End_Precomb_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_w6End_Precomb_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)

                {
                    // Example: a stored [6, 1, n] of 4 and the box at 3.25 put 3.25 into the w6
                    // start box. A value exactly equal to the stored entry fails the strict test
                    // and changes nothing.
                    textBox_w6Start_Precomb_Const.Text = textBox_w6End_Precomb_Const.Text;
                }

                // On every path in these handlers that reaches either call, Refreshing runs before
                // SaveUndo.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // Same empty-text rule as for w5: only non-empty unparseable text triggers the
                // refresh and the undo step.
                if (this.textBox_w6End_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// KeyPress counterpart for the w6 end box. It uses the same filter and Enter handling as
        /// the w5 end KeyPress, with the [6, 1, n] entry and the w6 start box.
        /// </summary>
        void textBox_w6End_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                // This switch repeats the one in the w6 end Leave handler. The two must stay in
                // step, or pressing Enter and tabbing away would check against different slots.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 1];
                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 2];
                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 3];
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 4];
                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 5];
                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 6];
                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];
                            spanStart = this.startEnd_Precomb_Const[6, 1, 7];

                            break;
                        }
                }

                // The filter only sets Handled and never returns, so Enter still reaches the check
                // below.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "Span 4" with spanLength[4] = 5, Enter on 5.5 gives 5.00. A text
                    // exactly equal to the limit stays unchanged because the test is strict.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                    {
                        // Copies the focused box's text, not a formatted number, into the w6 start
                        // box.
                        textBox_w6Start_Precomb_Const.Text = this.ActiveControl.Text;
                    }

                    // Set only on Enter, after any clamp by the branch above.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // If the focused control's text is empty, neither call runs.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region s1Start_Const
        /// <summary>
        /// Focus-leave check for the s1 start box. It clamps to the segment limit like the end
        /// handlers, but its second test runs the other way. A value above the stored [1, 2, n]
        /// entry is copied into the s1 end box, so the end moves up to the start.
        /// </summary>
        void textBox_s1Start_Const_Leave(object sender, EventArgs e)
        {
      
            double spanEnd, spanStart;

            // The slot is chosen as in the other handlers, but the stored values here come from
            // startEndVariable_Const rather than startEnd_Precomb_Const.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        // Start handlers read middle index 2 of their row, whereas the s1 end
                        // handlers read [1, 1, n].
                        spanStart = this.startEndVariable_Const[1, 2, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                        spanStart = this.startEndVariable_Const[1, 2, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];

                        spanStart = this.startEndVariable_Const[1, 2, 3];
                        break;
                    }

                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];
                        spanStart = this.startEndVariable_Const[1, 2, 4];

                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];

                        spanStart = this.startEndVariable_Const[1, 2, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];

                        spanStart = this.startEndVariable_Const[1, 2, 6];
                        break;
                    }

                // Unmatched labels read slot 7, so spanLength and the last dimension of
                // startEndVariable_Const must both reach index 7. The middle dimension must reach
                // 2 for the start handlers.
                default:
                    {
                        spanEnd = this.spanLength[7];

                        spanStart = this.startEndVariable_Const[1, 2, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "Span 3" with spanLength[3] = 8 and the box at 9, the box becomes
                // 8.00. That branch ends the if, so the s1 end box is not updated even if it holds
                // less.
                if (double.Parse(this.textBox_s1Start_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_s1Start_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_s1Start_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanStart)
                {
                    // Example: a stored [1, 2, 3] of 4 and a start of 5 set the s1 end box to 5. A
                    // start of 3, or exactly 4, leaves the end box alone.
                    this.textBox_s1End_Const.Text = this.textBox_s1Start_Const.Text;
                }

                // No lower bound is applied to a start value. Only the upper clamp and the end
                // sync act on it before the refresh.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // Clearing the start box and leaving it skips both calls, because Parse rejects
                // the empty string.
                if (this.textBox_s1Start_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter-key version of the s1 start check. It applies the same character filter as the
        /// other KeyPress handlers, then on Enter runs the clamp and the push of the s1 end box
        /// against the focused control.
        /// </summary>
        void textBox_s1Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                           
                            spanStart = this.startEndVariable_Const[1, 2, 1];
                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                          
                            spanStart = this.startEndVariable_Const[1, 2, 2];
                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];
                        
                            spanStart = this.startEndVariable_Const[1, 2, 3];
                            break;
                        }
                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];
                           
                            spanStart = this.startEndVariable_Const[1, 2, 4];

                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];
                            
                            spanStart = this.startEndVariable_Const[1, 2, 5];
                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];
                            
                            spanStart = this.startEndVariable_Const[1, 2, 6];
                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];
                           
                            spanStart = this.startEndVariable_Const[1, 2, 7];

                            break;
                        }
                }

                // Digits, backspace, '.' and ',' pass. Every other key, Enter included, is marked
                // handled and does not reach the box.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "Span 1" with spanLength[1] = 12, Enter on 12.5 gives 12.00, and
                    // the end box is not touched in that case.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanStart)
                    {
                        // A start above the stored [1, 2, n] entry gives the s1 end box the
                        // focused text. Example: stored 6 and Enter on 7 give an end box of 7.
                        this.textBox_s1End_Const.Text = this.ActiveControl.Text;
                    }

                    // Stores the text as the branches above left it: clamped, or as typed.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Nothing runs for empty text, and textInControl is left unchanged on this path.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region s2Start_Const

        /// <summary>
        /// Same start rule as s1, applied to the s2 boxes. It reads its own
        /// [2, 2, n] entry.
        /// </summary>
        void textBox_s2Start_Const_Leave(object sender, EventArgs e)
        {
            
            double spanEnd, spanStart;

            // The same labels pick the slots; only the first index, 2, differs from the s1 start
            // handlers.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        
                        spanStart = this.startEndVariable_Const[2, 2, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                      
                        spanStart = this.startEndVariable_Const[2, 2, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];
                        
                        spanStart = this.startEndVariable_Const[2, 2, 3];
                        break;
                    }
                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];
                       
                        spanStart = this.startEndVariable_Const[2, 2, 4];

                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];
                       
                        spanStart = this.startEndVariable_Const[2, 2, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];
                      
                        spanStart = this.startEndVariable_Const[2, 2, 6];
                        break;
                    }
                default:
                    {
                        spanEnd = this.spanLength[7];
                       
                        spanStart = this.startEndVariable_Const[2, 2, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "Span 5" with spanLength[5] = 3.75 and the box at 4, the box is
                // rewritten as 3.75.
                if (double.Parse(this.textBox_s2Start_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_s2Start_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_s2Start_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanStart)
                {
                    // Example: a stored [2, 2, n] of 1.2 and a start of 2 make the s2 end box read
                    // 2.
                    this.textBox_s2End_Const.Text = this.textBox_s2Start_Const.Text;
                }

                // Runs whether the value was clamped, copied to the end box or left as typed.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // Empty text skips both calls. Any other text that Parse rejects still runs them.
                if (this.textBox_s2Start_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Keystroke version of the s2 start check. It follows the same steps as the s1 start
        /// KeyPress, with the [2, 2, n] entry and the s2 end box.
        /// </summary>
        void textBox_s2Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                // This switch duplicates the one in the s2 start Leave handler, so a new segment
                // label has to be added to both.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {

                            spanEnd = this.spanLength[1];
                            spanStart = this.startEndVariable_Const[2, 2, 1];

                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEndVariable_Const[2, 2, 2];
                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];
                            spanStart = this.startEndVariable_Const[2, 2, 3];
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];
                            spanStart = this.startEndVariable_Const[2, 2, 4];

                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];
                            spanStart = this.startEndVariable_Const[2, 2, 5];

                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];
                            spanStart = this.startEndVariable_Const[2, 2, 6];

                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];

                            spanStart = this.startEndVariable_Const[2, 2, 7];
                            break;
                        }
                }

                // Character filter: keys such as '-' or a space are dropped. Both '.' and ','
                // pass, and the culture-aware parse then decides how each is read.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "L Cant" with spanLength[6] = 2, Enter on 2.01 gives 2.00.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanStart)
                    {
                        // Moves the s2 end box up to the typed start when the start exceeds the
                        // stored entry.
                        this.textBox_s2End_Const.Text = this.ActiveControl.Text;
                    }

                    // Keeps the post-clamp text of the focused box.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Enter on empty text does nothing here, and textInControl keeps its earlier
                // value.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        #endregion

        #region s3Start_Const
        /// <summary>
        /// Same start rule as s1, applied to the s3 boxes. It reads its own [3, 2, n]
        /// entry.
        /// </summary>
        void textBox_s3Start_Const_Leave(object sender, EventArgs e)
        {
        
            double spanEnd, spanStart;

            // Same label-to-slot switch; the stored lookup uses first index 3.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];

                        spanStart = this.startEndVariable_Const[3, 2, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                      
                        spanStart = this.startEndVariable_Const[3, 2, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];
                        
                        spanStart = this.startEndVariable_Const[3, 2, 3];
                        break;
                    }

                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];
                       
                        spanStart = this.startEndVariable_Const[3, 2, 4];

                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];
                       
                        spanStart = this.startEndVariable_Const[3, 2, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];
                       
                        spanStart = this.startEndVariable_Const[3, 2, 6];
                        break;
                    }
                default:
                    {
                        spanEnd = this.spanLength[7];
                       
                        spanStart = this.startEndVariable_Const[3, 2, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "Span 2" with spanLength[2] = 7 and the box at 7.25, the box becomes
                // 7.00.
                if (double.Parse(this.textBox_s3Start_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_s3Start_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_s3Start_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanStart)
                {
                    // Example: a stored [3, 2, n] of 2 and a start of 2.5 set the s3 end box to
                    // 2.5.
                    this.textBox_s3End_Const.Text = this.textBox_s3Start_Const.Text;
                }

                // Reached after either branch or neither, so an unchanged in-range value still
                // produces an undo step.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // Text that is present but unparseable still refreshes and saves; an emptied box
                // does not.
                if (this.textBox_s3Start_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke version of the s3 start check. On Enter it clamps the focused text, may move
        /// the s3 end box up, records textInControl and refreshes.
        /// </summary>
        void textBox_s3Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                // The lookup mirrors the s3 start Leave switch and runs on every key.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                            spanStart = this.startEndVariable_Const[3, 2, 1];

                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEndVariable_Const[3, 2, 2];
                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];
                            spanStart = this.startEndVariable_Const[3, 2, 3];
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];
                            spanStart = this.startEndVariable_Const[3, 2, 4];

                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];
                            spanStart = this.startEndVariable_Const[3, 2, 5];
                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];
                            spanStart = this.startEndVariable_Const[3, 2, 6];

                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];
                            spanStart = this.startEndVariable_Const[3, 2, 7];

                            break;
                        }
                }

                

                // Same filter as the other KeyPress handlers: only digits, backspace, '.' and ','
                // reach the box.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "Span 3" with spanLength[3] = 9, Enter on 10 gives 9.00.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanStart)
                    {
                        // The s3 end box receives the focused text when it is above the stored [3,
                        // 2, n] entry.
                        this.textBox_s3End_Const.Text = this.ActiveControl.Text;
                    }

                    // Recorded after the clamp or sync, only on the Enter path.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Empty text skips both calls; textInControl is not touched here.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region s1End_Const
        /// <summary>
        /// Focus-leave check for the s1 end box. It is built like the w5 end handler but reads
        /// startEndVariable_Const. It clamps the value to the segment limit, or copies it down into
        /// the s1 start box when it is below the [1, 1, n] entry.
        /// </summary>
        void textBox_s1End_Const_Leave(object sender, EventArgs e)
        {
            double spanEnd, spanStart;

            // The same labels select the slot, so the limit and the stored entry always come from
            // the same segment.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        // Each end handler compares with its own load's entry; s1's is [1, 1, n].
                        spanStart = this.startEndVariable_Const[1, 1, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                        spanStart = this.startEndVariable_Const[1, 1, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];

                        spanStart = this.startEndVariable_Const[1, 1, 3];
                        break;
                    }

                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];
                        spanStart = this.startEndVariable_Const[1, 1, 4];

                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];

                        spanStart = this.startEndVariable_Const[1, 1, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];

                        spanStart = this.startEndVariable_Const[1, 1, 6];
                        break;
                    }

                // The default also covers an empty or null label, which then reads slot 7.
                default:
                    {
                        spanEnd = this.spanLength[7];

                        spanStart = this.startEndVariable_Const[1, 1, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "Span 1" with spanLength[1] = 4 and the box at 4.5, the box becomes
                // 4.50 rounded to 4.50, i.e. reads 4.00 after the clamp to the limit of 4.
                if (double.Parse(this.textBox_s1End_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_s1End_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_s1End_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                {
                    // Example: a stored [1, 1, 1] of 1.5 and an end of 1 set the s1 start box to
                    // 1. An end equal to 1.5 leaves the start box alone.
                    this.textBox_s1Start_Const.Text = this.textBox_s1End_Const.Text;
                }

                // Both calls also follow the clamp branch, so the rewritten text is what the
                // refresh sees.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // Leaving an emptied end box runs neither call.
                if (this.textBox_s1End_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Keystroke version of the s1 end check. It applies the shared character filter, then on
        /// Enter runs the clamp or the pull-down of the s1 start box against the focused control,
        /// records textInControl and refreshes.
        /// </summary>
        void textBox_s1End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                // Must match the s1 end Leave switch, or Enter and focus loss would test against
                // different slots.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                            spanStart = this.startEndVariable_Const[1, 1, 1];
                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEndVariable_Const[1, 1, 2];
                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];

                            spanStart = this.startEndVariable_Const[1, 1, 3];
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];

                            spanStart = this.startEndVariable_Const[1, 1, 4];
                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];

                            spanStart = this.startEndVariable_Const[1, 1, 5];
                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];

                            spanStart = this.startEndVariable_Const[1, 1, 6];
                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];

                            spanStart = this.startEndVariable_Const[1, 1, 7];
                            break;
                        }
                }

                // Backspace passes the filter, so deleting characters works even though other
                // control keys are dropped.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "Span 5" with spanLength[5] = 6, Enter on 6.5 gives 6.00.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                    {
                        // An end below the stored [1, 1, n] entry is copied as typed into the s1
                        // start box.
                        this.textBox_s1Start_Const.Text = this.ActiveControl.Text;
                    }

                    // Holds the text after any clamp, e.g. 6.00 in the example above.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Non-empty unparseable text still refreshes and saves; empty text does nothing.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        #endregion

        #region s2End_Const

        /// <summary>
        /// Focus-leave check for the s2 end box. It clamps to the segment limit, or copies the
        /// value into the s2 start box when it is below the [2, 1, n] entry.
        /// </summary>
        void textBox_s2End_Const_Leave(object sender, EventArgs e)
        {
            double spanEnd, spanStart;

            // The slot choice is identical to every other handler.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        spanStart = this.startEndVariable_Const[2, 1, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                        spanStart = this.startEndVariable_Const[2, 1, 2];

   
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];

                        spanStart = this.startEndVariable_Const[2, 1, 3];
                        break;
                    }
                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];

                        spanStart = this.startEndVariable_Const[2, 1, 4];

                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];

                        spanStart = this.startEndVariable_Const[2, 1, 5];

                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];

                        spanStart = this.startEndVariable_Const[2, 1, 6];

                        break;
                    }
                default:
                    {
                        spanEnd = this.spanLength[7];

                        spanStart = this.startEndVariable_Const[2, 1, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "Span 4" with spanLength[4] = 3 and the box at 3.5, the box becomes
                // 3.00.
                if (double.Parse(this.textBox_s2End_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_s2End_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_s2End_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                {

                    // Example: a stored [2, 1, n] of 2 and an end of 0.5 make the s2 start box
                    // read 0.5.
                    this.textBox_s2Start_Const.Text = this.textBox_s2End_Const.Text;
                }
            
                // These calls run after any text change made above.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // An emptied box skips both calls because Parse throws on the empty string.
                if (this.textBox_s2End_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Keystroke version of the s2 end check. On Enter it clamps the focused text or pulls the
        /// s2 start box down, then records textInControl and refreshes.
        /// </summary>
        void textBox_s2End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                // Mirrors the s2 end Leave switch; both must change together.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                            spanStart = this.startEndVariable_Const[2, 1, 1];

                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEndVariable_Const[2, 1, 2];

                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];

                            spanStart = this.startEndVariable_Const[2, 1, 3];
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];

                            spanStart = this.startEndVariable_Const[2, 1, 4];
                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];

                            spanStart = this.startEndVariable_Const[2, 1, 5];
                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];

                            spanStart = this.startEndVariable_Const[2, 1, 6];
                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];

                            spanStart = this.startEndVariable_Const[2, 1, 7];
                            break;
                        }
                }

                

                // Enter, '-' and letters are all marked handled here; the Enter test below still
                // runs.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "L Cant" with spanLength[6] = 1, Enter on 1.25 gives 1.00.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                    {
                        // The s2 start box takes the focused text as typed when it is below the
                        // stored entry.
                        this.textBox_s2Start_Const.Text = this.ActiveControl.Text;
                    }

                    // Set from the focused box after the branches above.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Only non-empty unparseable text leads to a refresh and an undo step here.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        #endregion

        #region s3End_Const
        /// <summary>
        /// Focus-leave check for the s3 end box. It clamps to the segment limit, or copies the
        /// value into the s3 start box when it is below the [3, 1, n] entry.
        /// </summary>
        void textBox_s3End_Const_Leave(object sender, EventArgs e)
        {
            double spanEnd, spanStart;

            // Same label-to-slot switch; the stored lookup uses first index 3, middle index 1.
            switch (segmentInLoads)
            {
                case "Span 1":
                    {
                        spanEnd = this.spanLength[1];
                        spanStart = this.startEndVariable_Const[3, 1, 1];
                        break;
                    }

                case "Span 2":
                    {
                        spanEnd = this.spanLength[2];
                        spanStart = this.startEndVariable_Const[3, 1, 2];
                        break;
                    }

                case "Span 3":
                    {
                        spanEnd = this.spanLength[3];

                        spanStart = this.startEndVariable_Const[3, 1, 3];
                        break;
                    }
                case "Span 4":
                    {
                        spanEnd = this.spanLength[4];

                        spanStart = this.startEndVariable_Const[3, 1, 4];
                        break;
                    }

                case "Span 5":
                    {
                        spanEnd = this.spanLength[5];

                        spanStart = this.startEndVariable_Const[3, 1, 5];
                        break;
                    }

                case "L Cant":
                    {
                        spanEnd = this.spanLength[6];

                        spanStart = this.startEndVariable_Const[3, 1, 6];
                        break;
                    }
                default:
                    {
                        spanEnd = this.spanLength[7];

                        spanStart = this.startEndVariable_Const[3, 1, 7];
                        break;
                    }
            }

            try
            {
                // Example: on "Span 3" with spanLength[3] = 5.5 and the box at 6, the box becomes
                // 5.50.
                if (double.Parse(this.textBox_s3End_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                {
                    this.textBox_s3End_Const.Text = spanEnd.ToString("F2");
                }
                else if (double.Parse(this.textBox_s3End_Const.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                {
               
                    // Example: a stored [3, 1, n] of 3 and an end of 2 make the s3 start box read
                    // 2. Assigning Text does not run any Leave handler of the start box.
                    this.textBox_s3Start_Const.Text = this.textBox_s3End_Const.Text;
                }

                // Runs after the clamp, the copy, or neither.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException formatException)
            {
                // An emptied box runs neither call.
                if (this.textBox_s3End_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Keystroke version of the s3 end check. On Enter it clamps the focused text or pulls the
        /// s3 start box down, then records textInControl and refreshes.
        /// </summary>
        void textBox_s3End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanEnd, spanStart;

                // Mirrors the s3 end Leave switch and is evaluated on every key.
                switch (segmentInLoads)
                {
                    case "Span 1":
                        {
                            spanEnd = this.spanLength[1];
                            spanStart = this.startEndVariable_Const[3, 1, 1];

                            break;
                        }

                    case "Span 2":
                        {
                            spanEnd = this.spanLength[2];
                            spanStart = this.startEndVariable_Const[3, 1, 2];

                            break;
                        }

                    case "Span 3":
                        {
                            spanEnd = this.spanLength[3];
                            spanStart = this.startEndVariable_Const[3, 1, 3];
                            
                            break;
                        }

                    case "Span 4":
                        {
                            spanEnd = this.spanLength[4];
                            spanStart = this.startEndVariable_Const[3, 1, 4];

                            break;
                        }

                    case "Span 5":
                        {
                            spanEnd = this.spanLength[5];
                            spanStart = this.startEndVariable_Const[3, 1, 5];

                            break;
                        }

                    case "L Cant":
                        {
                            spanEnd = this.spanLength[6];
                            spanStart = this.startEndVariable_Const[3, 1, 6];

                            break;
                        }
                    default:
                        {
                            spanEnd = this.spanLength[7];

                            spanStart = this.startEndVariable_Const[3, 1, 7];
                            break;
                        }
                }

                // Shared filter: digits, backspace, '.' and ',' pass; every other key is dropped.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {

                    // Example: on "Span 2" with spanLength[2] = 8, Enter on 8.75 gives 8.00.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > spanEnd)
                    {
                        this.ActiveControl.Text = spanEnd.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < spanStart)
                    {

                        // The s3 start box takes the focused text when it is below the stored [3,
                        // 1, n] entry.
                        this.textBox_s3Start_Const.Text = this.ActiveControl.Text;
                    }

                    // Records the focused text after any clamp.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException formatException)
            {
                // Enter on an empty box does nothing, and textInControl is left as it was.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

      
    }
}
