/*
 * An empty internal struct whose instances all equal its default value.
 */
namespace std
{
	internal struct PlacementTagEn
	{
	}
}
