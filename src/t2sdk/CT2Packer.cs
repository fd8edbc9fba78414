/*
 * Wraps a native packer created for the given version. The packer is released on disposal only
 * while OwnsHandle is set, and the public constructor always sets it.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.t2sdk
{
	public partial class CT2Packer : IDisposable
	{
		internal unsafe NativePacker* Handle;

		/// <summary>
		/// When this is false, ReleaseNative only drops the pointer and leaves the native release
		/// to whoever owns the object.
		/// </summary>
		internal bool OwnsHandle;

		public unsafe CT2Packer(int iVersion)
		{
			this.Handle = Module1.NewPacker(iVersion);
			this.OwnsHandle = true;
		}

		internal unsafe void ReleaseNative()
		{
			if (this.OwnsHandle)
			{
				Module1.ReleaseKnown((IKnown*)this.Handle);
			}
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
