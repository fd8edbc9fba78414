/*
 * An internal value type with no members, occupying one byte as an empty struct.
 */
namespace Native
{
	internal struct NativePacker
	{
	}
}
