/*
 * Builds the outline of a shear diagram for one span as a GDI+ path in screen pixels. ShearDiagram
 * first picks a table of x positions from form state. It then pairs each stored position with a
 * shear value from _Vu for the current combination and span, scales both by the given factors and
 * offsets them from box.Left and zeroLine. Which of three vertex layouts is used depends on
 * spanTest being below 6, exactly 6 or above 6. The layouts differ in how the first point and the
 * points near each support are bounded. Every layout emits the same 61 vertices and ends back on
 * the axis where it started, so the result can be filled or stroked directly.
 */
using CustomMessageBox;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SteelBm
{
    /// <summary>
    /// This class represents a Steel Beam Design Form which are used to design steel beams.
    /// </summary>
    public partial class SteelBm : Form
    {
        /// <summary>
        /// The ShearDiagram method returns a GraphicsPath object that represents the shear diagram of a steel beam.
        /// </summary>
        /// <param name="factor">The factor in X axis to multiply the Shear expression.</param>
        /// <param name="factorV">The factor in Y axis to multiply the Shear expression.</param>
        /// <param name="box">The rectangle to draw the X and Y axis of the ShearDiagram.</param>
        /// <param name="zeroLine">The X axis where the Y axis is 0.</param>
        /// <returns>GraphicsPath object that represents the shear diagram of a steel beam.</returns>
        private GraphicsPath ShearDiagram(double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // Exactly one of the three spanTest branches below assigns this, and together they
            // cover every int value, so definite assignment holds at the return without an
            // initializer. Each branch creates a new GraphicsPath, which is a disposable GDI+
            // object, so every call hands a fresh path to the caller. Each coordinate passes
            // through Convert.ToInt32. That call throws OverflowException when a scaled value
            // falls outside the Int32 range or is NaN, so extreme factors or unfilled table
            // entries surface as an exception rather than a clipped drawing.
            GraphicsPath ph_shear;
            // This extra offset is added to half the support length in every bound below, and it
            // stays 0 throughout, so each bound is just supportLength / 2.0 / unitDivider. For
            // example, supportLength 300 and unitDivider 1 give a bound of 150 + 0 = 150. Dividing
            // by 2.0 rather than 2 keeps the halving in floating point, so if supportLength is an
            // integer, an odd width such as 301 yields 150.5 instead of truncating to 150.
            double k = 0;
            // Rows are addressed by pos values, which give the position along the span, and
            // columns by spanTest; every vertex below reads column spanTest. After the selection
            // that follows, this variable refers to either xPoint or xPoint_Const. The positions
            // drawn are therefore whatever that field holds at call time, and both tables must
            // already be filled for the current span before the method runs. The method only reads
            // from the chosen table and never writes to it.
            double[,] x_pointRead = new double[66, 8]; // Reference to xPoint or xPoint_Const.
            // The table choice depends on two pieces of form state read together: preCombined and
            // combInDiagramsIndex. preCombined is compared with "n" using string ==, an exact,
            // case-sensitive ordinal comparison, so "N" or null go to the else arm. In each arm a
            // single index selects xPoint_Const and any other index uses xPoint. The same
            // combInDiagramsIndex also selects the combination slice of _Vu below, so positions
            // and shear values are read for the same combination.
            if (preCombined == "n")
            {
                // When preCombined equals "n", only index 14 reads positions from xPoint_Const.
                // For example, combInDiagramsIndex 14 gives xPoint_Const, while 13 or 2 give
                // xPoint.
                if (combInDiagramsIndex == 14) { x_pointRead = xPoint_Const; }
                else { x_pointRead = xPoint; }
            }
            else
            {
                // For any other preCombined value, including null, only index 2 reads positions
                // from xPoint_Const. For example, combInDiagramsIndex 2 gives xPoint_Const, while
                // 14 gives xPoint here, which is the reverse of the previous arm.
                if (combInDiagramsIndex == 2) { x_pointRead = xPoint_Const; }
                else { x_pointRead = xPoint; }
            }

            //Left Support (LS):
            if (spanTest < 6)
            {
                // This layout is used when spanTest is below 6. Each vertex maps position x and
                // shear V to pixels as (box.Left + Convert.ToInt32(x * factor), zeroLine -
                // Convert.ToInt32(V * factorV)). Subtracting puts positive shear above the axis,
                // because screen y grows downward. Rounding goes to nearest with ties to even: x
                // 0.25 with factor 10 gives 2.5, which becomes 2, and V 12.5 with factorV 4 and
                // zeroLine 200 gives y 150. P0 reads row 0 with the P5LS shear. P1 to P20 are held
                // at least half a support width from the left, and P56 is capped against the right
                // end.
                ph_shear = new GraphicsPath(new Point[]
                {
                    new Point(box.Left, zeroLine), // Zero
                    new Point(box.Left + Convert.ToInt32(x_pointRead[0, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P5LS, combInDiagramsIndex, spanTest] * factorV)), // 0 - 218,81
                    // P1: CL-Hogging or Support Zone-Left (SZLCL)
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[1, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P1SLZL, combInDiagramsIndex, spanTest] * factorV)),// 218,81 - CL(117)
                    // P2: CL-Hogging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[2, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P2HGCL, combInDiagramsIndex, spanTest] * factorV)),// CL(117) - hg(112,5)
                    // P3: CL-Hogging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[3,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P3HCL, combInDiagramsIndex, spanTest] * factorV)), // hg(112,5) - End
                    // P4: SS-Mid-Bet-CL-Hogging and sagging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[4, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P4CLCL, combInDiagramsIndex, spanTest] * factorV)), // CL(117) - shg(177,52)
                    // P5: SS-Mid-Bet-CL-sagging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[5,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P5CLCL, combInDiagramsIndex, spanTest] * factorV)),// shg(177,52) - 0
                    // P6: CL-sagging (CL - Max Pos Epsilon)
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[6, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P6SCL, combInDiagramsIndex, spanTest] * factorV)),// 0 - CL(220)
                    // P7: CL-sagging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[7, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P7SCL, combInDiagramsIndex, spanTest] * factorV)),// CL(220) - CL(225)
                    //P8-10: Mid-Span:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[8,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P8MX, combInDiagramsIndex, spanTest] * factorV)), // 225 - Mid-Span
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[9,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P9MX, combInDiagramsIndex, spanTest] * factorV)), // Mid-Span
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[10,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P10MX, combInDiagramsIndex, spanTest] * factorV)), // Mid-Span - 3130,9
                    //P11: CL-Sagging (Sag - Max Pos Sigma xx):
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[11,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P11CLS, combInDiagramsIndex, spanTest] * factorV)),// 3130,9 - CL(3235,9)
                    //P12: Mid-Span:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[12,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P12MX, combInDiagramsIndex, spanTest] * factorV)), //  CL(3235,9) - Mid-Span - 3148,9
                    //P13: Last sigma yy Mid-Span
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[13,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P13MX, combInDiagramsIndex, spanTest] * factorV)), // Mid-Span - 3141,7
                    //P14: Sagging-Bet-CL-ss
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[14,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P14SCLSS, combInDiagramsIndex, spanTest] * factorV)), //3134,3 - sagss(216,18)
                    //P15: Sagging-Bet-CL-ss
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[15,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P15SCLSS, combInDiagramsIndex, spanTest] * factorV)), //sagss(216,18) - 0
                    //P16: Sagging(CL - Max Neg Epsilon):
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[16,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P16SCL, combInDiagramsIndex, spanTest] * factorV)), // 0 - CL(309)
                    //P17: Sagging(CL - Root of Shear Diagram)
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[17,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P17SCL, combInDiagramsIndex, spanTest] * factorV)), // CL(319)
                    //P18:Hogging CL-OCL.
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[18,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P18HCLOCL, combInDiagramsIndex, spanTest] * factorV)), // CL(319)-OCL(425,88)
                    //P19:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[19,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P19HCLOCL, combInDiagramsIndex, spanTest] * factorV)), // OCL(425,88)
                    //P20:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[20,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P20HCLOCL, combInDiagramsIndex, spanTest] * factorV)), // OCL(425,88)-End
                    //P21-55: Right Support:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[21,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P21RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[22,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P22RS, combInDiagramsIndex, spanTest] * factorV)), //Left support y right support By is not equal to 0 at same x.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[23,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P23RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[24,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P24RS, combInDiagramsIndex, spanTest] * factorV)), // 3155,48-3158,12.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[25,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P25RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[26,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P26RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[27,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P27RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[28,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P28RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[29,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P29RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[30,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P30RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[31,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P31RS, combInDiagramsIndex, spanTest] * factorV)), // 4,12 mm Right
                    new Point(box.Left + Convert.ToInt32(x_pointRead[32,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P32RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[33,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P33RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[34,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P34RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[35,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P35RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[36,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P36RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[37,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P37RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[38,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P38RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[39,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P39RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[40,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P40RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[41,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P41RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[42,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P42RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[43,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P43RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[44,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P44RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[45,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P45RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[46,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P46RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[47,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P47RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[48,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P48RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[49,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P49RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[50,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P50RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[51,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P51RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[52,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P52RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[53,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P53RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[54,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P54RS, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[55,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P55RS, combInDiagramsIndex, spanTest] * factorV)),
                    //P56: CLOnlyMaxSpan
                    new Point(box.Left + Convert.ToInt32(Math.Min(spanLength[spanTest] - (supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P56RS,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P56RS, combInDiagramsIndex,spanTest] * factorV)),
                    //P57: SZRCl - Limit  RSMaxSpan
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P57SZRCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P61LSMaxSpan, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P57SZRCL,spanTest] * factor), zeroLine),
                    new Point(box.Left, zeroLine),
                }, new byte[]
                {
                    (byte)PathPointType.Start,(byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line
                });
            }
            else if (spanTest == 6)
            {
                // This layout is used when spanTest is exactly 6. Unlike the other two layouts, P0
                // takes its shear from the P0S row rather than P5LS. P1 to P20 use their stored
                // positions as they are, without the Math.Max bound, so these points can fall
                // inside the left support half-width. The right end matches the below-6 layout:
                // P56 is capped at spanLength[6] minus half the support width, and the vertex at
                // the P57SZRCL position takes its height from P61LSMaxSpan. For example,
                // spanLength 5000, supportLength 300 and unitDivider 1 give a cap of 4850, so a
                // stored P56 of 4900 is drawn at 4850.
                ph_shear = new GraphicsPath(new Point[]
                {
                    new Point(box.Left, zeroLine), // Zero
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P0S, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P0S, combInDiagramsIndex, spanTest] * factorV)), // 0 - 218,81
                    // P1: CL-Hogging or Support Zone-Left (SZLCL)
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P1SLZL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P1SLZL ,combInDiagramsIndex,spanTest] * factorV)),
                    // P2: CL-Hogging
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P2HGCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P2HGCL ,combInDiagramsIndex,spanTest] * factorV)),// CL(117) - hg(112,5)
                    // P3: CL-Hogging
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P3HCL, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P3HCL ,combInDiagramsIndex,spanTest] * factorV)), // hg(112,5) - End
                    // P4: SS-Mid-Bet-CL-Hogging and sagging
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P4CLCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P4CLCL ,combInDiagramsIndex,spanTest] * factorV)), // CL(117) - shg(177,52)
                    // P5: SS-Mid-Bet-CL-sagging
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P5CLCL, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P5CLCL ,combInDiagramsIndex,spanTest] * factorV)),// shg(177,52) - 0
                    // P6: CL-sagging (CL - Max Pos Epsilon)
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P6SCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P6SCL ,combInDiagramsIndex,spanTest] * factorV)),// 0 - CL(220)
                    // P7: CL-sagging
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P7SCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P7SCL ,combInDiagramsIndex,spanTest] * factorV)),// CL(220) - CL(225)
                    //P8-10: Mid-Span:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P8MX,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P8MX ,combInDiagramsIndex,spanTest] * factorV)), // 225 - Mid-Span
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P9MX,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P9MX ,combInDiagramsIndex,spanTest] * factorV)), // Mid-Span
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P10MX, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P10MX ,combInDiagramsIndex,spanTest] * factorV)), // Mid-Span - 3130,9
                    //P11: CL-Sagging (Sag - Max Pos Sigma xx):
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P11CLS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P11CLS ,combInDiagramsIndex,spanTest] * factorV)),// 3130,9 - CL(3235,9)
                    //P12: Mid-Span:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P12MX,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P12MX ,combInDiagramsIndex,spanTest] * factorV)), //  CL(3235,9) - Mid-Span - 3148,9
                    //P13: Last sigma yy Mid-Span
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P13MX, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P13MX ,combInDiagramsIndex,spanTest] * factorV)), // Mid-Span - 3141,7
                    //P14: Sagging-Bet-CL-ss
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P14SCLSS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P14SCLSS ,combInDiagramsIndex,spanTest] * factorV)), //3134,3 - sagss(216,18)
                    //P15: Sagging-Bet-CL-ss
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P15SCLSS, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P15SCLSS,combInDiagramsIndex,spanTest] * factorV)), //sagss(216,18) - 0
                    //P16: Sagging(CL - Max Neg Epsilon):
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P16SCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P16SCL,combInDiagramsIndex,spanTest] * factorV)), // 0 - CL(309)
                    //P17: Sagging(CL - Root of Shear Diagram)
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P17SCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P17SCL,combInDiagramsIndex,spanTest] * factorV)), // CL(319)
                    //P18:Hogging CL-OCL.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P18HCLOCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P18HCLOCL,combInDiagramsIndex,spanTest] * factorV)), // CL(319)-OCL(425,88)
                    //P19:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P19HCLOCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P19HCLOCL ,combInDiagramsIndex,spanTest] * factorV)), // OCL(425,88)
                    //P20:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P20HCLOCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P20HCLOCL,combInDiagramsIndex,spanTest] * factorV)), // OCL(425,88)-End
                    //P21-55: Right Support:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P21RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P21RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P22RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P22RS,combInDiagramsIndex,spanTest] * factorV)), //Left support y right support By is not equal to 0 at same x.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P23RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P23RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P24RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P24RS,combInDiagramsIndex,spanTest] * factorV)),// 3155,48-3158,12.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P25RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P25RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P26RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P26RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P27RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P27RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P28RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P28RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P29RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P29RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P30RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P30RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P31RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P31RS,combInDiagramsIndex,spanTest] * factorV)), // 4,12 mm Right
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P32RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P32RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P33RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P33RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P34RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P34RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P35RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P35RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P36RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P36RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P37RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P37RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P38RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P38RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P39RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P39RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P40RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P40RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P41RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P41RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P42RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P42RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P43RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P43RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P44RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P44RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P45RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P45RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P46RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P46RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P47RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P47RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P48RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P48RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P49RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P49RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P50RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P50RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P51RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P51RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P52RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P52RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P53RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P53RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P54RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P54RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P55RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P55RS,combInDiagramsIndex,spanTest] * factorV)),
                    //P56: CLOnlyMaxSpan
                    new Point(box.Left + Convert.ToInt32(Math.Min(spanLength[spanTest] - (supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P56RS,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P56RS,combInDiagramsIndex,spanTest] * factorV)),
                    //P57: SZRCl - Limit  RSMaxSpan
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P57SZRCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P61LSMaxSpan, combInDiagramsIndex, spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P57SZRCL,spanTest] * factor), zeroLine),
                    new Point(box.Left, zeroLine)
                }, new byte[]
                {
                    (byte)PathPointType.Start,(byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line
                });
            }
            else
            {
                // This layout is used when spanTest is above 6. P0 is drawn at the P0S position
                // with the P5LS shear. P1 to P20 keep the Math.Max lower bound of half the support
                // width: with supportLength 300 and unitDivider 1, a stored P3 of 120 is drawn at
                // 150, while 180 stays at 180. P56 is not capped here. The vertex at the P57SZRCL
                // position takes its own P57SZRCL shear rather than the P61LSMaxSpan value the
                // other layouts use, so the right end follows the stored table directly.
                ph_shear = new GraphicsPath(new Point[]
                {
                    new Point(box.Left, zeroLine), // Zero
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P0S, spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P5LS, combInDiagramsIndex, spanTest] * factorV)), // 0 - 218,81
                    // P1: CL-Hogging or Support Zone-Left (SZLCL)
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P1SLZL, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P1SLZL ,combInDiagramsIndex,spanTest] * factorV)),// 218,81 - CL(117)
                    // P2: CL-Hogging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P2HGCL, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P2HGCL ,combInDiagramsIndex,spanTest] * factorV)),// CL(117) - hg(112,5)
                    // P3: CL-Hogging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P3HCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P3HCL ,combInDiagramsIndex,spanTest] * factorV)), // hg(112,5) - End
                    // P4: SS-Mid-Bet-CL-Hogging and sagging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P4CLCL, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P4CLCL ,combInDiagramsIndex,spanTest] * factorV)), // CL(117) - shg(177,52)
                    // P5: SS-Mid-Bet-CL-sagging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P5CLCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P5CLCL ,combInDiagramsIndex,spanTest] * factorV)),// shg(177,52) - 0
                    // P6: CL-sagging (CL - Max Pos Epsilon)
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P6SCL, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P6SCL ,combInDiagramsIndex,spanTest] * factorV)),// 0 - CL(220)
                    // P7: CL-sagging
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P7SCL, spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P7SCL ,combInDiagramsIndex,spanTest] * factorV)),// CL(220) - CL(225)
                    //P8-10: Mid-Span:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P8MX,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P8MX ,combInDiagramsIndex,spanTest] * factorV)), // 225 - Mid-Span
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P9MX,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P9MX ,combInDiagramsIndex,spanTest] * factorV)), // Mid-Span
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P10MX,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P10MX ,combInDiagramsIndex,spanTest] * factorV)), // Mid-Span - 3130,9
                    //P11: CL-Sagging (Sag - Max Pos Sigma xx):
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P11CLS,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P11CLS ,combInDiagramsIndex,spanTest] * factorV)),// 3130,9 - CL(3235,9)
                    //P12: Mid-Span:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P12MX,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P12MX ,combInDiagramsIndex,spanTest] * factorV)), //  CL(3235,9) - Mid-Span - 3148,9
                    //P13: Last sigma yy Mid-Span
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P13MX,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P13MX ,combInDiagramsIndex,spanTest] * factorV)), // Mid-Span - 3141,7
                    //P14: Sagging-Bet-CL-ss
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P14SCLSS,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P14SCLSS ,combInDiagramsIndex,spanTest] * factorV)), //3134,3 - sagss(216,18)
                    //P15: Sagging-Bet-CL-ss
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P15SCLSS,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P15SCLSS ,combInDiagramsIndex,spanTest] * factorV)), //sagss(216,18) - 0
                    //P16: Sagging(CL - Max Neg Epsilon):
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P16SCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P16SCL ,combInDiagramsIndex,spanTest] * factorV)), // 0 - CL(309)
                    //P17: Sagging(CL - Root of Shear Diagram)
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P17SCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P17SCL ,combInDiagramsIndex,spanTest] * factorV)), // CL(319)
                    //P18:Hogging CL-OCL.
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P18HCLOCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P18HCLOCL ,combInDiagramsIndex,spanTest] * factorV)), // CL(319)-OCL(425,88)
                    //P19:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P19HCLOCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P19HCLOCL,combInDiagramsIndex,spanTest] * factorV)), // OCL(425,88)
                    //P20:
                    new Point(box.Left + Convert.ToInt32(Math.Max((supportLength / 2.0 + k) / unitDivider,x_pointRead[(int)pos.P20HCLOCL,spanTest]) * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P20HCLOCL ,combInDiagramsIndex,spanTest] * factorV)), // OCL(425,88)-End
                    //P21-55: Right Support:
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P21RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P21RS ,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P22RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P22RS,combInDiagramsIndex,spanTest] * factorV)), //Left support y right support By is not equal to 0 at same x.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P23RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P23RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P24RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P24RS,combInDiagramsIndex,spanTest] * factorV)),// 3155,48-3158,12.
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P25RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P25RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P26RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P26RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P27RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P27RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P28RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P28RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P29RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P29RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P30RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P30RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P31RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P31RS,combInDiagramsIndex,spanTest] * factorV)), // 4,12 mm Right
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P32RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P32RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P33RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P33RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P34RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P34RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P35RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P35RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P36RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P36RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P37RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P37RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P38RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P38RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P39RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P39RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P40RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P40RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P41RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P41RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P42RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P42RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P43RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P43RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P44RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P44RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P45RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P45RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P46RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P46RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P47RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P47RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P48RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P48RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P49RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P49RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P50RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P50RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P51RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P51RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P52RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P52RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P53RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P53RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P54RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P54RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P55RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P55RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P56RS,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P56RS,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P57SZRCL,spanTest] * factor), zeroLine - Convert.ToInt32(_Vu[(int)pos.P57SZRCL,combInDiagramsIndex,spanTest] * factorV)),
                    new Point(box.Left + Convert.ToInt32(x_pointRead[(int)pos.P57SZRCL,spanTest] * factor), zeroLine),
                    new Point(box.Left, zeroLine),
                },
                new byte[]
                {
                    (byte)PathPointType.Start,(byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line
                });
            }
            // Each branch passes 61 points and 61 type bytes, and the GraphicsPath constructor
            // requires the two arrays to be the same length. Adding or removing a vertex in any
            // branch therefore needs a matching type byte. Only the first byte is Start and the
            // rest are Line, which gives one figure of straight segments with no close flag. The
            // two vertices before the last drop to the axis at the P57SZRCL position, and the
            // final vertex repeats the starting point (box.Left, zeroLine). The outline therefore
            // encloses the area between the shear curve and zeroLine.
            return ph_shear;
        }
    }
}
