/*
 * Wraps a native configuration object made by Module1.NewConfig and releases it through
 * ReleaseKnown when disposed. getConfig hands out the raw pointer, and the CT2Connection
 * constructor builds its native connection from it.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.t2sdk
{
	public partial class CT2Configinterface : IDisposable
	{
		internal unsafe NativeConfig* Handle;

		public unsafe CT2Configinterface()
		{
			this.Handle = Module1.NewConfig();
		}

		/// <summary>
		/// Ownership stays with this wrapper. Once the wrapper is disposed, Handle is null, so this
		/// returns null.
		/// </summary>
		public unsafe NativeConfig* getConfig()
		{
			return this.Handle;
		}

		internal unsafe void ReleaseNative()
		{
			Module1.ReleaseKnown((IKnown*)this.Handle);
			this.Handle = null;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
