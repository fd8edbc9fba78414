/*
 * An empty internal struct; it is one byte in size as a value type.
 */
namespace std
{
	internal struct PlacementTagFd
	{
	}
}
