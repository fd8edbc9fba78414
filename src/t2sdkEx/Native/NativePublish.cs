/*
 * A public struct with no members; copying an instance copies no meaningful data.
 */
namespace Native
{
	public struct NativePublish
	{
	}
}
