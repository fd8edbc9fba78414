/*
 * An internal struct with no declared members, holding no data of its own.
 */
namespace std
{
	internal struct ExceptionInfo
	{
	}
}
