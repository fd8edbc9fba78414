/*
 * Abstract subscription handlers. OnReceived gets the subscribe wrapper, the subscription index,
 * the raw data with its length, and a tagSubscribeRecvData; OnRecvTickMsg gets a text message.
 */
namespace alnonex.mcapi
{
	public abstract class CT2SubCallbackInterface
	{
		public abstract unsafe void OnReceived(CT2SubscribeInterface lpSub, int subscribeIndex, void* lpData, int nLength, tagSubscribeRecvData lpRecvData);

		public abstract void OnRecvTickMsg(CT2SubscribeInterface lpSub, int subscribeIndex, string TickMsgInfo);
	}
}
