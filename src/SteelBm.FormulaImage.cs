/*
 * Renders a TeX formula with WpfMath to PNG, writes it to the form's file path, and reloads it
 * into the caller's image reference.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WpfMath;
namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region Formula Image
        private void getFormulaImage(string formula, ref Image imageFormula, double scale = 28)
        {
            var parser = new TexFormulaParser();
            var f = parser.Parse(formula);
            var pngBytes = f.RenderToPng(scale, 0.0, 0.0, "Microsoft Sans Serif");
            // Image.FromFile keeps its file locked, so the previous image must be disposed before
            // this.fileName can be overwritten.
            if (imageFormula != null)
            {
                imageFormula.Dispose();
            }
            File.WriteAllBytes(this.fileName, pngBytes);
            imageFormula = Image.FromFile(this.fileName);
        }
        #endregion
    }
}
