/*
 * Reserves an opaque 88-byte native C++ class block; the Int64 sets 8-byte alignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 88), NativeCppClass]
    internal struct Abstract3d
    {
        private Int64 alignment;
    }
}
