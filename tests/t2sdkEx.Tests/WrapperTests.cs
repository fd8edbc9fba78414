/*
 * Checks that each native wrapper releases what it owns exactly once, even when disposed twice. It
 * does this with a stack-built fake object whose release slot counts calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using alnonex.fileupdate;
using alnonex.mcapi;
using alnonex.t2sdk;
using Native;
using Xunit;

namespace t2sdkEx.Tests
{
	public class WrapperTests
	{
		/// <summary>
		/// Counts release calls and is reset to zero at the start of each probe.
		/// </summary>
		private static int releases;

		/// <summary>
		/// Callable from unmanaged code through a cdecl function pointer, as a vtable entry would
		/// be.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static unsafe uint CountRelease(IKnown* self)
		{
			return (uint)++releases;
		}

		private static unsafe int ReleasesOfTwoDisposes(Func<IntPtr, IDisposable> wrap)
		{
			// Only slot 2 is set, the one the wrappers call to release; it points at CountRelease.
			void** vtable = stackalloc void*[3];
			vtable[2] = (delegate* unmanaged[Cdecl]<IKnown*, uint>)&CountRelease;
			IKnown known;
			known.VTable = vtable;
			releases = 0;
			// The fake object lives on this stack frame, so the wrapper must be disposed before
			// returning.
			IDisposable wrapper = wrap((IntPtr)(&known));
			wrapper.Dispose();
			wrapper.Dispose();
			return releases;
		}

		[Fact]
		public unsafe void ConfigIsMadeHandedOnAndReleased()
		{
			CT2Configinterface config = new CT2Configinterface();
			Assert.True(config.getConfig() != null);
			config.Dispose();
			config.Dispose();
			Assert.True(config.getConfig() == null);
		}

		[Fact]
		public unsafe void ConnectionIsMadeFromAConfigAndReleased()
		{
			CT2Configinterface config = new CT2Configinterface();
			CT2Connection connection = new CT2Connection(config);
			connection.SetMultiDomain(true);
			Assert.True(connection.Handle != null && connection.MultiDomain);
			// Disposing the config first shows the connection can still be released afterwards.
			config.Dispose();
			connection.Dispose();
			connection.Dispose();
			Assert.True(connection.Handle == null);
		}

		[Fact]
		public unsafe void YJGMParamIsMadeAndReleased()
		{
			CYJGMParam param = new CYJGMParam();
			Assert.True(param.Handle != null);
			param.Dispose();
			param.Dispose();
			Assert.True(param.Handle == null);
		}

		[Fact]
		public unsafe void FilterAndSubscribeParamAreMadeAndReleased()
		{
			CT2FilterInterface filter = new CT2FilterInterface();
			CT2SubscribeParamInterface param = new CT2SubscribeParamInterface();
			Assert.True(filter.Handle != null && param.Handle != null);
			filter.Dispose();
			filter.Dispose();
			param.Dispose();
			param.Dispose();
			Assert.True(filter.Handle == null && param.Handle == null);
		}

		[Fact]
		public unsafe void WrappersOverACallersObjectReleaseItOnceOrLeaveItToTheCaller()
		{
			Assert.Equal(1, ReleasesOfTwoDisposes(p => new CT2PublishInterface((NativePublish*)p)));
			Assert.Equal(1, ReleasesOfTwoDisposes(p => new CT2SubscribeInterface((NativeSubscribe*)p)));
			Assert.Equal(1, ReleasesOfTwoDisposes(p => new CT2FileUpdateInterface((NativeFileUpdate*)p)));
			// The publish, subscribe and file-update wrappers release the passed object once,
			// while the unpacker over a caller's object releases nothing.
			Assert.Equal(0, ReleasesOfTwoDisposes(p => new CT2UnPacker((NativeUnPacker*)p)));
		}
	}
}
