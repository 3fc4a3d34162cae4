// Stand-in for the WpfMath library (a TeX formula renderer built on WPF, which Mono lacks and no
// package serves here). It does not typeset TeX: it draws the formula's text as it is into a PNG,
// so that the program's formula image can be written and shown.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WpfMath
{
    public class TexFormulaParser
    {
        public TexFormula Parse(string source)
        {
            return new TexFormula(source);
        }
    }

    public class TexFormula
    {
        private readonly string text;

        internal TexFormula(string text)
        {
            this.text = text;
        }

        /// <summary>Draws the text at scale pixels per em, offset by x and y, and returns the PNG bytes.</summary>
        public byte[] RenderToPng(double scale, double x, double y, string systemTextFontName)
        {
            using (Font font = new Font(systemTextFontName, (float)scale, GraphicsUnit.Pixel))
            {
                Size size;
                using (Bitmap probe = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(probe))
                {
                    size = Size.Ceiling(g.MeasureString(text, font));
                }
                using (Bitmap image = new Bitmap(size.Width + (int)x + 1, size.Height + (int)y + 1))
                using (Graphics g = Graphics.FromImage(image))
                using (MemoryStream png = new MemoryStream())
                {
                    g.Clear(Color.Transparent);
                    g.DrawString(text, font, Brushes.Black, (float)x, (float)y);
                    image.Save(png, ImageFormat.Png);
                    return png.ToArray();
                }
            }
        }
    }
}
