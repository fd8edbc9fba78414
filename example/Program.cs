/*
 * Turns IP:PORT arguments into an "ip|port" table packed behind a version byte. It prints the SDK
 * and pack versions, then how many listed servers answer within a timeout of 1000.
 */
using System;
using System.Text;
using alnonex.t2sdk;

namespace example
{
	internal class Program
	{
		private static unsafe int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.WriteLine("usage: dotnet run --project example -- IP:PORT [IP:PORT ...]");
				return 1;
			}
			Console.WriteLine("t2sdk version: " + CClbT2sdk.GetT2sdkVersionInfo());
			StringBuilder text = new StringBuilder("ip|port\n");
			foreach (string server in args)
			{
				text.Append(server.Replace(':', '|')).Append('\n');
			}
			// The buffer holds one version byte, the ASCII text, and a trailing zero byte already
			// present from array initialisation.
			byte[] pack = new byte[text.Length + 2];
			pack[0] = 2;
			Encoding.ASCII.GetBytes(text.ToString(), 0, text.Length, pack, 1);
			using CT2Configinterface config = new CT2Configinterface();
			using CT2Connection connection = new CT2Connection(config);
			using CT2Packer result = new CT2Packer(2);
			fixed (byte* bytes = pack)
			{
				Console.WriteLine("pack version: " + CClbT2sdk.GetPackVersionCSharp(bytes));
				using CT2UnPacker request = new CT2UnPacker(bytes, (uint)pack.Length);
				Console.WriteLine("servers answering: " + CClbT2sdk.GetProxyNetWorkSpeedCSharp(request, result, 1000));
			}
			return 0;
		}
	}
}
