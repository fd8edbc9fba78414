/*
 * An internal struct with no members; every instance equals its default value.
 */
namespace std
{
	internal struct NativeException
	{
	}
}
