/*
 * An abstract class with no members, usable only as a base for derived classes.
 */
namespace alnonex.t2sdk
{
	public abstract class CT2CallbackInterface
	{
	}
}
