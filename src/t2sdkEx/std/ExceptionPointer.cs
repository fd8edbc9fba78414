/*
 * An empty internal value type; instances of it carry no fields.
 */
namespace std
{
	internal struct ExceptionPointer
	{
	}
}
