/*
 * Creates a native parameter object through Module1.NewYJGMParam and releases it through
 * ReleaseKnown when Dispose is called. Dispose(false) skips the release, and Handle is left null
 * once the object has been released.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.t2sdk
{
	public partial class CYJGMParam : IDisposable
	{
		internal unsafe NativeParameters* Handle;

		public unsafe CYJGMParam()
		{
			this.Handle = Module1.NewYJGMParam();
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
