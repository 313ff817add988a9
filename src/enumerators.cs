/*
 * Five enumerators expose Space3d's layer, material, viewport, animation and favorite lists to
 * foreach by walking them through Count and At(int). Each keeps the list and a uint index;
 * uint.MaxValue marks the position before the first item, the first MoveNext sets it to 0 and
 * later calls step it by one. Count is read on every call, so the list's size at that moment
 * decides where enumeration ends. Dispose drops the list reference, after which MoveNext and
 * Current throw NullReferenceException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IV
{
	/// <summary>
	/// Layer3dEnumerator shows the scheme all five classes share; the others differ only in list
	/// and item type.
	/// </summary>
	internal class Layer3dEnumerator: IEnumerator<Layer3d>
	{
		public Space3d.LayersListBase colInst;
		public uint currentIndex;

		internal Layer3dEnumerator(Space3d.LayersListBase collection)
		{
			colInst = collection;
			// Start before the first item; Reset restores the same sentinel.
			currentIndex = uint.MaxValue;
		}

		/// <summary>
		/// MarshalAs U1 makes the bool cross to native code as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			// Example with Count 2: first call sets index 0 and returns true, second makes 1 and
			// returns true, third makes 2 and returns false, and later calls keep returning false.
			// An empty list returns false at once and leaves the index untouched.
			uint count = (uint)colInst.Count;
			if (count == 0)
				return false;
			if (currentIndex == uint.MaxValue)
			{
				currentIndex = 0;
				return true;
			}
			currentIndex++;
			return currentIndex < count;
		}

		public virtual Layer3d Current
		{
			get
			{
				// Also throws before the first MoveNext and after the end, because the sentinel
				// and any index past the last item are both at least Count.
				if (currentIndex >= (uint)colInst.Count)
					throw new IndexOutOfRangeException();
				return colInst.At((int)currentIndex);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only clears the reference; the list itself is not disposed.
			colInst = null;
		}

		public void Dispose()
		{
			// The virtual overload does the work, then finalization is suppressed, as in the
			// standard dispose pattern.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same scheme as Layer3dEnumerator over MaterialsListBase.
	/// </summary>
	internal class Material3dEnumerator: IEnumerator<Material3d>
	{
		public Space3d.MaterialsListBase colInst;
		public uint currentIndex;

		internal Material3dEnumerator(Space3d.MaterialsListBase collection)
		{
			colInst = collection;
			currentIndex = uint.MaxValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			uint count = (uint)colInst.Count;
			if (count == 0)
				return false;
			if (currentIndex == uint.MaxValue)
			{
				currentIndex = 0;
				return true;
			}
			currentIndex++;
			return currentIndex < count;
		}

		public virtual Material3d Current
		{
			get
			{
				if (currentIndex >= (uint)colInst.Count)
					throw new IndexOutOfRangeException();
				return colInst.At((int)currentIndex);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			colInst = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same scheme over ViewportsListBase.
	/// </summary>
	internal class Viewport3dEnumerator: IEnumerator<Viewport3d>
	{
		public Space3d.ViewportsListBase colInst;
		public uint currentIndex;

		internal Viewport3dEnumerator(Space3d.ViewportsListBase collection)
		{
			colInst = collection;
			currentIndex = uint.MaxValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			uint count = (uint)colInst.Count;
			if (count == 0)
				return false;
			if (currentIndex == uint.MaxValue)
			{
				currentIndex = 0;
				return true;
			}
			currentIndex++;
			return currentIndex < count;
		}

		public virtual Viewport3d Current
		{
			get
			{
				if (currentIndex >= (uint)colInst.Count)
					throw new IndexOutOfRangeException();
				return colInst.At((int)currentIndex);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			colInst = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Yields GlobalSequence items from AnimationsListBase, otherwise the same scheme.
	/// </summary>
	internal class GlobalSequenceEnumerator: IEnumerator<GlobalSequence>
	{
		public Space3d.AnimationsListBase colInst;
		public uint currentIndex;

		internal GlobalSequenceEnumerator(Space3d.AnimationsListBase collection)
		{
			colInst = collection;
			currentIndex = uint.MaxValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			uint count = (uint)colInst.Count;
			if (count == 0)
				return false;
			if (currentIndex == uint.MaxValue)
			{
				currentIndex = 0;
				return true;
			}
			currentIndex++;
			return currentIndex < count;
		}

		public virtual GlobalSequence Current
		{
			get
			{
				if (currentIndex >= (uint)colInst.Count)
					throw new IndexOutOfRangeException();
				return colInst.At((int)currentIndex);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			colInst = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same scheme over FavoritesListBase.
	/// </summary>
	internal class Favorite3dEnumerator: IEnumerator<Favorite3d>
	{
		public Space3d.FavoritesListBase colInst;
		public uint currentIndex;

		internal Favorite3dEnumerator(Space3d.FavoritesListBase collection)
		{
			colInst = collection;
			currentIndex = uint.MaxValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			uint count = (uint)colInst.Count;
			if (count == 0)
				return false;
			if (currentIndex == uint.MaxValue)
			{
				currentIndex = 0;
				return true;
			}
			currentIndex++;
			return currentIndex < count;
		}

		public virtual Favorite3d Current
		{
			get
			{
				if (currentIndex >= (uint)colInst.Count)
					throw new IndexOutOfRangeException();
				return colInst.At((int)currentIndex);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// After this the enumerator cannot be reused, even through Reset, since Reset leaves
			// colInst null.
			colInst = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
