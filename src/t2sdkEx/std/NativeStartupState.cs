/*
 * An enum with no named members; its underlying type defaults to int.
 */
namespace std
{
	internal enum NativeStartupState
	{
	}
}
