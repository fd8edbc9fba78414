/*
 * An internal value type with no members, storing no data whatsoever.
 */
namespace std
{
	internal struct PlacementTagEv
	{
	}
}
