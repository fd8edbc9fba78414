/*
 * An internal value type that declares nothing and so stores nothing.
 */
namespace std
{
	internal struct PlacementTagC1
	{
	}
}
