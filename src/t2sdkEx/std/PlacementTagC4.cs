/*
 * An empty internal struct; all its instances are identical default values.
 */
namespace std
{
	internal struct PlacementTagC4
	{
	}
}
