/*
 * Abstract handler set whose subclasses receive three things: a raw file-list buffer with its
 * length, progress values for one file and for the whole run, and a cancel notice.
 */
namespace alnonex.fileupdate
{
	public abstract class CT2FileUpdateCallbackInterface
	{
		public abstract unsafe void OnRecvFileList(void* lpData, int nLength, string ErrInfo);

		public abstract void OnShowProcessBar(int iOneFileProcessBar, int iTotalProcessBar, string ErrInfo);

		public abstract void OnCancel();
	}
}
