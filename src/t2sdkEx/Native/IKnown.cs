/*
 * An internal struct holding one raw pointer to a table of pointers.
 */
namespace Native
{
	internal struct IKnown
	{
		/// <summary>
		/// Reading or writing this pointer needs an unsafe context; it starts as null by default.
		/// </summary>
		internal unsafe void** VTable;
	}
}
