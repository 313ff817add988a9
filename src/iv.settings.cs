/*
 * Managed wrappers over native engine objects. Each base class turns the shared m_Ptr into a typed
 * native pointer and throws ObjectDisposedException once that pointer is null. The enumerable
 * classes hand out a new enumerator per call. Each enumerator holds its collection and a uint
 * cursor that starts at uint.MaxValue, meaning "before the first element", and drops the
 * collection reference when disposed. Modifier3d and Primitive3d can either wrap an existing
 * native pointer or ask the engine for a new object. TextureExport and FileSettings carry export
 * defaults and overridable settings hooks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections;

namespace IV
{
   internal partial class BezierContour3dEnumerator : System.Collections.Generic.IEnumerator<IV.bezierContour3dKNOT>
   {
     /// <summary>
     /// Collection being walked; set to null by both OnDispose and OnFinalize.
     /// </summary>
     public IV.bezierContour3d colInst;
     /// <summary>
     /// uint.MaxValue marks the position before the first element; the constructor and Reset both
     /// store it.
     /// </summary>
     public uint currentIndex;

       internal BezierContour3dEnumerator(IV.bezierContour3d collection)
      {
       colInst = collection;
       currentIndex = uint.MaxValue;
      }

       #region IEnumerator<IV.bezierContour3dKNOT> Members
         /// <summary>
         /// Forwards to the typed Current, so generic and non-generic callers see the same element.
         /// </summary>
         object System.Collections.IEnumerator.Current
         {
            get { return Current; }
         }

       public virtual void Reset()
       {
        // Returns the cursor to the before-first sentinel rather than 0, so the next MoveNext
        // lands on the first element.
        currentIndex = uint.MaxValue;
       }
       #endregion

       private void OnDispose()
        {
         colInst = null;
        }
        private void OnFinalize()
        {
         colInst = null;
        }

         /// <summary>
         /// When disposing is true, OnDispose runs; otherwise OnFinalize runs. Both only clear
         /// colInst, which releases the enumerator's hold on the collection.
         /// </summary>
         [HandleProcessCorruptedStateExceptions]
         protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
         {
          if(disposing)
          {
           OnDispose();
          }
          else
          {
           OnFinalize();
          }
         }

       #region IEnumerator<IV.bezierContour3dKNOT> Members

       public void Dispose()
       {
        Dispose(true);
     // Dispose(true) has already released the collection, so finalization is suppressed to avoid a
     // second cleanup pass.
     GC.SuppressFinalize(this);
       }

       #endregion
   }

   public class BSplineContour3dBase : splineContour3d
    {
     /// <summary>
     /// m_Ptr is null once the wrapper has been disposed, which raises ObjectDisposedException.
     /// Otherwise the pointer is reinterpreted without any check, so it must really point at a
     /// b_splineContour3d.
     /// </summary>
     internal unsafe iv.b_splineContour3d* NativePointer()
     {
      iv.Unknown* ptr = m_Ptr;
      if ( ptr == null )
      {
       throw new ObjectDisposedException("BSplineContour3dBase");
      }

      else
      {
       return (iv.b_splineContour3d*)ptr;
      }
      }
   }

   public partial class b_splineContour3d : BSplineContour3dBase, IEnumerable<point3d>
    {
       /// <summary>
       /// Read-only indexer that delegates to get_ItemForIEnumerator and does no bounds check of
       /// its own.
       /// </summary>
       public point3d this[int index]
       {
         get { return get_ItemForIEnumerator(index); }
       }

      #region IEnumerable<point3d> Members

      /// <summary>
      /// Every call builds a fresh enumerator, so two loops over the same contour keep separate
      /// cursors.
      /// </summary>
      public virtual IEnumerator<point3d> GetEnumerator()
         {
          return new BSplineContour3dEnumerator(this);
         }

      #endregion

      /// <summary>
      /// Non-generic entry point; it routes through the virtual generic GetEnumerator, so an
      /// override there also changes this result.
      /// </summary>
      public virtual IEnumerator GetEnumerator2()
         {
          return GetEnumerator();
         }

      #region IEnumerable<point3d> Members

      /// <summary>
      /// Explicit IEnumerable implementation that chains through GetEnumerator2 to the generic
      /// enumerator.
      /// </summary>
      IEnumerator IEnumerable.GetEnumerator()
         {
          return GetEnumerator2();
         }

      #endregion
   }

      internal partial class BSplineContour3dEnumerator : System.Collections.Generic.IEnumerator<point3d>
   {
     /// <summary>
     /// Contour being enumerated; cleared on dispose or finalize.
     /// </summary>
     public b_splineContour3d colInst;
     public uint currentIndex;

       /// <summary>
       /// Starts before the first element, with the cursor at uint.MaxValue.
       /// </summary>
       internal BSplineContour3dEnumerator(b_splineContour3d collection)
      {
       colInst = collection;
       currentIndex = uint.MaxValue;
      }

       #region IEnumerator<point3d> Members
         object System.Collections.IEnumerator.Current
         {
            get { return Current; }
         }

       public virtual void Reset()
       {
        currentIndex = uint.MaxValue;
       }
       #endregion

       private void OnDispose()
        {
         colInst = null;
        }
        private void OnFinalize()
        {
         colInst = null;
        }

         /// <summary>
         /// Both branches only null out colInst, so disposing the enumerator never disposes the
         /// contour itself.
         /// </summary>
         [HandleProcessCorruptedStateExceptions]
         protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
         {
          if(disposing)
          {
           OnDispose();
          }
          else
          {
           OnFinalize();
          }
         }

       #region IEnumerator<point3d> Members

       public void Dispose()
       {
        Dispose(true);
     GC.SuppressFinalize(this);
       }

       #endregion
   }

   public class LinearContour3dBase : splineContour3d
    {
     /// <summary>
     /// Same disposed check as the other wrappers, but the pointer is reinterpreted as a native
     /// linearContour3d.
     /// </summary>
     internal unsafe iv.linearContour3d* NativePointer()
     {
      iv.Unknown* ptr = m_Ptr;
      if ( ptr == null )
      {
       throw new ObjectDisposedException("LinearContour3dBase");
      }

      else
      {
       return (iv.linearContour3d*)ptr;
      }
      }
   }

   public partial class linearContour3d : LinearContour3dBase, IEnumerable<object>
    {
      #region IEnumerable<object> Members

      /// <summary>
      /// Each call creates an independent enumerator typed as object.
      /// </summary>
      public virtual IEnumerator<object> GetEnumerator()
         {
          return new LinearContour3dEnumerator(this);
         }

      #endregion

      public virtual IEnumerator GetEnumerator2()
         {
          return GetEnumerator();
         }

      #region IEnumerable<object> Members

      IEnumerator IEnumerable.GetEnumerator()
         {
          return GetEnumerator2();
         }

      #endregion

       /// <summary>
       /// Exposes the element at index through this class's indexer so enumerators can fetch items
       /// by position.
       /// </summary>
       internal object get_ItemForIEnumerator(int index)
       {
         return this[index];
       }
   }

      internal partial class LinearContour3dEnumerator : System.Collections.Generic.IEnumerator<object>
   {
     public linearContour3d colInst;
     public uint currentIndex;

       /// <summary>
       /// The cursor begins at uint.MaxValue, the before-first sentinel.
       /// </summary>
       internal LinearContour3dEnumerator(linearContour3d collection)
      {
       colInst = collection;
       currentIndex = uint.MaxValue;
      }

       #region IEnumerator<object> Members
         object System.Collections.IEnumerator.Current
         {
            get { return Current; }
         }

       public virtual void Reset()
       {
        currentIndex = uint.MaxValue;
       }
       #endregion

       private void OnDispose()
        {
         colInst = null;
        }
        private void OnFinalize()
        {
         colInst = null;
        }

         /// <summary>
         /// Disposing only releases the reference to the contour; the native object is left
         /// untouched.
         /// </summary>
         [HandleProcessCorruptedStateExceptions]
         protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
         {
          if(disposing)
          {
           OnDispose();
          }
          else
          {
           OnFinalize();
          }
         }

       #region IEnumerator<object> Members

       public void Dispose()
       {
        Dispose(true);
     GC.SuppressFinalize(this);
       }

       #endregion
   }

   [System.Reflection.DefaultMemberAttribute("Item")]
   public partial class Spline3d : Object3d
    {
     /// <summary>
     /// Throws ObjectDisposedException when m_Ptr is null; otherwise casts it to the native
     /// Spline3d type without checking.
     /// </summary>
     internal unsafe iv.Spline3d* NativePointer()
     {
      iv.Unknown* ptr = m_Ptr;
      if ( ptr == null )
      {
       throw new ObjectDisposedException("Spline3d");
      }

      else
      {
       return (iv.Spline3d*)ptr;
      }
      }

         /// <summary>
         /// A new collection object is built on every read; it holds only a reference back to this
         /// spline.
         /// </summary>
         public Spline3d.CountorCollection Contours{
         get { return new Spline3d.CountorCollection(this); }
     }

         /// <summary>
         /// Pairs a raw native contour pointer with the managed spline it came from. Holding that
         /// managed reference keeps the spline wrapper reachable for as long as the Contour value
         /// is kept.
         /// </summary>
         public struct Contour
         {
            internal IV.Spline3d spline3d;
            internal unsafe iv.Spline3d._CONTOUR* contour;

            internal unsafe Contour(IV.Spline3d p, iv.Spline3d._CONTOUR* _contour)
            {
               spline3d = p;
               contour = _contour;
            }
         }

         public partial class CountorCollection : IEnumerable<Spline3d.Contour>
         {
            /// <summary>
            /// Owning spline; GetSplinePointer treats null here as disposed.
            /// </summary>
            internal IV.Spline3d spline3d;

            internal CountorCollection(IV.Spline3d p)
            {
               spline3d = p;
            }

             /// <summary>
             /// Checks twice: a null spline reference throws here, and a disposed spline throws
             /// inside NativePointer.
             /// </summary>
             internal unsafe iv.Spline3d* GetSplinePointer()
             {
              IV.Spline3d spline = spline3d;
              if ( spline == null )
              {
               throw new ObjectDisposedException("Spline3d");
              }

              else
              {
               return spline.NativePointer();
              }
             }

      #region IEnumerable<Spline3d.Contour> Members

      /// <summary>
      /// Returns a new ContourEnumerator over this collection on every call.
      /// </summary>
      public virtual IEnumerator<Spline3d.Contour> GetEnumerator()
            {
             return new ContourEnumerator(this);
            }

      #endregion

      public virtual IEnumerator GetEnumerator2()
            {
             return GetEnumerator();
            }

      #region IEnumerable<Spline3d.Contour> Members

      IEnumerator IEnumerable.GetEnumerator()
            {
             return GetEnumerator2();
            }

      #endregion
         }

    /// <summary>
    /// Forwards to the two-argument overload with true as the second argument.
    /// </summary>
    public Spline3d.Contour GetContour(uint id)
    {
      return GetContour(id, true);
    }

    public Spline3d.Contour GetContour()
    {
      // Passes uint.MaxValue as the id, with the same true flag as the overload above.
      return GetContour(uint.MaxValue, true);
    }

    public Spline3d.Contour New(IV.splineContour3d splineContour)
    {
      // Forwards to the two-argument New with 0 as the second argument.
      return New(splineContour, 0);
    }
   }

   internal class ContourEnumerator : System.Collections.Generic.IEnumerator<Spline3d.Contour>
   {
     public Spline3d.CountorCollection colInst;
     public uint currentIndex;

       internal ContourEnumerator(Spline3d.CountorCollection collection)
      {
       colInst = collection;
       // Starts before the first contour; MoveNext turns the uint.MaxValue sentinel into index 0.
       currentIndex = uint.MaxValue;
      }

       #region IEnumerator<Spline3d.Contour> Members

       /// <summary>
       /// Count is read again on every call, so a change in the collection's size takes effect
       /// mid-walk. Trace with 3 contours: the first call maps MaxValue to 0 and returns true,
       /// later calls give 1 and 2 (true), then 3 (false). An empty collection returns false and
       /// leaves the cursor unchanged.
       /// </summary>
       [return: MarshalAs(UnmanagedType.U1)]
       public virtual bool MoveNext()
       {
        uint count = colInst.Count;
        if ( count == 0u )
        {
         return false;
        }

        else
        {
         if ( (currentIndex == uint.MaxValue) && (count > 0 ) )
         {
          currentIndex = 0;
          return true;
         }

         else
         {
          currentIndex++;
          return currentIndex < count;
         }
        }
       }

       /// <summary>
       /// Throws IndexOutOfRangeException before the first MoveNext, because MaxValue is at least
       /// Count, and also after the end. Otherwise the cursor is cast to int and the item is
       /// fetched from the collection.
       /// </summary>
       public virtual Spline3d.Contour Current
       {
        get
        {
         if ( currentIndex >= colInst.Count )
         {
          throw new IndexOutOfRangeException();
         }

         else
         {
          return colInst.get_ItemForIEnumerator((int)currentIndex);
         }
        }
       }

         object System.Collections.IEnumerator.Current
         {
            get { return Current; }
         }

       public virtual void Reset()
       {
        currentIndex = uint.MaxValue;
       }
       #endregion

       /// <summary>
       /// Drops the collection reference; the Spline3d and its contours are not disposed here.
       /// </summary>
       private void OnDispose()
        {
         colInst = null;
        }
        private void OnFinalize()
        {
         colInst = null;
        }

         [HandleProcessCorruptedStateExceptions]
         protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
         {
          if(disposing)
          {
           OnDispose();
          }
          else
          {
           OnFinalize();
          }
         }

       #region IEnumerator<Spline3d.Contour> Members

       public void Dispose()
       {
        Dispose(true);
     GC.SuppressFinalize(this);
       }

       #endregion
   }

   [System.Reflection.DefaultMemberAttribute("Item")]
   public class Modifier3d : HeavyObject3d
    {
         /// <summary>
         /// Wraps an existing native modifier and passes callAddref through to the HeavyObject3d
         /// base unchanged.
         /// </summary>
         internal unsafe Modifier3d(iv.Modifier3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.HeavyObject3d*)p, callAddref)
    {
    }

     /// <summary>
     /// Constructor. The engine makes a new modifier and hands over its first reference.
     /// </summary>
     protected unsafe Modifier3d() : this(iv.CLIREX_API.Modifier3d_Ctor(), false)
    {
    }

     /// <summary>
     /// Throws ObjectDisposedException when m_Ptr is null; otherwise casts the pointer to the
     /// native Modifier3d type without checking.
     /// </summary>
     internal unsafe iv.Modifier3d* NativePointer()
     {
      iv.Unknown* ptr = m_Ptr;
      if ( ptr == null )
      {
       throw new ObjectDisposedException("Modifier3d");
      }

      else
      {
       return (iv.Modifier3d*)ptr;
      }
      }

       /// <summary>
       /// Empty hooks; Dispose(bool) still calls them before the base cleanup.
       /// </summary>
       private void OnDispose()
        {
        }
        private void OnFinalize()
        {
        }

       /// <summary>
       /// Read and written through the generic boolean value accessors, keyed by VALUE_ENABLED.
       /// </summary>
       public bool Enabled
       {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
         return getValueBool(iv.eValue3d.VALUE_ENABLED);
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
         setValueBool(iv.eValue3d.VALUE_ENABLED, value);
        }
       }
       /// <summary>
       /// Stored natively as a uint and cast in both directions without a range check. A stored
       /// value outside eAxis comes back as an unnamed enum value.
       /// </summary>
       public eAxis Axis
       {
        get
        {
         return (eAxis) getValueUI32(iv.eValue3d.VALUE_AXIS);
        }
        set
        {
         setValueUI32(iv.eValue3d.VALUE_AXIS, (uint) value);
        }
       }

         /// <summary>
         /// The finally blocks make sure base.Dispose runs, with the same disposing flag, even if a
         /// hook throws.
         /// </summary>
         [HandleProcessCorruptedStateExceptions]
         protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
         {
          if(disposing)
          {
           try
           {
            OnDispose();
           }
           finally
           {
            base.Dispose(true);
           }
          }
          else
          {
           try
           {
            OnFinalize();
           }
           finally
           {
            base.Dispose(false);
           }
          }
         }
   }

      [System.Reflection.DefaultMemberAttribute("Item")]
   public class Primitive3d : HeavyObject3d
    {
         /// <summary>
         /// Wraps an existing native primitive and passes callAddref to the HeavyObject3d base.
         /// </summary>
         internal unsafe Primitive3d(iv.Primitive3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.HeavyObject3d*)p, callAddref)
    {
    }

     /// <summary>
     /// Constructor. The engine makes a new primitive and hands over its first reference.
     /// </summary>
     protected unsafe Primitive3d() : this(iv.CLIREX_API.Primitive3d_Ctor(), false)
    {
    }
   }

    /// <summary>
    /// All state is private and is set only by the internal constructor, so outside code cannot
    /// change these defaults through members shown here.
    /// </summary>
    public class TextureExport
       {
            /// <summary>
            /// The explicit numbers fix each mode's integer value.
            /// </summary>
            private enum eSaveTexture
         {
          SAVE_TEXTURES_NO = 0,
          SAVE_TEXTURES_ALL = 1,
          SAVE_TEXTURES_INLINEONLY =2
         }

         /// <summary>
         /// SUBFOLDER_LAST comes right after the last real choice, at 4.
         /// </summary>
         private enum eSubFolder
         {
          SUBFOLDER_SAME = 0,
          SUBFOLDER_TXT = 1,
          SUBFOLDER_TEX = 2,
          SUBFOLDER_TEXTURES = 3,
          SUBFOLDER_LAST = 4
         }

              private TextureExport.eSaveTexture SaveMode;
              private eTextureFormat TextureFormat;
              private TextureExport.eSubFolder Folder;
              private int TextureMaxSize;
              private int TextureQuality;
              private bool PowerOfTwo;
              private eFileReplaceMode TextureOverwriteMode;

             internal TextureExport()
             {
              // Textures are saved by default (ALL rather than NO or INLINEONLY).
              SaveMode = TextureExport.eSaveTexture.SAVE_TEXTURES_ALL;
              TextureFormat = eTextureFormat.jpeg;
              Folder = TextureExport.eSubFolder.SUBFOLDER_SAME;
              // TextureMaxSize starts at 0 and TextureQuality at 90, with JPEG format in the same
              // folder.
              TextureMaxSize = 0;
              TextureQuality = 90;
              PowerOfTwo = false;
              // Overwrite mode defaults to all.
              TextureOverwriteMode = eFileReplaceMode.all;
             }
    }

      public class FileSettings
       {
              /// <summary>
              /// A no-op in the base class; derived settings override it to work with the native
              /// settings object.
              /// </summary>
              internal virtual unsafe void Convert(iv.Unknown* nativeSettings)
             {
             }

              /// <summary>
              /// The base returns a null Guid pointer, so callers must handle settings that have no
              /// identifier.
              /// </summary>
              internal virtual unsafe iv.Guid* ID()
             {
              return null;
             }

              /// <summary>
              /// Defaults to false, so base FileSettings count as import settings.
              /// </summary>
              [return: MarshalAs(UnmanagedType.U1)]
              internal virtual bool IsExport()
             {
              return false;
             }

              /// <summary>
              /// Not virtual and always the negation of IsExport, so overriding IsExport alone
              /// flips both answers.
              /// </summary>
              [return: MarshalAs(UnmanagedType.U1)]
              internal bool IsImport()
             {
                 return !IsExport();
             }
    }

}
