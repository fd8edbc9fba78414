/*
 * Provides one shared GB18030 encoding, created once when the class is first used.
 */
using System.Text;

namespace Native
{
	internal class TextEncodings
	{
		internal static Encoding Gb18030Encoding;

		static TextEncodings()
		{
			// This must run before GetEncoding, because GB18030 comes from the code-pages
			// provider.
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			TextEncodings.Gb18030Encoding = Encoding.GetEncoding("GB18030");
		}

		public TextEncodings()
		{
		}
	}
}
