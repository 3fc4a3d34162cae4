// TEMPORARY: placeholder so that the main window builds; the real page replaces this file.
using System.Drawing.Printing;

namespace SteelBm
{
    public partial class SteelBm
    {
        private void Page20(PrintPageEventArgs e)
        {
            Footer(e);
            e.HasMorePages = true;
            page = 3;
        }
    }
}
