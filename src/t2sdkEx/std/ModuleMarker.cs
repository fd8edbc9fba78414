/*
 * An internal class with no members; instances are plain objects with reference identity.
 */
namespace std
{
	internal class ModuleMarker
	{
	}
}
