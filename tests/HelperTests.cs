/*
 * Checks base64 length validation and the filtering of characters XML cannot hold.
 */
using Xunit;

public class HelperTests
{
	[Fact]
	public void StandardBase64OfAWrongLengthIsRefused()
	{
		Assert.False("QUJ".IsValidBase64(false));
	}

	[Fact]
	public void XmlSanitizerKeepsSurrogatePairsAndDropsWhatXmlCannotHold()
	{
		Assert.Equal("Fuel \U0001F600 ok", XmlCharSanitizer.RemoveInvalidXmlChars("Fuel \U0001F600 ok\u0001"));
		// A lone high surrogate is dropped.
		Assert.Equal("ab", XmlCharSanitizer.RemoveInvalidXmlChars("a\uD83Db"));
	}
}
