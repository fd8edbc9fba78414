/*
 * An internal struct with no fields, so it stores no iteration state.
 */
namespace std
{
	internal struct StdIteratorBase
	{
	}
}
