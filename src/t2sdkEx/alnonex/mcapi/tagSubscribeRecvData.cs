/*
 * Holds the details of a received message: two raw pointer-and-length pairs plus a topic name
 * string.
 */
namespace alnonex.mcapi
{
	public class tagSubscribeRecvData
	{
		public unsafe void* lpFilterData;

		public int iFilterDataLen;

		public unsafe void* lpAppData;

		public int iAppDataLen;

		public string szTopicName;
	}
}
