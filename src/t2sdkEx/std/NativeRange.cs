/*
 * An internal struct with no fields, so it records no bounds.
 */
namespace std
{
	internal struct NativeRange
	{
	}
}
