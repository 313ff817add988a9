using System;
using System.Runtime.InteropServices;

namespace IV
{
    public partial class Space3d
    {
        /// <summary>
        /// Create a new animation sequence of the given type and insert it at the start of the <see cref="Animations"/> list.
        /// </summary>
        /// <param name="type">The type of the sequence.</param>
        /// <returns>The new animation sequence.</returns>
        public unsafe GlobalSequence CreateAnimation(eAnimationType type)
        {
            return new GlobalSequence(iv.CLIREX_API.Space3d_CreateAnimation(NativePointer(), (uint)type), true);
        }

        /// <summary>
        /// Insert an animation sequence into the <see cref="Animations"/> list.
        /// </summary>
        /// <param name="animation">The animation to insert.</param>
        /// <param name="index">Where to insert it; -1 inserts it at the start.</param>
        public unsafe void InsertAnimation(GlobalSequence animation, int index)
        {
            iv.CLIREX_API.Space3d_Insert(NativePointer(), iv.Space3d._LIST.ANIMATIONS, (iv.Unknown*)animation.NativePointer(), index);
        }

        /// <summary>
        /// Insert an asset from somewhere into the <see cref="Favorites"/> list.
        /// </summary>
        /// <param name="favorite">The asset to insert.</param>
        /// <param name="index">Where to insert it; -1 inserts it at the start.</param>
        public unsafe void InsertFavourite(Favorite3d favorite, int index)
        {
            iv.CLIREX_API.Space3d_Insert(NativePointer(), iv.Space3d._LIST.FAVORITES, (iv.Unknown*)favorite.NativePointer(), index);
        }

        public partial class ArrayMaterials
        {
            public override unsafe int Count
            {
                get { return (int)iv.CLIREX_API.Space3d_Count(NativePointer(), iv.Space3d._LIST.MATERIALS); }
            }

            /// <summary>
            /// Hands back the live wrapper of the item at index, or a new one holding a reference of its own.
            /// </summary>
            public override unsafe Material3d At(int index)
            {
                iv.Material3d* p = (iv.Material3d*)iv.CLIREX_API.Space3d_At(NativePointer(), iv.Space3d._LIST.MATERIALS, index);
                return (Glob.get3d((iv.Unknown*)p) as Material3d) ?? new Material3d(p, true);
            }

            public override unsafe void RemoveAt(int index)
            {
                iv.CLIREX_API.Space3d_RemoveAt(NativePointer(), iv.Space3d._LIST.MATERIALS, index);
            }

            public override unsafe void Clear()
            {
                iv.CLIREX_API.Space3d_Clear(NativePointer(), iv.Space3d._LIST.MATERIALS);
            }
        }

        public partial class ArrayViewports
        {
            public override unsafe int Count
            {
                get { return (int)iv.CLIREX_API.Space3d_Count(NativePointer(), iv.Space3d._LIST.VIEWPORTS); }
            }

            /// <summary>
            /// Hands back the live wrapper of the item at index, or a new one holding a reference of its own.
            /// </summary>
            public override unsafe Viewport3d At(int index)
            {
                iv.Viewport3d* p = (iv.Viewport3d*)iv.CLIREX_API.Space3d_At(NativePointer(), iv.Space3d._LIST.VIEWPORTS, index);
                return (Glob.get3d((iv.Unknown*)p) as Viewport3d) ?? new Viewport3d(p, true);
            }

            public override unsafe void RemoveAt(int index)
            {
                iv.CLIREX_API.Space3d_RemoveAt(NativePointer(), iv.Space3d._LIST.VIEWPORTS, index);
            }

            public override unsafe void Clear()
            {
                iv.CLIREX_API.Space3d_Clear(NativePointer(), iv.Space3d._LIST.VIEWPORTS);
            }
        }

        public partial class ArrayLayers
        {
            public override unsafe int Count
            {
                get { return (int)iv.CLIREX_API.Space3d_Count(NativePointer(), iv.Space3d._LIST.LAYERS); }
            }

            /// <summary>
            /// Hands back the live wrapper of the item at index, or a new one holding a reference of its own.
            /// </summary>
            public override unsafe Layer3d At(int index)
            {
                iv.Layer3d* p = (iv.Layer3d*)iv.CLIREX_API.Space3d_At(NativePointer(), iv.Space3d._LIST.LAYERS, index);
                return (Glob.get3d((iv.Unknown*)p) as Layer3d) ?? new Layer3d(p, true);
            }

            public override unsafe void RemoveAt(int index)
            {
                iv.CLIREX_API.Space3d_RemoveAt(NativePointer(), iv.Space3d._LIST.LAYERS, index);
            }

            public override unsafe void Clear()
            {
                iv.CLIREX_API.Space3d_Clear(NativePointer(), iv.Space3d._LIST.LAYERS);
            }
        }

