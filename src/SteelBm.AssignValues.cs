/*
 * Copies the values typed into the form into the fields the rest of the beam class works from,
 * parsing each number with the current culture. Scalars and span lengths come first. Then the text
 * of segmentInLoads picks one segment index, and every load array is written only at that index,
 * so loads entered earlier for other segments stay as they were. The preCombined flag decides, in
 * four separate tests, whether the per-load-type arrays or the single-value precombined arrays are
 * filled; the set not chosen keeps its old contents. numberOfSupports, the two cantilever flags,
 * segmentInLoads and preCombined must be set before the call, since they steer what is read.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using CustomMessageBox;
using Data = System.Data;
namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing; its only output is the fields it assigns. No
        /// parse is wrapped in a try block, so the first text that fails to parse throws out of the
        /// method to its caller. Fields assigned before that point keep their new values, and those
        /// after it keep their old ones. Empty text is tolerated only in the load boxes, where it
        /// becomes 0, and in the width boxes; every scalar box must hold a readable number.
        /// </summary>
        private void AssignValues()
        {
            // fy is stored as typed, with no lower bound, unlike Es and the spans below.
            // NumberStyles.Number accepts surrounding white space, a leading or trailing sign, the
            // culture's decimal point and its group separator, but not an exponent or a currency
            // symbol. So "50" and " 50.0 " parse, while "5e1" throws FormatException. An empty box
            // also throws here, because this line has no empty-text check.
            fy = double.Parse(textBox_Fy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            // Math.Max floors Es at 1, so a typed 0 or a negative value becomes 1 instead of
            // passing through. Example: "-200" parses to -200, and Math.Max(1, -200) gives 1,
            // while "29000" stays 29000. The clamp applies only after parsing succeeds, so
            // unreadable text still throws before the floor can act.
            Es = Math.Max(1, double.Parse(textBox_Es.Text, NumberStyles.Number, CultureInfo.CurrentCulture));

            // Span 1 is always read, whatever the support count, and has the same floor of 1 as
            // Es: "0.5" becomes 1 and "24" stays 24. Spans are stored from index 1, so the span
            // number equals the array index. Slots 6 and 7 are kept for the two cantilever lengths
            // read below, matching the segment index st used for loads.
            spanLength[1] = Math.Max(1, double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
            // Span k, for k from 2 to 5, is read only when numberOfSupports is greater than k.
            // With n supports, that reads spans 1 through n−1. Example: numberOfSupports = 3 reads
            // spans 1 and 2 and skips 3, 4 and 5. A skipped slot is not reset to zero, so it keeps
            // whatever value it held before. Its text box is not parsed either, so unreadable text
            // in a hidden span box raises nothing.
            if (numberOfSupports > 2) spanLength[2] = Math.Max(1, double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
            if (numberOfSupports > 3) spanLength[3] = Math.Max(1, double.Parse(textBox_Span3.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
            // The same pattern continues. numberOfSupports = 5 reads spans 1 to 4, and a count of
            // 6 or more reads all five. No slot above 5 depends on the support count.
            if (numberOfSupports > 4) spanLength[4] = Math.Max(1, double.Parse(textBox_Span4.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
            if (numberOfSupports > 5) spanLength[5] = Math.Max(1, double.Parse(textBox_Span5.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
            // The cantilever lengths go to slots 6 and 7. Each is read only when its flag equals
            // exactly "y"; the string comparison is ordinal and case-sensitive, so "Y" or "yes"
            // leaves the slot untouched. Each has the same floor of 1 as the spans.
            if (leftCantExists == "y") spanLength[6] = Math.Max(1, double.Parse(textBox_Span6.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
            // The right flag is tested independently of the left, so either cantilever, both or
            // neither may be read. A slot that is not read keeps its previous length rather than
            // being cleared.
            if (rightCantExists == "y") spanLength[7] = Math.Max(1, double.Parse(textBox_Span7.Text, NumberStyles.Number, CultureInfo.CurrentCulture));

            // From here to the deflection factor, values are stored exactly as parsed, with no
            // floor or ceiling. Zero and negative numbers therefore pass through to whatever reads
            // these fields. Every one of these boxes must contain readable text: an empty box
            // throws FormatException, because, unlike the load boxes further down, there is no ""
            // fallback to 0.
            cb_user = double.Parse(textBox_Cb.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            fc = double.Parse(textBox_Fc.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            density = double.Parse(textBox_Density.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            slabThick = double.Parse(textBox_SlabThickness.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            // bmSpacing and edge are read as two independent numbers. This method neither compares
            // them with each other nor with slabThick, so any relation between them must be
            // checked where they are used.
            bmSpacing = double.Parse(textBox_BeamSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            edge = double.Parse(textBox_EdgeDistance.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            // studLength and studFu, like the concrete values above, take the culture's
            // separators. Example: in a culture whose decimal separator is a comma, "0,75" parses
            // as 0.75, and "0.75" may instead be read with the dot treated as a group separator.
            studLength = double.Parse(textBox_StudLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            studFu = double.Parse(textBox_StudFu.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // specifiedPercent is an int, so int.Parse is used with the same style flags. Because
            // NumberStyles.Number allows a decimal point, "75" and "75.00" both give 75, but a
            // value with non-zero fractional digits such as "75.5" throws OverflowException
            // instead of being rounded. A value beyond the int range also throws. No range check
            // against 0–100 happens here.
            specifiedPercent = int.Parse(textBox_PartialComposite.Text, NumberStyles.Number, CultureInfo.CurrentCulture); 
            // deflectionFactor is the last scalar read. Because every scalar and span comes before
            // any load, an unreadable scalar stops the method before any load array is touched for
            // the current segment, so a failed call never leaves that segment's loads half-updated
            // by this step.
            deflectionFactor = double.Parse(textBox_DeflectionFactor.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            // st is the segment index used as the last subscript of every load array below, so it
            // decides which span or cantilever the on-screen loads belong to. It runs from 1 to 7,
            // matching spanLength: 1–5 for the spans between supports, 6 for the slot read with
            // the left cantilever length and 7 for the slot read with the right one.
            int st;
            // The labels are compared exactly and in order. Any text not listed, including an
            // empty or misspelt label, falls through to 7, so its loads are stored in the slot
            // paired with the right cantilever. Example: "Span 3" gives 3 and "L Cant" gives 6,
            // while "R Cant", "span 3" in lower case and "" all give 7.
            if (segmentInLoads == "Span 1") st = 1;
            else if (segmentInLoads == "Span 2") st = 2;
            else if (segmentInLoads == "Span 3") st = 3;
            else if (segmentInLoads == "Span 4") st = 4;
            else if (segmentInLoads == "Span 5") st = 5;
            else if (segmentInLoads == "L Cant") st = 6;
            else st = 7;

            // Load entry has two modes. When preCombined is exactly "n", each load is entered per
            // load type, and the plain and _Const arrays are filled. Any other value, not only
            // "y", takes the else branch and fills the _Precomb arrays. The same test is repeated
            // before the variable, point and moment blocks. The flag is not changed in between, so
            // all four blocks follow the same mode within one call.
            if (preCombined == "n")
            {
                // startEnd[w, 1, st] and startEnd[w, 2, st] hold the start and end of uniform load
                // w (1–6) on segment st. An empty box stores 0 instead of throwing, so a load left
                // blank gets start and end both 0. Any other text, including one holding only
                // spaces, is parsed and can throw.
                startEnd[1, 1, st] = textBox_w1Start.Text != "" ? double.Parse(textBox_w1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // Start and end are read independently. This method compares neither with the
                // other nor with spanLength[st], so whatever is typed is stored unchanged.
                startEnd[1, 2, st] = textBox_w1End.Text != "" ? double.Parse(textBox_w1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[2, 1, st] = textBox_w2Start.Text != "" ? double.Parse(textBox_w2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[2, 2, st] = textBox_w2End.Text != "" ? double.Parse(textBox_w2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[3, 1, st] = textBox_w3Start.Text != "" ? double.Parse(textBox_w3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[3, 2, st] = textBox_w3End.Text != "" ? double.Parse(textBox_w3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[4, 1, st] = textBox_w4Start.Text != "" ? double.Parse(textBox_w4Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[4, 2, st] = textBox_w4End.Text != "" ? double.Parse(textBox_w4End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[5, 1, st] = textBox_w5Start.Text != "" ? double.Parse(textBox_w5Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[5, 2, st] = textBox_w5End.Text != "" ? double.Parse(textBox_w5End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[6, 1, st] = textBox_w6Start.Text != "" ? double.Parse(textBox_w6Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd[6, 2, st] = textBox_w6End.Text != "" ? double.Parse(textBox_w6End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The width boxes use a different rule from the load boxes. The text is compared
                // with the literal "0.00", and only that exact text is replaced by 1.00; anything
                // else is parsed. So "0.00" gives 1.00 and "2.50" gives 2.5, but "0", "0.0" or a
                // comma-decimal "0,00" parse to 0. An empty box throws, because "" is not "0.00".
                tribWidth[1, st] = textBox_w1TribWidth.Text != "0.00" ? double.Parse(textBox_w1TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth[2, st] = textBox_w2TribWidth.Text != "0.00" ? double.Parse(textBox_w2TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth[3, st] = textBox_w3TribWidth.Text != "0.00" ? double.Parse(textBox_w3TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth[4, st] = textBox_w4TribWidth.Text != "0.00" ? double.Parse(textBox_w4TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth[5, st] = textBox_w5TribWidth.Text != "0.00" ? double.Parse(textBox_w5TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth[6, st] = textBox_w6TribWidth.Text != "0.00" ? double.Parse(textBox_w6TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // uniform[w, k, st] holds the magnitude of uniform load w for load type k. k runs
                // from 1 to 6 in the order of the Dead, Live, RLive, Snow, Wind and Seismic boxes.
                // That order is the contract for any code that indexes by load type, so swapping
                // two of these lines would move a value into another type's slot without any
                // error. Blank boxes store 0.
                uniform[1, 1, st] = textBox_w1Dead.Text != "" ? double.Parse(textBox_w1Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[1, 2, st] = textBox_w1Live.Text != "" ? double.Parse(textBox_w1Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[1, 3, st] = textBox_w1RLive.Text != "" ? double.Parse(textBox_w1RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[1, 4, st] = textBox_w1Snow.Text != "" ? double.Parse(textBox_w1Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[1, 5, st] = textBox_w1Wind.Text != "" ? double.Parse(textBox_w1Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[1, 6, st] = textBox_w1Seismic.Text != "" ? double.Parse(textBox_w1Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Load 2 fills the same six load-type slots as load 1; only the first subscript
                // changes. Example: a w2 Snow of "12" on Span 4 lands in uniform[2, 4, 4].
                uniform[2, 1, st] = textBox_w2Dead.Text != "" ? double.Parse(textBox_w2Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[2, 2, st] = textBox_w2Live.Text != "" ? double.Parse(textBox_w2Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[2, 3, st] = textBox_w2RLive.Text != "" ? double.Parse(textBox_w2RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[2, 4, st] = textBox_w2Snow.Text != "" ? double.Parse(textBox_w2Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[2, 5, st] = textBox_w2Wind.Text != "" ? double.Parse(textBox_w2Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[2, 6, st] = textBox_w2Seismic.Text != "" ? double.Parse(textBox_w2Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform[3, 1, st] = textBox_w3Dead.Text != "" ? double.Parse(textBox_w3Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[3, 2, st] = textBox_w3Live.Text != "" ? double.Parse(textBox_w3Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[3, 3, st] = textBox_w3RLive.Text != "" ? double.Parse(textBox_w3RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[3, 4, st] = textBox_w3Snow.Text != "" ? double.Parse(textBox_w3Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[3, 5, st] = textBox_w3Wind.Text != "" ? double.Parse(textBox_w3Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[3, 6, st] = textBox_w3Seismic.Text != "" ? double.Parse(textBox_w3Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform[4, 1, st] = textBox_w4Dead.Text != "" ? double.Parse(textBox_w4Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[4, 2, st] = textBox_w4Live.Text != "" ? double.Parse(textBox_w4Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[4, 3, st] = textBox_w4RLive.Text != "" ? double.Parse(textBox_w4RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[4, 4, st] = textBox_w4Snow.Text != "" ? double.Parse(textBox_w4Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[4, 5, st] = textBox_w4Wind.Text != "" ? double.Parse(textBox_w4Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[4, 6, st] = textBox_w4Seismic.Text != "" ? double.Parse(textBox_w4Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform[5, 1, st] = textBox_w5Dead.Text != "" ? double.Parse(textBox_w5Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[5, 2, st] = textBox_w5Live.Text != "" ? double.Parse(textBox_w5Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[5, 3, st] = textBox_w5RLive.Text != "" ? double.Parse(textBox_w5RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[5, 4, st] = textBox_w5Snow.Text != "" ? double.Parse(textBox_w5Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[5, 5, st] = textBox_w5Wind.Text != "" ? double.Parse(textBox_w5Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[5, 6, st] = textBox_w5Seismic.Text != "" ? double.Parse(textBox_w5Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Load 6 is the last uniform load. There are no boxes beyond w6, so the first
                // subscript of the uniform arrays never exceeds 6 in this method.
                uniform[6, 1, st] = textBox_w6Dead.Text != "" ? double.Parse(textBox_w6Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[6, 2, st] = textBox_w6Live.Text != "" ? double.Parse(textBox_w6Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[6, 3, st] = textBox_w6RLive.Text != "" ? double.Parse(textBox_w6RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[6, 4, st] = textBox_w6Snow.Text != "" ? double.Parse(textBox_w6Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[6, 5, st] = textBox_w6Wind.Text != "" ? double.Parse(textBox_w6Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform[6, 6, st] = textBox_w6Seismic.Text != "" ? double.Parse(textBox_w6Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The _Const arrays mirror the plain ones for a separate set of boxes with the
                // _Const suffix. They are also indexed by load number 1–6 and segment st. They are
                // written in the same branch as the plain arrays, so both sets for segment st are
                // refreshed together whenever per-type mode is active.
                startEnd_Const[1, 1, st] = textBox_w1Start_Const.Text != "" ? double.Parse(textBox_w1Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[1, 2, st] = textBox_w1End_Const.Text != "" ? double.Parse(textBox_w1End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[2, 1, st] = textBox_w2Start_Const.Text != "" ? double.Parse(textBox_w2Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[2, 2, st] = textBox_w2End_Const.Text != "" ? double.Parse(textBox_w2End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[3, 1, st] = textBox_w3Start_Const.Text != "" ? double.Parse(textBox_w3Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[3, 2, st] = textBox_w3End_Const.Text != "" ? double.Parse(textBox_w3End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[4, 1, st] = textBox_w4Start_Const.Text != "" ? double.Parse(textBox_w4Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[4, 2, st] = textBox_w4End_Const.Text != "" ? double.Parse(textBox_w4End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[5, 1, st] = textBox_w5Start_Const.Text != "" ? double.Parse(textBox_w5Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[5, 2, st] = textBox_w5End_Const.Text != "" ? double.Parse(textBox_w5End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[6, 1, st] = textBox_w6Start_Const.Text != "" ? double.Parse(textBox_w6Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Const[6, 2, st] = textBox_w6End_Const.Text != "" ? double.Parse(textBox_w6End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Same exact-text rule as the plain widths: only "0.00" becomes 1.00, and every
                // other text, including an empty one, goes to double.Parse.
                tribWidth_Const[1, st] = textBox_w1TribWidth_Const.Text != "0.00" ? double.Parse(textBox_w1TribWidth_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Const[2, st] = textBox_w2TribWidth_Const.Text != "0.00" ? double.Parse(textBox_w2TribWidth_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Const[3, st] = textBox_w3TribWidth_Const.Text != "0.00" ? double.Parse(textBox_w3TribWidth_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Const[4, st] = textBox_w4TribWidth_Const.Text != "0.00" ? double.Parse(textBox_w4TribWidth_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Const[5, st] = textBox_w5TribWidth_Const.Text != "0.00" ? double.Parse(textBox_w5TribWidth_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Const[6, st] = textBox_w6TribWidth_Const.Text != "0.00" ? double.Parse(textBox_w6TribWidth_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // uniform_Const uses load-type slots 7 and 8, not 1 and 2, for its Dead and Live
                // boxes. Only these two boxes exist in the _Const set, so slots 1–6 of this array
                // are never written here. Code reading it must use 7 for the Dead box and 8 for
                // the Live box. Example: a _Const Dead of "15" for load 1 on Span 2 lands in
                // uniform_Const[1, 7, 2].
                uniform_Const[1, 7, st] = textBox_w1Dead_Const.Text != "" ? double.Parse(textBox_w1Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Const[1, 8, st] = textBox_w1Live_Const.Text != "" ? double.Parse(textBox_w1Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform_Const[2, 7, st] = textBox_w2Dead_Const.Text != "" ? double.Parse(textBox_w2Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Const[2, 8, st] = textBox_w2Live_Const.Text != "" ? double.Parse(textBox_w2Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform_Const[3, 7, st] = textBox_w3Dead_Const.Text != "" ? double.Parse(textBox_w3Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Const[3, 8, st] = textBox_w3Live_Const.Text != "" ? double.Parse(textBox_w3Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform_Const[4, 7, st] = textBox_w4Dead_Const.Text != "" ? double.Parse(textBox_w4Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Const[4, 8, st] = textBox_w4Live_Const.Text != "" ? double.Parse(textBox_w4Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                uniform_Const[5, 7, st] = textBox_w5Dead_Const.Text != "" ? double.Parse(textBox_w5Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Const[5, 8, st] = textBox_w5Live_Const.Text != "" ? double.Parse(textBox_w5Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Load 6 closes the _Const uniform set. Across the six loads, twelve values are
                // written, all in slots 7 and 8.
                uniform_Const[6, 7, st] = textBox_w6Dead_Const.Text != "" ? double.Parse(textBox_w6Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Const[6, 8, st] = textBox_w6Live_Const.Text != "" ? double.Parse(textBox_w6Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // In precombined mode each uniform load still has its own start and end, stored in
                // startEnd_Precomb with the same layout as startEnd: load, then 1 for start or 2
                // for end, then segment. The per-type arrays are not cleared in this branch, so
                // values typed earlier in per-type mode for segment st remain in them.
                startEnd_Precomb[1, 1, st] = textBox_w1Start_Precomb.Text != "" ? double.Parse(textBox_w1Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[1, 2, st] = textBox_w1End_Precomb.Text != "" ? double.Parse(textBox_w1End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[2, 1, st] = textBox_w2Start_Precomb.Text != "" ? double.Parse(textBox_w2Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[2, 2, st] = textBox_w2End_Precomb.Text != "" ? double.Parse(textBox_w2End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[3, 1, st] = textBox_w3Start_Precomb.Text != "" ? double.Parse(textBox_w3Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[3, 2, st] = textBox_w3End_Precomb.Text != "" ? double.Parse(textBox_w3End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[4, 1, st] = textBox_w4Start_Precomb.Text != "" ? double.Parse(textBox_w4Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[4, 2, st] = textBox_w4End_Precomb.Text != "" ? double.Parse(textBox_w4End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[5, 1, st] = textBox_w5Start_Precomb.Text != "" ? double.Parse(textBox_w5Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[5, 2, st] = textBox_w5End_Precomb.Text != "" ? double.Parse(textBox_w5End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[6, 1, st] = textBox_w6Start_Precomb.Text != "" ? double.Parse(textBox_w6Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb[6, 2, st] = textBox_w6End_Precomb.Text != "" ? double.Parse(textBox_w6End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Same exact-text test as the other width boxes: the string "0.00" becomes 1.00,
                // and every other text is parsed, so an empty width box throws here too.
                tribWidth_Precomb[1, st] = textBox_w1TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_w1TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb[2, st] = textBox_w2TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_w2TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb[3, st] = textBox_w3TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_w3TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb[4, st] = textBox_w4TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_w4TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb[5, st] = textBox_w5TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_w5TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb[6, st] = textBox_w6TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_w6TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // A precombined uniform load is one number per load, so uniform_Precomb drops the
                // load-type subscript and is indexed only by load number and segment. Example:
                // "3.5" in the w4 box on the left cantilever gives uniform_Precomb[4, 6] = 3.5; a
                // blank box gives 0.
                uniform_Precomb[1, st] = textBox_w1_Precomb.Text != "" ? double.Parse(textBox_w1_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb[2, st] = textBox_w2_Precomb.Text != "" ? double.Parse(textBox_w2_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb[3, st] = textBox_w3_Precomb.Text != "" ? double.Parse(textBox_w3_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb[4, st] = textBox_w4_Precomb.Text != "" ? double.Parse(textBox_w4_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb[5, st] = textBox_w5_Precomb.Text != "" ? double.Parse(textBox_w5_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb[6, st] = textBox_w6_Precomb.Text != "" ? double.Parse(textBox_w6_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The precombined _Const boxes follow the same pattern as the plain precombined
                // ones: start and end in startEnd_Precomb_Const, subscript 1 for start and 2 for
                // end, and blanks read as 0.
                startEnd_Precomb_Const[1, 1, st] = textBox_w1Start_Precomb_Const.Text != "" ? double.Parse(textBox_w1Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[1, 2, st] = textBox_w1End_Precomb_Const.Text != "" ? double.Parse(textBox_w1End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[2, 1, st] = textBox_w2Start_Precomb_Const.Text != "" ? double.Parse(textBox_w2Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[2, 2, st] = textBox_w2End_Precomb_Const.Text != "" ? double.Parse(textBox_w2End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[3, 1, st] = textBox_w3Start_Precomb_Const.Text != "" ? double.Parse(textBox_w3Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[3, 2, st] = textBox_w3End_Precomb_Const.Text != "" ? double.Parse(textBox_w3End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[4, 1, st] = textBox_w4Start_Precomb_Const.Text != "" ? double.Parse(textBox_w4Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[4, 2, st] = textBox_w4End_Precomb_Const.Text != "" ? double.Parse(textBox_w4End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[5, 1, st] = textBox_w5Start_Precomb_Const.Text != "" ? double.Parse(textBox_w5Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[5, 2, st] = textBox_w5End_Precomb_Const.Text != "" ? double.Parse(textBox_w5End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[6, 1, st] = textBox_w6Start_Precomb_Const.Text != "" ? double.Parse(textBox_w6Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEnd_Precomb_Const[6, 2, st] = textBox_w6End_Precomb_Const.Text != "" ? double.Parse(textBox_w6End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // These boxes end in Trib_Precomb_Const rather than TribWidth_Precomb_Const, but
                // the value still goes to tribWidth_Precomb_Const under the same rule that turns
                // "0.00" into 1.00.
                tribWidth_Precomb_Const[1, st] = textBox_w1Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_w1Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb_Const[2, st] = textBox_w2Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_w2Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb_Const[3, st] = textBox_w3Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_w3Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb_Const[4, st] = textBox_w4Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_w4Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb_Const[5, st] = textBox_w5Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_w5Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidth_Precomb_Const[6, st] = textBox_w6Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_w6Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // uniform_Precomb_Const, like uniform_Precomb, holds one value per load with no
                // load-type subscript. It is written in the same branch, so both precombined sets
                // for segment st change together.
                uniform_Precomb_Const[1, st] = textBox_w1_Precomb_Const.Text != "" ? double.Parse(textBox_w1_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb_Const[2, st] = textBox_w2_Precomb_Const.Text != "" ? double.Parse(textBox_w2_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb_Const[3, st] = textBox_w3_Precomb_Const.Text != "" ? double.Parse(textBox_w3_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb_Const[4, st] = textBox_w4_Precomb_Const.Text != "" ? double.Parse(textBox_w4_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb_Const[5, st] = textBox_w5_Precomb_Const.Text != "" ? double.Parse(textBox_w5_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                uniform_Precomb_Const[6, st] = textBox_w6_Precomb_Const.Text != "" ? double.Parse(textBox_w6_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }

            // Variable loads follow, with three loads, s1–s3, instead of six. The preCombined test
            // is repeated here rather than merged into the block above. Since nothing between the
            // two tests changes the flag, both always take the same side.
            if (preCombined == "n")
            {
                // startEndVariable[s, 1, st] and startEndVariable[s, 2, st] give where variable
                // load s starts and ends on segment st. Blank boxes are read as 0, so an unused
                // variable load sits at start 0 and end 0.
                startEndVariable[1, 1, st] = textBox_s1Start.Text != "" ? double.Parse(textBox_s1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable[1, 2, st] = textBox_s1End.Text != "" ? double.Parse(textBox_s1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable[2, 1, st] = textBox_s2Start.Text != "" ? double.Parse(textBox_s2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable[2, 2, st] = textBox_s2End.Text != "" ? double.Parse(textBox_s2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable[3, 1, st] = textBox_s3Start.Text != "" ? double.Parse(textBox_s3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable[3, 2, st] = textBox_s3End.Text != "" ? double.Parse(textBox_s3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Widths for the three variable loads follow the same rule: exact "0.00" becomes
                // 1.00, and any other text, empty included, is parsed.
                tribWidthVariable[1, st] = textBox_s1TribWidth.Text != "0.00" ? double.Parse(textBox_s1TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable[2, st] = textBox_s2TribWidth.Text != "0.00" ? double.Parse(textBox_s2TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable[3, st] = textBox_s3TribWidth.Text != "0.00" ? double.Parse(textBox_s3TribWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // variable is indexed as load s, then end (1 start, 2 end), then load type k, then
                // segment. Unlike a uniform load, each variable load has one magnitude at its
                // start and one at its end for every type. The second subscript picks which end of
                // the load the magnitude belongs to; the positions themselves live in
                // startEndVariable. Example: s1 Dead start "10" and end "20" on Span 1 give
                // variable[1,1,1,1] = 10 and variable[1,2,1,1] = 20.
                variable[1, 1, 1, st] = textBox_s1StartDead.Text != "" ? double.Parse(textBox_s1StartDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 2, 1, st] = textBox_s1EndDead.Text != "" ? double.Parse(textBox_s1EndDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 1, 2, st] = textBox_s1StartLive.Text != "" ? double.Parse(textBox_s1StartLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 2, 2, st] = textBox_s1EndLive.Text != "" ? double.Parse(textBox_s1EndLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 1, 3, st] = textBox_s1StartRLive.Text != "" ? double.Parse(textBox_s1StartRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 2, 3, st] = textBox_s1EndRLive.Text != "" ? double.Parse(textBox_s1EndRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 1, 4, st] = textBox_s1StartSnow.Text != "" ? double.Parse(textBox_s1StartSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 2, 4, st] = textBox_s1EndSnow.Text != "" ? double.Parse(textBox_s1EndSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 1, 5, st] = textBox_s1StartWind.Text != "" ? double.Parse(textBox_s1StartWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 2, 5, st] = textBox_s1EndWind.Text != "" ? double.Parse(textBox_s1EndWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 1, 6, st] = textBox_s1StartSeismic.Text != "" ? double.Parse(textBox_s1StartSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[1, 2, 6, st] = textBox_s1EndSeismic.Text != "" ? double.Parse(textBox_s1EndSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Load 2 repeats the start/end by six-type pattern with first subscript 2, giving
                // twelve values per variable load and thirty-six across all three.
                variable[2, 1, 1, st] = textBox_s2StartDead.Text != "" ? double.Parse(textBox_s2StartDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 2, 1, st] = textBox_s2EndDead.Text != "" ? double.Parse(textBox_s2EndDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 1, 2, st] = textBox_s2StartLive.Text != "" ? double.Parse(textBox_s2StartLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 2, 2, st] = textBox_s2EndLive.Text != "" ? double.Parse(textBox_s2EndLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 1, 3, st] = textBox_s2StartRLive.Text != "" ? double.Parse(textBox_s2StartRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 2, 3, st] = textBox_s2EndRLive.Text != "" ? double.Parse(textBox_s2EndRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 1, 4, st] = textBox_s2StartSnow.Text != "" ? double.Parse(textBox_s2StartSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 2, 4, st] = textBox_s2EndSnow.Text != "" ? double.Parse(textBox_s2EndSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 1, 5, st] = textBox_s2StartWind.Text != "" ? double.Parse(textBox_s2StartWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 2, 5, st] = textBox_s2EndWind.Text != "" ? double.Parse(textBox_s2EndWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 1, 6, st] = textBox_s2StartSeismic.Text != "" ? double.Parse(textBox_s2StartSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[2, 2, 6, st] = textBox_s2EndSeismic.Text != "" ? double.Parse(textBox_s2EndSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable[3, 1, 1, st] = textBox_s3StartDead.Text != "" ? double.Parse(textBox_s3StartDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 2, 1, st] = textBox_s3EndDead.Text != "" ? double.Parse(textBox_s3EndDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 1, 2, st] = textBox_s3StartLive.Text != "" ? double.Parse(textBox_s3StartLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 2, 2, st] = textBox_s3EndLive.Text != "" ? double.Parse(textBox_s3EndLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 1, 3, st] = textBox_s3StartRLive.Text != "" ? double.Parse(textBox_s3StartRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 2, 3, st] = textBox_s3EndRLive.Text != "" ? double.Parse(textBox_s3EndRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 1, 4, st] = textBox_s3StartSnow.Text != "" ? double.Parse(textBox_s3StartSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 2, 4, st] = textBox_s3EndSnow.Text != "" ? double.Parse(textBox_s3EndSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 1, 5, st] = textBox_s3StartWind.Text != "" ? double.Parse(textBox_s3StartWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 2, 5, st] = textBox_s3EndWind.Text != "" ? double.Parse(textBox_s3EndWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 1, 6, st] = textBox_s3StartSeismic.Text != "" ? double.Parse(textBox_s3StartSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable[3, 2, 6, st] = textBox_s3EndSeismic.Text != "" ? double.Parse(textBox_s3EndSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The _Const variable positions for s1–s3 use the same load, start/end and segment
                // layout as startEndVariable.
                startEndVariable_Const[1, 1, st] = textBox_s1Start_Const.Text != "" ? double.Parse(textBox_s1Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Const[1, 2, st] = textBox_s1End_Const.Text != "" ? double.Parse(textBox_s1End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Const[2, 1, st] = textBox_s2Start_Const.Text != "" ? double.Parse(textBox_s2Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Const[2, 2, st] = textBox_s2End_Const.Text != "" ? double.Parse(textBox_s2End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Const[3, 1, st] = textBox_s3Start_Const.Text != "" ? double.Parse(textBox_s3Start_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Const[3, 2, st] = textBox_s3End_Const.Text != "" ? double.Parse(textBox_s3End_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // These width boxes end in Trib_Const, but they follow the same "0.00" to 1.00
                // rule and are written to tribWidthVariable_Const.
                tribWidthVariable_Const[1, st] = textBox_s1Trib_Const.Text != "0.00" ? double.Parse(textBox_s1Trib_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable_Const[2, st] = textBox_s2Trib_Const.Text != "0.00" ? double.Parse(textBox_s2Trib_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable_Const[3, st] = textBox_s3Trib_Const.Text != "0.00" ? double.Parse(textBox_s3Trib_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // variable_Const keeps the four-subscript layout of variable. Like the other
                // _Const arrays, only load-type slots 7 (Dead box) and 8 (Live box) are written.
                // Example: an s3 _Const Live end of "4" on segment 6 goes to variable_Const[3, 2,
                // 8, 6].
                variable_Const[1, 1, 7, st] = textBox_s1StartDead_Const.Text != "" ? double.Parse(textBox_s1StartDead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[1, 2, 7, st] = textBox_s1EndDead_Const.Text != "" ? double.Parse(textBox_s1EndDead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[1, 1, 8, st] = textBox_s1StartLive_Const.Text != "" ? double.Parse(textBox_s1StartLive_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[1, 2, 8, st] = textBox_s1EndLive_Const.Text != "" ? double.Parse(textBox_s1EndLive_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable_Const[2, 1, 7, st] = textBox_s2StartDead_Const.Text != "" ? double.Parse(textBox_s2StartDead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[2, 2, 7, st] = textBox_s2EndDead_Const.Text != "" ? double.Parse(textBox_s2EndDead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[2, 1, 8, st] = textBox_s2StartLive_Const.Text != "" ? double.Parse(textBox_s2StartLive_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[2, 2, 8, st] = textBox_s2EndLive_Const.Text != "" ? double.Parse(textBox_s2EndLive_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable_Const[3, 1, 7, st] = textBox_s3StartDead_Const.Text != "" ? double.Parse(textBox_s3StartDead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[3, 2, 7, st] = textBox_s3EndDead_Const.Text != "" ? double.Parse(textBox_s3EndDead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[3, 1, 8, st] = textBox_s3StartLive_Const.Text != "" ? double.Parse(textBox_s3StartLive_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Const[3, 2, 8, st] = textBox_s3EndLive_Const.Text != "" ? double.Parse(textBox_s3EndLive_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // Precombined variable-load positions keep the load, start/end and segment layout.
                // The per-type variable arrays are left as they were for this segment.
                startEndVariable_Precomb[1, 1, st] = textBox_s1Start_Precomb.Text != "" ? double.Parse(textBox_s1Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb[1, 2, st] = textBox_s1End_Precomb.Text != "" ? double.Parse(textBox_s1End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb[2, 1, st] = textBox_s2Start_Precomb.Text != "" ? double.Parse(textBox_s2Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb[2, 2, st] = textBox_s2End_Precomb.Text != "" ? double.Parse(textBox_s2End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb[3, 1, st] = textBox_s3Start_Precomb.Text != "" ? double.Parse(textBox_s3Start_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb[3, 2, st] = textBox_s3End_Precomb.Text != "" ? double.Parse(textBox_s3End_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Same width rule again: "0.00" is replaced by 1.00, and any other text is parsed.
                tribWidthVariable_Precomb[1, st] = textBox_s1TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_s1TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable_Precomb[2, st] = textBox_s2TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_s2TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable_Precomb[3, st] = textBox_s3TribWidth_Precomb.Text != "0.00" ? double.Parse(textBox_s3TribWidth_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // variable_Precomb is indexed as load, then 1 for start or 2 for end, then
                // segment. The load-type subscript of variable is dropped, but separate start and
                // end magnitudes are kept, read from the StartLoad and EndLoad boxes. Example: "6"
                // and "9" for s2 on Span 5 give variable_Precomb[2, 1, 5] = 6 and
                // variable_Precomb[2, 2, 5] = 9.
                variable_Precomb[1, 1, st] = textBox_s1StartLoad_Precomb.Text != "" ? double.Parse(textBox_s1StartLoad_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Precomb[1, 2, st] = textBox_s1EndLoad_Precomb.Text != "" ? double.Parse(textBox_s1EndLoad_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable_Precomb[2, 1, st] = textBox_s2StartLoad_Precomb.Text != "" ? double.Parse(textBox_s2StartLoad_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Precomb[2, 2, st] = textBox_s2EndLoad_Precomb.Text != "" ? double.Parse(textBox_s2EndLoad_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable_Precomb[3, 1, st] = textBox_s3StartLoad_Precomb.Text != "" ? double.Parse(textBox_s3StartLoad_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Precomb[3, 2, st] = textBox_s3EndLoad_Precomb.Text != "" ? double.Parse(textBox_s3EndLoad_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The precombined _Const variable positions use the same layout as
                // startEndVariable_Precomb.
                startEndVariable_Precomb_Const[1, 1, st] = textBox_s1Start_Precomb_Const.Text != "" ? double.Parse(textBox_s1Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb_Const[1, 2, st] = textBox_s1End_Precomb_Const.Text != "" ? double.Parse(textBox_s1End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb_Const[2, 1, st] = textBox_s2Start_Precomb_Const.Text != "" ? double.Parse(textBox_s2Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb_Const[2, 2, st] = textBox_s2End_Precomb_Const.Text != "" ? double.Parse(textBox_s2End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb_Const[3, 1, st] = textBox_s3Start_Precomb_Const.Text != "" ? double.Parse(textBox_s3Start_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                startEndVariable_Precomb_Const[3, 2, st] = textBox_s3End_Precomb_Const.Text != "" ? double.Parse(textBox_s3End_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // Trib_Precomb_Const boxes, same "0.00" to 1.00 rule, written to
                // tribWidthVariable_Precomb_Const.
                tribWidthVariable_Precomb_Const[1, st] = textBox_s1Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_s1Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable_Precomb_Const[2, st] = textBox_s2Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_s2Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;
                tribWidthVariable_Precomb_Const[3, st] = textBox_s3Trib_Precomb_Const.Text != "0.00" ? double.Parse(textBox_s3Trib_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 1.00;

                // variable_Precomb_Const mirrors variable_Precomb for the _Precomb_Const boxes: a
                // start and an end magnitude per load, no load type.
                variable_Precomb_Const[1, 1, st] = textBox_s1StartLoad_Precomb_Const.Text != "" ? double.Parse(textBox_s1StartLoad_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Precomb_Const[1, 2, st] = textBox_s1EndLoad_Precomb_Const.Text != "" ? double.Parse(textBox_s1EndLoad_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable_Precomb_Const[2, 1, st] = textBox_s2StartLoad_Precomb_Const.Text != "" ? double.Parse(textBox_s2StartLoad_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Precomb_Const[2, 2, st] = textBox_s2EndLoad_Precomb_Const.Text != "" ? double.Parse(textBox_s2EndLoad_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                variable_Precomb_Const[3, 1, st] = textBox_s3StartLoad_Precomb_Const.Text != "" ? double.Parse(textBox_s3StartLoad_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                variable_Precomb_Const[3, 2, st] = textBox_s3EndLoad_Precomb_Const.Text != "" ? double.Parse(textBox_s3EndLoad_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }

            // Point loads come next, under the same mode test. Only segment st is written, as for
            // the distributed loads above.
            if (preCombined == "n")
            {
                // Each point load p has one position, dist[p, st], and six magnitudes,
                // concentrated[p, k, st], with k in the same Dead-to-Seismic order 1–6 as the
                // uniform loads. A blank position is stored as 0, so a load entered without a
                // position is placed at 0. Point loads have no width box here, unlike the
                // distributed loads.
                dist[1, st] = textBox_P1Dist.Text != "" ? double.Parse(textBox_P1Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[1, 1, st] = textBox_P1Dead.Text != "" ? double.Parse(textBox_P1Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[1, 2, st] = textBox_P1Live.Text != "" ? double.Parse(textBox_P1Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[1, 3, st] = textBox_P1RLive.Text != "" ? double.Parse(textBox_P1RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[1, 4, st] = textBox_P1Snow.Text != "" ? double.Parse(textBox_P1Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[1, 5, st] = textBox_P1Wind.Text != "" ? double.Parse(textBox_P1Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[1, 6, st] = textBox_P1Seismic.Text != "" ? double.Parse(textBox_P1Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // Point load 2 starts a new group of seven boxes, one position and six magnitudes.
                // Position and magnitudes are written in the same order as the boxes appear, so
                // the position lines come first.
                dist[2, st] = textBox_P2Dist.Text != "" ? double.Parse(textBox_P2Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[2, 1, st] = textBox_P2Dead.Text != "" ? double.Parse(textBox_P2Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[2, 2, st] = textBox_P2Live.Text != "" ? double.Parse(textBox_P2Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[2, 3, st] = textBox_P2RLive.Text != "" ? double.Parse(textBox_P2RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[2, 4, st] = textBox_P2Snow.Text != "" ? double.Parse(textBox_P2Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[2, 5, st] = textBox_P2Wind.Text != "" ? double.Parse(textBox_P2Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[2, 6, st] = textBox_P2Seismic.Text != "" ? double.Parse(textBox_P2Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist[3, st] = textBox_P3Dist.Text != "" ? double.Parse(textBox_P3Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[3, 1, st] = textBox_P3Dead.Text != "" ? double.Parse(textBox_P3Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[3, 2, st] = textBox_P3Live.Text != "" ? double.Parse(textBox_P3Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[3, 3, st] = textBox_P3RLive.Text != "" ? double.Parse(textBox_P3RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[3, 4, st] = textBox_P3Snow.Text != "" ? double.Parse(textBox_P3Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[3, 5, st] = textBox_P3Wind.Text != "" ? double.Parse(textBox_P3Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[3, 6, st] = textBox_P3Seismic.Text != "" ? double.Parse(textBox_P3Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist[4, st] = textBox_P4Dist.Text != "" ? double.Parse(textBox_P4Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[4, 1, st] = textBox_P4Dead.Text != "" ? double.Parse(textBox_P4Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[4, 2, st] = textBox_P4Live.Text != "" ? double.Parse(textBox_P4Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[4, 3, st] = textBox_P4RLive.Text != "" ? double.Parse(textBox_P4RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[4, 4, st] = textBox_P4Snow.Text != "" ? double.Parse(textBox_P4Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[4, 5, st] = textBox_P4Wind.Text != "" ? double.Parse(textBox_P4Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[4, 6, st] = textBox_P4Seismic.Text != "" ? double.Parse(textBox_P4Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist[5, st] = textBox_P5Dist.Text != "" ? double.Parse(textBox_P5Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[5, 1, st] = textBox_P5Dead.Text != "" ? double.Parse(textBox_P5Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[5, 2, st] = textBox_P5Live.Text != "" ? double.Parse(textBox_P5Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[5, 3, st] = textBox_P5RLive.Text != "" ? double.Parse(textBox_P5RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[5, 4, st] = textBox_P5Snow.Text != "" ? double.Parse(textBox_P5Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[5, 5, st] = textBox_P5Wind.Text != "" ? double.Parse(textBox_P5Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[5, 6, st] = textBox_P5Seismic.Text != "" ? double.Parse(textBox_P5Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist[6, st] = textBox_P6Dist.Text != "" ? double.Parse(textBox_P6Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[6, 1, st] = textBox_P6Dead.Text != "" ? double.Parse(textBox_P6Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[6, 2, st] = textBox_P6Live.Text != "" ? double.Parse(textBox_P6Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[6, 3, st] = textBox_P6RLive.Text != "" ? double.Parse(textBox_P6RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[6, 4, st] = textBox_P6Snow.Text != "" ? double.Parse(textBox_P6Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[6, 5, st] = textBox_P6Wind.Text != "" ? double.Parse(textBox_P6Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated[6, 6, st] = textBox_P6Seismic.Text != "" ? double.Parse(textBox_P6Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // dist_Const and concentrated_Const repeat the point-load layout for the _Const
                // boxes. As with the other _Const arrays, only load-type slots 7 and 8 are filled.
                dist_Const[1, st] = textBox_P1Dist_Const.Text != "" ? double.Parse(textBox_P1Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[1, 7, st] = textBox_P1Dead_Const.Text != "" ? double.Parse(textBox_P1Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[1, 8, st] = textBox_P1Live_Const.Text != "" ? double.Parse(textBox_P1Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Const[2, st] = textBox_P2Dist_Const.Text != "" ? double.Parse(textBox_P2Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[2, 7, st] = textBox_P2Dead_Const.Text != "" ? double.Parse(textBox_P2Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[2, 8, st] = textBox_P2Live_Const.Text != "" ? double.Parse(textBox_P2Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Const[3, st] = textBox_P3Dist_Const.Text != "" ? double.Parse(textBox_P3Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[3, 7, st] = textBox_P3Dead_Const.Text != "" ? double.Parse(textBox_P3Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[3, 8, st] = textBox_P3Live_Const.Text != "" ? double.Parse(textBox_P3Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Const[4, st] = textBox_P4Dist_Const.Text != "" ? double.Parse(textBox_P4Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[4, 7, st] = textBox_P4Dead_Const.Text != "" ? double.Parse(textBox_P4Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[4, 8, st] = textBox_P4Live_Const.Text != "" ? double.Parse(textBox_P4Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Const[5, st] = textBox_P5Dist_Const.Text != "" ? double.Parse(textBox_P5Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[5, 7, st] = textBox_P5Dead_Const.Text != "" ? double.Parse(textBox_P5Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[5, 8, st] = textBox_P5Live_Const.Text != "" ? double.Parse(textBox_P5Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Const[6, st] = textBox_P6Dist_Const.Text != "" ? double.Parse(textBox_P6Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[6, 7, st] = textBox_P6Dead_Const.Text != "" ? double.Parse(textBox_P6Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Const[6, 8, st] = textBox_P6Live_Const.Text != "" ? double.Parse(textBox_P6Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // Precombined point loads keep a position and a single magnitude each. Example:
                // "5" in P1Dist_Precomb and "20" in P1_Precomb on Span 2 give dist_Precomb[1, 2] =
                // 5 and concentrated_Precomb[1, 2] = 20.
                dist_Precomb[1, st] = textBox_P1Dist_Precomb.Text != "" ? double.Parse(textBox_P1Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb[1, st] = textBox_P1_Precomb.Text != "" ? double.Parse(textBox_P1_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb[2, st] = textBox_P2Dist_Precomb.Text != "" ? double.Parse(textBox_P2Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb[2, st] = textBox_P2_Precomb.Text != "" ? double.Parse(textBox_P2_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb[3, st] = textBox_P3Dist_Precomb.Text != "" ? double.Parse(textBox_P3Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb[3, st] = textBox_P3_Precomb.Text != "" ? double.Parse(textBox_P3_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb[4, st] = textBox_P4Dist_Precomb.Text != "" ? double.Parse(textBox_P4Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb[4, st] = textBox_P4_Precomb.Text != "" ? double.Parse(textBox_P4_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb[5, st] = textBox_P5Dist_Precomb.Text != "" ? double.Parse(textBox_P5Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb[5, st] = textBox_P5_Precomb.Text != "" ? double.Parse(textBox_P5_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb[6, st] = textBox_P6Dist_Precomb.Text != "" ? double.Parse(textBox_P6Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb[6, st] = textBox_P6_Precomb.Text != "" ? double.Parse(textBox_P6_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The precombined _Const point loads follow the same position-plus-one-magnitude
                // pattern, and blanks are read as 0.
                dist_Precomb_Const[1, st] = textBox_P1Dist_Precomb_Const.Text != "" ? double.Parse(textBox_P1Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb_Const[1, st] = textBox_P1_Precomb_Const.Text != "" ? double.Parse(textBox_P1_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb_Const[2, st] = textBox_P2Dist_Precomb_Const.Text != "" ? double.Parse(textBox_P2Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb_Const[2, st] = textBox_P2_Precomb_Const.Text != "" ? double.Parse(textBox_P2_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb_Const[3, st] = textBox_P3Dist_Precomb_Const.Text != "" ? double.Parse(textBox_P3Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb_Const[3, st] = textBox_P3_Precomb_Const.Text != "" ? double.Parse(textBox_P3_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb_Const[4, st] = textBox_P4Dist_Precomb_Const.Text != "" ? double.Parse(textBox_P4Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb_Const[4, st] = textBox_P4_Precomb_Const.Text != "" ? double.Parse(textBox_P4_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb_Const[5, st] = textBox_P5Dist_Precomb_Const.Text != "" ? double.Parse(textBox_P5Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb_Const[5, st] = textBox_P5_Precomb_Const.Text != "" ? double.Parse(textBox_P5_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                dist_Precomb_Const[6, st] = textBox_P6Dist_Precomb_Const.Text != "" ? double.Parse(textBox_P6Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                concentrated_Precomb_Const[6, st] = textBox_P6_Precomb_Const.Text != "" ? double.Parse(textBox_P6_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }

            // Applied moments are the last load kind, behind the same mode test. Up to six moments
            // per segment, M1–M6, are read.
            if (preCombined == "n")
            {
                // Each moment m has a position, distMoment[m, st], and six magnitudes, moment[m,
                // k, st], with k in the Dead-to-Seismic order 1–6. The sign typed in the box is
                // kept, since NumberStyles.Number accepts a leading or trailing minus, so "-4" and
                // "4-" both give -4.
                distMoment[1, st] = textBox_M1Dist.Text != "" ? double.Parse(textBox_M1Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[1, 1, st] = textBox_M1Dead.Text != "" ? double.Parse(textBox_M1Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[1, 2, st] = textBox_M1Live.Text != "" ? double.Parse(textBox_M1Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[1, 3, st] = textBox_M1RLive.Text != "" ? double.Parse(textBox_M1RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[1, 4, st] = textBox_M1Snow.Text != "" ? double.Parse(textBox_M1Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[1, 5, st] = textBox_M1Wind.Text != "" ? double.Parse(textBox_M1Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[1, 6, st] = textBox_M1Seismic.Text != "" ? double.Parse(textBox_M1Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment[2, st] = textBox_M2Dist.Text != "" ? double.Parse(textBox_M2Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[2, 1, st] = textBox_M2Dead.Text != "" ? double.Parse(textBox_M2Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[2, 2, st] = textBox_M2Live.Text != "" ? double.Parse(textBox_M2Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[2, 3, st] = textBox_M2RLive.Text != "" ? double.Parse(textBox_M2RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[2, 4, st] = textBox_M2Snow.Text != "" ? double.Parse(textBox_M2Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[2, 5, st] = textBox_M2Wind.Text != "" ? double.Parse(textBox_M2Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[2, 6, st] = textBox_M2Seismic.Text != "" ? double.Parse(textBox_M2Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment[3, st] = textBox_M3Dist.Text != "" ? double.Parse(textBox_M3Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[3, 1, st] = textBox_M3Dead.Text != "" ? double.Parse(textBox_M3Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[3, 2, st] = textBox_M3Live.Text != "" ? double.Parse(textBox_M3Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[3, 3, st] = textBox_M3RLive.Text != "" ? double.Parse(textBox_M3RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[3, 4, st] = textBox_M3Snow.Text != "" ? double.Parse(textBox_M3Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[3, 5, st] = textBox_M3Wind.Text != "" ? double.Parse(textBox_M3Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[3, 6, st] = textBox_M3Seismic.Text != "" ? double.Parse(textBox_M3Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment[4, st] = textBox_M4Dist.Text != "" ? double.Parse(textBox_M4Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[4, 1, st] = textBox_M4Dead.Text != "" ? double.Parse(textBox_M4Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[4, 2, st] = textBox_M4Live.Text != "" ? double.Parse(textBox_M4Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[4, 3, st] = textBox_M4RLive.Text != "" ? double.Parse(textBox_M4RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[4, 4, st] = textBox_M4Snow.Text != "" ? double.Parse(textBox_M4Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[4, 5, st] = textBox_M4Wind.Text != "" ? double.Parse(textBox_M4Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[4, 6, st] = textBox_M4Seismic.Text != "" ? double.Parse(textBox_M4Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment[5, st] = textBox_M5Dist.Text != "" ? double.Parse(textBox_M5Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[5, 1, st] = textBox_M5Dead.Text != "" ? double.Parse(textBox_M5Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[5, 2, st] = textBox_M5Live.Text != "" ? double.Parse(textBox_M5Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[5, 3, st] = textBox_M5RLive.Text != "" ? double.Parse(textBox_M5RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[5, 4, st] = textBox_M5Snow.Text != "" ? double.Parse(textBox_M5Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[5, 5, st] = textBox_M5Wind.Text != "" ? double.Parse(textBox_M5Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[5, 6, st] = textBox_M5Seismic.Text != "" ? double.Parse(textBox_M5Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment[6, st] = textBox_M6Dist.Text != "" ? double.Parse(textBox_M6Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[6, 1, st] = textBox_M6Dead.Text != "" ? double.Parse(textBox_M6Dead.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[6, 2, st] = textBox_M6Live.Text != "" ? double.Parse(textBox_M6Live.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[6, 3, st] = textBox_M6RLive.Text != "" ? double.Parse(textBox_M6RLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[6, 4, st] = textBox_M6Snow.Text != "" ? double.Parse(textBox_M6Snow.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[6, 5, st] = textBox_M6Wind.Text != "" ? double.Parse(textBox_M6Wind.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment[6, 6, st] = textBox_M6Seismic.Text != "" ? double.Parse(textBox_M6Seismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The _Const moments store a position plus the Dead and Live boxes in slots 7 and
                // 8, matching every other _Const array in this method.
                distMoment_Const[1, st] = textBox_M1Dist_Const.Text != "" ? double.Parse(textBox_M1Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[1, 7, st] = textBox_M1Dead_Const.Text != "" ? double.Parse(textBox_M1Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[1, 8, st] = textBox_M1Live_Const.Text != "" ? double.Parse(textBox_M1Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Const[2, st] = textBox_M2Dist_Const.Text != "" ? double.Parse(textBox_M2Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[2, 7, st] = textBox_M2Dead_Const.Text != "" ? double.Parse(textBox_M2Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[2, 8, st] = textBox_M2Live_Const.Text != "" ? double.Parse(textBox_M2Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Const[3, st] = textBox_M3Dist_Const.Text != "" ? double.Parse(textBox_M3Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[3, 7, st] = textBox_M3Dead_Const.Text != "" ? double.Parse(textBox_M3Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[3, 8, st] = textBox_M3Live_Const.Text != "" ? double.Parse(textBox_M3Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Const[4, st] = textBox_M4Dist_Const.Text != "" ? double.Parse(textBox_M4Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[4, 7, st] = textBox_M4Dead_Const.Text != "" ? double.Parse(textBox_M4Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[4, 8, st] = textBox_M4Live_Const.Text != "" ? double.Parse(textBox_M4Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Const[5, st] = textBox_M5Dist_Const.Text != "" ? double.Parse(textBox_M5Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[5, 7, st] = textBox_M5Dead_Const.Text != "" ? double.Parse(textBox_M5Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[5, 8, st] = textBox_M5Live_Const.Text != "" ? double.Parse(textBox_M5Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Const[6, st] = textBox_M6Dist_Const.Text != "" ? double.Parse(textBox_M6Dist_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[6, 7, st] = textBox_M6Dead_Const.Text != "" ? double.Parse(textBox_M6Dead_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Const[6, 8, st] = textBox_M6Live_Const.Text != "" ? double.Parse(textBox_M6Live_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // In precombined mode a moment is one position and one signed magnitude per moment
                // number and segment.
                distMoment_Precomb[1, st] = textBox_M1Dist_Precomb.Text != "" ? double.Parse(textBox_M1Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb[1, st] = textBox_M1_Precomb.Text != "" ? double.Parse(textBox_M1_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb[2, st] = textBox_M2Dist_Precomb.Text != "" ? double.Parse(textBox_M2Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb[2, st] = textBox_M2_Precomb.Text != "" ? double.Parse(textBox_M2_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb[3, st] = textBox_M3Dist_Precomb.Text != "" ? double.Parse(textBox_M3Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb[3, st] = textBox_M3_Precomb.Text != "" ? double.Parse(textBox_M3_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb[4, st] = textBox_M4Dist_Precomb.Text != "" ? double.Parse(textBox_M4Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb[4, st] = textBox_M4_Precomb.Text != "" ? double.Parse(textBox_M4_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb[5, st] = textBox_M5Dist_Precomb.Text != "" ? double.Parse(textBox_M5Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb[5, st] = textBox_M5_Precomb.Text != "" ? double.Parse(textBox_M5_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb[6, st] = textBox_M6Dist_Precomb.Text != "" ? double.Parse(textBox_M6Dist_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb[6, st] = textBox_M6_Precomb.Text != "" ? double.Parse(textBox_M6_Precomb.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;

                // The _Precomb_Const moments follow the same layout as moment_Precomb and are the
                // last numeric values read.
                distMoment_Precomb_Const[1, st] = textBox_M1Dist_Precomb_Const.Text != "" ? double.Parse(textBox_M1Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb_Const[1, st] = textBox_M1_Precomb_Const.Text != "" ? double.Parse(textBox_M1_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb_Const[2, st] = textBox_M2Dist_Precomb_Const.Text != "" ? double.Parse(textBox_M2Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb_Const[2, st] = textBox_M2_Precomb_Const.Text != "" ? double.Parse(textBox_M2_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb_Const[3, st] = textBox_M3Dist_Precomb_Const.Text != "" ? double.Parse(textBox_M3Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb_Const[3, st] = textBox_M3_Precomb_Const.Text != "" ? double.Parse(textBox_M3_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb_Const[4, st] = textBox_M4Dist_Precomb_Const.Text != "" ? double.Parse(textBox_M4Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb_Const[4, st] = textBox_M4_Precomb_Const.Text != "" ? double.Parse(textBox_M4_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb_Const[5, st] = textBox_M5Dist_Precomb_Const.Text != "" ? double.Parse(textBox_M5Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb_Const[5, st] = textBox_M5_Precomb_Const.Text != "" ? double.Parse(textBox_M5_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                distMoment_Precomb_Const[6, st] = textBox_M6Dist_Precomb_Const.Text != "" ? double.Parse(textBox_M6Dist_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                moment_Precomb_Const[6, st] = textBox_M6_Precomb_Const.Text != "" ? double.Parse(textBox_M6_Precomb_Const.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }


            // The three project text fields are copied as typed, with no parsing, trimming or
            // empty check, so these lines cannot throw. Because they come last, they are updated
            // only when every numeric read above has succeeded.
            engineer = textBox_Engineer.Text;
            description = textBox_Description.Text;
            notes = textBox_Notes.Text;
        }
    }
}
