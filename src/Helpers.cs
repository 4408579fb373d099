using System;
using System.Xml.Serialization;
using System.Linq;
using Xamarin.Forms;

/// <summary>
/// Represents a location on the earth's surface.
/// </summary>
internal class GeoPoint
{
	private double latitude;
	private double longitude;

	public double Latitude
	{
		get
		{
			return latitude;
		}
		set
		{
			// Rejects values above 90 or below -90 before storing, so the field keeps its old
			// value on a throw.
			if (value > 90d)
				throw new ArgumentOutOfRangeException(StringResources.GetString(12532), StringResources.GetString(12530));
			if (value < -90d)
				throw new ArgumentOutOfRangeException(StringResources.GetString(12532), StringResources.GetString(14084));
			latitude = value;
		}
	}

	public double Longitude
	{
		get
		{
			return longitude;
		}
		set
		{
			// Longitude is limited to -180..180 inclusive.
			if (value > 180d)
				throw new ArgumentOutOfRangeException(StringResources.GetString(14124), StringResources.GetString(14122));
			if (value < -180d)
				throw new ArgumentOutOfRangeException(StringResources.GetString(14124), StringResources.GetString(14206));
			longitude = value;
		}
	}
}

internal static class Base64Checks
{
	// Verifies a Base64 string
	internal static bool IsValidBase64(this string base64, bool urlsafe)
	{
		if (base64 == null || 
			base64.Length == 0 || 
			(!urlsafe && (base64.Length%4) != 0) || 
			base64.Contains(" ") || 
			base64.Contains("\r") || 
			base64.Contains("\n") ||
			base64.Contains(StringResources.GetString(14308)))
		{
			return false;
		}
		else
		{
			// Make sure all characters are in the Base64 character set.
			int padding = base64.Length - 1;
			if (base64[padding] == '=')
				padding--;
			// The length check guards the one-character string "=" from indexing at -1.
			if (padding >= 0 && base64[padding] == '=')
				padding--;
			
			for (int i=0; i<=padding; i++)
			{
				if (IsInvalidBase64Char(base64[i], urlsafe))
				{
					return false;
				}
			}
			return true;
		}
	}
	
	private static bool IsInvalidBase64Char(char value, bool urlsafe)
	{
		if ((value >= 'A') && (value <= 'Z'))
			return false;
		if ((value >= 'a') && (value <= 'z'))
			return false;
		if ((value >= '0') && (value <= '9'))
			return false;
		if ((value == '+') || (value == '/'))
			return false;
		// URL-safe Base64 also takes '-' and '_'.
		if (urlsafe && ((value == '-') || (value == '_')))
			return false;
		
		return true;
	}
}
internal static class XmlCharSanitizer
{
	private static bool IsValidXmlChar(int value)
	{
		if (value == 0x9) // == '\t' == 9   
			return true;   
		
		if (value == 0xA) // == '\n' == 10   
			return true;   
		
		if (value == 0xD) // == '\r' == 13   
			return true;
		
		if ((value >= 0x20) && (value <= 0xD7FF))
			return true;   
		if ((value >= 0xE000) && (value <= 0xFFFD))   
			return true;   
		// A surrogate pair arrives as one code point from 0x10000 up; a lone surrogate half
		// (0xD800-0xDFFF) is dropped.
		if (value >= 0x10000)   
			return value <= 0x10ffff;   
		return false;   
	}
	
	// Scubs any XML Incompatible Characters out of the specified String <param name="text">Text.</param>
	internal static string RemoveInvalidXmlChars(string text)
	{
		System.Text.StringBuilder sbOutput = new System.Text.StringBuilder();
		// A null text throws here.
		char[] content = text.ToCharArray();
		for (int i = 0; i < content.Length; i++){
			int value = char.IsSurrogatePair(text, i) ? char.ConvertToUtf32(text, i++) : (int)content[i];
			if (IsValidXmlChar(value)) {
				sbOutput.Append(char.ConvertFromUtf32(value));
			}
		}
		return sbOutput.ToString();
	}
} // End XmlCharSanitizer

internal static class ByteArrayHelper
{
	// Joins two byte arrays; when one of them is null the other one is returned
	internal static byte[] Concat(byte[] first, byte[] second)
	{
		// When one input is null the other array itself is returned, not a copy; both null returns
		// null.
		if (first == null)
			return second;
		if (second == null)
			return first;

		byte[] result = new byte[first.Length + second.Length];
		Buffer.BlockCopy(first, 0, result, 0, first.Length);
		Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
		return result;
	}

	// Appends a single byte to an array; a null array yields a one-byte array
	internal static byte[] AppendByte(byte[] data, byte value)
	{
		if (data == null)
			return new byte[] { value };

		byte[] result = new byte[data.Length + 1];
		Buffer.BlockCopy(data, 0, result, 0, data.Length);
		// Copies through a one-element temporary array so the same BlockCopy path is used for the
		// final byte.
		Buffer.BlockCopy(new byte[] { value }, 0, result, data.Length, 1);
		return result;
	}
}
