/*
 * Wraps a native subscriber pointer passed in by the caller and keeps a CT2SubCallbackInterface
 * reference, whose handlers take this wrapper as their first argument. Disposing releases the
 * pointer through ReleaseKnown.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.mcapi
{
	public partial class CT2SubscribeInterface : IDisposable
	{
		internal unsafe NativeSubscribe* Handle;

		internal CT2SubCallbackInterface Callback;

		public unsafe CT2SubscribeInterface(NativeSubscribe* lpSub)
		{
			this.Handle = lpSub;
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
