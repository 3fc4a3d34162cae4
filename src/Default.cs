/*
 * Holds default settings as plain fields with no logic: three unset strings, three groups (steel,
 * shored, unshored) that repeat the same field layout, and camber-related numbers. Other code
 * reads and writes the fields directly, and nothing here checks them.
 */
using System;

namespace SteelBm
{
    /// <summary>
    /// Being serializable lets a whole instance be stored and restored, and a formatter that skips
    /// constructors restores the stored values rather than these initializers.
    /// </summary>
    [Serializable]
    internal class Default
    {
        /// <summary>
        /// These three strings start as null, unlike every other field.
        /// </summary>
        internal string dontCamber;
        internal string steelCode;
        internal string combinationsCode;

        /// <summary>
        /// Each group pairs four int fields (360 or 240) with four double fields (.5 or 1) under
        /// matching suffixes.
        /// </summary>
        internal int steel_Ld_CL = 360;
        internal int steel_Ld_CD_CL = 240;
        internal int steel_Ld_L = 360;
        internal int steel_Ld_D_L = 240;
        internal double steel_delta_CL = .5;
        internal double steel_delta_CD_CL = 1;
        internal double steel_delta_L = .5;
        internal double steel_delta_D_L = 1;

        internal int shored_Ld_CL = 360;
        internal int shored_Ld_CD_CL = 240;
        internal int shored_Ld_L = 360;
        internal int shored_Ld_D_L = 240;
        internal double shored_delta_CL = .5;
        internal double shored_delta_CD_CL = 1;
        internal double shored_delta_L = .5;
        internal double shored_delta_D_L = 1;

        internal int unshored_Ld_CL = 360;
        internal int unshored_Ld_CD_CL = 240;
        internal int unshored_Ld_L = 360;
        internal int unshored_Ld_D_L = 240;
        internal double unshored_delta_CL = .5;
        internal double unshored_delta_CD_CL = 1;
        internal double unshored_delta_L = .5;
        internal double unshored_delta_D_L = 1;

        /// <summary>
        /// Each group has two flags stored as "y" or "n" strings rather than bools.
        /// </summary>
        internal string steel_Ld = "y";
        internal string steel_delta = "n";
        internal string shored_Ld = "y";
        internal string shored_delta = "n";
        internal string unshored_Ld = "y";
        internal string unshored_delta = "n";
        internal double camberSpan = 25;
        internal double weightLess = 10;
        internal double weightGreater = 211;
        internal double depthLess = 10;
        internal double depthGreater = 30;
        internal int camberPercent = 75;
        internal double camberMinimum = .75;
        internal double camberMaximum = 4;
        internal int minPartial = 25;
    }
}
