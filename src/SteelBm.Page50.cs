/*
 * Prints one page of load tables: final loads first, then construction loads. Every row is drawn
 * at the same fixed coordinates, and a shared GDI+ transform is moved down 20 units per row, so
 * the transform works as a print cursor. The preCombined flag chooses the layout. Unfactored
 * tables have one column per load type and read the multi-index arrays. Factored tables have a
 * single Load column and read the _Precomb arrays. Within each table, spans 1 to 7 are walked,
 * listing distributed (w), varying (s), point (P) and moment (M) rows under a span label. Running
 * row totals let the cursor climb back up so a point-load table can sit beside its
 * distributed-load table.
 */
using AboutBox;
using Analysis;
using Combinations;
using Deck;
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CustomMessageBox;

namespace SteelBm {
    public partial class SteelBm : Form {

        #region print page 5 - load combinations
        /// <summary>
        /// Reads form fields for its flags, unit labels and load arrays, and writes e.HasMorePages
        /// and the page field. Everything it prints therefore depends on those fields being filled
        /// before the print event fires.
        /// </summary>
        void Page50(PrintPageEventArgs e) {

            // F right-aligns each number, so the x passed to DrawString is the right edge of that
            // value's column. G centres the section titles on x 295, which is the midpoint of the
            // 20 to 570 rule drawn under them.
            StringFormat F = new StringFormat();
            F.Alignment = StringAlignment.Far;
            StringFormat G = new StringFormat();
            G.Alignment = StringAlignment.Center;

            // The regular face is used for headings, labels and cell values, and the bold face for
            // the green section titles.
            Font newFont = new Font("Microsoft Sans Serif", 8.25f);
            Font newFont1 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font newFont2 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font newFont3 = new Font("Wingdings", 12f);
            Font newFont3a = new Font("Microsoft Sans Serif", 6.3f, FontStyle.Italic);
            Font newFont7 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font newFont8 = new Font("Microsoft Sans Serif", 7f);

            // Shifts everything 80 right and 20 up. All later y values, such as 220 for titles,
            // 240 for headers and 260 for data rows, are relative to the cursor built from this
            // and every later translation, not absolute page positions.
            e.Graphics.TranslateTransform(80, -20);
            // Per-span counts place each span's label. The table totals also count each span's
            // extra gap row, so total times 20 equals how far the cursor has dropped, which is
            // what the later upward moves rely on.
            int uniformLinesDrawn = 0;
            int concentratedLinesDrawn = 0;
            int totalUniformLinesDrawn = 0;
            int totalConcentratedLinesDrawn = 0;
            // These are running totals for the construction tables. They are only set to zero
            // after the final-load tables are done.
            int totalX;
            int totalY;

            // Only the exact string "n" selects the unfactored tables. Any other value, null
            // included, falls to the factored branch at the else.
            if (preCombined == "n") {
                // Only the exact string "y" selects the "calculated internally" wording. Both
                // title versions append the same four unit labels from kip, feet, k_ft and psf.
                if (SWCalc == "y") {
                    e.Graphics.DrawString("UNFACTORED FINAL LOADS (Selfweight calculated internally)  (" + kip + ", " + feet + ", " + k_ft + ", " + psf + ")", newFont1, Brushes.Green, 295, 220, G);
                }
                else {
                    e.Graphics.DrawString("UNFACTORED FINAL LOADS (Selfweight not calculated internally)  (" + kip + ", " + feet + ", " + k_ft + ", " + psf + ")", newFont1, Brushes.Green, 295, 220, G);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235)); //bold horizontal
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237)); //bold horizontal
                // Column headings sit on the 240 row. The first span label later lands on this
                // same row, in the 20 to 70 cell left of the "Start" heading.
                e.Graphics.DrawString("Start          End", newFont, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Dead           Live           RLive          Snow          Wind        Seismic", newFont, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                // The vertical rules at x 70, 170 and 225 separate the label, start/end, width and
                // load columns. Each data row redraws them over its own 255 to 275 band, so the
                // grid grows one row at a time.
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                // spanCount runs 1 to 7, and the label step prints 1 to 5 as "Span n", 6 as "L
                // Cant" and 7 as "R Cant". Each span's rows form one block with its own label.
                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    uniformLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Middle index 1 is the start and 2 is the end. A row prints only when end
                        // is greater than start and at least one of the six load types is
                        // positive. Zero-length or reversed extents, and loads that are all zero
                        // or negative, are skipped.
                        if (startEnd[loadCount, 2, spanCount] > startEnd[loadCount, 1, spanCount]) {
                            if (uniform[loadCount, 1, spanCount] > 0 || uniform[loadCount, 2, spanCount] > 0 || uniform[loadCount, 3, spanCount] > 0 || uniform[loadCount, 4, spanCount] > 0 || uniform[loadCount, 5, spanCount] > 0 || uniform[loadCount, 6, spanCount] > 0) {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));

                                // Cell text goes at y 260, inside the band just below the previous
                                // 255 rule. Start, end and width are right-aligned at 110, 160 and
                                // 210.
                                e.Graphics.DrawString("w" + loadCount, newFont, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(startEnd[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                                e.Graphics.DrawString(startEnd[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 260, F);
                                e.Graphics.DrawString(tribWidth[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                                // Every load type is drawn at the same x 270 and the cursor then
                                // steps 60 right. The six values therefore end at 270, 330, 390,
                                // 450, 510 and 570, the last matching the right end of the rules.
                                for (int i = 1; i < 7; i++) {
                                    e.Graphics.DrawString(uniform[loadCount, i, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                uniformLinesDrawn++;
                                totalUniformLinesDrawn++;
                                // Takes back the six 60-unit column steps (360) and drops one row.
                                // Each row-count increment must be matched by exactly 20 of
                                // downward travel, or the later climbs by total*20 land on the
                                // wrong row.
                                e.Graphics.TranslateTransform(-360, 20);
                            }
                        }
                    }
                    // Varying loads use load numbers 1 to 3. The variable array's second index
                    // picks the start magnitude (1) or the end magnitude (2), so each load needs
                    // two printed rows.
                    for (int loadCount = 1; loadCount < 4; loadCount++) {
                        if (startEndVariable[loadCount, 2, spanCount] > startEndVariable[loadCount, 1, spanCount]) {
                            if (variable[loadCount, 1, 1, spanCount] > 0 || variable[loadCount, 1, 2, spanCount] > 0 || variable[loadCount, 1, 3, spanCount] > 0 || variable[loadCount, 1, 4, spanCount] > 0 || variable[loadCount, 1, 5, spanCount] > 0 || variable[loadCount, 1, 6, spanCount] > 0 || variable[loadCount, 2, 1, spanCount] > 0 || variable[loadCount, 2, 2, spanCount] > 0 || variable[loadCount, 2, 3, spanCount] > 0 || variable[loadCount, 2, 4, spanCount] > 0 || variable[loadCount, 2, 5, spanCount] > 0 || variable[loadCount, 2, 6, spanCount] > 0) {
                                // These rules span 255 to 295, two rows tall. The s label at 270
                                // sits between the rows. Start and width go on the first row (260)
                                // and end on the second (280), level with the start and end
                                // magnitudes drawn below.
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));

                                e.Graphics.DrawString("s" + loadCount, newFont, Brushes.Black, 30, 270);
                                e.Graphics.DrawString(startEndVariable[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                                e.Graphics.DrawString(startEndVariable[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 280, F);
                                e.Graphics.DrawString(tribWidthVariable[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                                // Both magnitudes of a load type share one column. Start values go
                                // on the 260 row and end values on the 280 row, stepping 60 right
                                // as in the distributed rows.
                                for (int i = 1; i < 7; i++) {
                                    e.Graphics.DrawString(variable[loadCount, 1, i, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                                    e.Graphics.DrawString(variable[loadCount, 2, i, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 280, F);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                // Two rows are counted and 40 is dropped, keeping count*20 equal
                                // to the distance travelled.
                                uniformLinesDrawn += 2;
                                totalUniformLinesDrawn += 2;
                                e.Graphics.TranslateTransform(-360, 40);
                            }
                        }
                    }

                    // A span with no printed rows gets neither a label nor a gap row. After n rows
                    // the cursor is n*20 lower, so y = 240 − n*20 puts the label back on the 240
                    // row of the block's starting frame, directly above its first data row.
                    // Example: 3 rows give 240 − 60 = 180, which is the 240 row where the block
                    // began.
                    if (uniformLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }

                        // Draws the rule under the block's last row. The vertical rules are then
                        // extended up through the label row, spanning 235 to 255 in the block's
                        // starting frame.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - uniformLinesDrawn * 20), new Point(70, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - uniformLinesDrawn * 20), new Point(170, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - uniformLinesDrawn * 20), new Point(225, 255 - uniformLinesDrawn * 20));
                        // The extra 20 units become the row the next span's label uses. Counting
                        // it keeps totalUniformLinesDrawn*20 equal to the cursor's whole drop.
                        totalUniformLinesDrawn++;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }

                // With no distributed rows the cursor has not moved, so it drops one row. Without
                // this, the point-load heading would print over the distributed-load heading.
                if (totalUniformLinesDrawn == 0) {
                    e.Graphics.TranslateTransform(0, 20);
                }
                // In this branch the point-load table goes directly below, with no sideways shift.
                // Its heading uses the 240 row of the current frame, which is the gap row left by
                // the last span block.
                e.Graphics.DrawString("Dist           Dead            Live           RLive          Snow           Wind         Seismic", newFont, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                // x 70 and 130 bound the label and Dist cells; load values start at 170.
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    concentratedLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Point loads and moments print when any value is non-zero, so negative
                        // values appear, unlike distributed rows, which need a positive value.
                        // There is no extent check, only a single distance.
                        if (concentrated[loadCount, 1, spanCount] != 0 || concentrated[loadCount, 2, spanCount] != 0 || concentrated[loadCount, 3, spanCount] != 0 || concentrated[loadCount, 4, spanCount] != 0 || concentrated[loadCount, 5, spanCount] != 0 || concentrated[loadCount, 6, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("P" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(dist[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            // Same stepping as the distributed columns, but starting at 170. The
                            // six values end at 170, 230, 290, 350, 410 and 470 with one decimal
                            // place, and the rules stop at 480.
                            for (int i = 1; i < 7; i++) {
                                e.Graphics.DrawString(concentrated[loadCount, i, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            concentratedLinesDrawn++;
                            totalConcentratedLinesDrawn++;
                            // Takes back the six 60-unit steps and drops one row.
                            e.Graphics.TranslateTransform(-360, 20);
                        }
                    }
                    // Moment rows join the same span block and share concentratedLinesDrawn, so
                    // one label covers both the P and M rows of a span.
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        if (moment[loadCount, 1, spanCount] != 0 || moment[loadCount, 2, spanCount] != 0 || moment[loadCount, 3, spanCount] != 0 || moment[loadCount, 4, spanCount] != 0 || moment[loadCount, 5, spanCount] != 0 || moment[loadCount, 6, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("M" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(distMoment[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            for (int i = 1; i < 7; i++) {
                                e.Graphics.DrawString(moment[loadCount, i, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            concentratedLinesDrawn++;
                            totalConcentratedLinesDrawn++;
                            e.Graphics.TranslateTransform(-360, 20);
                        }
                    }
                    // Labelling works as in the distributed table above. Here the dividers are
                    // only at 70 and 130, and the rule stops at 480.
                    if (concentratedLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - concentratedLinesDrawn * 20), new Point(70, 255 - concentratedLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - concentratedLinesDrawn * 20), new Point(130, 255 - concentratedLinesDrawn * 20));
                        // The gap row is counted in the point-load total, so
                        // totalConcentratedLinesDrawn*20 equals this table's drop.
                        totalConcentratedLinesDrawn++;
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }
            }
            else {
                // The factored title has no selfweight wording, and the table below has one Load
                // column instead of six load types.
                e.Graphics.DrawString("FACTORED FINAL LOADS  (" + kip + ", " + feet + ", " + k_ft + ", " + psf + ")", newFont1, Brushes.Green, 295, 220, G);

                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235)); //bold horizontal
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237)); //bold horizontal
                e.Graphics.DrawString("Start          End", newFont, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Load", newFont, Brushes.DarkRed, 180, 240);
                // The rule stops at 280 because the single load value is right-aligned at 270.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    uniformLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // The _Precomb arrays hold one value per load and span, with no load-type
                        // index. A row needs both a positive extent and a positive load.
                        if (startEnd_Precomb[loadCount, 2, spanCount] > startEnd_Precomb[loadCount, 1, spanCount] && uniform_Precomb[loadCount, spanCount] > 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));

                            e.Graphics.DrawString("w" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(startEnd_Precomb[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                            e.Graphics.DrawString(startEnd_Precomb[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 260, F);
                            e.Graphics.DrawString(tribWidth_Precomb[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                            // No column stepping happens here, so the row needs only the 20-unit
                            // drop below.
                            e.Graphics.DrawString(uniform_Precomb[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                            uniformLinesDrawn++;
                            totalUniformLinesDrawn++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    for (int loadCount = 1; loadCount < 4; loadCount++) {
                        if (startEndVariable_Precomb[loadCount, 2, spanCount] > startEndVariable_Precomb[loadCount, 1, spanCount]) {
                            // variable_Precomb's second index is the start (1) or end (2)
                            // magnitude. If either is positive, both are printed on two rows.
                            if (variable_Precomb[loadCount, 1, spanCount] > 0 || variable_Precomb[loadCount, 2, spanCount] > 0) {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));

                                e.Graphics.DrawString("s" + loadCount, newFont, Brushes.Black, 30, 270);
                                e.Graphics.DrawString(startEndVariable_Precomb[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                                e.Graphics.DrawString(startEndVariable_Precomb[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 280, F);
                                e.Graphics.DrawString(tribWidthVariable_Precomb[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                                e.Graphics.DrawString(variable_Precomb[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                                e.Graphics.DrawString(variable_Precomb[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 280, F);

                                // Two rows are counted and 40 is dropped, as in the unfactored
                                // varying rows.
                                uniformLinesDrawn += 2;
                                totalUniformLinesDrawn += 2;
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                    }

                    if (uniformLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - uniformLinesDrawn * 20), new Point(70, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - uniformLinesDrawn * 20), new Point(170, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - uniformLinesDrawn * 20), new Point(225, 255 - uniformLinesDrawn * 20));
                        // Counts the gap row so totalUniformLinesDrawn*20 matches the table's full
                        // drop, which the next line climbs back.
                        totalUniformLinesDrawn++;
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }

                // Moves 380 right and climbs by every row the distributed table used, so the
                // point-load heading lands level with the distributed heading. Example: two spans
                // with 2 and 3 rows give 2+1+3+1 = 7, a climb of 140.
                e.Graphics.TranslateTransform(380, -totalUniformLinesDrawn * 20);
                // One Load column, right-aligned at 170, with the rule ending at 180.
                e.Graphics.DrawString("Dist           Load", newFont, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    concentratedLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Non-zero rather than positive, so negative factored point loads are
                        // listed.
                        if (concentrated_Precomb[loadCount, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("P" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(dist_Precomb[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            e.Graphics.DrawString(concentrated_Precomb[loadCount, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);

                            concentratedLinesDrawn++;
                            totalConcentratedLinesDrawn++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Moments share the span's count and label with the point loads above.
                        if (moment_Precomb[loadCount, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("M" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(distMoment_Precomb[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            e.Graphics.DrawString(moment_Precomb[loadCount, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);

                            concentratedLinesDrawn++;
                            totalConcentratedLinesDrawn++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // The rows plus this gap row make totalConcentratedLinesDrawn*20 equal to this
                    // table's drop. The construction placement uses that to find the bottom of the
                    // longer table.
                    if (concentratedLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - concentratedLinesDrawn * 20), new Point(70, 255 - concentratedLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - concentratedLinesDrawn * 20), new Point(130, 255 - concentratedLinesDrawn * 20));
                        totalConcentratedLinesDrawn++;
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }
            }

            // Only the per-span counters and the construction totals are cleared. The final-load
            // totals are kept because the factored construction placement still reads them.
            uniformLinesDrawn = concentratedLinesDrawn = 0;
            totalX = 0;
            totalY = 0;

            if (preCombined == "n") {
                // The cursor is already below the final point-load table, so a two-row gap is
                // left. When neither final table printed a row, a three-row drop is used instead.
                if (totalUniformLinesDrawn + totalConcentratedLinesDrawn > 0) {
                    e.Graphics.TranslateTransform(0, 40);
                }
                else {
                    e.Graphics.TranslateTransform(0, 60);
                }
                // SWCalc_Const chooses the construction title separately from the final-load flag,
                // again matching only the exact string "y".
                if (SWCalc_Const == "y") {
                    e.Graphics.DrawString("UNFACTORED CONSTRUCTION LOADS (Selfweight calculated internally)  (" + kip + ", " + feet + ", " + k_ft + ", " + psf + ")", newFont1, Brushes.Green, 295, 220, G);
                }
                else {
                    e.Graphics.DrawString("UNFACTORED CONSTRUCTION LOADS (Selfweight not calculated internally)  (" + kip + ", " + feet + ", " + k_ft + ", " + psf + ")", newFont1, Brushes.Green, 295, 220, G);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235)); //bold horizontal
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237)); //bold horizontal
                e.Graphics.DrawString("Start          End", newFont, Brushes.DarkRed, 80, 240);
                // Only Dead and Live columns appear here. Their values are taken from load-type
                // indices 7 and 8 of the construction arrays.
                e.Graphics.DrawString("Width           Dead          Live", newFont, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(330, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    uniformLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        if (startEnd_Const[loadCount, 2, spanCount] > startEnd_Const[loadCount, 1, spanCount]) {
                            // A row prints when the extent is positive and either the index 7 or
                            // the index 8 value is positive.
                            if (uniform_Const[loadCount, 7, spanCount] > 0 || uniform_Const[loadCount, 8, spanCount] > 0) {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));

                                e.Graphics.DrawString("w" + loadCount, newFont, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(startEnd_Const[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                                e.Graphics.DrawString(startEnd_Const[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 260, F);
                                e.Graphics.DrawString(tribWidth_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                                // Two columns 50 apart end at 270 and 320, so the rule stops at
                                // 330. The −100 below takes back both steps.
                                for (int i = 7; i < 9; i++) {
                                    e.Graphics.DrawString(uniform_Const[loadCount, i, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                                    e.Graphics.TranslateTransform(50, 0);
                                }
                                uniformLinesDrawn++;
                                totalX++;
                                e.Graphics.TranslateTransform(-100, 20);
                            }
                        }
                    }
                    for (int loadCount = 1; loadCount < 4; loadCount++) {
                        if (startEndVariable_Const[loadCount, 2, spanCount] > startEndVariable_Const[loadCount, 1, spanCount]) {
                            // Checks both magnitudes (start and end) of both load types. Any one
                            // positive prints the two-row entry.
                            if (variable_Const[loadCount, 1, 7, spanCount] > 0 || variable_Const[loadCount, 2, 7, spanCount] > 0 || variable_Const[loadCount, 1, 8, spanCount] > 0 || variable_Const[loadCount, 2, 8, spanCount] > 0) {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));

                                e.Graphics.DrawString("s" + loadCount, newFont, Brushes.Black, 30, 270);
                                e.Graphics.DrawString(startEndVariable_Const[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                                e.Graphics.DrawString(startEndVariable_Const[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 280, F);
                                e.Graphics.DrawString(tribWidthVariable_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                                // Start values go on the 260 row and end values on the 280 row,
                                // stepping 50 right per load type.
                                for (int i = 7; i < 9; i++) {
                                    e.Graphics.DrawString(variable_Const[loadCount, 1, i, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                                    e.Graphics.DrawString(variable_Const[loadCount, 2, i, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 280, F);
                                    e.Graphics.TranslateTransform(50, 0);
                                }
                                // totalX tracks the construction distributed table's drop, using
                                // the same counting as totalUniformLinesDrawn.
                                uniformLinesDrawn += 2;
                                totalX += 2;
                                e.Graphics.TranslateTransform(-100, 40);
                            }
                        }
                    }

                    if (uniformLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(330, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - uniformLinesDrawn * 20), new Point(70, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - uniformLinesDrawn * 20), new Point(170, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - uniformLinesDrawn * 20), new Point(225, 255 - uniformLinesDrawn * 20));
                        // Counts the gap row so totalX*20 equals the table's full drop.
                        totalX++;
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }

                // Climbs back to the heading row and moves 340 right, placing the point-load table
                // beside the distributed table, whose rule ends at 330.
                e.Graphics.TranslateTransform(340, -totalX * 20);
                e.Graphics.DrawString("Dist           Dead          Live", newFont, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(230, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    concentratedLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Only indices 7 and 8 are tested, with non-zero values printing, so
                        // negative construction point loads appear.
                        if (concentrated_Const[loadCount, 7, spanCount] != 0 || concentrated_Const[loadCount, 8, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("P" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(dist_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            // Two values end at 170 and 220, matching the rule that stops at 230.
                            // The −100 below takes back the steps.
                            for (int i = 7; i < 9; i++) {
                                e.Graphics.DrawString(concentrated_Const[loadCount, i, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);
                                e.Graphics.TranslateTransform(50, 0);
                            }
                            concentratedLinesDrawn++;
                            e.Graphics.TranslateTransform(-100, 20);
                        }
                    }
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Moment rows share the span's count and label with the point rows.
                        if (moment_Const[loadCount, 7, spanCount] != 0 || moment_Const[loadCount, 8, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("M" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(distMoment_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            for (int i = 7; i < 9; i++) {
                                e.Graphics.DrawString(moment_Const[loadCount, i, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);
                                e.Graphics.TranslateTransform(50, 0);
                            }
                            concentratedLinesDrawn++;
                            e.Graphics.TranslateTransform(-100, 20);
                        }
                    }
                    // Labelling and rules mirror the construction distributed table, with the
                    // dividers at 70 and 130 and the rule stopping at 230.
                    if (concentratedLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(230, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - concentratedLinesDrawn * 20), new Point(70, 255 - concentratedLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - concentratedLinesDrawn * 20), new Point(130, 255 - concentratedLinesDrawn * 20));
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }
            }
            else {
                // Cursor arithmetic: 380 and totalUniformLinesDrawn*20 were added to reach the
                // factored point-load column; this takes them back off. It also drops the cursor
                // below the end of the longer of the two tables, 40 units further down.
                e.Graphics.TranslateTransform(-380, (Math.Max(totalUniformLinesDrawn, totalConcentratedLinesDrawn) - totalConcentratedLinesDrawn) * 20 + 40);

                // When neither final table printed a row, the move above gives only 40 and this
                // adds 20, making the same three-row drop as the unfactored branch. Example: 5
                // distributed and 3 point rows leave the cursor 60 down, and the move adds
                // (5−3)*20+40 = 80, ending 140 down.
                if (totalUniformLinesDrawn + totalConcentratedLinesDrawn == 0) {
                    e.Graphics.TranslateTransform(0, 20);
                }

                // The factored construction title uses the same centred position and unit labels
                // as the other titles.
                e.Graphics.DrawString("FACTORED CONSTRUCTION LOADS  (" + kip + ", " + feet + ", " + k_ft + ", " + psf + ")", newFont1, Brushes.Green, 295, 220, G);

                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235)); //bold horizontal
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237)); //bold horizontal
                e.Graphics.DrawString("Start          End", newFont, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Load", newFont, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    uniformLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Single-value _Precomb_Const arrays need both a positive extent and a
                        // positive load, as in the factored final table.
                        if (startEnd_Precomb_Const[loadCount, 2, spanCount] > startEnd_Precomb_Const[loadCount, 1, spanCount] && uniform_Precomb_Const[loadCount, spanCount] > 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));

                            e.Graphics.DrawString("w" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(startEnd_Precomb_Const[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                            e.Graphics.DrawString(startEnd_Precomb_Const[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 260, F);
                            e.Graphics.DrawString(tribWidth_Precomb_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                            e.Graphics.DrawString(uniform_Precomb_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                            uniformLinesDrawn++;
                            // totalX was zeroed at the reset, so it measures only this table's
                            // drop.
                            totalX++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    for (int loadCount = 1; loadCount < 4; loadCount++) {
                        if (startEndVariable_Precomb_Const[loadCount, 2, spanCount] > startEndVariable_Precomb_Const[loadCount, 1, spanCount]) {
                            // Either the start (1) or end (2) magnitude being positive prints the
                            // two-row entry.
                            if (variable_Precomb_Const[loadCount, 1, spanCount] > 0 || variable_Precomb_Const[loadCount, 2, spanCount] > 0) {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));

                                e.Graphics.DrawString("s" + loadCount, newFont, Brushes.Black, 30, 270);
                                e.Graphics.DrawString(startEndVariable_Precomb_Const[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 110, 260, F);
                                e.Graphics.DrawString(startEndVariable_Precomb_Const[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 160, 280, F);
                                e.Graphics.DrawString(tribWidthVariable_Precomb_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 210, 260, F);

                                e.Graphics.DrawString(variable_Precomb_Const[loadCount, 1, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 260, F);
                                e.Graphics.DrawString(variable_Precomb_Const[loadCount, 2, spanCount].ToString("F2"), newFont, Brushes.Blue, 270, 280, F);

                                uniformLinesDrawn += 2;
                                totalX += 2;
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                    }

                    if (uniformLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - uniformLinesDrawn * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - uniformLinesDrawn * 20), new Point(70, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - uniformLinesDrawn * 20), new Point(170, 255 - uniformLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - uniformLinesDrawn * 20), new Point(225, 255 - uniformLinesDrawn * 20));
                        // Counts the gap row so the climb below returns exactly to the heading
                        // row.
                        totalX++;
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }

                // Climbs back by the table's drop and moves 380 right, the same side-by-side
                // layout as the factored final loads.
                e.Graphics.TranslateTransform(380, -totalX * 20);
                e.Graphics.DrawString("Dist           Load", newFont, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                for (int spanCount = 1; spanCount < 8; spanCount++) {
                    concentratedLinesDrawn = 0;
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Non-zero values print, so negative factored construction point loads are
                        // listed.
                        if (concentrated_Precomb_Const[loadCount, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("P" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(dist_Precomb_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            e.Graphics.DrawString(concentrated_Precomb_Const[loadCount, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);
                            concentratedLinesDrawn++;
                            // totalY counts only the rows of this table.
                            totalY++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    for (int loadCount = 1; loadCount < 7; loadCount++) {
                        // Moments join the same span block and label as the point loads.
                        if (moment_Precomb_Const[loadCount, spanCount] != 0) {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));

                            e.Graphics.DrawString("M" + loadCount, newFont, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(distMoment_Precomb_Const[loadCount, spanCount].ToString("F2"), newFont, Brushes.Blue, 115, 260, F);
                            e.Graphics.DrawString(moment_Precomb_Const[loadCount, spanCount].ToString("F1"), newFont, Brushes.Blue, 170, 260, F);
                            concentratedLinesDrawn++;
                            totalY++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // Labelling and rules follow the factored final point table, with the rule
                    // stopping at 180.
                    if (concentratedLinesDrawn > 0) {
                        if (spanCount < 6) {
                            e.Graphics.DrawString("Span " + spanCount, newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 6) {
                            e.Graphics.DrawString("L Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        else if (spanCount == 7) {
                            e.Graphics.DrawString("R Cant", newFont, Brushes.DarkRed, 20, 240 - concentratedLinesDrawn * 20);
                        }
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - concentratedLinesDrawn * 20), new Point(70, 255 - concentratedLinesDrawn * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - concentratedLinesDrawn * 20), new Point(130, 255 - concentratedLinesDrawn * 20));
                        totalConcentratedLinesDrawn++;
                        e.Graphics.TranslateTransform(0, 20);

                    }
                }
            }

            // Tells the print job that no page follows this one.
            e.HasMorePages = false;
            // Clears every accumulated translation, including the initial (80, −20), so Footer
            // draws in page coordinates rather than at the last cursor position.
            e.Graphics.ResetTransform();

            // page is set to 4 only when composite is exactly "n"; otherwise it keeps its current
            // value. Either way it is set before Footer runs.
            if (composite == "n") {
                page = 4;
            }

            Footer(e);

            // Disposes the page's Graphics after the footer, so nothing may draw with e.Graphics
            // after this line.
            e.Graphics.Dispose();

        }
        #endregion
    }
}
