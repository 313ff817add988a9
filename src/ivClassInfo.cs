/*
 * Wraps a pointer to an engine class record with its interface IDs, info string and flag bits, and
 * clears that pointer through the standard dispose pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace IV {
    public partial class ivClassInfo : IDisposable {
        public enum ClassFlags {
            CACHE = 1,
            STATIC = 2,
            ABSTRACT = 4,
            FILTER = 8,
            FREEINFO = 32768
        }

        public bool IsStatic {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // STATIC is 2, which is bit 1, so shift right once and mask: flags 6 (STATIC plus
                // ABSTRACT) gives 3 & 1 = 1, true.
                return ((flags >> 1) & 1u) != 0;
            }
        }

        protected unsafe iv.ClassInfo* m_Impl;
        public Guid interfaceId;
        public Guid iidBase;
        public string lpInfo;
        public uint flags;

        /// <summary>
        /// Drops the pointer to the class record, which the engine owns.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            m_Impl = null;
        }

        public void Dispose() {
            Dispose(true);
            // Prevents any finalizer from running the disposal again.
            GC.SuppressFinalize(this);
        }
    }
}
