/*
 * A public value type with no members, so all its instances are interchangeable.
 */
namespace Native
{
	public struct NativeFilter
	{
	}
}
