/*
 * Reserves an opaque 16-byte native C++ class block aligned as a double.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct point2d
    {
        private double alignment;
    }
}
