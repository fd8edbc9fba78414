/*
 * An empty internal struct carrying no fields, methods or constructors.
 */
namespace std
{
	internal struct PlacementTagC0
	{
	}
}
