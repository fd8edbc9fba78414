/*
 * An internal struct without members, visible only inside its assembly.
 */
namespace std
{
	internal struct PlacementTagCV
	{
	}
}
