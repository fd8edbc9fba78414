/*
 * An empty internal struct; it holds no data and defines no behaviour.
 */
namespace std
{
	internal struct NothrowTag
	{
	}
}
