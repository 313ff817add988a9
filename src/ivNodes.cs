using System;
using System.Runtime.InteropServices;

namespace IV
{
    /// <summary>
    /// A node of the engine's scene graph: the scene itself and every object in it.
    /// </summary>
    public class Node3d : ivRefSource
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="Node3d"/> object from an unmanaged <see cref="iv.Node3d"/> pointer.
        /// </summary>
        /// <param name="p">The <see cref="iv.Node3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe Node3d(iv.Node3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }
    }

    /// <summary>
    /// An object of the scene; a new one is made by the engine.
    /// </summary>
    public class Object3d : Node3d
    {
        /// <summary>
        /// Constructor. The engine makes a new object and hands over its first reference.
        /// </summary>
        protected unsafe Object3d() : base(iv.CLIREX_API.Object3d_Ctor(), false) { }

        internal unsafe Object3d(iv.Node3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base(p, callAddref) { }
    }

    /// <summary>
    /// The base of shapes and modifiers: their parameters live in the native object's value
    /// store, one value per <see cref="iv.eValue3d"/> key.
    /// </summary>
    public class HeavyObject3d : Object3d
    {
        /// <summary>
        /// Constructor. Creates a managed <see cref="HeavyObject3d"/> object from an unmanaged <see cref="iv.HeavyObject3d"/> pointer.
        /// </summary>
        /// <param name="p">The <see cref="iv.HeavyObject3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true when the unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe HeavyObject3d(iv.HeavyObject3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.Node3d*)p, callAddref) { }

        /// <summary>
        /// Throws ObjectDisposedException instead of returning a null pointer once the object has
        /// been released.
        /// </summary>
        internal unsafe iv.HeavyObject3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("HeavyObject3d")); }
            return (iv.HeavyObject3d*)ptr;
        }

        // Each accessor is one native read or write of the value under key.
        internal unsafe double getValueF64(iv.eValue3d key) { return iv.CLIREX_API.HeavyObject3d_GetValueF64(NativePointer(), key); }
        internal unsafe void setValueF64(iv.eValue3d key, double value) { iv.CLIREX_API.HeavyObject3d_SetValueF64(NativePointer(), key, value); }
        internal unsafe uint getValueUI32(iv.eValue3d key) { return iv.CLIREX_API.HeavyObject3d_GetValueUI32(NativePointer(), key); }
        internal unsafe void setValueUI32(iv.eValue3d key, uint value) { iv.CLIREX_API.HeavyObject3d_SetValueUI32(NativePointer(), key, value); }
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool getValueBool(iv.eValue3d key) { return iv.CLIREX_API.HeavyObject3d_GetValueBool(NativePointer(), key); }
        internal unsafe void setValueBool(iv.eValue3d key, [MarshalAs(UnmanagedType.U1)] bool value) { iv.CLIREX_API.HeavyObject3d_SetValueBool(NativePointer(), key, value); }
        internal unsafe string getValueStr(iv.eValue3d key) { return iv.CLIREX_API.HeavyObject3d_GetValueStr(NativePointer(), key); }
        internal unsafe void setValueStr(iv.eValue3d key, string value) { iv.CLIREX_API.HeavyObject3d_SetValueStr(NativePointer(), key, value); }
        internal unsafe point2d getValueP2D(iv.eValue3d key) { return iv.CLIREX_API.HeavyObject3d_GetValueP2D(NativePointer(), key); }
        internal unsafe void setValueP2D(iv.eValue3d key, point2d value) { iv.CLIREX_API.HeavyObject3d_SetValueP2D(NativePointer(), key, value); }
        internal unsafe point3d getValueP3D(iv.eValue3d key) { return iv.CLIREX_API.HeavyObject3d_GetValueP3D(NativePointer(), key); }
        internal unsafe void setValueP3D(iv.eValue3d key, point3d value) { iv.CLIREX_API.HeavyObject3d_SetValueP3D(NativePointer(), key, value); }
    }
}
