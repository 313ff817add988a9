using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iv
{
    // The engine's own types, opaque as src/Unknown.cs declares them: a wrapper only holds their
    // addresses and hands them back to the engine.

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct RefSource
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Node3d
    {
        private Int64 alignment;
    }

    /// <summary>
    /// The scene; _LIST names its lists of items.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Space3d
    {
        private Int64 alignment;

        internal enum _LIST
        {
            MATERIALS,
            VIEWPORTS,
            LAYERS,
            FAVORITES,
            ANIMATIONS,
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct HeavyObject3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Primitive3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Modifier3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct FFD3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Light3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Buffer3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Material3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Viewport3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct GlobalSequence
    {
        private Int64 alignment;
    }

    /// <summary>
    /// A spline; _CONTOUR is one entry of its list of contours.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Spline3d
    {
        private Int64 alignment;

        [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
        internal struct _CONTOUR
        {
            private Int64 alignment;
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct linearContour3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct b_splineContour3d
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct bezierContour3d
    {
        private Int64 alignment;
    }

    /// <summary>
    /// A map of string keys to values (the metadata of an object); Item is one of its entries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Map
    {
        private Int64 alignment;

        [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
        internal struct Item
        {
            private Int64 alignment;
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct Variant
    {
        private Int64 alignment;
    }

    /// <summary>
    /// Twelve doubles: a 3x3 linear part in rows 0 to 2 and the translation in row 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
    internal struct matrix3d
    {
        private double alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct System
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct ClassInfo
    {
        private Int64 alignment;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    internal struct Guid
    {
        private Int64 alignment;
    }

    /// <summary>
    /// The engine's value formats, numbered as IV.ValueType numbers them.
    /// </summary>
    internal enum ValueType
    {
    }
}
