/*
 * An internal struct that declares no fields, methods or constructors.
 */
namespace std
{
	internal struct NativeAllocator
	{
	}
}
