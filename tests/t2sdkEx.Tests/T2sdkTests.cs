/*
 * Exercises the SDK's static entry points and packer wrappers against the native library. The
 * tests cover version queries, a proxy speed probe against real loopback sockets, GB18030 string
 * encoding, and disposal that can safely repeat.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using alnonex.t2sdk;
using Xunit;

namespace t2sdkEx.Tests
{
	public class T2sdkTests
	{
		private static byte[] Pack(byte version, string text)
		{
			// The layout is a version byte, the ASCII text, then one zero byte that the array
			// already holds.
			byte[] pack = new byte[text.Length + 2];
			pack[0] = version;
			Encoding.ASCII.GetBytes(text, 0, text.Length, pack, 1);
			return pack;
		}

		private static unsafe CT2UnPacker UnPack(byte[] pack)
		{
			fixed (byte* bytes = pack)
			{
				// The unpacker receives the pointer while the array is pinned; after this block
				// the array may move.
				return new CT2UnPacker(bytes, (uint)pack.Length);
			}
		}

		[Fact]
		public void VersionInfoComesFromTheNativeLibrary()
		{
			Assert.Equal(10000, CClbT2sdk.GetT2sdkVersionInfo());
		}

		[Fact]
		public unsafe void PackVersionIsReadFromThePack()
		{
			fixed (byte* v1 = Pack(1, "ip\n"), v2 = Pack(2, "ip\n"))
			{
				Assert.Equal(1, CClbT2sdk.GetPackVersionCSharp(v1));
				Assert.Equal(2, CClbT2sdk.GetPackVersionCSharp(v2));
			}
		}

		[Fact]
		public void ProxyNetWorkSpeedCountsTheServersThatAnswer()
		{
			TcpListener listening = new TcpListener(IPAddress.Loopback, 0);
			TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
			listening.Start();
			closed.Start();
			// Port 0 lets the OS pick free ports; the second listener is stopped so its port
			// refuses connections.
			int open = ((IPEndPoint)listening.LocalEndpoint).Port;
			int shut = ((IPEndPoint)closed.LocalEndpoint).Port;
			closed.Stop();
			using CT2Packer result = new CT2Packer(2);
			using CT2UnPacker request = UnPack(Pack(2, "ip|port\n127.0.0.1|" + open + "\n127.0.0.1|" + shut + "\n"));
			using CT2UnPacker notAPack = UnPack(Encoding.ASCII.GetBytes("not a pack"));
			// Of the two rows only the open port answers, giving 1; bytes that are not a pack give
			// -1.
			Assert.Equal(1, CClbT2sdk.GetProxyNetWorkSpeedCSharp(request, result, 1000));
			Assert.Equal(-1, CClbT2sdk.GetProxyNetWorkSpeedCSharp(notAPack, result, 1000));
			listening.Stop();
		}

		[Fact]
		public void StringsAreEncodedAsGb18030EndingWithANul()
		{
			// U+4E2D becomes D6 D0, 'a' stays one byte, and a zero byte ends the result.
			Assert.Equal(new byte[] { 0xD6, 0xD0, (byte)'a', 0 }, Module1.EncodeStringBytesA("\u4E2Da"));
		}

		[Fact]
		public unsafe void PackerAndUnPackerAreMadeAndReleased()
		{
			byte[] pack = Pack(2, "ip|port\n127.0.0.1|1\n");
			CT2Packer packer = new CT2Packer(2);
			CT2UnPacker unpacker;
			fixed (byte* bytes = pack)
			{
				unpacker = new CT2UnPacker(bytes, (uint)pack.Length);
				Assert.True(unpacker.Buffer != bytes);
			}
			Assert.True(packer.Handle != null && unpacker.Handle != null);
			packer.Dispose();
			packer.Dispose();
			unpacker.Dispose();
			unpacker.Dispose();
			Assert.True(packer.Handle == null && unpacker.Handle == null && unpacker.Buffer == null);
		}
	}
}
