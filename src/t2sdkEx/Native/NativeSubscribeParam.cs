/*
 * A public struct that holds nothing; every value equals its default instance.
 */
namespace Native
{
	public struct NativeSubscribeParam
	{
	}
}
