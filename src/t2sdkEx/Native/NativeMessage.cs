/*
 * An empty internal struct, visible only within its own assembly and storing nothing.
 */
namespace Native
{
	internal struct NativeMessage
	{
	}
}
