/*
 * Wraps a native file-update pointer supplied by the caller and holds a callback reference. The
 * pointer is not created here, yet disposing releases it through ReleaseKnown, so the wrapper
 * takes over that reference.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.fileupdate
{
	public partial class CT2FileUpdateInterface : IDisposable
	{
		internal unsafe NativeFileUpdate* Handle;

		internal CT2FileUpdateCallbackInterface Callback;

		public unsafe CT2FileUpdateInterface(NativeFileUpdate* lpFileUpdate)
		{
			this.Handle = lpFileUpdate;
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
