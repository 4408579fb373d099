using System.IO;

/// <summary>
/// Hands the embedded string table to StringResources as it is stored.
/// </summary>
internal static class PayloadDecoder
{
	public static Stream ReadPayload(Stream stream)
	{
		return stream;
	}
}
