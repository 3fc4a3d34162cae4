/*
 * Draws the fixed header and footer of a printed steel beam design page onto the Graphics of a
 * print page event, reading form fields for the company, project and page data. Header picks one
 * of three layouts: a wide logo, a square or moderately wide logo, or no logo. Each layout places
 * the company block, logo and project labels at hard-coded coordinates. Both layouts then end with
 * the same date, title banner and double rules. Footer resets the Graphics transform before
 * writing the file name, the page counter and an optional enlarged watermark image.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;


namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region Methods

        /// <summary>
        /// All coordinates are absolute page units. Rows sit at y = 100, 120 and 140, and the
        /// content spans x = 100 to 750, which the rules below mark out.
        /// </summary>
        private void Header(System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.StringFormat f = new System.Drawing.StringFormat();
            f.Alignment = System.Drawing.StringAlignment.Center;
            // Far alignment with a point origin makes text end at that x, so the items placed at
            // 750 line up with the right end of the rules.
            System.Drawing.StringFormat fRight = new System.Drawing.StringFormat();
            fRight.Alignment = System.Drawing.StringAlignment.Far;
            System.Drawing.StringFormat format = new System.Drawing.StringFormat(StringFormatFlags.FitBlackBox);
            System.Drawing.Font font3 = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            System.Drawing.Font font4 = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            SizeF cNWidthSmall;
            // Both widths are measured before branching so that every layout can choose a font for
            // the company name in the same way.
            cNWidthSmall = e.Graphics.MeasureString(companyName, font2); //width for Font2
            SizeF cNWidth;
            cNWidth = e.Graphics.MeasureString(companyName, font3);

            if (includeLogo == "y" && logo != null)
            {
                double ratio;
                // The aspect ratio decides the layout. A 600x100 logo gives 6 and takes this
                // branch. A 110x55 logo gives exactly 2 and falls to the square branch, because
                // the test is strictly greater.
                if (Convert.ToDouble(logo.Width) / Convert.ToDouble(logo.Height) > 2)
                {//wide, rectangular logo
                    if (includeCompanyName == "y")
                    {
                        // The logo is scaled to fit both limits at once. For a 600x100 logo this
                        // gives min(0.3, 0.4) = 0.3, so it is drawn at 180x30, leaving room for
                        // the name row at y = 135.
                        ratio = Math.Min(30.0f / logo.Height, 240.0f / logo.Width);
                        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(100, 135, 250, 15);

                        // The name is tried in font2 first and then in font3. font4 is used
                        // without measuring, and the layout rectangle clips any overflow.
                        if (cNWidthSmall.Width < rect.Width)
                            e.Graphics.DrawString(companyName, font2, System.Drawing.Brushes.Green, rect, format);
                        else if (cNWidth.Width < rect.Width)
                            e.Graphics.DrawString(companyName, font3, System.Drawing.Brushes.Green, rect, format);
                        else
                            e.Graphics.DrawString(companyName, font4, System.Drawing.Brushes.Green, rect, format);
                    }
                    else
                    {
                        // With no name row the height limit is 50. The same 600x100 logo then gets
                        // min(0.5, 0.4) = 0.4 and is drawn at 240x40.
                        ratio = Math.Min(50.0f / logo.Height, 240.0f / logo.Width);
                    }

                    e.Graphics.DrawString("Project:", font1, System.Drawing.Brushes.Black, 360.0f, 100.0f);
                    e.Graphics.DrawString("Engineer:", font1, System.Drawing.Brushes.Black, 360.0f, 120.0f);
                    e.Graphics.DrawString("Descrip:", font1, System.Drawing.Brushes.Black, 360.0f, 140.0f);
                    e.Graphics.DrawString(project, font1, System.Drawing.Brushes.Black, 425.0f, 100.0f);
                    e.Graphics.DrawString(engineer, font1, System.Drawing.Brushes.Black, 425.0f, 120.0f);
                    e.Graphics.DrawString(description, font1, System.Drawing.Brushes.Black, 425.0f, 140.0f);
                }
                else // square or normally wide logo
                {
                    // The longer side is scaled to 55. A 200x200 logo becomes 55x55, and a 110x55
                    // logo gets a ratio of 0.5 and becomes 55x27.
                    ratio = 55.0f / Math.Max(logo.Width, logo.Height);

                    if (includeCompanyName == "y")
                    {
                        // The name box starts at x = 160 to the right of the logo. The project
                        // columns therefore shift right to 385 and 450 in this branch.
                        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(160, 100, 215, 15);

                        if (cNWidthSmall.Width < rect.Width)
                            e.Graphics.DrawString(companyName, font2, System.Drawing.Brushes.Green, rect, format);
                        else if (cNWidth.Width < rect.Width)
                            e.Graphics.DrawString(companyName, font3, System.Drawing.Brushes.Green, rect, format);
                        else
                            e.Graphics.DrawString(companyName, font4, System.Drawing.Brushes.Green, rect, format);

                        e.Graphics.DrawString(address, font1, System.Drawing.Brushes.Green, 160.0f, 120.0f);
                        e.Graphics.DrawString(city, font1, System.Drawing.Brushes.Green, 160.0f, 140.0f);
                    }

                    e.Graphics.DrawString("Project:", font1, System.Drawing.Brushes.Black, 385.0f, 100.0f);
                    e.Graphics.DrawString("Engineer:", font1, System.Drawing.Brushes.Black, 385.0f, 120.0f);
                    e.Graphics.DrawString("Descrip:", font1, System.Drawing.Brushes.Black, 385.0f, 140.0f);
                    e.Graphics.DrawString(project, font1, System.Drawing.Brushes.Black, 450.0f, 100.0f);
                    e.Graphics.DrawString(engineer, font1, System.Drawing.Brushes.Black, 450.0f, 120.0f);
                    e.Graphics.DrawString(description, font1, System.Drawing.Brushes.Black, 450.0f, 140.0f);
                }

                // The result is clamped to at least 1 so that a very small scaled size never
                // truncates to an empty rectangle.
                var newWidth = (int)Math.Max(logo.Width * ratio, 1);
                var newHeight = (int)Math.Max(logo.Height * ratio, 1);

                // The whole source image is mapped into the scaled rectangle at the top-left
                // corner of the header area.
                e.Graphics.DrawImage(logo, new System.Drawing.Rectangle(100, 100, newWidth, newHeight), new System.Drawing.Rectangle(0, 0, logo.Width, logo.Height), System.Drawing.GraphicsUnit.Pixel);
            }
            else
            {
                // Without a logo, the name, address and city take the logo's place at x = 100 in
                // the same three rows.
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(100, 100, 250, 15);

                if (cNWidthSmall.Width < rect.Width)
                    e.Graphics.DrawString(companyName, font2, System.Drawing.Brushes.Green, rect, format);
                else if (cNWidth.Width < rect.Width)
                    e.Graphics.DrawString(companyName, font3, System.Drawing.Brushes.Green, rect, format);
                else
                    e.Graphics.DrawString(companyName, font4, System.Drawing.Brushes.Green, rect, format);

                e.Graphics.DrawString(address, font1, System.Drawing.Brushes.Green, 100.0f, 120.0f);
                e.Graphics.DrawString(city, font1, System.Drawing.Brushes.Green, 100.0f, 140.0f);
                e.Graphics.DrawString("Project:", font1, System.Drawing.Brushes.Black, 360.0f, 100.0f);
                e.Graphics.DrawString("Engineer:", font1, System.Drawing.Brushes.Black, 360.0f, 120.0f);
                e.Graphics.DrawString("Descrip:", font1, System.Drawing.Brushes.Black, 360.0f, 140.0f);
                e.Graphics.DrawString(project, font1, System.Drawing.Brushes.Black, 425.0f, 100.0f);
                e.Graphics.DrawString(engineer, font1, System.Drawing.Brushes.Black, 425.0f, 120.0f);
                e.Graphics.DrawString(description, font1, System.Drawing.Brushes.Black, 425.0f, 140.0f);
            }

            // Page number placeholder and today's date
            e.Graphics.DrawString("Page # ___", font1, System.Drawing.Brushes.Black, 750.0f, 100.0f,fRight );
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), font1, System.Drawing.Brushes.Black, 750.0f, 120.0f, fRight);
            // A paired rule at 156/158 and another at 178/180 frame the banner line drawn at y =
            // 160.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(100, 156), new System.Drawing.Point(750, 156));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(100, 158), new System.Drawing.Point(750, 158));
            // Programs version
            e.Graphics.DrawString("ALNORIO Steel " + version, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Italic), System.Drawing.Brushes.Red, 100.0f, 160.0f);
            // Center alignment at x = 425 puts the title at the midpoint of the 100 to 750 span.
            e.Graphics.DrawString("STEEL BEAM DESIGN", new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Red, 425.0f, 159.0f, f);
            e.Graphics.DrawString("www.bravelin.com", new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Italic), System.Drawing.Brushes.Red, 750.0f, 160.0f, fRight);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(100, 178), new System.Drawing.Point(750, 178));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(100, 180), new System.Drawing.Point(750, 180));
        }
        private void Footer(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Any transform applied during page drawing is cleared here, so the footer lands at
            // fixed page coordinates whatever came before.
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(fileSave, new System.Drawing.Font("Arial", 8), System.Drawing.Brushes.Black, 100.0f, 1040.0f);
            // The counter is built from the page and totalPages fields, which must already hold
            // the current values when this runs.
            e.Graphics.DrawString(page.ToString() + " of " + totalPages.ToString(), new System.Drawing.Font("Arial", 8), System.Drawing.Brushes.Black, 750.0f, 1040.0f, sf);

            if (demo == "y")
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The watermark is enlarged by 1.5. A 200x100 image is drawn at 300x150 from the
                // point (200, 300), and the clamp keeps each side at least 1.
                var newWidth = (int)Math.Max(watermark.Width * 1.5, 1);
                var newHeight = (int)Math.Max(watermark.Height * 1.5, 1);
                e.Graphics.DrawImage(watermark, new System.Drawing.Rectangle(200, 300, newWidth, newHeight), new System.Drawing.Rectangle(0, 0, watermark.Width, watermark.Height), System.Drawing.GraphicsUnit.Pixel);
            }
        }
        #endregion Methods
    }
}
