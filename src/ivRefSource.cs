/*
 * Wraps a native reference-counted object in a managed IDisposable and exposes its metadata map as
 * an enumerable of string keys paired with values built from native variants. The ivRefSource
 * constructor stores the native pointer, can take an extra reference, and registers a weak entry
 * in Glob.refDic keyed by that address. p() hands the pointer to native calls and throws once sn()
 * has released it. MetaClass takes its own reference to the owner's map and releases it through
 * sp(). MetaDataEnumerator walks that map by index through IndexCursor, reading the live count on
 * every step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IV

{
    public abstract partial class ivRefSource : IDisposable
    {
        /// <summary>
        /// Native object address, null once sn() has run; the checked accessor p() reads it, and
        /// AttachNetAndCpp uses it as the registry key.
        /// </summary>
        internal unsafe iv.Unknown* m_Ptr;

        /// <summary>
        /// Constructor. Wraps the native object p and registers the wrapper, so that
        /// <see cref="Glob.get3d"/> finds it by its native address.
        /// </summary>
        /// <param name="p">The native object.</param>
        /// <param name="callAddref">Set this parameter to true to take a reference of its own when the native object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe ivRefSource(iv.RefSource* p, [MarshalAs(UnmanagedType.U1)] bool callAddref)
        {
            // Assigned before registration, because AttachNetAndCpp skips a null pointer and uses
            // this value as the key.
            this.m_Ptr = (iv.Unknown*)p;
            // Without the extra reference, this wrapper takes over a reference the caller already
            // holds; either way sn() releases exactly one.
            if (callAddref)
            {
                iv.CLIREX_API.RefSource_Addref(p);
            }
            this.AttachNetAndCpp();
        }

        private unsafe iv.RefSource* p()
        {
            iv.Unknown* ptr = this.m_Ptr;
            // A null pointer means sn() already released the object or a null was wrapped, so the
            // call fails here with ObjectDisposedException instead of reaching native code.
            if (ptr == null)
            {
                throw new ObjectDisposedException("ivRefSource");
            }
            return (iv.RefSource*)ptr;
        }

        private void ReleaseNative()
        {
            this.sn();
        }

        /// <summary>
        /// Releases the wrapper's native reference once; every later native access throws
        /// ObjectDisposedException.
        /// </summary>
        internal unsafe void sn()
        {
            iv.Unknown* ptr = this.m_Ptr;
            if (ptr != null)
            {
                // Cleared before the release call, so a second Dispose finds null and does not
                // release twice.
                this.m_Ptr = null;
                iv.CLIREX_API.RefSource_Release((iv.RefSource*)ptr);
            }
        }

        internal unsafe void AttachNetAndCpp()
        {
            if (this.m_Ptr != null)
            {
                // The registry holds only a weak reference, so registering does not keep the
                // wrapper alive, and an entry can outlive its collected target.
                WeakReference reference = new WeakReference(this);
                IntPtr key = (IntPtr)this.m_Ptr;
                Glob.refDic[key] = reference;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Equals(ivRefSource other)
        {
            if (other == null)
            {
                return false;
            }
            // Equal means the same native address, not equal content; both sides go through p(),
            // so comparing with a disposed wrapper throws ObjectDisposedException.
            return other.p() == this.p();
        }

        public MetaClass Metadata
        {
            get
            {
                // Each read builds a new MetaClass with its own map reference, which only that
                // instance's Dispose releases.
                return new ivRefSource.MetaClass(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release through sn(), so the native reference is dropped the same way
            // whether disposing is true or false.
            if (disposing)
            {
                this.sn();
            }
            else
            {
                this.sn();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public partial class MetaClass :  IEnumerable<KeyValuePair<string, object>> , IDisposable
        {
            public unsafe MetaClass() 
            {
                this.m_map = Module1.pi();
           }

            /// <summary>
            /// The metadata of owner, holding a reference of its own to the owner's native map.
            /// </summary>
            internal unsafe MetaClass(ivRefSource owner)
            {
                // owner.p() throws ObjectDisposedException for a disposed owner before any map
                // reference is taken.
                iv.Map* map = iv.CLIREX_API.RefSource_GetMetadata(owner.p());
                iv.CLIREX_API.Map_Addref(map);
                this.m_map = map;
            }

            /// <summary>
            /// Releases the map once.
            /// </summary>
            internal unsafe void sp()
            {
                iv.Map* map = this.m_map;
                if (map != null)
                {
                    // Cleared before Map_Release, so repeated disposal does nothing, and
                    // TryGetValue afterwards reports every key as missing.
                    this.m_map = null;
                    iv.CLIREX_API.Map_Release(map);
                }
            }

            /// <summary>
            /// The native value under key, or null where the map has no such key.
            /// </summary>
            internal unsafe iv.Variant* getMapItemVariantFromString(string key)
            {
                return iv.CLIREX_API.Map_Find(this.m_map, key);
            }

            internal static unsafe KeyValuePair<string, object> get_FromMapItem(iv.Map.Item* item)
            {
                // Key and value come from the same native item; the value goes through Module1.mf,
                // the same step the indexer and TryGetValue use.
                return new KeyValuePair<string, object>(iv.CLIREX_API.Map_ItemKey(item), Module1.mf(iv.CLIREX_API.Map_ItemValue(item)));
            }

            internal unsafe iv.Map* GetNativeMap()
            {
                return this.m_map;
            }

            private void ReleaseMap()
            {
                this.sp();
            }

            
            IEnumerator IEnumerable.GetEnumerator()
            {
                // The non-generic path routes through the virtual GetEnumerator, so an override
                // there changes enumeration through both interfaces.
                return GetEnumerator2();
            }



            public virtual IEnumerator<KeyValuePair<string, object>> GetEnumerator()
            {
                return new MetaDataEnumerator(this);
            }
           public virtual IEnumerator GetEnumerator2()
            {
                return this.GetEnumerator();
            }
            public unsafe object this[string key]
            {
                get
                {
                    if (key == null)
                    {
                        throw new ArgumentNullException();
                    }
                    // A missing key yields null rather than an exception; TryGetValue tells a
                    // missing key from a found one by its bool result.
                    iv.Variant* variantPtr = this.getMapItemVariantFromString(key);
                    object value;
                    if (variantPtr != null)
                    {
                        value = Module1.mf(variantPtr);
                    }
                    else
                    {
                        value = null;
                    }
                    return value;
                }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool TryGetValue(string key,out object value)
            {
                value = null;
                if (key == null)
                {
                    throw new ArgumentNullException();
                }
                // A map already released by sp() counts as not found instead of being passed to
                // Map_Find.
                if (this.m_map != null)
                {
                    iv.Variant* variantPtr = this.getMapItemVariantFromString(key);
                    if (variantPtr != null)
                    {
                        value = Module1.mf(variantPtr);
                        return true;
                    }
                }

                return false;

            }





            internal unsafe int _SortFunct(void* _a, void* _b, void* context)
            {
                // _a becomes first and _b second whatever the evaluation order here; the result is
                // what temp_funct returns, so with temp_funct unassigned the call throws
                // NullReferenceException.
                KeyValuePair<string, object> second = get_FromMapItem((iv.Map.Item*)_b);
                KeyValuePair<string, object> first = get_FromMapItem((iv.Map.Item*)_a);

                return this.temp_funct(first, second);
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.sp();
                }
                else
                {
                    this.sp();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

            internal unsafe iv.Map* m_map;
            /// <summary>
            /// Comparison that _SortFunct applies to each pair of native items.
            /// </summary>
            internal SortDelegate temp_funct;

            public delegate int SortDelegate(KeyValuePair<string, object> first, KeyValuePair<string, object> second);
        }
    }

    /// <summary>
    /// Same cursor pattern as Layer3dEnumerator, over the items of a metadata map in their order.
    /// </summary>
    internal class MetaDataEnumerator : IEnumerator<KeyValuePair<string, object>>
    {
        public ivRefSource.MetaClass colInst;
        /// <summary>
        /// uint.MaxValue marks the position before the first item; any other value is an index into
        /// the map.
        /// </summary>
        public uint currentIndex;

        internal MetaDataEnumerator(ivRefSource.MetaClass collection)
        {
            colInst = collection;
            currentIndex = uint.MaxValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // The count is read anew on each step. For a map of 2 items: MaxValue becomes 0
            // (true), 0 becomes 1 (true), 1 becomes 2 (false).
            return IndexCursor.MoveNext(ref currentIndex, iv.CLIREX_API.Map_Count(colInst.m_map));
        }

        public virtual unsafe KeyValuePair<string, object> Current
        {
            get
            {
                // Before the first MoveNext the index is uint.MaxValue and after the last it
                // equals the count, so both positions throw here instead of reading past the map.
                if (currentIndex >= iv.CLIREX_API.Map_Count(colInst.m_map))
                    throw new IndexOutOfRangeException();
                return ivRefSource.MetaClass.get_FromMapItem(iv.CLIREX_API.Map_At(colInst.m_map, (int)currentIndex));
            }
        }

        Object IEnumerator.Current
        {
            get { return Current; }
        }

        public virtual void Reset()
        {
            currentIndex = uint.MaxValue;
        }

        public void Dispose()
        {
            // Drops only the collection reference; the map stays owned by the MetaClass and is
            // released by its Dispose.
            colInst = null;
        }
    }

    /// <summary>
    /// One step of an index cursor over count items, where uint.MaxValue stands before the first
    /// item: true while the new index is an item's.
    /// </summary>
    internal static class IndexCursor
    {
        internal static bool MoveNext(ref uint currentIndex, uint count)
        {
            // An empty collection returns false at once and leaves the index before the first
            // item.
            if (count == 0)
                return false;
            if (currentIndex == uint.MaxValue)
            {
                currentIndex = 0;
                return true;
            }
            currentIndex++;
            // Past the end the index keeps counting up, so later calls keep returning false until
            // Reset.
            return currentIndex < count;
        }
    }
}
