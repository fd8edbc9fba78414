/*
 * An empty internal struct that exposes no data and defines no operations.
 */
namespace Native
{
	internal struct NativeParameters
	{
	}
}
