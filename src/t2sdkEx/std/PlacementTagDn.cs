/*
 * An internal struct declaring no members, so it has no state.
 */
namespace std
{
	internal struct PlacementTagDn
	{
	}
}
