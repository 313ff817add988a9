using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security;

namespace IV
{
    [DefaultMember("Item")]
    public partial class Space3d : Node3d
    {
        /// <summary>
        /// Pass callAddref as true when the native pointer stays owned by another managed wrapper,
        /// so that this wrapper takes its own reference.
        /// </summary>
        internal unsafe Space3d(iv.Space3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.Node3d*)p, callAddref) { }

        /// <summary>
        /// Constructor. Create a new 3D scene.
        /// </summary>
        public unsafe Space3d() : base((iv.Node3d*)iv.CLIREX_API.Space3d_Ctor(), false) { }

        /// <summary>
        /// Throws ObjectDisposedException instead of handing a null pointer to native code.
        /// </summary>
        internal unsafe iv.Space3d* NativePointer()
        {
            // Reads m_Ptr once into a local, so the null check and the returned pointer use the
            // same value.
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Space3d")); }
            return (iv.Space3d*)ptr;
        }

        // *** ivObject support
        // Equality
        /// <summary>
        /// Determines if two <see cref="IV.Space3d"/> objects refer to the same unmanaged 3D scene object.
        /// </summary>
        /// <param name="other">The other scene to compare with.</param>
        /// <returns>
        /// Returns true if this instance and other represent the same unmanaged 3D scene object; otherwise, false.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Equals(Space3d other)
        {
            if (null == other) { return false; }
            // Equality is by identity of the native object, not by content. Two wrappers made for
            // the same scene compare equal. This throws ObjectDisposedException if either scene
            // has been disposed, and returns false for null.
            return (other.NativePointer() == NativePointer());
        }

        /// <value>
        /// A list of all materials contained in the scene.
        /// </value>
        public ArrayMaterials Materials
        {
            // Every read builds a new, lightweight view over the scene rather than a cached list.
            // Contents are read from the native scene on each access, so two reads can differ if
            // the scene changes.
            get { return new ArrayMaterials(this); }
        }

        /// <value>
        /// A list of all viewports contained in the scene.
        /// </value>
        public ArrayViewports Viewports
        {
            // This is a new view per access and reads through to the native scene, like Materials.
            get { return new ArrayViewports(this); }
        }

        /// <value>
        /// A list of all animation sequences contained in the scene.
        /// </value>
        public ArrayAnimations Animations
        {
            // This is a new view per access. Its Clear empties the native sequence list one item
            // at a time.
            get { return new ArrayAnimations(this); }
        }

        /// <value>
        /// A list of all layers contained in the scene.
        /// </value>
        public ArrayLayers Layers
        {
            // This is a new view per access and reads through to the native scene.
            get { return new ArrayLayers(this); }
        }

        /// <value>
        /// A list of all manager assets contained in the scene.
        /// </value>
        public ArrayFavorites Favorites
        {
            // This is a new view per access and reads through to the native scene.
            get { return new ArrayFavorites(this); }
        }

        /// <summary>
        /// This is a read-and-remove list view over the scene's materials. Indexing and enumeration
        /// go through At. Add, Insert, Contains, IndexOf, Remove, CopyTo and the indexer setter
        /// always throw NotImplementedException.
        /// </summary>
        public abstract class MaterialsListBase : IEnumerable<Material3d>
        {
            /// <summary>
            /// Holds the scene weakly, so a list obtained from a property does not keep the scene
            /// alive. Once the scene is collected, every native access through the list throws
            /// ObjectDisposedException.
            /// </summary>
            internal readonly WeakReference _WeakReference_netPtr;
            public abstract IEnumerator<Material3d> GetEnumerator();
            internal unsafe MaterialsListBase(Space3d space)
            {
                _WeakReference_netPtr = new WeakReference(space);
            }
            internal unsafe iv.Space3d* NativePointer()
            {
                // This catches the case where the scene object was collected and the weak
                // reference no longer holds it.
                Space3d space = (Space3d)_WeakReference_netPtr.Target;
                if (space == null) { throw (new ObjectDisposedException("Space3d")); }
                // This catches the case where the scene still exists but its native object has
                // been released. Space3d.NativePointer throws ObjectDisposedException itself in
                // that case.
                iv.Space3d* p = space.NativePointer();
                if (null == p) { throw (new ObjectDisposedException("Space3d")); }
                return p;
            }
            /// <summary>
            /// The non-generic enumerator is routed through this virtual method, so a subclass can
            /// change both enumerators in one place.
            /// </summary>
            public virtual IEnumerator GetEnumerator2()
            {
                return this.GetEnumerator();
            }

            #region System.Collections.IEnumerable Members
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator2();
            }
            #endregion

            #region ICollection<Material> Members
            public abstract void Clear();

            public virtual void Add(Material3d item)
            {
                throw new NotImplementedException();
            }

