using System;

namespace IV
{
	public partial class ivSystem : IDisposable
	{
		/// <summary>
		/// Raw pointer to the native implementation; reading it requires an unsafe context.
		/// </summary>
		internal unsafe iv.System* m_Impl;

		/// <summary>
		/// Constructor. Wraps the engine's system, with a reference of its own.
		/// </summary>
		public unsafe ivSystem()
		{
			m_Impl = iv.CLIREX_API.System_Get();
		}

		/// <summary>
		/// The folder where the engine keeps its cache.
		/// </summary>
		public unsafe string Cache
		{
			set
			{
				iv.CLIREX_API.System_SetCache(m_Impl, value);
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			iv.System* impl = m_Impl;
			if (impl != null)
			{
				m_Impl = null;
				iv.CLIREX_API.System_Release(impl);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
