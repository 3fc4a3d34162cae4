/*
 * Converts the form's material values and stored load tables from one unit system to another, in
 * place. Stresses and moduli are divided by 10.197, densities and weights by 0.102, distributed
 * loads are multiplied by 0.00981, and point loads and moments are divided by 0.102. Calling it
 * twice would scale every value again.
 */
using System.Windows.Forms;

namespace SteelBm
{
	public partial class SteelBm : Form
	{
		private void ConvertMEtoSI()
		{
			fy /= 10.197;
			Es /= 10.197;
			fc /= 10.197;
			density /= 0.102;
			studFu /= 10.197;
			weightLess /= 0.102;
			weightGreater /= 0.102;
			// Loops start at 1, so index 0 of every dimension keeps its value; h runs 1 to 6 and i
			// runs 1 to 7.
			for (int h = 1; h < 7; h++)
			{
				for (int i = 1; i < 8; i++)
				{
					for (int j = 1; j < 7; j++)
					{
						uniform[h, j, i] *= 0.009810000000000001;
						variable[h, 1, j, i] *= 0.009810000000000001;
						variable[h, 2, j, i] *= 0.009810000000000001;
					}
					// The _Const tables are scaled only at positions 7 and 8, while positions 1 to
					// 6 go through the plain tables above.
					for (int k = 7; k < 9; k++)
					{
						uniform_Const[h, k, i] *= 0.009810000000000001;
						variable_Const[h, 1, k, i] *= 0.009810000000000001;
						variable_Const[h, 2, k, i] *= 0.009810000000000001;
					}
					uniform_Precomb[h, i] *= 0.009810000000000001;
					variable_Precomb[h, 1, i] *= 0.009810000000000001;
					variable_Precomb[h, 2, i] *= 0.009810000000000001;
					uniform_Precomb_Const[h, i] *= 0.009810000000000001;
					variable_Precomb_Const[h, 1, i] *= 0.009810000000000001;
					variable_Precomb_Const[h, 2, i] *= 0.009810000000000001;
				}
			}
			// Same index ranges as the distributed loads, but these values are divided by 0.102
			// rather than multiplied.
			for (int l = 1; l < 7; l++)
			{
				for (int m = 1; m < 8; m++)
				{
					for (int n = 1; n < 7; n++)
					{
						concentrated[l, n, m] /= 0.102;
						moment[l, n, m] /= 0.102;
					}
					for (int p = 7; p < 9; p++)
					{
						concentrated_Const[l, p, m] /= 0.102;
						moment_Const[l, p, m] /= 0.102;
					}
					concentrated_Precomb[l, m] /= 0.102;
					moment_Precomb[l, m] /= 0.102;
					concentrated_Precomb_Const[l, m] /= 0.102;
					moment_Precomb_Const[l, m] /= 0.102;
				}
			}
		}
	}
}
