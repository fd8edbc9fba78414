/*
 * A memberless struct whose explicit layout still reserves eight bytes of storage.
 */
using System.Runtime.InteropServices;

namespace Native
{
	/// <summary>
	/// With no fields declared, Size = 8 makes sizeof and marshalled size eight bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct ConnectionHandle
	{
	}
}
