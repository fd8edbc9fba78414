/*
 * Wraps a native filter, either made fresh by Module1.NewFilter or passed in. Disposing calls
 * ReleaseKnown on the handle no matter which constructor supplied it, then clears it to null.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.mcapi
{
	public partial class CT2FilterInterface : IDisposable
	{
		internal unsafe NativeFilter* Handle;

		public unsafe CT2FilterInterface()
		{
			this.Handle = Module1.NewFilter();
		}

		public unsafe CT2FilterInterface(NativeFilter* lpFilter)
		{
			this.Handle = lpFilter;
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
