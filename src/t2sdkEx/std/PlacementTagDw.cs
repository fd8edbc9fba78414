/*
 * An empty internal value type; copying it copies no meaningful data.
 */
namespace std
{
	internal struct PlacementTagDw
	{
	}
}
