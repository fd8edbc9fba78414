/*
 * An empty internal struct that stores no position or element data.
 */
namespace std
{
	internal struct NativeIterator
	{
	}
}
