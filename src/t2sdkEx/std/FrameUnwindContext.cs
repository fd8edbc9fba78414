/*
 * An empty internal struct; its one-byte size comes only from being a value type.
 */
namespace std
{
	internal struct FrameUnwindContext
	{
	}
}
