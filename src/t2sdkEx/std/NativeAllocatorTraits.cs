/*
 * An empty internal value type, carrying no data in any instance.
 */
namespace std
{
	internal struct NativeAllocatorTraits
	{
	}
}