            public virtual bool Contains(Material3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void CopyTo(Material3d[] array, int arrayIndex)
            {
                throw new NotImplementedException();
            }

            public abstract int Count { get; }

            public virtual bool Remove(Material3d item)
            {
                throw new NotImplementedException();
            }
            #endregion

            #region IList<Material> Members
            public virtual int IndexOf(Material3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void Insert(int index, Material3d item)
            {
                throw new NotImplementedException();
            }

            public virtual Material3d this[int index]
            {
                get { return At(index); }
                // The list does not support replacing items by index.
                set { throw new NotImplementedException(); }
            }
            /// <summary>
            /// This gives the enumerator indexed access without going through the public, virtual
            /// indexer.
            /// </summary>
            internal Material3d get_ItemForIEnumerator(int index) { return At(index); }

            public abstract void RemoveAt(int index);

            public abstract Material3d At(int index);
            #endregion

            /// <summary>
            /// Builds an enumerator bound to this list. It reads items by index while the list is
            /// live.
            /// </summary>
            internal Material3dEnumerator getLocal()
            {
                return new Material3dEnumerator(this);
            }
        }
        [DefaultMember("Item")]
        public partial class ArrayMaterials : MaterialsListBase, IList<Material3d>
        {
            internal ArrayMaterials(Space3d space) : base(space) { }
            public override IEnumerator<Material3d> GetEnumerator()
            {
                return new Material3dEnumerator(this);
            }
            #region ICollection<Material3d> Members


            public virtual bool IsReadOnly
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return false; }
            }

