/*
 * Supplies the program's images as properties. Every getter builds a new bitmap through Blank at a
 * fixed pixel size, so each read returns a separate object.
 */
using System.Drawing;

namespace SteelBm.Properties
{
    /// <summary>
    /// The program's images. The pictures themselves are not part of the sources: each is a blank
    /// placeholder of the size its control shows it at.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Width and height are in pixels. The bitmap uses the default 32-bit ARGB format.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            // A new object is made on every call, so the caller owns it and disposing it does not
            // affect any other read.
            return new Bitmap(width, height);
        }

        /// <summary>
        /// The small icons from here to Design_Manager6 are 16 by 16, except settings_32, which is
        /// 32 by 32.
        /// </summary>
        internal static Bitmap Undo_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap Redo_16x16 { get { return Blank(16, 16); } }
        internal static Bitmap Units16 { get { return Blank(16, 16); } }
        internal static Bitmap Combinations3 { get { return Blank(16, 16); } }
        internal static Bitmap settings_32 { get { return Blank(32, 32); } }
        internal static Bitmap Design_Manager6 { get { return Blank(16, 16); } }
        internal static Bitmap bubble { get { return Blank(50, 19); } }
        internal static Bitmap hexagon1 { get { return Blank(49, 17); } }
        internal static Bitmap Moment_U { get { return Blank(34, 16); } }
        /// <summary>
        /// The five support elevations and ANY_INPUT_graph share one 430 by 75 size.
        /// </summary>
        internal static Bitmap _2_support_elevation { get { return Blank(430, 75); } }
        internal static Bitmap _3_support_elevation { get { return Blank(430, 75); } }
        internal static Bitmap _4_support_elevation { get { return Blank(430, 75); } }
        internal static Bitmap _5_support_elevation { get { return Blank(430, 75); } }
        internal static Bitmap _6_support_elevation { get { return Blank(430, 75); } }
        internal static Bitmap ANY_INPUT_graph { get { return Blank(430, 75); } }
        /// <summary>
        /// Both deck pictures are 170 by 150.
        /// </summary>
        internal static Bitmap deck_non_composite { get { return Blank(170, 150); } }
        internal static Bitmap deck2 { get { return Blank(170, 150); } }
        internal static Bitmap Beam_section1 { get { return Blank(300, 90); } }
        /// <summary>
        /// The load pictures are 360 wide, with heights from 64 to 80.
        /// </summary>
        internal static Bitmap beam_uniform1 { get { return Blank(360, 74); } }
        internal static Bitmap beam_concentrated1 { get { return Blank(360, 64); } }
        internal static Bitmap moment { get { return Blank(360, 80); } }
        internal static Bitmap variable { get { return Blank(360, 74); } }
        internal static Bitmap Trial_version { get { return Blank(400, 100); } }
    }
}
