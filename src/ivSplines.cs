using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IV
{
    /// <summary>
    /// A contour of a spline: the engine makes a new, empty one for each contour object.
    /// </summary>
    public class splineContour3d : ivRefSource
    {
        protected unsafe splineContour3d() : base(iv.CLIREX_API.splineContour3d_Ctor(), false) { }
    }

    /// <summary>
    /// A Bezier contour: its items are knots, each a point with its two tangents.
    /// </summary>
    public partial class bezierContour3d : splineContour3d, IEnumerable<bezierContour3dKNOT>
    {
        internal unsafe iv.bezierContour3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (ptr == null)
            {
                throw new ObjectDisposedException("bezierContour3d");
            }
            return (iv.bezierContour3d*)ptr;
        }

        public bezierContour3dKNOT this[int index]
        {
            get { return get_ItemForIEnumerator(index); }
        }

        internal unsafe bezierContour3dKNOT get_ItemForIEnumerator(int index)
        {
            return iv.CLIREX_API.bezierContour3d_At(NativePointer(), index);
        }

        public virtual IEnumerator<bezierContour3dKNOT> GetEnumerator()
        {
            return new BezierContour3dEnumerator(this);
        }

        public virtual IEnumerator GetEnumerator2()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator2();
        }
    }

    /// <summary>
    /// The direction part of an axis; <see cref="axisOrg3d"/> adds its origin.
    /// </summary>
    public class axis3d
    {
    }

    public partial class b_splineContour3d
    {
        internal unsafe point3d get_ItemForIEnumerator(int index)
        {
            return iv.CLIREX_API.b_splineContour3d_At(NativePointer(), index);
        }
    }

    public partial class linearContour3d
    {
        public unsafe object this[int index]
        {
            get { return iv.CLIREX_API.linearContour3d_At(NativePointer(), index); }
        }
    }

    // The contour enumerators follow ContourEnumerator: uint.MaxValue stands before the first
    // item, the count is read again on every call, and Current throws outside the items.
    internal partial class BSplineContour3dEnumerator
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            return IndexCursor.MoveNext(ref currentIndex, iv.CLIREX_API.b_splineContour3d_Count(colInst.NativePointer()));
        }

        public virtual unsafe point3d Current
        {
            get
            {
                if (currentIndex >= iv.CLIREX_API.b_splineContour3d_Count(colInst.NativePointer()))
                    throw new IndexOutOfRangeException();
                return colInst.get_ItemForIEnumerator((int)currentIndex);
            }
        }
    }

    internal partial class LinearContour3dEnumerator
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            return IndexCursor.MoveNext(ref currentIndex, iv.CLIREX_API.linearContour3d_Count(colInst.NativePointer()));
        }

        public virtual unsafe object Current
        {
            get
            {
                if (currentIndex >= iv.CLIREX_API.linearContour3d_Count(colInst.NativePointer()))
                    throw new IndexOutOfRangeException();
                return colInst.get_ItemForIEnumerator((int)currentIndex);
            }
        }
    }

    internal partial class BezierContour3dEnumerator
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            return IndexCursor.MoveNext(ref currentIndex, iv.CLIREX_API.bezierContour3d_Count(colInst.NativePointer()));
        }

        public virtual unsafe bezierContour3dKNOT Current
        {
            get
            {
                if (currentIndex >= iv.CLIREX_API.bezierContour3d_Count(colInst.NativePointer()))
                    throw new IndexOutOfRangeException();
                return colInst.get_ItemForIEnumerator((int)currentIndex);
            }
        }
    }

    public partial class Spline3d
    {
        /// <summary>
        /// The contour at index id; uint.MaxValue names the last one. The flag is handed to the
        /// engine as given.
        /// </summary>
        internal unsafe Spline3d.Contour GetContour(uint id, [MarshalAs(UnmanagedType.U1)] bool flag)
        {
            return new Spline3d.Contour(this, iv.CLIREX_API.Spline3d_GetContour(NativePointer(), id, flag));
        }

        /// <summary>
        /// Appends the contour to the spline, which takes a reference of its own to it. The flags
        /// are handed to the engine as given.
        /// </summary>
        internal unsafe Spline3d.Contour New(IV.splineContour3d splineContour, int flags)
        {
            iv.Unknown* contour = splineContour.m_Ptr;
            if (contour == null)
            {
                throw new ObjectDisposedException("splineContour3d");
            }
            return new Spline3d.Contour(this, iv.CLIREX_API.Spline3d_New(NativePointer(), (iv.RefSource*)contour, flags));
        }

        public partial class CountorCollection
        {
            public unsafe uint Count
            {
                get { return iv.CLIREX_API.Spline3d_Count(GetSplinePointer()); }
            }

            internal unsafe Spline3d.Contour get_ItemForIEnumerator(int index)
            {
                return new Spline3d.Contour(spline3d, iv.CLIREX_API.Spline3d_GetContour(GetSplinePointer(), (uint)index, true));
            }
        }
    }
}
