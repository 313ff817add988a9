/*
 * Reserves an opaque 8-byte native C++ class block aligned as a float.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct point2df
    {
        private float alignment;
    }
}
