/*
 * An empty internal struct that holds another empty struct declared inside it.
 */
namespace std
{
	internal struct StdContainerBase
	{
		/// <summary>
		/// Nested, so outside code must name it StdContainerBase.StdStringBuffer.
		/// </summary>
		internal struct StdStringBuffer
		{
		}
	}
}
