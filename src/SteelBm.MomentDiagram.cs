/*
 * Builds a closed pixel outline from one slice of the _Mu table along a span, and copies three
 * freshly built images onto their form panels. MomentDiagram reads shared form state (preCombined,
 * combInDiagramsIndex, spanTest, the station tables xPoint and xPoint_Const, and _Mu). It maps
 * station i to pixels with factor along the beam and factorM for height above zeroLine. Render
 * first rebuilds images through Graph3, Graph4 and Graph5, then draws each one on its panel.
 */
#region using directives


using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using WpfMath;
using static System.Windows.Forms.AxHost;

#endregion using directives

namespace SteelBm
{
	public partial class SteelBm : System.Windows.Forms.Form
	{
		#region Moment diagram

		/// <summary>
		/// Returns a path that starts on the zero line at box.Left and runs through 58 stations
		/// (indices 0 to 57) of the chosen table. It then drops back to the zero line below station
		/// 57 and returns to the start. Only box.Left is read from box. A station's x is box.Left +
		/// xP[i, spanTest] * factor, and its y is zeroLine - _Mu[i, combInDiagramsIndex, spanTest]
		/// * factorM. Because screen y grows downward, positive values plot above the zero line and
		/// negative ones below it.
		/// </summary>
		private GraphicsPath MomentDiagram(
			Double factor, 
			Double factorM, 
			ref Rectangle box, 
			int zeroLine)
		{
			double[,] xP = new double[66, 8];

			// The station table depends on two switches. With preCombined equal to "n",
			// combination index 14 uses xPoint_Const; otherwise index 2 does, and every other
			// index uses xPoint. For example, preCombined "y" with index 14 takes xPoint.
			if (preCombined == "n")
			{
				if (combInDiagramsIndex == 14)
				{
					xP = xPoint_Const;
				}
				else
				{
					xP = xPoint;
				}
			}
			else
			{
				// Any preCombined value other than exactly "n" takes this branch, including "N" or
				// null, because == on strings compares ordinally and case-sensitively.
				if (combInDiagramsIndex == 2)
				{
					xP = xPoint_Const;
				}
				else
				{
					xP = xPoint;
				}
			}
			// There are 61 points: the opening zero-line point, 58 station points, the drop below
			// station 57 and the closing point. Worked example: box.Left 40, xP 2.5 and factor 100
			// give x 290. _Mu 12.3 with factorM 4 is 49.2, which Convert.ToInt32 rounds to 49, so
			// with zeroLine 200 the y is 151. Convert.ToInt32 rounds halves to even and throws
			// OverflowException when a scaled value leaves the Int32 range.
			Point[] curvePoints = new Point[]
			{
				new Point(
					box.Left,
					zeroLine),
				new Point(
					box.Left + Convert.ToInt32(xP[0, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[0, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[1, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[1, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[2, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[2, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[3, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[3, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[4, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[4, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[5, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[5, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[6, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[6, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[7, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[7, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[8, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[8, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[9, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[9, combInDiagramsIndex, spanTest]) * (factorM))),

				new Point(
					box.Left + Convert.ToInt32(xP[10, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[10, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[11, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[11, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[12, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[12, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[13, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[13, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[14, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[14, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[15, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[15, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[16, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[16, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[17, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[17, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[18, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[18, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[19, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[19, combInDiagramsIndex, spanTest]) * (factorM))),

				new Point(
					box.Left + Convert.ToInt32(xP[20, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[20, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[21, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[21, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[22, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[22, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[23, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[23, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[24, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[24, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[25, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[25, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[26, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[26, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[27, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[27, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[28, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[28, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[29, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[29, combInDiagramsIndex, spanTest]) * (factorM))),

				new Point(
					box.Left + Convert.ToInt32(xP[30, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[30, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[31, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[31, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[32, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[32, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[33, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[33, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[34, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[34, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[35, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[35, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[36, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[36, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[37, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[37, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[38, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[38, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[39, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[39, combInDiagramsIndex, spanTest]) * (factorM))),

				new Point(
					box.Left + Convert.ToInt32(xP[40, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[40, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[41, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[41, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[42, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[42, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[43, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[43, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[44, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[44, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[45, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[45, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[46, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[46, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[47, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[47, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[48, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[48, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[49, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[49, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[50, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[50, combInDiagramsIndex, spanTest]) * (factorM))),

				new Point(
					box.Left + Convert.ToInt32(xP[51, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[51, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[52, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[52, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[53, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[53, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[54, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[54, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[55, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[55, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[56, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[56, combInDiagramsIndex, spanTest]) * (factorM))),
				new Point(
					box.Left + Convert.ToInt32(xP[57, spanTest]*factor),
					zeroLine - Convert.ToInt32((_Mu[57, combInDiagramsIndex, spanTest]) * (factorM))),

				new Point(
					box.Left + Convert.ToInt32(xP[57, spanTest]*factor),
					zeroLine),
				new Point(
					box.Left,
					zeroLine)
			};

			// Holds one type byte per point, 61 in all to match curvePoints. The 0 starts the
			// figure, and each 1 draws a straight line from the previous point. If points are
			// added or removed above, this array must change length with them, or the GraphicsPath
			// constructor throws ArgumentException.
			byte[] Bytes = new byte[]
			{
				0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,

				1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,

				1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,

				1
			};

			// The last point repeats the first, so the outline meets itself on the zero line even
			// though no close-figure flag is set in the type bytes.
			return new GraphicsPath(curvePoints, Bytes);
		}

        /// <summary>
        /// All three images are rebuilt before any panel is touched, so every panel shows images
        /// made from the same current state.
        /// </summary>
        private void Render()
		{
			graphImage3 = Graph3();
			graphImage4 = Graph4();
			graphImage5 = Graph5();

			// The Graphics objects from CreateGraphics are disposed at the end, which is what puts
			// the drawing on screen under Mono.
			Graphics graphics3 = panel_BeamElevation.CreateGraphics();
			Graphics graphics4 = panel_ShearDiagram.CreateGraphics();
			Graphics graphics5 = panel_MomentDiagram.CreateGraphics();

			// Passing the image's own width and height draws the bitmap unscaled at the panel's
			// top-left corner, so any part larger than the panel is clipped rather than shrunk.
			graphics3.DrawImage(
				graphImage3, 0, 0,
				graphImage3.Width, graphImage3.Height);

			graphics4.DrawImage(
				graphImage4, 0, 0,
				graphImage4.Width, graphImage4.Height);

			graphics5.DrawImage(
				graphImage5, 0, 0,
				graphImage5.Width, graphImage5.Height);
			// Drawing done through CreateGraphics is not kept by the panel, so a later repaint of
			// the panel draws over it and Render has to run again to show the diagrams.
			graphics3.Dispose();
			graphics4.Dispose();
			graphics5.Dispose();
		}
		#endregion Moment diagram
	}
}
