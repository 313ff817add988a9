using System;

namespace IV
{
	public partial class ivSystem : IDisposable
	{
		/// <summary>
		/// Raw pointer to the native implementation; reading it requires an unsafe context.
		/// </summary>
		internal unsafe iv.System* m_Impl;

		public string Cache
		{
			set
			{
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
