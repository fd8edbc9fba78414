/*
 * Empty struct padded to 8 bytes through its StructLayout Size setting.
 */
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct ExceptionMessageHandle
	{
	}
}
