/*
 * Keeps typed load positions on the current beam segment within that segment's length and in
 * start-before-end order. Each handler maps segmentInLoads to an index from 1 to 7: "Span 1" to
 * "Span 5" give 1 to 5, "L Cant" gives 6, and any other label gives 7. It then reads that
 * segment's length from spanLength and one stored position from startEnd, startEnd_Precomb or
 * startEndVariable. Leave handlers check the box's text when focus moves away, while KeyPress
 * handlers filter keys and run the same check on Enter. A value beyond the segment length becomes
 * the length in two decimals, and a value that crosses the stored opposite end is copied into the
 * partner box before Refreshing and then SaveUndo run.
 */
using System;
using System.Windows.Forms;
using Analysis;
using Combinations;
using Deck;
using System.Globalization;
using CustomMessageBox;
namespace SteelBm {
    public partial class SteelBm : Form {
        /// <summary>
        /// Handles key input in the end box of load 5 against startEnd, the array the end boxes
        /// compare with. It rejects non-numeric keys and commits on Enter by clamping to the
        /// segment length or pulling the start box back. Unlike the end box's Leave handler for
        /// load 6, the segment lookup here sits inside the try block.
        /// </summary>
        private void textBox_w5End_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                // The segment label picks both the length and the third index of the stored array.
                // For example, "Span 3" reads spanLength[3] and startEnd[5, 1, 3], and "L Cant"
                // reads index 6.
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd[5, 1, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd[5, 1, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd[5, 1, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd[5, 1, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd[5, 1, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd[5, 1, 6];
                } else {
                    // Any label that is not one of the six checked above falls through to index 7,
                    // so a segment string outside those six values still gets a length and a
                    // stored position.
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd[5, 1, 7];
                }		        
                // Only digits, backspace (char 8), '.' and ',' reach the box; every other key is
                // swallowed by setting Handled. Both separators pass whatever the culture, so
                // Double.Parse below decides what they mean: under a culture whose decimal
                // separator is '.', a ',' is read as a group separator under NumberStyles.Number.
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                // Enter (char 13) is not a digit, so the filter above has already marked it
                // handled. This branch still runs because it tests KeyChar, not Handled.
                if (e.KeyChar == (Char)13) {
                    // The typed value is checked against the segment length first. For example,
                    // with a length of 12.5, typing 15 and pressing Enter replaces the box text
                    // with 12.5 formatted "F2", which gives "12.50" under the current culture.
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        this.textBox_w5End.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) < startEndPlaceInLoads) {
                        // An end typed before the stored start drags the start box to the same
                        // value. For example, with the stored start at 3.0, typing 2 sets the
                        // start box to "2".
                        this.textBox_w5Start.Text = this.ActiveControl.Text;
                    }
                    // The text is captured after any clamping, so textInControl holds the value
                    // that was actually kept.
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                // A non-empty but unparseable entry still triggers Refreshing and SaveUndo. An
                // empty box skips both, so clearing a field records nothing.
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves the end box of load 6 and applies the same range and ordering
        /// rule as the Enter path, with no key filtering. Text pasted or set by code is therefore
        /// checked only here.
        /// </summary>
        private void textBox_w6End_Leave(object sender, EventArgs e) {
            double spanLengthInLoads;
            double startEndPlaceInLoads;
            // The segment lookup runs before the try block, so only the parsing below is covered
            // by the FormatException handler.
            if (this.segmentInLoads == "Span 1") {
                spanLengthInLoads = this.spanLength[1];
                startEndPlaceInLoads = this.startEnd[6, 1, 1];
            } else if (this.segmentInLoads == "Span 2") {
                spanLengthInLoads = this.spanLength[2];
                startEndPlaceInLoads = this.startEnd[6, 1, 2];
            } else if (this.segmentInLoads == "Span 3") {
                spanLengthInLoads = this.spanLength[3];
                startEndPlaceInLoads = this.startEnd[6, 1, 3];
            } else if (this.segmentInLoads == "Span 4") {
                spanLengthInLoads = this.spanLength[4];
                startEndPlaceInLoads = this.startEnd[6, 1, 4];
            } else if (this.segmentInLoads == "Span 5") {
                spanLengthInLoads = this.spanLength[5];
                startEndPlaceInLoads = this.startEnd[6, 1, 5];
            } else if (this.segmentInLoads == "L Cant") {
                spanLengthInLoads = this.spanLength[6];
                startEndPlaceInLoads = this.startEnd[6, 1, 6];
            } else {
                spanLengthInLoads = this.spanLength[7];
                startEndPlaceInLoads = this.startEnd[6, 1, 7];
            }
            try {
                // This reads textBox_w6End's own Text rather than ActiveControl, so the check does
                // not depend on which control holds focus during Leave.
                if ((Double.Parse(this.textBox_w6End.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    // When the value is over the limit, the box is overwritten with the segment
                    // length in two decimals and the start box is left as it is.
                    this.textBox_w6End.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w6End.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) < startEndPlaceInLoads) {
                    // An end smaller than the stored startEnd[6, 1, k] position pulls the load 6
                    // start box down to match.
                    this.textBox_w6Start.Text = this.textBox_w6End.Text;
                }
                // Refreshing always runs before SaveUndo here, the same order as every other
                // committed path in this class.
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                // The fallback mirrors the KeyPress handlers: non-empty bad text still refreshes
                // and saves undo, and an empty box does nothing.
                if (this.textBox_w6End.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// This is the Enter-driven counterpart of the load 6 Leave handler above, with the key
        /// filter added and the committed text stored in textInControl.
        /// </summary>
        private void textBox_w6End_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd[6, 1, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd[6, 1, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd[6, 1, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd[6, 1, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd[6, 1, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd[6, 1, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd[6, 1, 7];
                }
                // The filter runs before the Enter check on every key, including keys typed while
                // the text is still incomplete.
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        // Clamping writes to textBox_w6End by name rather than through
                        // ActiveControl, whereas the start-box KeyPress handlers write through
                        // ActiveControl.
                        this.textBox_w6End.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) < startEndPlaceInLoads) {
                        // The mirror rule for end boxes moves the start down to an end value below
                        // the stored start.
                        this.textBox_w6Start.Text = this.ActiveControl.Text;
                    }
                    // textInControl receives the post-clamp text, for example "12.50" rather than
                    // the typed "15".
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves the precomb start box of load 1. It reads startEnd_Precomb with
        /// second index 2 (the end boxes above read index 1) and, on a crossing, pushes the end box
        /// forward instead of pulling the start back.
        /// </summary>
        private void textBox_w1Start_Precomb_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    // The second index 2 selects the stored counterpart position of load 1 on this
                    // segment, which is compared against the start value below.
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 7];
                }
                
                // First rule: a start beyond the segment length is clamped. For example, with a
                // length of 10 and an entry of 11, the box shows "10.00".
                if ((Double.Parse(this.textBox_w1Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    this.textBox_w1Start_Precomb.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w1Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // A start placed after the stored end moves the end box up to the same text.
                    // For example, with the stored end at 4 and the start typed as 6, both boxes
                    // read "6".
                    this.textBox_w1End_Precomb.Text = this.textBox_w1Start_Precomb.Text;
                }
                // Refreshing and SaveUndo run on every parsed entry, including ones that needed no
                // adjustment.
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                // An empty box ends the handler silently, while other unparseable text still
                // refreshes and saves undo.
                if (this.textBox_w1Start_Precomb.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Handles Enter in the precomb start box of load 1. It uses the same key filter as the end
        /// boxes and the same start rules as the Leave handler just above.
        /// </summary>
        private void textBox_w1Start_Precomb_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[1, 2, 7];
                }
		        
                // This filter is shared by every KeyPress handler in this class. Handled = true
                // drops the character before it reaches the text box.
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                // Only Enter commits. Other accepted keys just edit the text and trigger no
                // refresh or undo entry.
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        // The clamp writes through ActiveControl, so the control that currently
                        // has focus receives the segment length in "F2" form.
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // The end box takes the start value only when the start is within the
                        // length but beyond startEnd_Precomb[1, 2, k].
                        this.textBox_w1End_Precomb.Text = this.ActiveControl.Text;
                    }
                    // The committed text, clamped if needed, is kept in textInControl before
                    // Refreshing and SaveUndo run.
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                // The fallback tests ActiveControl.Text, the same control the parse above read, so
                // the empty check matches what failed to parse.
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Applies the precomb start rules on Leave for load 2, using startEnd_Precomb[2, 2, k] as
        /// the stored end.
        /// </summary>
        private void textBox_w2Start_Precomb_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 7];
                }
                
                // The value is parsed up to twice, once for the length test and once for the end
                // test, and each parse uses the current culture's separators.
                if ((Double.Parse(this.textBox_w2Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    this.textBox_w2Start_Precomb.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w2Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // This updates only the load 2 end box. The stored array value itself is not
                    // written in this handler.
                    this.textBox_w2End_Precomb.Text = this.textBox_w2Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                if (this.textBox_w2Start_Precomb.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// The Enter-key version of the load 2 precomb start check, with the same filter and commit
        /// order as the load 1 handler.
        /// </summary>
        private void textBox_w2Start_Precomb_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[2, 2, 7];
                }
		        
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        // A value over the segment length is replaced in place. The end box is
                        // then not compared, because the branches are exclusive.
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // Only when the start is within range and past startEnd_Precomb[2, 2, k]
                        // does the end box follow it.
                        this.textBox_w2End_Precomb.Text = this.ActiveControl.Text;
                    }
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Applies the precomb start rules on Leave for load 3, comparing against
        /// startEnd_Precomb[3, 2, k].
        /// </summary>
        private void textBox_w3Start_Precomb_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 7];
                }
                
                // A value equal to the segment length passes this strict test, so a start exactly
                // at the end of the segment is kept as typed.
                if ((Double.Parse(this.textBox_w3Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    this.textBox_w3Start_Precomb.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w3Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // A start that has passed the stored end copies its text verbatim into the
                    // load 3 end box, without reformatting it to two decimals.
                    this.textBox_w3End_Precomb.Text = this.textBox_w3Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                if (this.textBox_w3Start_Precomb.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// The Enter-driven check for the load 3 precomb start box. Other keys are only filtered.
        /// </summary>
        private void textBox_w3Start_Precomb_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[3, 2, 7];
                }
		        
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // The end box follows a start that passes the stored end. A start equal to
                        // the stored end leaves it untouched because the test is strict.
                        this.textBox_w3End_Precomb.Text = this.ActiveControl.Text;
                    }
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Applies the precomb start rules on Leave for load 4, reading startEnd_Precomb[4, 2, k].
        /// </summary>
        private void textBox_w4Start_Precomb_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 7];
                }
                
                if ((Double.Parse(this.textBox_w4Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    // The clamped text uses "F2", so under a culture whose decimal separator is
                    // ',' the box shows, for example, "8,00".
                    this.textBox_w4Start_Precomb.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w4Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // The load 4 end box takes the start text when the start is beyond the stored
                    // end.
                    this.textBox_w4End_Precomb.Text = this.textBox_w4Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                if (this.textBox_w4Start_Precomb.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// The Enter-driven check for the load 4 precomb start box, following the same steps as the
        /// other start KeyPress handlers.
        /// </summary>
        private void textBox_w4Start_Precomb_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[4, 2, 7];
                }
		        
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        // Replacing ActiveControl.Text here also changes what textInControl
                        // records a few lines below.
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // The end box follows only within-range starts that exceed the stored
                        // startEnd_Precomb[4, 2, k].
                        this.textBox_w4End_Precomb.Text = this.ActiveControl.Text;
                    }
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Applies the precomb start rules on Leave for load 5, with startEnd_Precomb[5, 2, k] as
        /// the stored end.
        /// </summary>
        private void textBox_w5Start_Precomb_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 7];
                }
		        
                // A negative entry parses, because NumberStyles.Number allows a sign, and it
                // passes both tests unchanged, since neither test has a lower bound for the start.
                if ((Double.Parse(this.textBox_w5Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    this.textBox_w5Start_Precomb.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w5Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // The load 5 end box is pushed up to the typed start when that start lies
                    // beyond the stored end.
                    this.textBox_w5End_Precomb.Text = this.textBox_w5Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                if (this.textBox_w5Start_Precomb.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// The Enter-driven check for the load 5 precomb start box.
        /// </summary>
        private void textBox_w5Start_Precomb_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[5, 2, 7];
                }
		        
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        // Over-length input is replaced with the segment length, and the branch
                        // that would move the end box is skipped.
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // The end box mirrors a start that overtook startEnd_Precomb[5, 2, k].
                        this.textBox_w5End_Precomb.Text = this.ActiveControl.Text;
                    }
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Applies the precomb start rules on Leave for load 6, against startEnd_Precomb[6, 2, k].
        /// </summary>
        private void textBox_w6Start_Precomb_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 7];
                }
		        
                // Leading or trailing spaces are accepted by NumberStyles.Number, so " 4.5 "
                // parses the same as "4.5" under a culture whose decimal separator is '.'.
                if ((Double.Parse(this.textBox_w6Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    this.textBox_w6Start_Precomb.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_w6Start_Precomb.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // The load 6 end box takes the start value when the start is beyond the stored
                    // end.
                    this.textBox_w6End_Precomb.Text = this.textBox_w6Start_Precomb.Text;
                }
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                if (this.textBox_w6Start_Precomb.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// The Enter-driven check for the load 6 precomb start box.
        /// </summary>
        private void textBox_w6Start_Precomb_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEnd_Precomb[6, 2, 7];
                }
		        
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        // The segment length replaces an over-range start. For example, if "L
                        // Cant" has a length of 2, an entry of 3 becomes "2.00".
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // The end box follows a start past startEnd_Precomb[6, 2, k].
                        this.textBox_w6End_Precomb.Text = this.ActiveControl.Text;
                    }
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves textBox_s1Start. It applies the same start rules as the precomb
        /// handlers but reads the stored end from startEndVariable[1, 2, k].
        /// </summary>
        private void textBox_s1Start_Leave(object sender, EventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    // startEndVariable is indexed in the same pattern as the other arrays: load 1,
                    // second index 2, then the segment index.
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 7];
                }
                
                // With a segment length of 6 and an entry of 7.25, the box becomes "6.00" and
                // textBox_s1End is left as it is.
                if ((Double.Parse(this.textBox_s1Start.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                    this.textBox_s1Start.Text = spanLengthInLoads.ToString("F2");
                } else if ((Double.Parse(this.textBox_s1Start.Text,
                NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                    // A start within range but past the stored end pushes textBox_s1End to the
                    // same text.
                    this.textBox_s1End.Text = this.textBox_s1Start.Text;
                }
                Refreshing();
                SaveUndo();
            } catch (FormatException) {
                // Empty text skips the refresh, and other unparseable text still refreshes and
                // saves undo.
                if (this.textBox_s1Start.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        /// <summary>
        /// The Enter-driven check for textBox_s1Start, with the same key filter as every other
        /// KeyPress handler here.
        /// </summary>
        private void textBox_s1Start_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                double spanLengthInLoads;
                double startEndPlaceInLoads;
                if (this.segmentInLoads == "Span 1") {
                    spanLengthInLoads = this.spanLength[1];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 1];
                } else if (this.segmentInLoads == "Span 2") {
                    spanLengthInLoads = this.spanLength[2];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 2];
                } else if (this.segmentInLoads == "Span 3") {
                    spanLengthInLoads = this.spanLength[3];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 3];
                } else if (this.segmentInLoads == "Span 4") {
                    spanLengthInLoads = this.spanLength[4];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 4];
                } else if (this.segmentInLoads == "Span 5") {
                    spanLengthInLoads = this.spanLength[5];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 5];
                } else if (this.segmentInLoads == "L Cant") {
                    spanLengthInLoads = this.spanLength[6];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 6];
                } else {
                    spanLengthInLoads = this.spanLength[7];
                    startEndPlaceInLoads = this.startEndVariable[1, 2, 7];
                }
                
                // Digits, backspace and both separators pass. A minus sign is filtered out here,
                // although the Leave handler would accept one that was pasted in.
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (Char)8
                && (e.KeyChar != '.')
                && (e.KeyChar != ',')) {
                    e.Handled = true;
                }
                if (e.KeyChar == (Char)13) {
                    if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > spanLengthInLoads) {
                        this.ActiveControl.Text = spanLengthInLoads.ToString("F2");
                    } else if ((Double.Parse(this.ActiveControl.Text,
                    NumberStyles.Number, CultureInfo.CurrentCulture)) > startEndPlaceInLoads) {
                        // textBox_s1End is updated by name when the committed start passes
                        // startEndVariable[1, 2, k].
                        this.textBox_s1End.Text = this.ActiveControl.Text;
                    }
                    // The kept text, clamped or not, is stored before Refreshing and SaveUndo run
                    // in the same order as every other handler.
                    this.textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            } catch (FormatException) {
                if (this.ActiveControl.Text != "") {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
    }
}
