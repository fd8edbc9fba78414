/*
 * An internal struct declared without fields; its default instance is its only state.
 */
namespace Native
{
	internal struct NativeMessageRecord
	{
	}
}
