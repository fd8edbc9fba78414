/*
 * A public empty value type with no fields, methods or custom constructors.
 */
namespace Native
{
	public struct NativeSubscribe
	{
	}
}
