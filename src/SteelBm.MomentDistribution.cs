/*
 * Runs fifteen rounds of moment distribution on a copy of FEM for ten load cases, then writes the
 * balanced moments into Mi_Support. End stiffnesses come from the support types and set the
 * distribution factors.
 */
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        private void MomentDistribution(double[,,] FEM, double[,,] Vi)
        {
            // Fixed ends get infinite stiffness and other ends zero; for example, a zero end with
            // stiffness[1]=2 gives DF[1,1]=2/(2+0)=1.
            if (leftSupport == "Fixed")
                stiffness[0] = double.PositiveInfinity;
            else stiffness[0] = 0;
            if (rightSupport == "Fixed")
                stiffness[numberOfSupports] = double.PositiveInfinity;
            else stiffness[numberOfSupports] = 0;

            for (int i = 1; i < numberOfSupports; i++)
            {
                DF[1, i] = stiffness[i] / (stiffness[i] + stiffness[i - 1]);
                DF[2, i] = stiffness[i] / (stiffness[i] + stiffness[i + 1]);
            }

            double[,,] Di = new double[3, 11, 8];
            double[,,] COi = new double[3, 11, 8];
            // Cloning keeps FEM unchanged while sum collects the corrections.
            sum = (double[,,])FEM.Clone();

            for (int i = 1; i < 16; i++)
            {
                for (int j = 1; j < numberOfSupports; j++)
                {
                    for (int k = 1; k < 11; k++)
                    {
                        //	Distribute, then carryover
                        Di[1, k, j] = -(sum[2, k, j - 1] + sum[1, k, j]) * DF[1, j];
                        Di[2, k, j] = -(sum[2, k, j] + sum[1, k, j + 1]) * DF[2, j];
                        // Each side carries over half of the other side's distributed moment.
                        COi[1, k, j] = Di[2, k, j] / 2;
                        COi[2, k, j] = Di[1, k, j] / 2;
                    }
                }

                // Sums update only after every Di is computed, so the order of joints doesn't
                // change the result.
                for (int j = 1; j < numberOfSupports; j++)
                {
                    for (int k = 1; k < 11; k++)
                    {
                        sum[1, k, j] += Di[1, k, j] + COi[1, k, j];
                        sum[2, k, j] += Di[2, k, j] + COi[2, k, j];
                    }
                }
            }

            for (int j = 1; j < 11; j++)
                for (int k = 1; k < 7; k++)
                    Mi_Support[k, j] = 0;
            for (int k = 1; k < 11; k++)
            {
                for (int i = 1; i < numberOfSupports; i++)
                    Mi_Support[i, k] = -sum[1, k, i];
                Mi_Support[numberOfSupports, k] = sum[2, k, numberOfSupports - 1];
            }
        }
    }
}