            #endregion
        }
        
        /// <summary>
        /// This is a read-and-remove list view over saved assets. It has the same rules as the
        /// materials list: the mutators other than RemoveAt and Clear always throw.
        /// </summary>
        public abstract class FavoritesListBase : IEnumerable<Favorite3d>
        {
            internal readonly WeakReference _WeakReference_netPtr;
            public abstract IEnumerator<Favorite3d> GetEnumerator();
            internal unsafe FavoritesListBase(Space3d space)
            {
                _WeakReference_netPtr = new WeakReference(space);
            }
            internal unsafe iv.Space3d* NativePointer()
            {
                Space3d space = (Space3d)_WeakReference_netPtr.Target;
                if (space == null) { throw (new ObjectDisposedException("Space3d")); }
                iv.Space3d* p = space.NativePointer();
                if (null == p) { throw (new ObjectDisposedException("Space3d")); }
                return p;
            }
            public virtual IEnumerator GetEnumerator2()
            {
                return this.GetEnumerator();
            }

            #region System.Collections.IEnumerable Members
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator2();
            }
            #endregion

            #region ICollection<Favorite> Members
            public abstract void Clear();

            public virtual void Add(Favorite3d item)
            {
                throw new NotImplementedException();
            }

            public virtual bool Contains(Favorite3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void CopyTo(Favorite3d[] array, int arrayIndex)
            {
                throw new NotImplementedException();
            }

            public abstract int Count { get; }

            public virtual bool Remove(Favorite3d item)
            {
                throw new NotImplementedException();
            }
            #endregion

            #region IList<Favorite> Members
            public virtual int IndexOf(Favorite3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void Insert(int index, Favorite3d item)
            {
                throw new NotImplementedException();
            }

            public virtual Favorite3d this[int index]
            {
                get { return At(index); }
                set { throw new NotImplementedException(); }
            }
            internal Favorite3d get_ItemForIEnumerator(int index) { return At(index); }

            public abstract void RemoveAt(int index);

            public abstract Favorite3d At(int index);
            #endregion

            internal Favorite3dEnumerator getLocal()
            {
                return new Favorite3dEnumerator(this);
            }
        }
        [DefaultMember("Item")]
        public partial class ArrayFavorites : FavoritesListBase, IList<Favorite3d>
        {
            internal ArrayFavorites(Space3d space) : base(space) { }
            public override IEnumerator<Favorite3d> GetEnumerator()
            {
                return new Favorite3dEnumerator(this);
            }
            #region ICollection<Favorite3d> Members


            public virtual bool IsReadOnly
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return false; }
            }

            #endregion
        }

        /// <summary>
        /// This is a read-and-remove list view over viewports. It has the same rules as the
        /// materials list.
        /// </summary>
        public abstract class ViewportsListBase : IEnumerable<Viewport3d>
        {
            internal readonly WeakReference _WeakReference_netPtr;
            public abstract IEnumerator<Viewport3d> GetEnumerator();
            internal unsafe ViewportsListBase(Space3d space)
            {
                _WeakReference_netPtr = new WeakReference(space);
            }
            internal unsafe iv.Space3d* NativePointer()
            {
                Space3d space = (Space3d)_WeakReference_netPtr.Target;
                if (space == null) { throw (new ObjectDisposedException("Space3d")); }
                iv.Space3d* p = space.NativePointer();
                if (null == p) { throw (new ObjectDisposedException("Space3d")); }
                return p;
            }
            public virtual IEnumerator GetEnumerator2()
            {
                return this.GetEnumerator();
            }

            #region System.Collections.IEnumerable Members
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator2();
            }
            #endregion

            #region ICollection<Viewport> Members
            public abstract void Clear();

            public virtual void Add(Viewport3d item)
            {
                throw new NotImplementedException();
            }

            public virtual bool Contains(Viewport3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void CopyTo(Viewport3d[] array, int arrayIndex)
            {
                throw new NotImplementedException();
            }

            public abstract int Count { get; }

            public virtual bool Remove(Viewport3d item)
            {
                throw new NotImplementedException();
            }
            #endregion

            #region IList<Viewport> Members
            public virtual int IndexOf(Viewport3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void Insert(int index, Viewport3d item)
            {
                throw new NotImplementedException();
            }

            public virtual Viewport3d this[int index]
            {
                get { return At(index); }
                set { throw new NotImplementedException(); }
            }
            internal Viewport3d get_ItemForIEnumerator(int index) { return At(index); }

            public abstract void RemoveAt(int index);

            public abstract Viewport3d At(int index);
            #endregion

            internal Viewport3dEnumerator getLocal()
            {
                return new Viewport3dEnumerator(this);
            }
        }
        [DefaultMember("Item")]
        public partial class ArrayViewports : ViewportsListBase, IList<Viewport3d>
        {
            internal ArrayViewports(Space3d space) : base(space) { }
            public override IEnumerator<Viewport3d> GetEnumerator()
            {
                return new Viewport3dEnumerator(this);
            }
            #region ICollection<Viewport3d> Members


            public virtual bool IsReadOnly
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return false; }
            }

            #endregion
        }
        public partial class ArrayAnimations : AnimationsListBase, IList<GlobalSequence>
        {
            /// <summary>
            /// The scene is held weakly by the base class. Keep a reference to the Space3d for as
            /// long as the list is in use.
            /// </summary>
            internal ArrayAnimations(Space3d space) : base(space) { }
            public override IEnumerator<GlobalSequence> GetEnumerator()
            {
                return new GlobalSequenceEnumerator(this);
            }

            #region ICollection<Animation> Members

            public virtual bool IsReadOnly
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return false; }
            }

            public virtual void Clear()
            {
                // Removes from the end so the indices still to remove stay valid, and re-reads
                // Count on every pass. An empty list does nothing. With 3 items it calls
                // RemoveAt(2), RemoveAt(1), then RemoveAt(0).
                for (int c = Count; c != 0; c = Count)
                {
                    RemoveAt(c - 1);
                }
            }

            #endregion
        }
        /// <summary>
        /// Unlike the other list bases, this one declares no Clear. ArrayAnimations supplies Clear
        /// by calling RemoveAt repeatedly.
        /// </summary>
        public abstract class AnimationsListBase : IEnumerable<GlobalSequence>
        {
            internal readonly WeakReference _WeakReference_netPtr;
            public abstract IEnumerator<GlobalSequence> GetEnumerator();
            internal unsafe AnimationsListBase(Space3d space)
            {
                _WeakReference_netPtr = new WeakReference(space);
            }
            internal unsafe iv.Space3d* NativePointer()
            {
                Space3d space = (Space3d)_WeakReference_netPtr.Target;
                if (space == null) { throw (new ObjectDisposedException("Space3d")); }
                iv.Space3d* p = space.NativePointer();
                if (null == p) { throw (new ObjectDisposedException("Space3d")); }
                return p;
            }
            public virtual IEnumerator GetEnumerator2()
            {
                return this.GetEnumerator();
            }

            #region System.Collections.IEnumerable Members
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator2();
            }
            #endregion

            #region ICollection<Animation> Members
            public virtual void Add(GlobalSequence item)
            {
                throw new NotImplementedException();
            }

            public virtual bool Contains(GlobalSequence item)
            {
                throw new NotImplementedException();
            }

            public virtual void CopyTo(GlobalSequence[] array, int arrayIndex)
            {
                throw new NotImplementedException();
            }

            public abstract int Count { get; }

            public virtual bool Remove(GlobalSequence item)
            {
                throw new NotImplementedException();
            }
            #endregion

            #region IList<Animation> Members
            public virtual int IndexOf(GlobalSequence item)
            {
                throw new NotImplementedException();
            }

            public virtual void Insert(int index, GlobalSequence item)
            {
                throw new NotImplementedException();
            }

            public virtual GlobalSequence this[int index]
            {
                get { return At(index); }
                set { throw new NotImplementedException(); }
            }

            internal GlobalSequence get_ItemForIEnumerator(int index) { return At(index); }

            public abstract void RemoveAt(int index);

            public abstract GlobalSequence At(int index);
            #endregion

            internal GlobalSequenceEnumerator getLocal()
            {
                return new GlobalSequenceEnumerator(this);
            }
        }
        /// <summary>
        /// This is a read-and-remove list view over layers. It has the same rules as the materials
        /// list.
        /// </summary>
        public abstract class LayersListBase : IEnumerable<Layer3d>
        {
            internal readonly WeakReference _WeakReference_netPtr;
            public abstract IEnumerator<Layer3d> GetEnumerator();
            internal unsafe LayersListBase(Space3d space)
            {
                _WeakReference_netPtr = new WeakReference(space);
            }
            internal unsafe iv.Space3d* NativePointer()
            {
                Space3d space = (Space3d)_WeakReference_netPtr.Target;
                if (space == null) { throw (new ObjectDisposedException("Space3d")); }
                iv.Space3d* p = space.NativePointer();
                if (null == p) { throw (new ObjectDisposedException("Space3d")); }
                return p;
            }
            public virtual IEnumerator GetEnumerator2()
            {
                return this.GetEnumerator();
            }

            #region System.Collections.IEnumerable Members
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator2();
            }
            #endregion

            #region ICollection<Layer> Members
            public abstract void Clear();

            public virtual void Add(Layer3d item)
            {
                throw new NotImplementedException();
            }

            public virtual bool Contains(Layer3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void CopyTo(Layer3d[] array, int arrayIndex)
            {
                throw new NotImplementedException();
            }

            public abstract int Count { get; }

            public virtual bool Remove(Layer3d item)
            {
                throw new NotImplementedException();
            }
            #endregion

            #region IList<Layer> Members
            public virtual int IndexOf(Layer3d item)
            {
                throw new NotImplementedException();
            }

            public virtual void Insert(int index, Layer3d item)
            {
                throw new NotImplementedException();
            }

            public virtual Layer3d this[int index]
            {
                get { return At(index); }
                set { throw new NotImplementedException(); }
            }
            internal Layer3d get_ItemForIEnumerator(int index) { return At(index); }

            public abstract void RemoveAt(int index);

            public abstract Layer3d At(int index);
            #endregion

            internal Layer3dEnumerator getLocal()
            {
                return new Layer3dEnumerator(this);
            }
        }
        [DefaultMember("Item")]
        public partial class ArrayLayers : LayersListBase, IList<Layer3d>
        {
            internal ArrayLayers(Space3d space) : base(space) { }
            public override IEnumerator<Layer3d> GetEnumerator()
            {
                return new Layer3dEnumerator(this);
            }
            #region ICollection<Layer3d> Members

            public virtual bool IsReadOnly
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return false; }
            }

            #endregion
        }

        /// <summary>
        /// Insert an asset from somewhere into the managed list.
        /// </summary>
        /// <param name="favorite">The asset to insert.</param>
        public void InsertFavourite(Favorite3d favorite) { InsertFavourite(favorite, -1); }

        /// <summary>
        /// Create a new animation sequence and insert it at the start of the <see cref="Animations"/> list.
        /// </summary>
        /// <returns>The new animation sequence.</returns>
        public GlobalSequence CreateAnimation() { return CreateAnimation (eAnimationType.ANIMATION_UNKNOWN); }
        /// <summary>
        /// Insert a new animation sequence at the start of the <see cref="Animations"/> list.
        /// </summary>
        /// <param name="animation">The animation to insert.</param>
        public void InsertAnimation(GlobalSequence animation) { InsertAnimation(animation, -1); }

        /// <summary>
        /// Folder kinds of the scene.
        /// </summary>
        public enum FOLDER : int
        {
            /// <summary>
            /// The values are explicit because they cross into native code. Do not renumber them.
            /// </summary>
            FOLDER_TEXTURES = 0,
            FOLDER_MATERIALS = 1,
            FOLDER_OBJECTS = 2,
            FOLDER_SCENE = 3,
        }

        /// <summary>
        /// Options used when merging into the scene.
        /// </summary>
        [Flags]
        public enum MERGE_FLAGS : int
        {
            /// <summary>
            /// The values are distinct bits, so options combine with bitwise OR. For example,
            /// MERGE_UNDO | MERGE_SELECT is 3.
            /// </summary>
            MERGE_UNDO = 1,
            MERGE_SELECT = 2,
            MERGE_NOINSERT = 4,
        }
    }

    /// <summary>
    /// Wraps a native light and only adds typed pointer access.
    /// </summary>
    [DefaultMember("Item")]
    public class Light3d : Object3d
    {
        /// <summary>
        /// Throws ObjectDisposedException instead of returning a null pointer once the light has
        /// been released.
        /// </summary>
        internal unsafe iv.Light3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Light3d")); }
            return (iv.Light3d*)ptr;
        }
    }
    /// <summary>
    /// Wraps a native data buffer created with a value format.
    /// </summary>
    public class Buffer3d : ivRefSource
    {
        /// <summary>
        /// The native constructor returns a new reference, so no extra Addref is taken. The managed
        /// format value is cast straight to the native value type.
        /// </summary>
        public unsafe Buffer3d(ValueType format) : base((iv.RefSource*)iv.CLIREX_API.Buffer3d_Ctor((iv.ValueType)format), false) { }
        /// <summary>
        /// Constructor. Creates a managed <see cref="ivRefSource"/> object from an unmanaged <see cref="iv.Buffer3d"/> pointer. 
        /// Do not use this constructor in your code. This constructor is for internal use only.
        /// </summary>
        /// <param name="p">The <see cref="iv.Buffer3d"/> pointer.</param>
        /// <param name="callAddref">Set this parameter to true to call <see cref="iv.Buffer3d.Addref"/> on the unmanaged object when the underlying unmanaged object is owned by another managed <see cref="ivRefSource"/>.</param>
        internal unsafe Buffer3d(iv.Buffer3d* p, [MarshalAs(UnmanagedType.U1)] bool callAddref) : base((iv.RefSource*)p, callAddref) { }

        /// <summary>
        /// Throws ObjectDisposedException instead of returning a null pointer once the buffer has
        /// been released.
        /// </summary>
        internal unsafe iv.Buffer3d* NativePointer()
        {
            iv.Unknown* ptr = m_Ptr;
            if (null == ptr) { throw (new ObjectDisposedException("Buffer3d")); }
            return (iv.Buffer3d*)ptr;
        }

        private void protectedDispose() { }

        private void publicDispose() { }

        /// <summary>
        /// Lets corrupted-state exceptions raised by native code reach this method's handlers. Each
        /// finally block makes sure base.Dispose runs even when the cleanup step throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool willDispose)
        {
            // willDispose is true on an explicit Dispose and false on finalization. Both paths end
            // by releasing the native object through the base class.
            if (willDispose)
            {
                try
                {
                    protectedDispose();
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
                    publicDispose();
                }
                finally { base.Dispose(false); }
            }
        }
    }

    /// <summary>
    /// Boolean modifier settings, each one read and written through the native value store by key.
    /// </summary>
    [DefaultMember("Item")]
    public class Boolean3d : Modifier3d
    {
        /// <value>
        /// Gets or sets the mode of the Boolean modifier.
        /// </value>
        public eBooleanMode BooleanMode
        {
            // The enum goes through a uint in both directions. No range check is made, so any
            // numeric value round-trips unchanged.
            get { return (eBooleanMode)getValueUI32(iv.eValue3d.DATA_BOOLEAN_MODE); }
            set { setValueUI32(iv.eValue3d.DATA_BOOLEAN_MODE, (uint)value); }
        }
        /// <value>
        /// Gets or sets whether the modifier will optimize the result mesh or not.
        /// </value>
        public bool Optimize
        {
            // Booleans are marshalled as a single byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_BOOLEAN_OPTIMIZE); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_BOOLEAN_OPTIMIZE, value); }
        }
        /// <value>
        /// Gets or sets whether the modifier will consider all normals as hard edges or not.
        /// </value>
        public bool ForceNormals
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_BOOLEAN_FORCENORMALS); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_BOOLEAN_FORCENORMALS, value); }
        }

        /// <value>
        /// Gets or sets the epsilon used in the result mesh.
        /// </value>
        public double Epsilon
        {
            // These doubles are passed to the native value store unchanged. No range is enforced
            // here.
            get { return getValueF64(iv.eValue3d.DATA_BOOLEAN_EPSILON); }
            set { setValueF64(iv.eValue3d.DATA_BOOLEAN_EPSILON, value); }
        }
        /// <value>
        /// Gets or sets the flat surface angle used in the result mesh.
        /// </value>
        public double FlatSurfaceAngle
        {
            get { return getValueF64(iv.eValue3d.DATA_BOOLEAN_ANGLE); }
            set { setValueF64(iv.eValue3d.DATA_BOOLEAN_ANGLE, value); }
        }
        /// <value>
        /// Gets or sets the flat surface distance used in the result mesh.
        /// </value>
        public double FlatSurfaceDistance
        {
            get { return getValueF64(iv.eValue3d.DATA_BOOLEAN_DIST); }
            set { setValueF64(iv.eValue3d.DATA_BOOLEAN_DIST, value); }
        }
    }

    /// <summary>
    /// Reduction modifier settings, stored by key in the native value store.
    /// </summary>
    [DefaultMember("Item")]
    public class Reducer3d : Modifier3d
    {
        /// <value>
        /// Gets or sets the mode of the Reducer modifier.
        /// </value>
        public eReducerMode ReduceMode
        {
            // The mode is stored as a uint, like the Boolean mode, with no range check.
            get { return (eReducerMode)getValueUI32(iv.eValue3d.DATA_REDUCER_MODE); }
            set { setValueUI32(iv.eValue3d.DATA_REDUCER_MODE, (uint)value); }
        }
        /// <value>
        /// Gets or sets whether the modifier will keep the original normals of the mesh or not.
        /// </value>
		public bool KeepNormals
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_REDUCER_KEEPNORMALS); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_REDUCER_KEEPNORMALS, value); }
        }
        /// <value>
        /// Gets or sets whether the modifier will keep the internal edges of the mesh or not.
        /// </value>
        public bool KeepEdges
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_REDUCER_KEEPEDGES); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_REDUCER_KEEPEDGES, value); }
        }

        /// <value>
        /// Gets or sets the maximum allowed error of the modifier, in scene units.
        /// </value>
        public double Error
        {
            // Error is in scene units and MaxAngleError is in degrees. Neither is clamped here.
            get { return getValueF64(iv.eValue3d.DATA_REDUCER_ERROR); }
            set { setValueF64(iv.eValue3d.DATA_REDUCER_ERROR, value); }
        }
        /// <value>
        /// Gets or sets the percentage of reduction desired from the mesh.
        /// </value>
        public double Percenage
        {
            // This reads and writes the reduction ratio key. No conversion is applied between the
            // stored value and the property.
            get { return getValueF64(iv.eValue3d.DATA_REDUCER_RATIO); }
            set { setValueF64(iv.eValue3d.DATA_REDUCER_RATIO, value); }
        }
        /// <value>
        /// Gets or sets the maximum angle error allowed by the modifier, in degrees.
        /// </value>
        public double MaxAngleError
        {
            get { return getValueF64(iv.eValue3d.DATA_REDUCER_MAXANGLE); }
            set { setValueF64(iv.eValue3d.DATA_REDUCER_MAXANGLE, value); }
        }

        /// <value>
        /// Gets or sets the desired number of points that the modifier should have at its result.
        /// </value>
        public uint TargetPoints
        {
            // TargetPoints and TargetTriangles are separate keys. Setting one does not change the
            // other in this wrapper.
            get { return getValueUI32(iv.eValue3d.DATA_REDUCER_POINTS); }
            set { setValueUI32(iv.eValue3d.DATA_REDUCER_POINTS, value); }
        }
        /// <value>
        /// Gets or sets the desired number of triangles that the modifier should have at its result.
        /// </value>
        public uint TargetTriangles
        {
            get { return getValueUI32(iv.eValue3d.DATA_REDUCER_TRIS); }
            set { setValueUI32(iv.eValue3d.DATA_REDUCER_TRIS, value); }
        }
    }

    /// <summary>
    /// UV mapping modifier settings, stored by key in the native value store.
    /// </summary>
    [DefaultMember("Item")]
    public class UVMapper3d : Modifier3d
    {

        /// <value>
        /// Gets or sets the mode of mapping for the UV Map.
        /// </value>
        public eUvmapType UVMapMode
        {
            // The mapping type is stored as a uint with no range check.
            get { return (eUvmapType)getValueUI32(iv.eValue3d.DATA_UVMAP_TYPE); }
            set { setValueUI32(iv.eValue3d.DATA_UVMAP_TYPE, (uint)value); }
        }
        /// <value>
        /// Gets or sets the axis to align the mapper.
        /// </value>
        public eAxis UVMapAxis
        {
            get { return (eAxis)getValueUI32(iv.eValue3d.DATA_UVMAP_AXIS); }
            set { setValueUI32(iv.eValue3d.DATA_UVMAP_AXIS, (uint)value); }
        }

        /// <value>
        /// Gets or sets the mapper position relative to its parent.
        /// </value>
        /// <remarks>The property "Auto resize" overrides this property dynamically.</remarks>
        public point3d UVMapPosition
        {
            // The position, rotation and size keys are each a full point3d, read and written as
            // one value.
            get { return getValueP3D(iv.eValue3d.DATA_UVMAP_POSITION); }
            set { setValueP3D(iv.eValue3d.DATA_UVMAP_POSITION, value); }
        }
        /// <value>
        /// Gets or sets the mapper rotation relative to its parent.
        /// </value>
        /// <remarks>The property "Auto resize" overrides this property dynamically.</remarks>
        public point3d UVMapRotation
        {
            get { return getValueP3D(iv.eValue3d.DATA_UVMAP_ROTATION); }
            set { setValueP3D(iv.eValue3d.DATA_UVMAP_ROTATION, value); }
        }
        /// <value>
        /// Gets or sets the mapper size relative to its parent.
        /// </value>
        /// <remarks>The property "Auto resize" overrides this property dynamically.</remarks>
        public point3d UVMapSize
        {
            get { return getValueP3D(iv.eValue3d.DATA_UVMAP_SIZE); }
            set { setValueP3D(iv.eValue3d.DATA_UVMAP_SIZE, value); }
        }

        /// <value>
        /// Gets or sets the channel where the modifier will write its result.
        /// </value>
        /// <remarks>The <see cref="Channel"/> mode overrides this property.</remarks>
        public uint UVMapChannel
        {
            // This is the output channel index, stored as an unsigned number.
            get { return getValueUI32(iv.eValue3d.DATA_UVMAP_CHANNEL); }
            set { setValueUI32(iv.eValue3d.DATA_UVMAP_CHANNEL, value); }
        }
        /// <value>
        /// Gets or sets whether the modifier will dynamically adjust its size relative to its parent.
        /// </value>
        public bool UVMapAutoSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_UVMAP_AUTOSIZE); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_UVMAP_AUTOSIZE, value); }
        }

        /// <value>
        /// Gets or sets the amount of times the texture should be repeated in the U axis.
        /// </value>
        /// <remarks>This property is exclusively used in <see cref="eUvmapType.UVMAP_SPHERICAL"/>.</remarks>
        public double UVMapRepeatX
        {
            // The repeat counts are doubles, so fractional repeats pass through unchanged.
            get { return getValueF64(iv.eValue3d.DATA_UVMAP_RPT_X); }
            set { setValueF64(iv.eValue3d.DATA_UVMAP_RPT_X, value); }
        }
        /// <value>
        /// Gets or sets the amount of times the texture should be repeated in the V axis.
        /// </value>
        /// <remarks>This property is exclusively used in <see cref="eUvmapType.UVMAP_SPHERICAL"/>.</remarks>
        public double UVMapRepeatY
        {
            get { return getValueF64(iv.eValue3d.DATA_UVMAP_RPT_Y); }
            set { setValueF64(iv.eValue3d.DATA_UVMAP_RPT_Y, value); }
        }
    }

    #region FFDs and Primitives

    /// <summary>
    /// Lattice deformation modifier with a size and a subdivision count per axis.
    /// </summary>
    [DefaultMember("Item")]
    public class FFD3d : Modifier3d
    {
        /// <summary>
        /// This is the native pointer cast to the lattice type. It throws as NativePointer does
        /// once the modifier is disposed.
        /// </summary>
        internal unsafe iv.FFD3d* TypedPointer() { return (iv.FFD3d*)NativePointer(); }
        /// <value>
        /// Gets or sets the size of the modifier in the X axis.
        /// </value>
        public double SizeX
        {
            // Each axis is a separate key. Setting one axis leaves the others as they were.
            get { return getValueF64(iv.eValue3d.DATA_FFD_SIZE_X); }
            set { setValueF64(iv.eValue3d.DATA_FFD_SIZE_X, value); }
        }
        /// <value>
        /// Gets or sets the size of the modifier in the Y axis.
        /// </value>
        public double SizeY
        {
            get { return getValueF64(iv.eValue3d.DATA_FFD_SIZE_Y); }
            set { setValueF64(iv.eValue3d.DATA_FFD_SIZE_Y, value); }
        }
        /// <value>
        /// Gets or sets the size of the modifier in the Z axis.
        /// </value>
        public double SizeZ
        {
            get { return getValueF64(iv.eValue3d.DATA_FFD_SIZE_Z); }
            set { setValueF64(iv.eValue3d.DATA_FFD_SIZE_Z, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the modifier will have in the X axis.
        /// </value>
        public uint CountX
        {
            // Subdivision counts are unsigned. Zero is passed to native code as is.
            get { return getValueUI32(iv.eValue3d.DATA_FFD_COUNT_X); }
            set { setValueUI32(iv.eValue3d.DATA_FFD_COUNT_X, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the modifier will have in the Y axis.
        /// </value>
        public uint CountY
        {
            get { return getValueUI32(iv.eValue3d.DATA_FFD_COUNT_Y); }
            set { setValueUI32(iv.eValue3d.DATA_FFD_COUNT_Y, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the modifier will have in the Z axis.
        /// </value>
        public uint CountZ
        {
            get { return getValueUI32(iv.eValue3d.DATA_FFD_COUNT_Z); }
            set { setValueUI32(iv.eValue3d.DATA_FFD_COUNT_Z, value); }
        }
    }


    /// <summary>
    /// Cube primitive settings, stored by key in the native value store.
    /// </summary>
    [DefaultMember("Item")]
    public class Cube3d : Primitive3d
    {
        /// <value>
        /// Gets or sets the size of the primitive in the X axis.
        /// </value>
        public double SizeX
        {
            // The cube sizes read and write the same value keys as the FFD3d sizes.
            get { return getValueF64(iv.eValue3d.DATA_FFD_SIZE_X); }
            set { setValueF64(iv.eValue3d.DATA_FFD_SIZE_X, value); }
        }
        /// <value>
        /// Gets or sets the size of the primitive in the Y axis.
        /// </value>
        public double SizeY
        {
            get { return getValueF64(iv.eValue3d.DATA_FFD_SIZE_Y); }
            set { setValueF64(iv.eValue3d.DATA_FFD_SIZE_Y, value); }
        }
        /// <value>
        /// Gets or sets the size of the primitive in the Z axis.
        /// </value>
        public double SizeZ
        {
            get { return getValueF64(iv.eValue3d.DATA_FFD_SIZE_Z); }
            set { setValueF64(iv.eValue3d.DATA_FFD_SIZE_Z, value); }
        }
        /// <value>
        /// Gets or sets the fillet radius of the primitive.
        /// </value>
        public double FilletRadius
        {
            // The fillet radius and segment count use the shared command keys.
            get { return getValueF64(iv.eValue3d.DATA_CMD_RADIUS); }
            set { setValueF64(iv.eValue3d.DATA_CMD_RADIUS, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive will have in the X axis.
        /// </value>
        public uint CountX
        {
            // The cube subdivisions use the same value keys as the FFD3d counts.
            get { return getValueUI32(iv.eValue3d.DATA_FFD_COUNT_X); }
            set { setValueUI32(iv.eValue3d.DATA_FFD_COUNT_X, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive will have in the Y axis.
        /// </value>
        public uint CountY
        {
            get { return getValueUI32(iv.eValue3d.DATA_FFD_COUNT_Y); }
            set { setValueUI32(iv.eValue3d.DATA_FFD_COUNT_Y, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive will have in the Z axis.
        /// </value>
        public uint CountZ
        {
            get { return getValueUI32(iv.eValue3d.DATA_FFD_COUNT_Z); }
            set { setValueUI32(iv.eValue3d.DATA_FFD_COUNT_Z, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive's fillets will have.
        /// </value>
        public uint FilletSegments
        {
            get { return getValueUI32(iv.eValue3d.DATA_CMD_SEGMENTS); }
            set { setValueUI32(iv.eValue3d.DATA_CMD_SEGMENTS, value); }
        }
        /// <value>
        /// Gets or sets whether the primitive will have UV or not.
        /// </value>
        public bool UV
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_CMD_UV); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_CMD_UV, value); }
        }
    }

    /// <summary>
    /// Sphere primitive settings, stored by key in the native value store.
    /// </summary>
    [DefaultMember("Item")]
    public class Sphere3d : Primitive3d
    {
        /// <value>
        /// Gets or sets the radius of the primitive in scene units.
        /// </value>
        public double Radius
        {
            // The radius is in scene units and uses the same key as GeoSphere3d.Radius.
            get { return getValueF64(iv.eValue3d.DATA_CMD_RADIUS_1); }
            set { setValueF64(iv.eValue3d.DATA_CMD_RADIUS_1, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive will have in the longitude axis.
        /// </value>
        public uint LongitudeSegments
        {
            get { return getValueUI32(iv.eValue3d.DATA_CMD_LONG_SEGMENTS); }
            set { setValueUI32(iv.eValue3d.DATA_CMD_LONG_SEGMENTS, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive will have in the latitude axis.
        /// </value>
        public uint LatitudeSegments
        {
            get { return getValueUI32(iv.eValue3d.DATA_CMD_LATI_SEGMENTS); }
            set { setValueUI32(iv.eValue3d.DATA_CMD_LATI_SEGMENTS, value); }
        }
        /// <value>
        /// Gets or sets whether the primitive will have UV or not.
        /// </value>
        public bool UV
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_CMD_UV); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_CMD_UV, value); }
        }
        /// <value>
        /// Gets or sets whether the primitive will have normals or not.
        /// </value>
        public bool Normals
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_CMD_NORMALS); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_CMD_NORMALS, value); }
        }
        /// <value>
        /// Gets or sets the axis the primitive will have.
        /// </value>
        public eAxis Axis
        {
            // The axis is stored as a uint, so a value outside eAxis round-trips unchanged.
            get { return (eAxis)getValueUI32(iv.eValue3d.DATA_CMD_AXIS); }
            set { setValueUI32(iv.eValue3d.DATA_CMD_AXIS, (uint)value); }
        }
        /// <value>
        /// Gets or sets whether the primitive will not be a hemisphere.
        /// </value>
        public bool Enabled
        {
            // Per the property's own documentation, false gives a hemisphere.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_CMD_ENABLED); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_CMD_ENABLED, value); }
        }
    }

    /// <summary>
    /// Geodesic sphere primitive settings, stored by key in the native value store.
    /// </summary>
    [DefaultMember("Item")]
    public class GeoSphere3d : Primitive3d
    {
        /// <value>
        /// Gets or sets the radius of the primitive in scene units.
        /// </value>
        public double Radius
        {
            get { return getValueF64(iv.eValue3d.DATA_CMD_RADIUS_1); }
            set { setValueF64(iv.eValue3d.DATA_CMD_RADIUS_1, value); }
        }
        /// <value>
        /// Gets or sets how many subdivisions the primitive will have.
        /// </value>
        public uint Subdivision
        {
            // The subdivision level is unsigned. No limit is applied here.
            get { return getValueUI32(iv.eValue3d.DATA_CMD_GEO_SUBDIVISION); }
            set { setValueUI32(iv.eValue3d.DATA_CMD_GEO_SUBDIVISION, value); }
        }
        /// <value>
        /// Gets or sets whether the sphere will not be a hemisphere.
        /// </value>
        public bool Enabled
        {
            // Per the property's own documentation, false gives a hemisphere.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return getValueBool(iv.eValue3d.DATA_CMD_ENABLED); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { setValueBool(iv.eValue3d.DATA_CMD_ENABLED, value); }
        }
    }

    #endregion
}
