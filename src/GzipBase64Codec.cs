/*
 * Encodes the string as UTF-8, gzips it, puts the uncompressed byte count in front as a 4-byte
 * integer in BitConverter's host byte order, and Base64-encodes the result. DecompressFromBase64
 * undoes these steps and uses that count to size its output buffer.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

static class GzipBase64Codec {

	public static string CompressToBase64(string input) {
		byte[] inputBytes = Encoding.UTF8.GetBytes(input);
		MemoryStream outStream = new MemoryStream();
		// leaveOpen is true, so disposing the gzip stream flushes its trailer without closing
		// outStream, which is read next.
		using (GZipStream compressionStream = new GZipStream(outStream, CompressionMode.Compress, true)) {
			compressionStream.Write(inputBytes, 0, inputBytes.Length);
		}
		outStream.Position = 0;
		byte[] zipBytes = new byte[outStream.Length];
		outStream.Read(zipBytes, 0, zipBytes.Length);
		var result = new byte[zipBytes.Length + 4];
		Buffer.BlockCopy(zipBytes, 0, result, 4, zipBytes.Length);
		Buffer.BlockCopy(BitConverter.GetBytes(inputBytes.Length), 0, result, 0, 4);
		return Convert.ToBase64String(result);
	}


	public static string DecompressFromBase64(string input) {
		byte[] zipBytes = Convert.FromBase64String(input);
		using (var outputStream = new MemoryStream()) {
			int inputBytesCount = BitConverter.ToInt32(zipBytes, 0);
			outputStream.Write(zipBytes, 4, zipBytes.Length - 4);
			var outputBytes = new byte[inputBytesCount];
			outputStream.Position = 0;
			using (var decompressionStream = new GZipStream(outputStream, CompressionMode.Decompress)) {
				// ReadExactly throws if the stream ends before the count from the prefix.
				decompressionStream.ReadExactly(outputBytes, 0, outputBytes.Length);
			}
			return Encoding.UTF8.GetString(outputBytes, 0, outputBytes.Length);
		}
	}
}
