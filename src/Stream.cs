/*
 * Reserves an opaque 24-byte native C++ class block; the Int64 sets 8-byte alignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Stream
    {
        private Int64 alignment;
    }
}
