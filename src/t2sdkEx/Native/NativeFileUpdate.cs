/*
 * A public empty struct; it defines no state, behaviour or constructors beyond the default.
 */
namespace Native
{
	public struct NativeFileUpdate
	{
	}
}
