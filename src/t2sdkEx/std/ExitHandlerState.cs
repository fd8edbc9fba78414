/*
 * An internal struct without members, so it keeps no state between uses.
 */
namespace std
{
	internal struct ExitHandlerState
	{
	}
}
