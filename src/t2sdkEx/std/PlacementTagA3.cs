/*
 * An internal struct with no members, one byte in size as an empty value type.
 */
namespace std
{
	internal struct PlacementTagA3
	{
	}
}
