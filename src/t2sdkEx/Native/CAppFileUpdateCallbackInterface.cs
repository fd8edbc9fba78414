/*
 * An empty internal struct that carries no fields, so its instances hold no data.
 */
namespace Native
{
	internal struct CAppFileUpdateCallbackInterface
	{
	}
}
