/*
 * Validates and commits the start and end positions typed into the load boxes of one beam segment:
 * constant loads w1 to w6 and the precomb w1 and w2 pair. Each KeyPress or Leave handler maps the
 * segmentInLoads label to a segment index, then reads that segment's length from spanLength and
 * one cell from startEnd_Const or startEnd_Precomb_Const. A value above the length is clamped to
 * it. Otherwise a start above the cell is copied to its end box, or an end below the cell to its
 * start box. Every commit calls Refreshing and then SaveUndo, and KeyPress commits also store the
 * text in textInControl.
 */
using Analysis;
using Combinations;
using Deck;
using Steel_db;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using CoreModel;
using CustomMessageBox;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region Variables


        //Text controls of static loads (Const Dead And Live Loads)
        private System.Windows.Forms.TextBox textBox_w1Start_Precomb_Const;
        /// <summary>
        /// End box of the precomb w1 pair; it is only written here, when a precomb w1 start handler
        /// finds the start above cell [1, 2, k] of startEnd_Precomb_Const.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_w1End_Precomb_Const;
        /// <summary>
        /// Start box of the precomb w2 pair; its own Leave and KeyPress handlers below clamp it and
        /// may copy it into the precomb w2 end box.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_w2Start_Precomb_Const;
        /// <summary>
        /// End box of the precomb w2 pair; it receives the start text when that start exceeds cell
        /// [2, 2, k].
        /// </summary>
        private System.Windows.Forms.TextBox textBox_w2End_Precomb_Const;

        

        // 3D array for Const Static Load
        #endregion



        #region >>> Const Loads - w6 Start <<<

        private void textBox_w6Start_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystroke handler for the constant w6 start box. Characters are filtered on every
            // key, but the value is parsed and committed only on Enter. The whole body is inside
            // the try, so a FormatException from parsing goes to the catch at the end.
            try
            {
                // spanLc is the length of the segment being edited and p4_c is the array cell the
                // start is compared against; every branch below assigns both, so neither is read
                // unset.
                double spanLc, p4_c;

                // Label to index: "Span 1" to "Span 5" give 1 to 5 and "L Cant" gives 6; the same
                // index picks the spanLength entry and the last index of the cell.
                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[6, 2, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[6, 2, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[6, 2, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[6, 2, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[6, 2, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[6, 2, 6];

                }
                else
                {
                    // Any label not matched above, including an unexpected one, is treated as
                    // index 7.
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[6, 2, 7];

                }

                // Only digits, backspace (8), '.' and ',' reach the box; anything else is
                // swallowed by setting Handled. Enter (13) is swallowed here too, so it is never
                // inserted, yet it still reaches the commit check below.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // On Enter, the text is parsed with the current culture. Which of '.' or ',' acts
                // as the decimal separator therefore depends on the user's settings, even though
                // the filter lets both through.
                if (e.KeyChar == 13)
                {
                    // The length cap is checked first, and the copy sits in the else branch, so a
                    // clamped value is never pushed to the end box. Example: length 6 and input
                    // 7.5 give "6.00", and the w6 end box keeps its text. With length 10, cell [6,
                    // 2, k] = 3 and input 4.2, the w6 end box becomes "4.2". The comparison uses
                    // the stored cell, not the end box's current text.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number,CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > p4_c)
                        textBox_w6End_Const.Text = ActiveControl.Text;

                    // Records the committed text after any clamping, so in the first example above
                    // it holds "6.00". F2 uses the current culture, so under a comma-decimal
                    // culture it would be "6,00".
                    textInControl = ActiveControl.Text;
                  
                    // In every commit path of this file, SaveUndo follows Refreshing; keep that
                    // order in any new handler.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box fails to parse and is skipped with no refresh and no undo step.
                // Non-empty text that does not parse, such as a lone '.', is neither clamped nor
                // copied but still refreshes and saves. textInControl is not updated on this path.
                if (ActiveControl.Text != "")
                {
            
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region >>> Const Loads - w1 End, w2 End, w3 End, w4 End, w5 End, w6 End

        /// <summary>
        /// Focus-leave check for the constant w1 end box. It caps the end at the segment length,
        /// and if the end falls below cell [1, 1, k] it copies the end into the w1 start box, then
        /// refreshes and saves. It reads the box by name rather than through ActiveControl. After
        /// an Enter commit in the KeyPress handler, leaving the box runs these checks again and
        /// calls SaveUndo a second time.
        /// </summary>
        private void textBox_w1End_Const_Leave(object sender, EventArgs e)
        {
            // The segment lookup runs outside the try here, so only the parsing below is covered
            // by the FormatException handler.
            double spanLc, p4_c;

            // Same label mapping as the KeyPress handlers: "Span n" gives n, "L Cant" gives 6, and
            // anything else gives 7.
            if (segmentInLoads == "Span 1")
            {

                spanLc = spanLength[1];
                p4_c = startEnd_Const[1, 1, 1];


            }

            else if (segmentInLoads == "Span 2")
            {
                spanLc = spanLength[2];
                p4_c = startEnd_Const[1, 1, 2];

            }

            else if (segmentInLoads == "Span 3")
            {
                spanLc = spanLength[3];
                p4_c = startEnd_Const[1, 1, 3];

            }
            else if (segmentInLoads == "Span 4")
            {
                spanLc = spanLength[4];
                p4_c = startEnd_Const[1, 1, 4];

            }
            else if (segmentInLoads == "Span 5")
            {
                spanLc = spanLength[5];
                p4_c = startEnd_Const[1, 1, 5];

            }
            else if (segmentInLoads == "L Cant")
            {
                spanLc = spanLength[6];
                p4_c = startEnd_Const[1, 1, 6];

            }
            else
            {
                spanLc = spanLength[7];
                p4_c = startEnd_Const[1, 1, 7];

            }

            
            // Leave commits without waiting for Enter, so tabbing or clicking away applies the
            // same cap and copy; it never sets textInControl.
            try
            {
             
                // Example with segment length 5: an end of 5.8 becomes "5.00", and the start box
                // is left alone because the copy is in the else branch. With cell 2.5 and end
                // 1.75, the start box is set to "1.75".
                if (double.Parse(textBox_w1End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w1End_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w1End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                    textBox_w1Start_Const.Text = textBox_w1End_Const.Text;

                // Runs whenever the text parsed, whether or not a branch changed anything, so an
                // unchanged value still triggers a refresh and an undo save.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text gives no refresh; unparseable non-empty text stays unclamped but is
                // still refreshed and saved.
                if (this.textBox_w1End_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            
        }

        /// <summary>
        /// Enter-driven twin of the Leave handler above for the w1 end box, with the same cap and
        /// the same cell [1, 1, k]. It filters keystrokes and reads ActiveControl, relying on the
        /// focused control being the box that raised the event.
        /// </summary>
        private void textBox_w1End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Computed on every keystroke, although only the Enter branch uses the values.
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[1, 1, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[1, 1, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[1, 1, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[1, 1, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[1, 1, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[1, 1, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[1, 1, 7];

                }

                // Same filter as every KeyPress handler here: digits, backspace, '.' and ','.
                // Enter is suppressed but still handled below.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // Example on Enter: length 10, cell 3, end 2. The end is within the length and
                // below the cell, so the w1 start box becomes "2".
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                        textBox_w1Start_Const.Text = ActiveControl.Text;

                    // Stores the committed, possibly clamped text; the Leave handler skips this
                    // step.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Same empty-text rule as the Leave handler: nothing happens for an empty box.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the w2 end box. It reads its own cell [2, 1, k],
        /// and when the end is lower it writes into the w2 start box. Example: cell value 4, end
        /// 3.5, so the w2 start box becomes "3.5".
        /// </summary>
        private void textBox_w2End_Const_Leave(object sender, EventArgs e)
        {
            // The first index 2 ties this handler to the w2 pair; the lookup mirrors the one for
            // w1 end.
            double spanLc, p4_c;

            if (segmentInLoads == "Span 1")
            {

                spanLc = spanLength[1];
                p4_c = startEnd_Const[2, 1, 1];


            }

            else if (segmentInLoads == "Span 2")
            {
                spanLc = spanLength[2];
                p4_c = startEnd_Const[2, 1, 2];

            }

            else if (segmentInLoads == "Span 3")
            {
                spanLc = spanLength[3];
                p4_c = startEnd_Const[2, 1, 3];

            }
            else if (segmentInLoads == "Span 4")
            {
                spanLc = spanLength[4];
                p4_c = startEnd_Const[2, 1, 4];

            }
            else if (segmentInLoads == "Span 5")
            {
                spanLc = spanLength[5];
                p4_c = startEnd_Const[2, 1, 5];

            }
            else if (segmentInLoads == "L Cant")
            {
                spanLc = spanLength[6];
                p4_c = startEnd_Const[2, 1, 6];

            }
            else
            {
                spanLc = spanLength[7];
                p4_c = startEnd_Const[2, 1, 7];

            }

            // This handler changes only box text and never writes startEnd_Const, so the cell it
            // compares against keeps whatever value it had before.
            try
            {
                // Example with segment length 8: an end of 9 becomes "8.00", and the start box is
                // not touched in that case.
                if (double.Parse(textBox_w2End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w2End_Const.Text = spanLc.ToString("F2");

                
                else if (double.Parse(textBox_w2End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                    textBox_w2Start_Const.Text = textBox_w2End_Const.Text;

                // Runs after either branch or neither, provided the text parsed.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty end box is left as is; only non-empty bad text still refreshes and
                // saves.
                if (textBox_w2End_Const.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Handles Enter in the w2 end box. It caps at the segment length and compares with [2, 1,
        /// k]. A lower end is copied into the w2 start box.
        /// </summary>
        private void textBox_w2End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Segment lookup and parsing both sit inside the try in this handler.
            try
            {
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[2, 1, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[2, 1, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[2, 1, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[2, 1, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[2, 1, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[2, 1, 6];
                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[2, 1, 7];

                }

                // Non-numeric keys are dropped before the Enter check; Enter itself is dropped too
                // but still commits.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // Enter commit: clamp to the segment length, otherwise move the w2 start down to
                // an end below [2, 2-cell index 1]. Example: cell 6, end 4.5 gives a start of
                // "4.5".
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                        textBox_w2Start_Const.Text = ActiveControl.Text;

                    // Saves the text after clamping, so a clamp leaves the formatted length here.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Reached only on Enter, because parsing happens only there.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the w3 end box. It reads [3, 1, k] and
        /// pushes a lower end into the w3 start box.
        /// </summary>
        private void textBox_w3End_Const_Leave(object sender, EventArgs e)
        {
            // Index 3 in the first position selects the w3 cells for every segment.
            double spanLc, p4_c;

            if (segmentInLoads == "Span 1")
            {

                spanLc = spanLength[1];
                p4_c = startEnd_Const[3, 1, 1];


            }

            else if (segmentInLoads == "Span 2")
            {
                spanLc = spanLength[2];
                p4_c = startEnd_Const[3, 1, 2];

            }

            else if (segmentInLoads == "Span 3")
            {
                spanLc = spanLength[3];
                p4_c = startEnd_Const[3, 1, 3];

            }
            else if (segmentInLoads == "Span 4")
            {
                spanLc = spanLength[4];
                p4_c = startEnd_Const[3, 1, 4];

            }
            else if (segmentInLoads == "Span 5")
            {
                spanLc = spanLength[5];
                p4_c = startEnd_Const[3, 1, 5];

            }
            else if (segmentInLoads == "L Cant")
            {
                spanLc = spanLength[6];
                p4_c = startEnd_Const[3, 1, 6];

            }
            else
            {
                spanLc = spanLength[7];
                p4_c = startEnd_Const[3, 1, 7];

            }

            // Only the parse calls are guarded; a label outside the mapping still resolves to
            // index 7 before this point.
            try
            {
                // Example: length 12 and end 12.01 are clamped to "12.00". With length 12, cell 7
                // and end 6 instead, the w3 start box becomes "6".
                if (double.Parse(textBox_w3End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w3End_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w3End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                    textBox_w3Start_Const.Text = textBox_w3End_Const.Text;

                // Refresh and undo run after any adjustment, so the refreshed state already
                // includes the copied start.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Text such as ",," is non-empty and unparseable in a culture with '.' as the
                // decimal separator, so it is refreshed and saved unchanged.
                if (textBox_w3End_Const.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Handles Enter in the w3 end box. It caps at the segment length and copies an end below
        /// [3, 1, k] into the w3 start box.
        /// </summary>
        private void textBox_w3End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Identical flow to the w2 end KeyPress, but on the w3 boxes and cell [3, 1, k].
            try
            {
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[3, 1, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[3, 1, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[3, 1, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[3, 1, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[3, 1, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[3, 1, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[3, 1, 7];

                }

                // Digits, backspace, '.' and ',' only.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // On Enter, the parse runs twice: once for the cap and, if not clamped, again for
                // the cell comparison.
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                        textBox_w3Start_Const.Text = ActiveControl.Text;

                    // The value recorded is the text after a possible clamp.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box on Enter is ignored entirely.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the w4 end box. It reads [4, 1, k] and pushes a lower end into the w4
        /// start box.
        /// </summary>
        private void textBox_w4End_Const_Leave(object sender, EventArgs e)
        {
            // Index 4 in the first position selects the w4 cells.
            double spanLc, p4_c;

            if (segmentInLoads == "Span 1")
            {

                spanLc = spanLength[1];
                p4_c = startEnd_Const[4, 1, 1];


            }

            else if (segmentInLoads == "Span 2")
            {
                spanLc = spanLength[2];
                p4_c = startEnd_Const[4, 1, 2];

            }

            else if (segmentInLoads == "Span 3")
            {
                spanLc = spanLength[3];
                p4_c = startEnd_Const[4, 1, 3];

            }
            else if (segmentInLoads == "Span 4")
            {
                spanLc = spanLength[4];
                p4_c = startEnd_Const[4, 1, 4];

            }
            else if (segmentInLoads == "Span 5")
            {
                spanLc = spanLength[5];
                p4_c = startEnd_Const[4, 1, 5];

            }
            else if (segmentInLoads == "L Cant")
            {
                spanLc = spanLength[6];
                p4_c = startEnd_Const[4, 1, 6];

            }
            else
            {
                spanLc = spanLength[7];
                p4_c = startEnd_Const[4, 1, 7];

            }

            // The comparison is against cell [4, 1, k] as stored, not against the w4 start box's
            // text.
            try
            {
                // An end equal to the segment length passes the cap (strict >), and an end equal
                // to the cell is not copied (strict <). Example: length 9, cell 3, end 3: nothing
                // changes but the refresh and save still run.
                if (double.Parse(textBox_w4End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w4End_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w4End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                    textBox_w4Start_Const.Text = textBox_w4End_Const.Text;

                // Both calls run for any parseable value.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text skips the refresh and undo save.
                if (textBox_w4End_Const.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Handles Enter in the w4 end box. It caps at the segment length and copies an end below
        /// [4, 1, k] into the w4 start box.
        /// </summary>
        private void textBox_w4End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter handler for the w4 end box, with the same structure as the w3 one.
            try
            {
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[4, 1, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[4, 1, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[4, 1, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[4, 1, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[4, 1, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[4, 1, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[4, 1, 7];

                }

                // Keys other than digits, backspace, '.' and ',' are discarded.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // Example: length 4.5 and end 5 give "4.50"; with length 4.5, cell 2 and end 1.2,
                // the w4 start box becomes "1.2".
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                        textBox_w4Start_Const.Text = ActiveControl.Text;

                    // Captures the committed text after any clamp.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Bad non-empty text still triggers a refresh and undo save without clamping.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the w5 end box. It reads [5, 1, k] and pushes a lower end into the w5
        /// start box.
        /// </summary>
        private void textBox_w5End_Const_Leave(object sender, EventArgs e)
        {
            // Index 5 in the first position selects the w5 cells.
            double spanLc, p4_c;

            if (segmentInLoads == "Span 1")
            {

                spanLc = spanLength[1];
                p4_c = startEnd_Const[5, 1, 1];


            }

            else if (segmentInLoads == "Span 2")
            {
                spanLc = spanLength[2];
                p4_c = startEnd_Const[5, 1, 2];

            }

            else if (segmentInLoads == "Span 3")
            {
                spanLc = spanLength[3];
                p4_c = startEnd_Const[5, 1, 3];

            }
            else if (segmentInLoads == "Span 4")
            {
                spanLc = spanLength[4];
                p4_c = startEnd_Const[5, 1, 4];

            }
            else if (segmentInLoads == "Span 5")
            {
                spanLc = spanLength[5];
                p4_c = startEnd_Const[5, 1, 5];

            }
            else if (segmentInLoads == "L Cant")
            {
                spanLc = spanLength[6];
                p4_c = startEnd_Const[5, 1, 6];

            }
            else
            {
                spanLc = spanLength[7];
                p4_c = startEnd_Const[5, 1, 7];

            }

            // Parsing is guarded; the lookup above is not.
            try
            {
                // Cap first, then copy an end below [5, 1, k] into the w5 start box. Example: cell
                // 1.5 and end 0.5 make the start "0.5".
                if (double.Parse(textBox_w5End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w5End_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w5End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                    textBox_w5Start_Const.Text = textBox_w5End_Const.Text;

                // Runs whether or not a branch applied.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text causes no refresh.
                if (textBox_w5End_Const.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Handles Enter in the w5 end box. It caps at the segment length and copies an end below
        /// [5, 1, k] into the w5 start box.
        /// </summary>
        private void textBox_w5End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter handler for the w5 end box, following the same steps as the other end boxes.
            try
            {
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[5, 1, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[5, 1, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[5, 1, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[5, 1, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[5, 1, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[5, 1, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[5, 1, 7];

                }

                // Shared key filter; Enter is suppressed but processed below.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // Clamp to length, else push an end below [5, 1, k] into the w5 start box.
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                        textBox_w5Start_Const.Text = ActiveControl.Text;

                    // Committed text stored for use outside this handler.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only non-empty unparseable text reaches the refresh here.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the w6 end box. It reads [6, 1, k] and pushes a lower end into the w6
        /// start box. This mirrors the w6 start KeyPress handler, which compares against [6, 2, k]
        /// instead.
        /// </summary>
        private void textBox_w6End_Const_Leave(object sender, EventArgs e)
        {
            // Uses the cells [6, 1, k], while the w6 start KeyPress above uses [6, 2, k].
            double spanLc, p4_c;

            if (segmentInLoads == "Span 1")
            {

                spanLc = spanLength[1];
                p4_c = startEnd_Const[6, 1, 1];


            }

            else if (segmentInLoads == "Span 2")
            {
                spanLc = spanLength[2];
                p4_c = startEnd_Const[6, 1, 2];

            }

            else if (segmentInLoads == "Span 3")
            {
                spanLc = spanLength[3];
                p4_c = startEnd_Const[6, 1, 3];

            }
            else if (segmentInLoads == "Span 4")
            {
                spanLc = spanLength[4];
                p4_c = startEnd_Const[6, 1, 4];

            }
            else if (segmentInLoads == "Span 5")
            {
                spanLc = spanLength[5];
                p4_c = startEnd_Const[6, 1, 5];

            }
            else if (segmentInLoads == "L Cant")
            {
                spanLc = spanLength[6];
                p4_c = startEnd_Const[6, 1, 6];

            }
            else
            {
                spanLc = spanLength[7];
                p4_c = startEnd_Const[6, 1, 7];

            }

            // Parsing the w6 end text is the only guarded step.
            try
            {
                // Example with length 7: an end of 7.3 is clamped to "7.00". With cell 5 and end
                // 4, the w6 start box becomes "4".
                if (double.Parse(textBox_w6End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w6End_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w6End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                    textBox_w6Start_Const.Text = textBox_w6End_Const.Text;

                // Refresh and undo follow every parseable value.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text leaves the form as it is.
                if (textBox_w6End_Const.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Handles Enter in the w6 end box. It caps at the segment length and copies an end below
        /// [6, 1, k] into the w6 start box.
        /// </summary>
        private void textBox_w6End_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter handler for the w6 end box, with the cell index fixed at [6, 1, k].
            try
            {
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Const[6, 1, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Const[6, 1, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Const[6, 1, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Const[6, 1, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Const[6, 1, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Const[6, 1, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Const[6, 1, 7];

                }

                // Shared key filter.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // On Enter: clamp, else copy an end below [6, 1, k] into the w6 start box.
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < p4_c)
                        textBox_w6Start_Const.Text = ActiveControl.Text;

                    // Records the committed text.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box is ignored.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region >>> Const Loads - Precomb - w1 Start, w2 Start <<<

        /// <summary>
        /// Leave check for the precomb w1 start box. It reads startEnd_Precomb_Const rather than
        /// startEnd_Const and copies a start above cell [1, 2, k] into the precomb w1 end box.
        /// Unlike the constant end Leave handlers, the segment lookup here is inside the try.
        /// </summary>
        private void textBox_w1Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same label to index mapping as the constant handlers, but into the precomb
                // array.
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Precomb_Const[1, 2, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Precomb_Const[1, 2, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Precomb_Const[1, 2, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Precomb_Const[1, 2, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Precomb_Const[1, 2, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Precomb_Const[1, 2, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Precomb_Const[1, 2, 7];

                }


                // Example with cell 4 and start 5.25: with length 10 the end box becomes "5.25",
                // but with length 5 the start is clamped to "5.00" and the end box keeps its text.
                if (double.Parse(textBox_w1Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w1Start_Precomb_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w1Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > p4_c)
                    textBox_w1End_Precomb_Const.Text = textBox_w1Start_Precomb_Const.Text;
                
                // Runs for any parseable start, changed or not.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty start text causes no refresh and no undo save.
                if (textBox_w1Start_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Enter handler for the precomb w1 start box, with the same cap and the same cell [1, 2,
        /// k] as its Leave handler.
        /// </summary>
        private void textBox_w1Start_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Looked up on every keystroke; only Enter uses the result.
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Precomb_Const[1, 2, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Precomb_Const[1, 2, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Precomb_Const[1, 2, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Precomb_Const[1, 2, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Precomb_Const[1, 2, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Precomb_Const[1, 2, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Precomb_Const[1, 2, 7];

                }

                // Shared key filter; Enter passes through to the commit despite being marked
                // handled.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // Example: length 6, cell 2, start 3 gives an end box of "3".
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > p4_c)
                        textBox_w1End_Precomb_Const.Text = ActiveControl.Text;

                    // Stored only here, not in the Leave handler.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Reached only from the Enter parse.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Leave check for the Precomb w2 start box. It reads its own cell [2, 2, k] and
        /// pushes a larger start into the Precomb w2 end box.
        /// </summary>
        private void textBox_w2Start_Precomb_Const_Leave(object sender, EventArgs e)
        {
            // The whole body is guarded, as in the precomb w1 Leave handler.
            try
            {
                // Index 2 in the first position selects the precomb w2 cells.
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Precomb_Const[2, 2, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Precomb_Const[2, 2, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Precomb_Const[2, 2, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Precomb_Const[2, 2, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Precomb_Const[2, 2, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Precomb_Const[2, 2, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Precomb_Const[2, 2, 7];

                }

                // The strict comparisons mean a start equal to the length is not reformatted, and
                // a start equal to the cell is not copied. Example: length 6, cell 2, start 2.8
                // makes the end box "2.8".
                if (double.Parse(textBox_w2Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                    textBox_w2Start_Precomb_Const.Text = spanLc.ToString("F2");

                else if (double.Parse(textBox_w2Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > p4_c)
                    textBox_w2End_Precomb_Const.Text = textBox_w2Start_Precomb_Const.Text;

                // Both calls follow any parseable start.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Non-empty bad text is saved unchanged; empty text is ignored.
                if (textBox_w2Start_Precomb_Const.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Handles Enter in the Precomb w2 start box. It caps at the segment length and copies a
        /// start above [2, 2, k] into the Precomb w2 end box.
        /// </summary>
        private void textBox_w2Start_Precomb_Const_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter handler for the precomb w2 start box.
            try
            {
                // spanLc and p4_c are assigned in every branch of the chain below.
                double spanLc, p4_c;

                if (segmentInLoads == "Span 1")
                {
                    spanLc = spanLength[1];
                    p4_c = startEnd_Precomb_Const[2, 2, 1];
                }

                else if (segmentInLoads == "Span 2")
                {
                    spanLc = spanLength[2];
                    p4_c = startEnd_Precomb_Const[2, 2, 2];


                }

                else if (segmentInLoads == "Span 3")
                {
                    spanLc = spanLength[3];
                    p4_c = startEnd_Precomb_Const[2, 2, 3];

                }
                else if (segmentInLoads == "Span 4")
                {
                    spanLc = spanLength[4];
                    p4_c = startEnd_Precomb_Const[2, 2, 4];

                }
                else if (segmentInLoads == "Span 5")
                {
                    spanLc = spanLength[5];
                    p4_c = startEnd_Precomb_Const[2, 2, 5];

                }
                else if (segmentInLoads == "L Cant")
                {
                    spanLc = spanLength[6];
                    p4_c = startEnd_Precomb_Const[2, 2, 6];

                }
                else
                {
                    spanLc = spanLength[7];
                    p4_c = startEnd_Precomb_Const[2, 2, 7];

                }

                // Shared key filter.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;


                // On Enter: clamp to the length, else raise the precomb w2 end box to a start
                // above [2, 2, k].
                if (e.KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLc)
                        this.ActiveControl.Text = spanLc.ToString("F2");

                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > p4_c)
                        textBox_w2End_Precomb_Const.Text = ActiveControl.Text;

                    // Records the committed text, including a clamped "F2" value.
                    textInControl = ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box on Enter produces no refresh and no undo step.
                if (ActiveControl.Text != "")
                {

                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

    }
}
