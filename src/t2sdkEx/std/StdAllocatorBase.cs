/*
 * An internal struct with no members that defines no allocation behaviour.
 */
namespace std
{
	internal struct StdAllocatorBase
	{
	}
}
