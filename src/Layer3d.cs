/*
 * Reserves an opaque 96-byte native C++ class block; the Int64 sets 8-byte alignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
    internal struct Layer3d
    {
        private Int64 alignment;
    }
}
