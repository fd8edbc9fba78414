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
