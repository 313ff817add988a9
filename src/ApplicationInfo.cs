/*
 * Carries an application's descriptive values as public fields; Dispose runs the overridable
 * Dispose(bool), which is empty here, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace IV
{
	public class ApplicationInfo : IDisposable
	{
		public string appname;

		public string fullname;

		public string url;

		public uint build;

		public uint apiversion;

		public uint flags;

		public bool IsRegistered;

		public ApplicationInfo()
		{
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
