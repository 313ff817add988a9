using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IV

{
    public abstract partial class ivRefSource : IDisposable
    {
        // Fields
        internal unsafe iv.Unknown* m_Ptr;

        // Methods
        private unsafe iv.RefSource* p()
        {
            iv.Unknown* ptr = this.m_Ptr;
            if (ptr == null)
            {
                // Every native access goes through this check, so use after disposal raises
                // ObjectDisposedException instead of reading a null pointer.
                throw new ObjectDisposedException("ivRefSource");
            }
            return (iv.RefSource*)ptr;
        }

        private void ReleaseNative()
        {
            this.sn();
        }

        internal unsafe void AttachNetAndCpp()
        {
            if (this.m_Ptr != null)
            {
                // A weak reference lets the wrapper be collected while it is registered. Assigning
                // by key replaces any earlier wrapper for the same native address, and a null
                // pointer registers nothing.
                WeakReference reference = new WeakReference(this);
                IntPtr key = (IntPtr)(void*)this.m_Ptr;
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
            // Compares native addresses, so two wrappers over one native object are equal; throws
            // ObjectDisposedException if either side is disposed.
            return other.p() == this.p();
        }

        //// Properties

        public MetaClass Metadata
        {
            get
            {
                // Each read builds a new MetaClass, so callers should keep one instance rather
                // than reading the property repeatedly.
                return new ivRefSource.MetaClass(this);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
        { // class
            // Methods
            public unsafe MetaClass() 
            { // constructor
                this.m_map = Module1.pi();
           }  // method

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
                // Non-generic enumeration routes through GetEnumerator2, so overriding either
                // virtual method changes it.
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
            // Properties
            public unsafe object this[string key]
            {
                get
                {
                    if (key == null)
                    {
                        throw new ArgumentNullException();
                    }
                    // A missing key yields null; TryGetValue reports whether the key exists.
                    iv.Variant* variantPtr = this.getMapItemVariantFromString(key);
                    object obj2;
                    if (variantPtr != null)
                    {
                        obj2 = Module1.mf(variantPtr);
                    }
                    else
                    {
                        obj2 = null;
                    }
                    return obj2;
                }
            }

            // Methods
            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool TryGetValue(string key,out object value)
            {
                // Set first so that every path leaves it null unless the key is found.
                value = null;
                if (key == null)
                {
                    throw new ArgumentNullException();
                }
                // A null map returns false without calling native code.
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
                // The items are read in reverse order, but the delegate still receives a first and
                // b second; context is not read.
                KeyValuePair<string, object> pair = get_FromMapItem((iv.Map.Item*)_b);
                KeyValuePair<string, object> pair2 = get_FromMapItem((iv.Map.Item*)_a);

                // temp_funct must be set before sorting; a null delegate throws
                // NullReferenceException here.
                return this.temp_funct(pair2, pair);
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

            // Fields
            internal unsafe iv.Map* m_map;
            internal SortDelegate temp_funct;

            public delegate int SortDelegate(KeyValuePair<string, object> first, KeyValuePair<string, object> second);
        }
    }




}
