using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.t2sdk
{
	public partial class CT2UnPacker : IDisposable
	{
		internal unsafe NativeUnPacker* Handle;

		internal unsafe void* Buffer;

		internal bool Released;

		public unsafe CT2UnPacker(NativeUnPacker* lpUnPacker)
		{
			this.Handle = lpUnPacker;
			this.Buffer = null;
			this.Released = false;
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
