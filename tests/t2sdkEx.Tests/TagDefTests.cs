/*
 * Checks that the tag constants on the definition class hold their expected values once its static
 * constructor has run.
 */
using alnonex.t2sdk;
using Xunit;

namespace t2sdkEx.Tests
{
	public class TagDefTests
	{
		[Fact]
		public void TagConstantsAreSetByTheStaticConstructor()
		{
			Assert.Equal(100, CT2tag_def.INTERNAL_TAG_BEGIN);
			Assert.Equal(199, CT2tag_def.INTERNAL_TAG_END);
			Assert.Equal(5, CT2tag_def.TAG_FUNCTION_ID);
			Assert.Equal(106, CT2tag_def.TAG_CONNECT_ID);
		}
	}
}
