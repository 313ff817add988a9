/*
 * Euler angle orders: the twelve axis sequences take 0 to 11.
 */
namespace IV
{
    public enum eulerangles
    {
        eulerangles_XYZ,
        eulerangles_XYX,
        eulerangles_XZY,
        eulerangles_XZX,
        eulerangles_YZX,
        eulerangles_YZY,
        eulerangles_YXZ,
        eulerangles_YXY,
        eulerangles_ZXY,
        eulerangles_ZXZ,
        eulerangles_ZYX,
        eulerangles_ZYZ,
        /// <summary>
        /// Jumps past 12 to 14, leaving them unused.
        /// </summary>
        eulerangles_HPB = 15,
        /// <summary>
        /// Evaluates to 256, one above the byte range.
        /// </summary>
        eulerangles_RF = 255 + 1
    }
}
