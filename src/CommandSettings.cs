/*
 * Five settings classes derive from FileSettings. Each holds public option fields with default
 * values and overrides IsExport to return a fixed answer: true for ESettingsVRML, ESettingsU3D and
 * ESettingSTL, and false for ISettingsU3D and ISettingSTL. All five repeat one disposal pattern,
 * in which the public Dispose calls Dispose(true), that runs ReleaseResources, and then
 * finalization is suppressed.
 */
using System;
using System.Runtime.InteropServices;

namespace IV
{
    public unsafe class ESettingsVRML : FileSettings, IDisposable
    {
        public bool UV = true;
        public bool Normals = true;
        public bool Animation = true;
        public bool Materials = true;
        public bool Viewport = true;
        /// <summary>
        /// Being readonly, the field always refers to the TextureExport created with this object,
        /// though that instance's own members can still change.
        /// </summary>
        public readonly TextureExport Textures = new TextureExport();

        void ReleaseResources()
        {
        }

        /// <summary>
        /// When marshaled, U1 makes the returned bool a single byte holding 0 or 1 rather than the
        /// default four-byte BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool IsExport()
        {
            return true;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // ReleaseResources runs only when disposing is true, so a call with false does
            // nothing.
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after Dispose(true) tells the runtime the cleanup has
            // already run, so it is not repeated by finalization.
            GC.SuppressFinalize(this);
        }
    }

    public unsafe class ISettingsU3D : FileSettings, IDisposable
    {
        /// <summary>
        /// Both import flags start true.
        /// </summary>
        public bool CheckTetxures = true;
        public bool Textures = true;

        void ReleaseResources()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool IsExport()
        {
            return false;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public unsafe class ESettingsU3D : FileSettings, IDisposable
    {
        public enum ePivotMode
        {
            PIVOT_TO_ANIMATION,
            PIVOT_EXTRA_NODE
        }

        public bool UV = true;
        /// <summary>
        /// Normals, Animation, Compression and CamerasToViews have no initializer, so they start
        /// false, while the other flags here start true.
        /// </summary>
        public bool Normals;
        public bool Animation;
        public bool Materials = true;
        /// <summary>
        /// PIVOT_EXTRA_NODE is the second member, with value 1, whereas default(ePivotMode) would
        /// be PIVOT_TO_ANIMATION, with value 0.
        /// </summary>
        public ePivotMode Pivot = ePivotMode.PIVOT_EXTRA_NODE;
        public bool Viewport = true;
        public bool Compression;
        public bool Mesh = true;
        public bool XML = true;
        public bool Textures = true;
        public bool CamerasToViews;
        public bool MetaPrefix = true;

        void ReleaseResources()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool IsExport()
        {
            return true;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public unsafe class ISettingSTL : FileSettings, IDisposable
    {
        void ReleaseResources()
        {
        }

        /// <summary>
        /// The body never reads nativeSettings, so the call has no effect, even when given a null
        /// pointer.
        /// </summary>
        internal override void Convert(iv.Unknown* nativeSettings)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool IsExport()
        {
            return false;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public unsafe class ESettingSTL : FileSettings, IDisposable
    {
        /// <summary>
        /// STL export starts with binary set to true.
        /// </summary>
        public bool binary = true;

        void ReleaseResources()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool IsExport()
        {
            return true;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
