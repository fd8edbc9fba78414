/*
 * A public struct with no members, visible outside its assembly but holding no data.
 */
namespace Native
{
	public struct NativeConfig
	{
	}
}