        public partial class ArrayFavorites
        {
            public override unsafe int Count
            {
                get { return (int)iv.CLIREX_API.Space3d_Count(NativePointer(), iv.Space3d._LIST.FAVORITES); }
            }

            /// <summary>
            /// Hands back the live wrapper of the item at index, or a new one holding a reference of its own.
            /// </summary>
            public override unsafe Favorite3d At(int index)
            {
                iv.Favorite3d* p = (iv.Favorite3d*)iv.CLIREX_API.Space3d_At(NativePointer(), iv.Space3d._LIST.FAVORITES, index);
                return (Glob.get3d((iv.Unknown*)p) as Favorite3d) ?? new Favorite3d(p, true);
            }

            public override unsafe void RemoveAt(int index)
            {
                iv.CLIREX_API.Space3d_RemoveAt(NativePointer(), iv.Space3d._LIST.FAVORITES, index);
            }

            public override unsafe void Clear()
            {
                iv.CLIREX_API.Space3d_Clear(NativePointer(), iv.Space3d._LIST.FAVORITES);
            }
        }

        public partial class ArrayAnimations
        {
            public override unsafe int Count
            {
                get { return (int)iv.CLIREX_API.Space3d_Count(NativePointer(), iv.Space3d._LIST.ANIMATIONS); }
            }

            /// <summary>
            /// Hands back the live wrapper of the item at index, or a new one holding a reference of its own.
            /// </summary>
            public override unsafe GlobalSequence At(int index)
            {
                iv.GlobalSequence* p = (iv.GlobalSequence*)iv.CLIREX_API.Space3d_At(NativePointer(), iv.Space3d._LIST.ANIMATIONS, index);
                return (Glob.get3d((iv.Unknown*)p) as GlobalSequence) ?? new GlobalSequence(p, true);
            }

            public override unsafe void RemoveAt(int index)
            {
                iv.CLIREX_API.Space3d_RemoveAt(NativePointer(), iv.Space3d._LIST.ANIMATIONS, index);
            }
        }
    }

    /// <summary>
    /// Wraps a native material of a scene.
    /// </summary>
    public class Material3d : ivRefSource
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="Material3d"/> object from an unmanaged <see cref="iv.Material3d"/> pointer.
        /// Do not use this constructor in your code. This constructor is for internal use only.
        /// </summary>
        /// <param name="p">The <see cref="iv.Material3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe Material3d(iv.Material3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }

        internal unsafe iv.Material3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Material3d")); }
            return (iv.Material3d*)ptr;
        }
    }

    /// <summary>
    /// Wraps a native viewport of a scene.
    /// </summary>
    public class Viewport3d : ivRefSource
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="Viewport3d"/> object from an unmanaged <see cref="iv.Viewport3d"/> pointer.
        /// Do not use this constructor in your code. This constructor is for internal use only.
        /// </summary>
        /// <param name="p">The <see cref="iv.Viewport3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe Viewport3d(iv.Viewport3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }

        internal unsafe iv.Viewport3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Viewport3d")); }
            return (iv.Viewport3d*)ptr;
        }
    }

    /// <summary>
    /// Wraps a native layer of a scene.
    /// </summary>
    public class Layer3d : ivRefSource
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="Layer3d"/> object from an unmanaged <see cref="iv.Layer3d"/> pointer.
        /// Do not use this constructor in your code. This constructor is for internal use only.
        /// </summary>
        /// <param name="p">The <see cref="iv.Layer3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe Layer3d(iv.Layer3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }

        internal unsafe iv.Layer3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Layer3d")); }
            return (iv.Layer3d*)ptr;
        }
    }

    /// <summary>
    /// Wraps a native favourite (a saved view) of a scene.
    /// </summary>
    public class Favorite3d : ivRefSource
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="Favorite3d"/> object from an unmanaged <see cref="iv.Favorite3d"/> pointer.
        /// Do not use this constructor in your code. This constructor is for internal use only.
        /// </summary>
        /// <param name="p">The <see cref="iv.Favorite3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe Favorite3d(iv.Favorite3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }

        internal unsafe iv.Favorite3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Favorite3d")); }
            return (iv.Favorite3d*)ptr;
        }
    }

    /// <summary>
    /// Wraps a native animation sequence of a scene.
    /// </summary>
    public class GlobalSequence : ivRefSource
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="GlobalSequence"/> object from an unmanaged <see cref="iv.GlobalSequence"/> pointer.
        /// Do not use this constructor in your code. This constructor is for internal use only.
        /// </summary>
        /// <param name="p">The <see cref="iv.GlobalSequence"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe GlobalSequence(iv.GlobalSequence* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }

        internal unsafe iv.GlobalSequence* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("GlobalSequence")); }
            return (iv.GlobalSequence*)ptr;
        }
    }
}
