/*
 * An internal struct with no fields, methods or custom constructors.
 */
namespace std
{
	internal struct PlacementTagEf
	{
	}
}
