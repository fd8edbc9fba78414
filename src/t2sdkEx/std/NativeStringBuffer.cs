/*
 * A memberless struct whose explicit layout reserves 257 bytes of unnamed storage.
 */
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>
	/// Because no fields exist, all 257 bytes are reachable only through raw memory access.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 257)]
	internal struct NativeStringBuffer
	{
	}
}
