/*
 * A public empty struct, visible outside the assembly yet storing no data.
 */
namespace Native
{
	public struct NativeUnPacker
	{
	}
}
