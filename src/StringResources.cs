/*
 * Returns strings by integer key from a table built once, on first use, from an embedded resource.
 * The resource name comes from Decode, and the stream is passed through PayloadDecoder before
 * being read as consecutive length-prefixed strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringResources
{
	public static string GetString(int e)
	{
		return StringResources.ResourceStrings.Instance.Find(e);
	}

	public static string Decode(int e)
	{
		char[] array = "íçæø".ToCharArray();
		int num = array.Length;
		while (--num >= 0)
		{
			// Each character is XORed with both -161 and the argument, and the cast to char keeps
			// only the low 16 bits.
			array[num] = (char)(array[num] ^ -161 ^ e);
		}
		return new string(array);
	}

	private sealed class ResourceStrings
	{
		private static readonly StringResources.StringDecoder decoder;

		public static readonly StringResources.ResourceStrings Instance;

		private Dictionary<int, string> strings;

		static ResourceStrings()
		{
			// The decoder must be set before Instance, because the constructor calls it.
			StringResources.ResourceStrings.decoder = new StringResources.StringDecoder(StringResources.Decode);
			StringResources.ResourceStrings.Instance = new StringResources.ResourceStrings();
		}

		private ResourceStrings()
		{
			Stream manifestResourceStream = PayloadDecoder.ReadPayload(typeof(StringResources.ResourceStrings).GetTypeInfo().Assembly.GetManifestResourceStream(StringResources.ResourceStrings.decoder.Invoke(0)));
			long length = manifestResourceStream.Length;
			BinaryReader br = new BinaryReader(manifestResourceStream);
			this.strings = new Dictionary<int, string>();
			while (manifestResourceStream.Position < length)
			{
				// Each key is the string's start offset plus 196, XORed with 13076, so offset 0
				// maps to 196 ^ 13076. Offsets only increase, so keys never collide.
				this.strings.Add(((int)manifestResourceStream.Position + 196) ^ 13076, br.ReadString());
			}
		}

		public string Find(int e)
		{
			// An unknown key throws KeyNotFoundException.
			return this.strings[e];
		}
	}

	private delegate string StringDecoder(int p0);
}
