/*
 * An internal struct that declares nothing, so every instance equals the default value.
 */
namespace Native
{
	internal struct NativeConnection
	{
	}
}
