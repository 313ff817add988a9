/*
 * Reserves an opaque 248-byte native C++ class block, aligned to 8 bytes by its Int64.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 248), NativeCppClass]
    internal struct Favorite3d
    {
        private Int64 alignment;
    }
}
