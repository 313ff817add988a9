/*
 * Public opaque 24-byte native C++ class block, aligned to 8 bytes by its Int64.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct Unknown
    {
        private Int64 alignment;
    }
}
