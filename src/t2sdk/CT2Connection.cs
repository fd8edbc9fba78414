/*
 * Wraps a native connection built from a config wrapper's pointer. The class also holds a callback
 * reference and a multi-domain flag. Disposing releases the native connection through ReleaseKnown
 * and clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.t2sdk
{
	public partial class CT2Connection : IDisposable
	{
		internal CT2CallbackInterface Callback;

		internal unsafe NativeConnection* Handle;

		internal bool MultiDomain;

		public unsafe CT2Connection(CT2Configinterface lpConfig)
		{
			this.Handle = Module1.NewConnection(lpConfig.getConfig());
		}

		/// <summary>
		/// Only records the flag. It has an effect wherever MultiDomain is read, not at this call.
		/// </summary>
		public void SetMultiDomain([MarshalAs(UnmanagedType.U1)] bool bMultiDomain)
		{
			this.MultiDomain = bMultiDomain;
		}

		internal unsafe void ReleaseNative()
		{
			Module1.ReleaseKnown((IKnown*)this.Handle);
			// Clearing Handle means a later getConfig-style read of this object's pointer sees
			// null rather than a released address.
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
