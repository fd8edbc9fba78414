/*
 * Static pass-throughs to Module1: one returns version info, one returns a buffer's pack version,
 * and one runs a network-speed query. The query takes the raw handles of an unpacker and a packer
 * wrapper, so a disposed wrapper passes a null handle on.
 */
using Native;

namespace alnonex.t2sdk
{
	public class CClbT2sdk
	{
		public static int GetT2sdkVersionInfo()
		{
			return Module1.GetVersionInfo();
		}

		public unsafe static int GetPackVersionCSharp(void* lpBuffer)
		{
			return Module1.GetPackVersion(lpBuffer);
		}

		public unsafe static int GetProxyNetWorkSpeedCSharp(CT2UnPacker lpRequest, CT2Packer lpResult, uint uiTimeout)
		{
			return Module1.GetProxyNetWorkSpeed(lpRequest.Handle, lpResult.Handle, uiTimeout);
		}
	}
}
