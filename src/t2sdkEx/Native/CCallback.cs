/*
 * An empty internal value type that declares no fields, methods or constructors of its own.
 */
namespace Native
{
	internal struct CCallback
	{
	}
}
