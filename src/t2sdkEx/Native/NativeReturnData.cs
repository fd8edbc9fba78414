/*
 * An internal struct declaring no fields, so it carries no return values itself.
 */
namespace Native
{
	internal struct NativeReturnData
	{
	}
}
