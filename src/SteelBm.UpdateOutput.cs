/*
 * Renders the beam's computed design results as a text report drawn directly onto two panels of
 * the form. panel4 carries geometry, deflections and shear, and panel2 carries slab and deck,
 * non-composite and composite flexure, and design codes. Every value is read from form fields
 * filled elsewhere, so this method only reads state and must run after those results exist.
 * Sections are placed by stacking translate transforms, so the literal coordinates of each row are
 * relative to a shifted origin, and optional rows move everything drawn after them. Each check
 * shows a red X when its ratio exceeds 1.0 and a green Wingdings mark otherwise, and each section
 * ends with a summary line.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using WpfMath;


namespace SteelBm
{
    public partial class SteelBm : Form
    {
        /// <summary>
        /// Paints the whole report in one pass and clears both panels first, so calling it again
        /// replaces the previous output. It draws on the panels' current surfaces through
        /// CreateGraphics instead of through a Paint event.
        /// </summary>
        private void UpdateOutput()
        {

            // Font sizes scale inversely with currentDPI. At 96 the text fonts are 792/96 = 8.25
            // points and the Wingdings font below is 1152/96 = 12 points. At 120 they drop to 6.6
            // and 9.6, which keeps the rendered pixel height about constant when currentDPI
            // matches the panel, in step with the fixed pixel coordinates used for layout.
            Font regular = new Font("Microsoft Sans Serif", (float)(792d / this.currentDPI));
            Font bold = new Font("Microsoft Sans Serif", (float)(792d / this.currentDPI), FontStyle.Bold);
            Font italic = new Font("Microsoft Sans Serif", (float)(792d / this.currentDPI), FontStyle.Italic);
            // Used only for the green pass mark drawn beside checks whose ratio is at most 1.0.
            Font font = new Font("Wingdings", (float)(1152 / this.currentDPI));
            Font underline = new Font("Microsoft Sans Serif", (float)(792d / this.currentDPI), FontStyle.Underline);
            // This format centres text horizontally about the given x. The
            // section headings use it to centre on the underline below them.
            StringFormat centered = new StringFormat();
            centered.Alignment = StringAlignment.Center;
            // Far alignment makes text end at the given x. Every numeric column uses it, so values
            // of different widths line up on their last digit.
            StringFormat far = new StringFormat();
            far.Alignment = StringAlignment.Far;
            Graphics graph4 = this.panel4.CreateGraphics();
            Graphics graph2 = this.panel2.CreateGraphics();
            // Clearing to white first removes text left by an earlier call. All drawing after this
            // goes through these two objects, which are disposed at the end of the method.
            graph4.Clear(Color.White);
            graph2.Clear(Color.White);
            // The heading is centred on x 140, the midpoint of the double underline that runs from
            // 20 to 260.
            graph4.DrawString("GEOMETRY", bold, Brushes.Green, 140f, 20f, centered);
            graph4.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            graph4.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            graph4.DrawString("Beam Designation  .............", regular, Brushes.Black, 20f, 40f);
            graph4.DrawString(this.beam, regular, Brushes.Blue, 185f, 40f);
            // The geometry table is written in a frame shifted by (-280, 9). A row drawn at x 300,
            // y 51 therefore lands at 20, 60 on the panel, just under the beam designation row at
            // y 40.
            graph4.TranslateTransform(-280f, 9f);
            graph4.DrawString("Span        Length", regular, Brushes.DarkRed, 300f, 51f);
            graph4.DrawString("Support     Type", regular, Brushes.DarkRed, 535f, 51f, far);
            graph4.DrawLine(Pens.Black, new Point(300, 67), new Point(400, 67));
            graph4.DrawLine(Pens.Black, new Point(455, 67), new Point(540, 67));
            // The image from Graph6c is stored in a field, rebuilt on each call, and drawn
            // unscaled at every support row below.
            this.graphImage6c = this.Graph6c();
            // Each span row draws a 16-wide circle with its number centred at x 318, the circle's
            // centre. Span i shows a length only when numberOfSupports is at least i + 1. With 3
            // supports, for example, spans 1 and 2 show lengths and spans 3 to 5 show N.A.
            graph4.DrawEllipse(this.cir, 310, 71, 16, 16);
            graph4.DrawString("1", regular, Brushes.Black, 318f, 73f, centered);
            // Span 1 is printed without a support-count check, so at least two supports are
            // assumed. spanLength is read from index 1 upward, and reaching span 5 reads index 5.
            graph4.DrawString(this.spanLength[1].ToString("F2"), regular, Brushes.Blue, 375f, 73f, far);
            graph4.DrawString(this.feet, regular, Brushes.Black, 388f, 73f);
            graph4.DrawEllipse(this.cir, 310, 93, 16, 16);
            graph4.DrawString("2", regular, Brushes.Black, 318f, 95f, centered);
            if (this.numberOfSupports < 3)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 375f, 95f, far);
            }
            else
            {
                graph4.DrawString(this.spanLength[2].ToString("F2"), regular, Brushes.Blue, 375f, 95f, far);
                graph4.DrawString(this.feet, regular, Brushes.Black, 388f, 95f);
            }
            graph4.DrawEllipse(this.cir, 310, 115, 16, 16);
            graph4.DrawString("3", regular, Brushes.Black, 318f, 117f, centered);
            if (this.numberOfSupports < 4)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 375f, 117f, far);
            }
            else
            {
                graph4.DrawString(this.spanLength[3].ToString("F2"), regular, Brushes.Blue, 375f, 117f, far);
                graph4.DrawString(this.feet, regular, Brushes.Black, 388f, 117f);
            }
            graph4.DrawEllipse(this.cir, 310, 137, 16, 16);
            graph4.DrawString("4", regular, Brushes.Black, 318f, 139f, centered);
            if (this.numberOfSupports < 5)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 375f, 139f, far);
            }
            else
            {
                graph4.DrawString(this.spanLength[4].ToString("F2"), regular, Brushes.Blue, 375f, 139f, far);
                graph4.DrawString(this.feet, regular, Brushes.Black, 388f, 139f);
            }
            graph4.DrawEllipse(this.cir, 310, 159, 16, 16);
            graph4.DrawString("5", regular, Brushes.Black, 318f, 161f, centered);
            if (this.numberOfSupports < 6)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 375f, 161f, far);
            }
            else
            {
                graph4.DrawString(this.spanLength[5].ToString("F2"), regular, Brushes.Blue, 375f, 161f, far);
                graph4.DrawString(this.feet, regular, Brushes.Black, 388f, 161f);
            }
            // The support column is shifted a further 35 to the right, for a combined offset of
            // (-245, 9). The support images at x 432 therefore land at x 187 on the panel.
            graph4.TranslateTransform(35f, 0f);
            graph4.DrawImageUnscaled(this.graphImage6c, 432, 71);
            graph4.DrawString("1", regular, Brushes.Black, 435f, 73f);
            // Support 1 always shows leftSupport. For later supports, the one whose number equals
            // numberOfSupports shows rightSupport, lower numbers print Pinned, and higher numbers
            // print N.A. With 4 supports, supports 2 and 3 read Pinned, support 4 shows
            // rightSupport, and supports 5 and 6 show N.A.
            graph4.DrawString(this.leftSupport, regular, Brushes.Blue, 467f, 73f);
            graph4.DrawImageUnscaled(this.graphImage6c, 432, 93);
            graph4.DrawString("2", regular, Brushes.Black, 435f, 95f);
            // Support 2 has no N.A. case. Any count other than 2 prints Pinned here, including
            // counts below 2.
            if (this.numberOfSupports == 2)
            {
                graph4.DrawString(this.rightSupport, regular, Brushes.Blue, 467f, 95f);
            }
            else
            {
                graph4.DrawString("Pinned", regular, Brushes.Black, 467f, 95f);
            }
            graph4.DrawImageUnscaled(this.graphImage6c, 432, 115);
            graph4.DrawString("3", regular, Brushes.Black, 435f, 117f);
            if (this.numberOfSupports < 3)
            {
                // N.A. is drawn at x 475 instead of 467, so it sits slightly indented from the
                // support-type names in the same column.
                graph4.DrawString("N.A.", regular, Brushes.Black, 475f, 117f);
            }
            else if (this.numberOfSupports == 3)
            {
                graph4.DrawString(this.rightSupport, regular, Brushes.Blue, 467f, 117f);
            }
            else
            {
                graph4.DrawString("Pinned", regular, Brushes.Black, 467f, 117f);
            }
            graph4.DrawImageUnscaled(this.graphImage6c, 432, 137);
            graph4.DrawString("4", regular, Brushes.Black, 435f, 139f);
            if (this.numberOfSupports < 4)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 475f, 139f);
            }
            else if (this.numberOfSupports == 4)
            {
                graph4.DrawString(this.rightSupport, regular, Brushes.Blue, 467f, 139f);
            }
            else
            {
                graph4.DrawString("Pinned", regular, Brushes.Black, 467f, 139f);
            }
            graph4.DrawImageUnscaled(this.graphImage6c, 432, 159);
            graph4.DrawString("5", regular, Brushes.Black, 435f, 161f);
            if (this.numberOfSupports < 5)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 475f, 161f);
            }
            else if (this.numberOfSupports == 5)
            {
                graph4.DrawString(this.rightSupport, regular, Brushes.Blue, 467f, 161f);
            }
            else
            {
                graph4.DrawString("Pinned", regular, Brushes.Black, 467f, 161f);
            }
            graph4.DrawImageUnscaled(this.graphImage6c, 432, 181);
            graph4.DrawString("6", regular, Brushes.Black, 435f, 183f);
            if (this.numberOfSupports < 6)
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 475f, 183f);
            }
            else if (this.numberOfSupports == 6)
            {
                graph4.DrawString(this.rightSupport, regular, Brushes.Blue, 467f, 183f);
            }
            else
            {
                graph4.DrawString("Pinned", regular, Brushes.Black, 467f, 183f);
            }
            // The transform is reset before the next section and replaced by (0, -760). The
            // deflection heading written at y 1000 therefore appears at y 240 on the panel.
            graph4.ResetTransform();
            graph4.TranslateTransform(0f, -760f);
            graph4.DrawString("DEFLECTIONS", bold, Brushes.Green, 140f, 1000f, centered);
            graph4.DrawLine(Pens.Black, new Point(20, 1015), new Point(260, 1015));
            graph4.DrawLine(Pens.Black, new Point(20, 1017), new Point(260, 1017));
            // Exact floating-point equality with phi_sc selects the italic line. The 0.8 shown is
            // a fixed string read from neither field, so it does not change if phi_sc does.
            if (this.stiffnessFactor == phi_sc)
            {
                graph4.DrawString("Stiffness factor = 0.8  (Direct Analysis Method)", italic, Brushes.Blue, 20f, 1020f);
            }
            else
            {
                graph4.DrawString("Stiffness factor  ................. ", regular, Brushes.Black, 20f, 1020f);
                graph4.DrawString("1.0 ", regular, Brushes.Blue, 190f, 1020f);
            }
            // Another 20 down makes the total offset -740. The camber row written at 1020 lands at
            // 280, and the loading table header at 1060 lands at 320.
            graph4.TranslateTransform(0f, 20f);
            graph4.DrawString("Required Camber  .............", regular, Brushes.Black, 20f, 1020f);
            graph4.DrawString("Long-term Deflection  ........", regular, Brushes.Black, 20f, 1040f);
            // Camber and long-term deflection are both read at the index that controls the CL
            // deflection, not at the other cases' own indices.
            graph4.DrawString((this.camber[this.k_delta_CL_controls]).ToString("F2") + "   " + this.inches, regular, Brushes.Black, 230f, 1020f, far);
            // Long-term deflection is shown only when composite is exactly "y". Any other value
            // gives N.A.
            if (this.composite == "y")
            {
                graph4.DrawString(this.delta_LT[this.k_delta_CL_controls].ToString("F2") + "   " + this.inches, regular, Brushes.Black, 230f, 1040f, far);
            }
            else
            {
                graph4.DrawString("N.A.", regular, Brushes.Black, 230f, 1040f, far);
            }
            // The header row sits at panel y 320 with its rule at 335, and data rows start at 340.
            graph4.DrawString("Loading", regular, Brushes.DarkRed, 20f, 1060f);
            graph4.DrawString(" δ (" + this.inches + ")", regular, Brushes.DarkRed, 85f, 1060f);
            graph4.DrawString("L/δ", regular, Brushes.DarkRed, 135f, 1060f);
            graph4.DrawString("L/δ Min", regular, Brushes.DarkRed, 170f, 1060f);
            graph4.DrawString("Ratio", regular, Brushes.DarkRed, 220f, 1060f);
            graph4.DrawLine(Pens.DarkRed, new Point(20, 1075), new Point(250, 1075));
            // When preCombined is "n", four load cases each get a row. Each row reads all its
            // arrays at its own controlling index, so the deflection, L/δ and ratio in one row
            // come from the same position.
            if (this.preCombined == "n")
            {
                graph4.DrawString("CL  ........", regular, Brushes.Black, 20f, 1080f);
                graph4.DrawString("CD+CL  .", regular, Brushes.Black, 20f, 1100f);
                graph4.DrawString("L  ..........", regular, Brushes.Black, 20f, 1120f);
                graph4.DrawString("D+L  .....", regular, Brushes.Black, 20f, 1140f);
                // Columns are right-aligned at x 115, 160, 205 and 250, under headers that start
                // at 85, 135, 170 and 220. Deflections and ratios keep two decimals and L/δ values
                // keep none.
                graph4.DrawString((this.delta_CL[this.k_delta_CL_controls]).ToString("F2"), regular, Brushes.Black, 115f, 1080f, far);
                graph4.DrawString((this.delta_CD_CL[this.k_delta_CD_CL_controls]).ToString("F2"), regular, Brushes.Black, 115f, 1100f, far);
                graph4.DrawString((this.delta_L[this.k_delta_L_controls]).ToString("F2"), regular, Brushes.Black, 115f, 1120f, far);
                graph4.DrawString((this.delta_D_L[this.k_delta_D_L_controls]).ToString("F2"), regular, Brushes.Black, 115f, 1140f, far);
                graph4.DrawString((this.Ld_CL[this.k_delta_CL_controls]).ToString("F0"), regular, Brushes.Black, 160f, 1080f, far);
                graph4.DrawString((this.Ld_CD_CL[this.k_delta_CD_CL_controls]).ToString("F0"), regular, Brushes.Black, 160f, 1100f, far);
                graph4.DrawString((this.Ld_L[this.k_delta_L_controls]).ToString("F0"), regular, Brushes.Black, 160f, 1120f, far);
                graph4.DrawString((this.Ld_D_L[this.k_delta_D_L_controls]).ToString("F0"), regular, Brushes.Black, 160f, 1140f, far);
                graph4.DrawString((this.allow_Ld_CL).ToString("F0"), regular, Brushes.Black, 205f, 1080f, far);
                graph4.DrawString((this.allow_Ld_CD_CL).ToString("F0"), regular, Brushes.Black, 205f, 1100f, far);
                graph4.DrawString((this.allow_Ld_L).ToString("F0"), regular, Brushes.Black, 205f, 1120f, far);
                graph4.DrawString((this.allow_Ld_D_L).ToString("F0"), regular, Brushes.Black, 205f, 1140f, far);
                graph4.DrawString((this.ratio_delta_CL[this.k_delta_CL_controls]).ToString("F2"), regular, Brushes.Black, 250f, 1080f, far);
                graph4.DrawString((this.ratio_delta_CD_CL[this.k_delta_CD_CL_controls]).ToString("F2"), regular, Brushes.Black, 250f, 1100f, far);
                graph4.DrawString((this.ratio_delta_L[this.k_delta_L_controls]).ToString("F2"), regular, Brushes.Black, 250f, 1120f, far);
                graph4.DrawString((this.ratio_delta_D_L[this.k_delta_D_L_controls]).ToString("F2"), regular, Brushes.Black, 250f, 1140f, far);
                // The test is strictly greater than 1.0, so exactly 1.0 passes. A ratio of 1.004
                // prints as 1.00 under F2 yet still gets the red X, because the unrounded value is
                // compared.
                if (this.ratio_delta_CL[this.k_delta_CL_controls] > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 255f, 1080f);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 260f, 1080f);
                }
                if (this.ratio_delta_CD_CL[this.k_delta_CD_CL_controls] > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 255f, 1100f);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 260f, 1100f);
                }
                if (this.ratio_delta_L[this.k_delta_L_controls] > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 255f, 1120f);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 260f, 1120f);
                }
                if (this.ratio_delta_D_L[this.k_delta_D_L_controls] > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 255f, 1140f);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 260f, 1140f);
                }
                // The summary repeats the four row tests, so any single failing row turns it into
                // a warning. Both messages use the red brush.
                if (this.ratio_delta_CL[this.k_delta_CL_controls] > 1.0 || this.ratio_delta_CD_CL[this.k_delta_CD_CL_controls] > 1.0 || this.ratio_delta_L[this.k_delta_L_controls] > 1.0 || this.ratio_delta_D_L[this.k_delta_D_L_controls] > 1.0)
                {
                    graph4.DrawString("WARNING: DESIGN RATIO IS > 1.0", italic, Brushes.Red, 140f, 1160f, centered);
                }
                else
                {
                    graph4.DrawString("DEFLECTION DESIGN IS OK", italic, Brushes.Red, 140f, 1160f, centered);
                }
            }
            else
            {
                // Any preCombined value other than "n" lands here. Two stage rows reuse the CD+CL
                // and D+L results, and the CL and L results are not shown at all in this layout.
                graph4.DrawString("Construct.", regular, Brushes.Black, 20f, 1080f);
                graph4.DrawString("In Service", regular, Brushes.Black, 20f, 1100f);
                graph4.DrawString(this.delta_CD_CL[this.k_delta_CD_CL_controls].ToString("F2"), regular, Brushes.Black, 115f, 1080f, far);
                graph4.DrawString(this.delta_D_L[this.k_delta_D_L_controls].ToString("F2"), regular, Brushes.Black, 115f, 1100f, far);
                graph4.DrawString(this.Ld_CD_CL[this.k_delta_CD_CL_controls].ToString("F0"), regular, Brushes.Black, 160f, 1080f, far);
                graph4.DrawString(this.Ld_D_L[this.k_delta_D_L_controls].ToString("F0"), regular, Brushes.Black, 160f, 1100f, far);
                graph4.DrawString(this.allow_Ld_CD_CL.ToString("F0"), regular, Brushes.Black, 205f, 1080f, far);
                graph4.DrawString(this.allow_Ld_D_L.ToString("F0"), regular, Brushes.Black, 205f, 1100f, far);
                graph4.DrawString(this.ratio_delta_CD_CL[this.k_delta_CD_CL_controls].ToString("F2"), regular, Brushes.Black, 250f, 1080f, far);
                graph4.DrawString(this.ratio_delta_D_L[this.k_delta_D_L_controls].ToString("F2"), regular, Brushes.Black, 250f, 1100f, far);
                if (this.ratio_delta_CD_CL[this.k_delta_CD_CL_controls] > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 255f, 1080f);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 260f, 1080f);
                }
                if (this.ratio_delta_D_L[this.k_delta_D_L_controls] > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 255f, 1100f);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 260f, 1100f);
                }
                if (this.ratio_delta_CD_CL[this.k_delta_CD_CL_controls] > 1.0 || this.ratio_delta_D_L[this.k_delta_D_L_controls] > 1.0)
                {
                    // With only two rows, the summary sits at 1120, 40 higher than in the four-row
                    // layout.
                    graph4.DrawString("WARNING: DESIGN RATIO IS > 1.0", italic, Brushes.Red, 140f, 1120f, centered);
                }
                else
                {
                    graph4.DrawString("DEFLECTION DESIGN IS OK", italic, Brushes.Red, 140f, 1120f, centered);
                }
                // Two fewer rows means the content ends 40 higher, so the origin is lifted 40 to
                // keep the shear section directly below it.
                graph4.TranslateTransform(0f, -40f);
            }
            // After this step the net vertical offset is +60 in four-row mode (-740 + 800) or +20
            // in two-row mode (-740 - 40 + 800). The shear heading written at 400 therefore
            // appears at 460 or 420.
            graph4.TranslateTransform(0f, 800f);
            graph4.DrawString("DESIGN FOR SHEAR", bold, Brushes.Green, 140f, 400f, centered);
            graph4.DrawLine(Pens.Black, new Point(20, 415), new Point(260, 415));
            graph4.DrawLine(Pens.Black, new Point(20, 417), new Point(260, 417));
            // The Cv row exists only when steelCode is not exactly "CSA S16-19". With that code
            // the origin is lifted 20 instead, so the shear force row takes the Cv row's place.
            // Member types OHSS and PIPE show N.A. for Cv.
            if (this.steelCode != "CSA S16-19")
            {
                graph4.DrawString("Shear Coefficient  Cv  ............", regular, Brushes.Black, 20f, 420f);
                if (this.type == "OHSS" || this.type == "PIPE")
                {
                    graph4.DrawString("N.A.", regular, Brushes.Black, 220f, 420f, far);
                }
                else
                {
                    graph4.DrawString(this.Cv.ToString("F2"), regular, Brushes.Black, 220f, 420f, far);
                }
            }
            else
            {
                graph4.TranslateTransform(0f, -20f);
            }
            graph4.DrawString("Maximum Shear Force  V  .....", regular, Brushes.Black, 20f, 440f);
            // An asd value of "y" selects allowable-strength wording. Any other value gets the ϕ
            // design-strength wording. Both branches place the X right-aligned at 260 and the pass
            // mark at 268.
            if (this.asd == "y")
            {
                graph4.DrawString("Allowable Strength  Vn/Ω  ......", regular, Brushes.Black, 20f, 460f);
                graph4.DrawString("V / Vn/Ω Design Ratio  ...............", regular, Brushes.Black, 20f, 480f);
                if (this.Vy_ratio > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 260f, 480f, far);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 268f, 480f, far);
                }
            }
            else
            {
                graph4.DrawString("Design Strength  ϕVn  ............", regular, Brushes.Black, 20f, 460f);
                graph4.DrawString("V / ϕVn Design Ratio  ................", regular, Brushes.Black, 20f, 480f);
                if (this.Vy_ratio > 1.0)
                {
                    graph4.DrawString("  X", regular, Brushes.Red, 260f, 480f, far);
                }
                else
                {
                    graph4.DrawString("ü", font, Brushes.Green, 268f, 480f, far);
                }
            }
            // Values are drawn after their labels, in the same rows. Shear force and strength use
            // one decimal. The ratio uses two and is right-aligned further out, at 235.
            graph4.DrawString(this.VMax.ToString("F1"), regular, Brushes.Black, 220f, 440f, far);
            if (this.asd == "y")
            {
                // The displayed strength is derived here rather than read from a field: ASD
                // divides Vn by omega_v and LRFD multiplies it by phi_v. With Vn = 100, omega_v =
                // 1.5 gives 66.7 and phi_v = 0.9 gives 90.0. Vy_ratio is used as already computed
                // and is not rebuilt from this figure.
                graph4.DrawString((this.Vn / this.omega_v).ToString("F1"), regular, Brushes.Black, 220f, 460f, far);
            }
            else
            {
                graph4.DrawString((this.Vn * this.phi_v).ToString("F1"), regular, Brushes.Black, 220f, 460f, far);
            }
            graph4.DrawString(this.Vy_ratio.ToString("F2"), regular, Brushes.Black, 235f, 480f, far);
            if (this.Vy_ratio > 1.0)
            {
                graph4.DrawString("WARNING: DESIGN RATIO IS > 1.0", italic, Brushes.Red, 140f, 500f, centered);
            }
            else
            {
                graph4.DrawString("SHEAR DESIGN IS OK", italic, Brushes.Red, 140f, 500f, centered);
            }
            // The kip unit label follows the force and strength values at x 230. The ratio row has
            // no unit.
            graph4.DrawString(this.kip, regular, Brushes.Black, 230f, 440f);
            graph4.DrawString(this.kip, regular, Brushes.Black, 230f, 460f);
            // panel2 starts with an offset of (-300, -620). The slab heading written at 420, 640
            // lands at 120, 20, and the left edge at x 300 lands at x 0.
            graph2.TranslateTransform(-300f, -620f);
            graph2.DrawString("SLAB AND DECK", bold, Brushes.Green, 420f, 640f, centered);
            graph2.DrawLine(Pens.Black, new Point(300, 655), new Point(540, 655));
            graph2.DrawLine(Pens.Black, new Point(300, 657), new Point(540, 657));
            graph2.DrawString("Overall Slab Thickness  .......", regular, Brushes.Black, 300f, 660f);
            graph2.DrawString("Concrete Strength  f'c  .........", regular, Brushes.Black, 300f, 680f);
            graph2.DrawString("Metal Deck Type ", regular, Brushes.Black, 300f, 700f);
            graph2.DrawString(this.slabThick.ToString("F1"), regular, Brushes.Blue, 490f, 660f, far);
            graph2.DrawString(this.fc.ToString("F0"), regular, Brushes.Blue, 490f, 680f, far);
            // A deckType of "None" skips brand and orientation. Otherwise, deckOrient "T" is
            // labelled transverse and any other value longitudinal.
            if (this.deckType == "None")
            {
                graph2.DrawString("None", regular, Brushes.Blue, 500f, 700f, far);
            }
            else if (this.deckOrient == "T")
            {
                graph2.DrawString(this.deckBrand + " " + this.deckType + " - Transv.", regular, Brushes.Blue, 540f, 700f, far);
            }
            else
            {
                graph2.DrawString(this.deckBrand + " " + this.deckType + " - Long.", regular, Brushes.Blue, 540f, 700f, far);
            }
            // The unit labels come from the inches and psi fields whatever units is set to.
            graph2.DrawString(this.inches, regular, Brushes.Black, 500f, 660f);
            graph2.DrawString(this.psi, regular, Brushes.Black, 500f, 680f);
            // Slab and concrete checks are drawn only for composite beams. Under each units
            // setting, the slab must be at least deckHeight plus a margin, which is larger under
            // CSA S16-19 than under other codes, and f'c must reach a minimum. For example, with
            // units "us", a non-CSA code and deckHeight 3, a 5.5 slab passes (5.5 ≥ 5.0) and a 4.5
            // slab gets the X.
            if (this.units == "us")
            {
                if (this.composite == "y")
                {
                    if ((this.steelCode == "CSA S16-19" && this.slabThick < this.deckHeight + 2.5590551181102361) || (this.steelCode != "CSA S16-19" && this.slabThick < this.deckHeight + 2.0))
                    {
                        graph2.DrawString("X", regular, Brushes.Red, 545f, 660f, far);
                    }
                    else
                    {
                        graph2.DrawString("ü", font, Brushes.Green, 550f, 660f, far);
                    }
                    if (this.fc < 3000.0)
                    {
                        graph2.DrawString("  X", regular, Brushes.Red, 545f, 680f, far);
                    }
                    else
                    {
                        graph2.DrawString("ü", font, Brushes.Green, 550f, 680f, far);
                    }
                }
            }
            else if (this.units == "si")
            {
                if (this.composite == "y")
                {
                    if ((this.steelCode == "CSA S16-19" && this.slabThick < this.deckHeight + 6.5) || (this.steelCode != "CSA S16-19" && this.slabThick < this.deckHeight + 5.08))
                    {
                        graph2.DrawString("X", regular, Brushes.Red, 550f, 660f, far);
                    }
                    else
                    {
                        graph2.DrawString("ü", font, Brushes.Green, 555f, 660f, far);
                    }
                    if (this.fc < 20.6)
                    {
                        graph2.DrawString("  X", regular, Brushes.Red, 550f, 680f, far);
                    }
                    else
                    {
                        graph2.DrawString("ü", font, Brushes.Green, 555f, 680f, far);
                    }
                }
            }
            else if (this.composite == "y")
            {
                // Any units value other than "us" or "si" lands here, and only when composite is
                // "y". It uses the same slab margins as the si branch but an f'c limit of 210, and
                // its marks sit 5 further right.
                if ((this.steelCode == "CSA S16-19" && this.slabThick < this.deckHeight + 6.5) || (this.steelCode != "CSA S16-19" && this.slabThick < this.deckHeight + 5.08))
                {
                    graph2.DrawString("X", regular, Brushes.Red, 555f, 660f, far);
                }
                else
                {
                    graph2.DrawString("ü", font, Brushes.Green, 560f, 660f, far);
                }
                if (this.fc < 210.0)
                {
                    graph2.DrawString("  X", regular, Brushes.Red, 555f, 680f, far);
                }
                else
                {
                    graph2.DrawString("ü", font, Brushes.Green, 560f, 680f, far);
                }
            }
            // Shifting 360 down gives a net offset of (-300, -260). The non-composite flexure
            // heading therefore appears at y 120, below the slab rows that end at y 80.
            graph2.TranslateTransform(0f, 360f);
            graph2.DrawString("FLEXURE (NON-COMPOSITE)", bold, Brushes.Green, 420f, 380f, centered);
            graph2.DrawLine(Pens.Black, new Point(300, 395), new Point(540, 395));
            graph2.DrawLine(Pens.Black, new Point(300, 397), new Point(540, 397));
            // The first three bracingStatus values print fixed descriptions. Any other value falls
            // through to report the governing unbraced length.
            if (this.bracingStatus == "Continuous")
            {
                graph2.DrawString("Lateral Bracing ...............", regular, Brushes.Black, 300f, 400f);
                graph2.DrawString("Continuous (Top)", regular, Brushes.Blue, 440f, 400f);
            }
            else if (this.bracingStatus == "Unbraced")
            {
                graph2.DrawString("Lateral Bracing ...............", regular, Brushes.Black, 300f, 400f);
                graph2.DrawString(this.bracingStatus, regular, Brushes.Blue, 510f, 400f, far);
            }
            else if (this.bracingStatus == "Spacing")
            {
                graph2.DrawString("Lateral Bracing   @  ", regular, Brushes.Black, 300f, 400f);
                graph2.DrawString(this.bracingSpacing.ToString("F2") + " " + this.feet + "   (Top)", regular, Brushes.Blue, 410f, 400f);
            }
            else if (this.M_stage_controls == "Construction")
            {
                // For construction, the positive and negative demand-to-capacity ratios decide
                // between Lb_top and Lb_bot. Each capacity is held at 0.01 or more, so a zero
                // capacity cannot divide by zero. For example, positive 50/100 = 0.5 against
                // |-80|/100 = 0.8 reports Lb bot.
                if (this.Mmax_Const / Math.Max(0.01, this.Mnx_Const) > Math.Abs(this.Mmax_Neg_Const) / Math.Max(0.01, this.Mnx_Neg_Const))
                {
                    graph2.DrawString("Unbraced Length  Lb top ........", regular, Brushes.Black, 300f, 400f);
                    // Lb_top and Lb_bot are two-dimensional. They are read at the controlling pair
                    // (a_controls_Const, k_controls_Const) for construction, or at (a_controls,
                    // k_controls) for final loads below.
                    graph2.DrawString(this.Lb_top[this.a_controls_Const, this.k_controls_Const].ToString("F2"), regular, Brushes.Blue, 500f, 400f, far);
                    graph2.DrawString(this.feet, regular, Brushes.Black, 510f, 400f);
                }
                else
                {
                    graph2.DrawString("Unbraced Length  Lb bot ........", regular, Brushes.Black, 300f, 400f);
                    graph2.DrawString(this.Lb_bot[this.a_controls_Const, this.k_controls_Const].ToString("F2"), regular, Brushes.Blue, 500f, 400f, far);
                    graph2.DrawString(this.feet, regular, Brushes.Black, 510f, 400f);
                }
            }
            else if (this.Mmax_Pos / Math.Max(0.01, this.Mnx_Pos) > Math.Abs(this.Mmax_Neg) / Math.Max(0.01, this.Mnx_Neg))
            {
                graph2.DrawString("Unbraced Length  Lb top ........", regular, Brushes.Black, 300f, 400f);
                graph2.DrawString(this.Lb_top[this.a_controls, this.k_controls].ToString("F2"), regular, Brushes.Blue, 500f, 400f, far);
                graph2.DrawString(this.feet, regular, Brushes.Black, 510f, 400f);
            }
            else
            {
                graph2.DrawString("Unbraced Length  Lb bot ........", regular, Brushes.Black, 300f, 400f);
                graph2.DrawString(this.Lb_bot[this.a_controls, this.k_controls].ToString("F2"), regular, Brushes.Blue, 500f, 400f, far);
                graph2.DrawString(this.feet, regular, Brushes.Black, 510f, 400f);
            }
            // Two 20-unit steps bring the net offset to -220. The subheading lands at 160, and the
            // construction rows written at 400 to 480 show at 180 to 260.
            graph2.TranslateTransform(0f, 20f);
            graph2.DrawString("- Construction loads", underline, Brushes.Green, 300f, 400f);
            graph2.TranslateTransform(0f, 20f);
            graph2.DrawString("Max. Bending Moment  M  .....", regular, Brushes.Black, 300f, 400f);
            graph2.DrawString("L. T. Buckling Cb-factor  ........", regular, Brushes.Black, 300f, 420f);
            if (this.asd == "y")
            {
                graph2.DrawString("Allowable Strength  Mn/Ω  .....", regular, Brushes.Black, 300f, 440f);
                graph2.DrawString("M / Mn/Ω Design Ratio  ..............", regular, Brushes.Black, 300f, 460f);
            }
            else
            {
                graph2.DrawString("Design Strength  ϕMn  ............", regular, Brushes.Black, 300f, 440f);
                graph2.DrawString("M / ϕMn Design Ratio  ................", regular, Brushes.Black, 300f, 460f);
            }
            // These value fields are the same whichever label branch ran above, so asd changes
            // only the wording. phiMn_Const is printed under both the Mn/Ω and the ϕMn label.
            graph2.DrawString((this.Mmax_controls_Const).ToString("F1"), regular, Brushes.Black, 500f, 400f, far);
            graph2.DrawString((this.Cb_controls_Const).ToString("F2"), regular, Brushes.Black, 500f, 420f, far);
            graph2.DrawString((this.phiMn_Const).ToString("F1"), regular, Brushes.Black, 500f, 440f, far);
            graph2.DrawString((this.Mx_ratio_Const).ToString("F2"), regular, Brushes.Black, 515f, 460f, far);
            // Only the label text depends on whether the limit state is "Yielding". The state name
            // itself is printed right-aligned at 530 in either case.
            if (this.limitState_controls_Const == "Yielding")
            {
                graph2.DrawString("Controlling Limit State  ...............", regular, Brushes.Black, 300f, 480f);
            }
            else
            {
                graph2.DrawString("Limit State  ........", regular, Brushes.Black, 300f, 480f);
            }
            graph2.DrawString(this.limitState_controls_Const, regular, Brushes.Black, 530f, 480f, far);
            // k_ft follows the moment and strength values. Cb and the ratio have no unit.
            graph2.DrawString(this.k_ft, regular, Brushes.Black, 510f, 400f);
            graph2.DrawString(this.k_ft, regular, Brushes.Black, 510f, 440f);
            if (this.Mx_ratio_Const > 1.0)
            {
                graph2.DrawString("X", regular, Brushes.Red, 530f, 460f);
            }
            else
            {
                graph2.DrawString("ü", font, Brushes.Green, 530f, 460f);
            }
            // Moving 100 down and then 20 more gives a net offset of -100. The final-load
            // subheading lands at 280 and its rows at 300 to 380, under the construction block
            // that ends at 260.
            graph2.TranslateTransform(0f, 100f);
            graph2.DrawString("- Final loads", underline, Brushes.Green, 300f, 400f);
            graph2.TranslateTransform(0f, 20f);
            graph2.DrawString("Max. Bending Moment  M  .....", regular, Brushes.Black, 300f, 400f);
            graph2.DrawString("L. T. Buckling Cb-factor  ........", regular, Brushes.Black, 300f, 420f);
            if (this.asd == "y")
            {
                graph2.DrawString("Allowable Strength  Mn/Ω  .....", regular, Brushes.Black, 300f, 440f);
                graph2.DrawString("M / Mn/Ω Design Ratio  ..............", regular, Brushes.Black, 300f, 460f);
            }
            else
            {
                graph2.DrawString("Design Strength  ϕMn  ............", regular, Brushes.Black, 300f, 440f);
                graph2.DrawString("M / ϕMn Design Ratio  ................", regular, Brushes.Black, 300f, 460f);
            }
            // These rows mirror the construction block but read the final-load fields. phiMn is
            // printed under either strength label.
            graph2.DrawString((this.Mmax_controls).ToString("F1"), regular, Brushes.Black, 500f, 400f, far);
            graph2.DrawString((this.Cb_controls).ToString("F2"), regular, Brushes.Black, 500f, 420f, far);
            graph2.DrawString((this.phiMn).ToString("F1"), regular, Brushes.Black, 500f, 440f, far);
            graph2.DrawString((this.Mx_ratio).ToString("F2"), regular, Brushes.Black, 515f, 460f, far);
            if (this.limitState_controls == "Yielding")
            {
                graph2.DrawString("Controlling Limit State  ...............", regular, Brushes.Black, 300f, 480f);
            }
            else
            {
                graph2.DrawString("Limit State  ........", regular, Brushes.Black, 300f, 480f);
            }
            graph2.DrawString(this.limitState_controls, regular, Brushes.Black, 530f, 480f, far);
            graph2.DrawString(this.k_ft, regular, Brushes.Black, 510f, 400f);
            graph2.DrawString(this.k_ft, regular, Brushes.Black, 510f, 440f);
            if (this.Mx_ratio > 1.0)
            {
                graph2.DrawString("X", regular, Brushes.Red, 530f, 460f);
            }
            else
            {
                graph2.DrawString("ü", font, Brushes.Green, 530f, 460f);
            }
            // One summary covers both stages. If either the construction ratio or the final ratio
            // exceeds 1.0, the line at panel y 400 becomes a warning.
            if (this.Mx_ratio_Const > 1.0 || this.Mx_ratio > 1.0)
            {
                graph2.DrawString("WARNING: DESIGN RATIO IS > 1.0", italic, Brushes.Red, 420f, 500f, centered);
            }
            else
            {
                graph2.DrawString("FLEXURE DESIGN IS OK", italic, Brushes.Red, 420f, 500f, centered);
            }
            // Lifting 100 makes the net offset -200, so a composite heading written at 640 appears
            // at 440, just under the flexure summary.
            graph2.TranslateTransform(0f, -100f);
            if (this.composite == "y")
            {
                graph2.DrawString("FLEXURE (COMPOSITE)", bold, Brushes.Green, 420f, 640f, centered);
                graph2.DrawLine(Pens.Black, new Point(300, 655), new Point(540, 655));
                graph2.DrawLine(Pens.Black, new Point(300, 657), new Point(540, 657));
                // A further 40 up gives -240. Composite rows written from 700 appear from 460, and
                // the summary at 820 appears at 580.
                graph2.TranslateTransform(0f, -40f);
                graph2.DrawString("Shear Stud Length  .................", regular, Brushes.Black, 300f, 700f);
                // The stud diameter is read from the combo box's current text at draw time, not
                // from a value stored with the results.
                graph2.DrawString("Reqd. # of " + this.comboBox_StudDiameter.Text + " Shear Connectors .....", regular, Brushes.Black, 300f, 720f);
                graph2.DrawString("% of Full Composite Action  ....", regular, Brushes.Black, 300f, 740f);
                graph2.DrawString("Max. Bending Moment  M  .......", regular, Brushes.Black, 300f, 760f);
                if (this.asd == "y")
                {
                    graph2.DrawString("Allowable Strength  Mn/Ω  .......", regular, Brushes.Black, 300f, 780f);
                    graph2.DrawString("M / Mn/Ω Design Ratio  ...............", regular, Brushes.Black, 300f, 800f);
                    // Both label branches print Mnx_comp at k_Pos, so only the wording changes
                    // with asd.
                    graph2.DrawString((this.Mnx_comp[this.k_Pos]).ToString("F1"), regular, Brushes.Black, 505f, 780f, far);
                }
                else
                {
                    graph2.DrawString("Design Strength  ϕMn  ..............", regular, Brushes.Black, 300f, 780f);
                    graph2.DrawString("M / ϕMn Design Ratio  ..................", regular, Brushes.Black, 300f, 800f);
                    graph2.DrawString((this.Mnx_comp[this.k_Pos]).ToString("F1"), regular, Brushes.Black, 505f, 780f, far);
                }
                graph2.DrawString(this.studLength.ToString("F1"), regular, Brushes.Blue, 490f, 700f, far);
                // The connector count shown is twice the stored studNumber, so 12 prints as 24.
                // The minimum check below compares the stored, undoubled value with studNumberMin.
                graph2.DrawString((this.studNumber[this.k_Pos] * 2).ToString(), regular, Brushes.Black, 515f, 720f, far);
                graph2.DrawString((this.percent[this.k_Pos]).ToString("F0"), regular, Brushes.Black, 505f, 740f, far);
                graph2.DrawString(this.Mmax_composite.ToString("F1"), regular, Brushes.Black, 505f, 760f, far);
                graph2.DrawString((this.Mx_ratio_comp[this.k_Pos]).ToString("F2"), regular, Brushes.Black, 520f, 800f, far);
                graph2.DrawString(this.inches, regular, Brushes.Black, 500f, 700f);
                graph2.DrawString("%", regular, Brushes.Black, 510f, 740f);
                graph2.DrawString(this.k_ft, regular, Brushes.Black, 510f, 760f);
                graph2.DrawString(this.k_ft, regular, Brushes.Black, 510f, 780f);
                if (this.units == "us")
                {
                    // Stud length must lie between deckHeight plus a margin and slabThick minus a
                    // cover. With units "us", deckHeight 3 and slabThick 6.5, lengths from 4.5 to
                    // 6.0 pass. The else branch applies its own larger margins to every other
                    // units value.
                    if (this.studLength < this.deckHeight + 1.5 || this.studLength > this.slabThick - 0.5)
                    {
                        graph2.DrawString("X", regular, Brushes.Red, 545f, 700f, far);
                    }
                    else
                    {
                        graph2.DrawString("ü", font, Brushes.Green, 550f, 700f, far);
                    }
                    // The composite summary fails on any of four conditions: strength ratio above
                    // 1.0, stud too short, stud too long, or fewer studs than studNumberMin. Each
                    // condition also gets a mark on its own row, except that the two stud-length
                    // tests share one.
                    if (this.Mx_ratio_comp[this.k_Pos] > 1.0 || this.studLength < this.deckHeight + 1.5 || this.studLength > this.slabThick - 0.5 || this.studNumber[this.k_Pos] < this.studNumberMin)
                    {
                        graph2.DrawString("WARNING: COMPOSITE DESIGN IS NOT OK", italic, Brushes.Red, 420f, 820f, centered);
                    }
                    else
                    {
                        graph2.DrawString("COMPOSITE DESIGN IS OK", italic, Brushes.Red, 420f, 820f, centered);
                    }
                }
                else
                {
                    if (this.studLength < this.deckHeight + 3.81 || this.studLength > this.slabThick - 1.27)
                    {
                        graph2.DrawString("X", regular, Brushes.Red, 545f, 700f, far);
                    }
                    else
                    {
                        graph2.DrawString("ü", font, Brushes.Green, 550f, 700f, far);
                    }
                    if (this.Mx_ratio_comp[this.k_Pos] > 1.0 || this.studLength < this.deckHeight + 3.81 || this.studLength > this.slabThick - 1.27 || this.studNumber[this.k_Pos] < this.studNumberMin)
                    {
                        graph2.DrawString("WARNING: COMPOSITE DESIGN IS NOT OK", italic, Brushes.Red, 420f, 820f, centered);
                    }
                    else
                    {
                        graph2.DrawString("COMPOSITE DESIGN IS OK", italic, Brushes.Red, 420f, 820f, centered);
                    }
                }
                if (this.studNumber[this.k_Pos] < this.studNumberMin)
                {
                    graph2.DrawString("X", regular, Brushes.Red, 550f, 720f, far);
                }
                else
                {
                    graph2.DrawString("ü", font, Brushes.Green, 550f, 720f, far);
                }
                if (this.Mx_ratio_comp[this.k_Pos] > 1.0)
                {
                    graph2.DrawString("X", regular, Brushes.Red, 550f, 800f, far);
                }
                else
                {
                    graph2.DrawString("ü", font, Brushes.Green, 550f, 800f, far);
                }
                // For composite beams this 300 is cancelled by the next step, leaving the offset
                // at -240. Without a composite section, the next step alone applies and drops the
                // offset to -500.
                graph2.TranslateTransform(0f, 300f);
            }
            graph2.TranslateTransform(0f, -300f);
            // After this shift the net offset is (-100, +60) with a composite section or (-100,
            // -200) without one. The design codes heading at y 660 therefore lands at 720 or 460,
            // and the left column at x 100 lands at x 0, like the other sections.
            graph2.TranslateTransform(200f, 300f);
            graph2.DrawString("DESIGN CODES", bold, Brushes.Green, 220f, 660f, centered);
            graph2.DrawLine(Pens.Black, new Point(100, 675), new Point(340, 675));
            graph2.DrawLine(Pens.Black, new Point(100, 677), new Point(340, 677));
            graph2.DrawString("Steel Design  ..................", regular, Brushes.Black, 100f, 680f);
            graph2.DrawString("Load Combinations  ........", regular, Brushes.Black, 100f, 700f);
            graph2.DrawString(this.steelCode, regular, Brushes.Blue, 250f, 680f);
            // When preCombined is not "n", no code name is shown. Any code other than exactly
            // "ASCE 7-10" prints as stored.
            if (this.preCombined == "n")
            {
                if (this.combinationsCode == "ASCE 7-10")
                {
                    graph2.DrawString("ASCE 7-10/16", regular, Brushes.Blue, 250f, 700f);
                }
                else
                {
                    graph2.DrawString(this.combinationsCode, regular, Brushes.Blue, 250f, 700f);
                }
            }
            else
            {
                graph2.DrawString("Pre-combined", regular, Brushes.Blue, 250f, 700f);
            }
            // Both Graphics objects were created in this method by CreateGraphics and are released
            // here, after the last drawing call on each.
            graph4.Dispose();
            graph2.Dispose();
        }
    }
}
