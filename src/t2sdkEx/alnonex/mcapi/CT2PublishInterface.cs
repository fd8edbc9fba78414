/*
 * Wraps a native publisher pointer handed in by the caller. Disposing releases that pointer
 * through ReleaseKnown and then nulls it, so ownership of that reference passes to this wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.mcapi
{
	public partial class CT2PublishInterface : IDisposable
	{
		internal unsafe NativePublish* Handle;

		public unsafe CT2PublishInterface(NativePublish* lpPub)
		{
			this.Handle = lpPub;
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
