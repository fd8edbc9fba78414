/*
 * An internal struct with no members; as an empty value type it is one byte in size.
 */
namespace Native
{
	internal struct CAppSubCallbackInterface
	{
	}
}
