/*
 * Wraps native subscription parameters, either created fresh by Module1.NewSubscribeParam or
 * wrapping a given pointer. Either way, disposing releases the handle through ReleaseKnown and
 * clears it, so a disposed wrapper holds null.
 */
using System;
using System.Runtime.InteropServices;
using Native;

namespace alnonex.mcapi
{
	public partial class CT2SubscribeParamInterface : IDisposable
	{
		internal unsafe NativeSubscribeParam* Handle;

		public unsafe CT2SubscribeParamInterface()
		{
			this.Handle = Module1.NewSubscribeParam();
		}

		public unsafe CT2SubscribeParamInterface(NativeSubscribeParam* lpParam)
		{
			this.Handle = lpParam;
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
