/*
 * Wraps a native unpacker in one of two ways: borrowed from a pointer, or built over a private
 * copy of a caller's byte buffer. Only the copying form releases the unpacker and frees its copy.
 * The Released flag makes every later call to ReleaseNative do nothing.
 */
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

		public unsafe CT2UnPacker(void* lpBuffer, uint iLen)
		{
			this.Buffer = Module1.malloc(iLen);
			// The bytes are copied first, so the unpacker is built over memory that this wrapper
			// owns and frees.
			Module1.memmove(this.Buffer, lpBuffer, iLen);
			this.Handle = Module1.NewUnPacker(this.Buffer, iLen);
			this.Released = false;
		}

		internal unsafe void ReleaseNative()
		{
			if (!this.Released)
			{
				if (this.Buffer != null)
				{
					// The unpacker is released before the buffer it reads from is freed.
					Module1.ReleaseKnown((IKnown*)this.Handle);
					Module1.free(this.Buffer);
					this.Buffer = null;
				}
				this.Handle = null;
				this.Released = true;
			}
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
