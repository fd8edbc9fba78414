/*
 * An empty internal struct that holds no fields of any kind.
 */
namespace std
{
	internal struct PlacementTagDf
	{
	}
}
