// Replacement for the PCLCrypto library, which no registry here serves: SHA-384 hashing and
// AES-CBC with PKCS7 padding, as the app calls them, over System.Security.Cryptography.
// A null initialisation vector means sixteen zero bytes.
using System.Security.Cryptography;

namespace PCLCrypto
{
	public enum HashAlgorithm { Sha384 }

	public enum SymmetricAlgorithm { AesCbcPkcs7 }

	public interface ICryptographicKey
	{
	}

	public interface IHashAlgorithmProvider
	{
		byte[] HashData(byte[] data);
	}

	public interface ISymmetricKeyAlgorithmProvider
	{
		ICryptographicKey CreateSymmetricKey(byte[] keyMaterial);
	}

	public static class WinRTCrypto
	{
		public static HashAlgorithmProviderFactory HashAlgorithmProvider { get; } = new HashAlgorithmProviderFactory();
		public static SymmetricKeyAlgorithmProviderFactory SymmetricKeyAlgorithmProvider { get; } = new SymmetricKeyAlgorithmProviderFactory();
		public static CryptographicEngine CryptographicEngine { get; } = new CryptographicEngine();
	}

	public sealed class HashAlgorithmProviderFactory
	{
		/// <summary>
		/// The algorithm argument is ignored and SHA-384 is always returned, unlike PCLCrypto,
		/// which opens the algorithm it is asked for.
		/// </summary>
		public IHashAlgorithmProvider OpenAlgorithm(HashAlgorithm algorithm) => new Sha384Provider();
	}

	public sealed class SymmetricKeyAlgorithmProviderFactory
	{
		/// <summary>
		/// The argument is ignored here too, and AES-CBC with PKCS7 padding is always returned.
		/// </summary>
		public ISymmetricKeyAlgorithmProvider OpenAlgorithm(SymmetricAlgorithm algorithm) => new AesCbcPkcs7Provider();
	}

	sealed class Sha384Provider : IHashAlgorithmProvider
	{
		public byte[] HashData(byte[] data) => SHA384.HashData(data);
	}

	sealed class AesCbcPkcs7Provider : ISymmetricKeyAlgorithmProvider
	{
		public ICryptographicKey CreateSymmetricKey(byte[] keyMaterial) => new AesKey((byte[])keyMaterial.Clone());
	}

	sealed class AesKey : ICryptographicKey
	{
		public readonly byte[] Material;

		public AesKey(byte[] material)
		{
			Material = material;
		}
	}

	public sealed class CryptographicEngine
	{
		public byte[] Encrypt(ICryptographicKey key, byte[] data, byte[] iv)
		{
			using (Aes aes = Create(key))
				return aes.EncryptCbc(data, iv ?? new byte[16], PaddingMode.PKCS7);
		}

		public byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv)
		{
			using (Aes aes = Create(key))
				return aes.DecryptCbc(data, iv ?? new byte[16], PaddingMode.PKCS7);
		}

		static Aes Create(ICryptographicKey key)
		{
			Aes aes = Aes.Create();
			aes.Key = ((AesKey)key).Material;
			return aes;
		}
	}
}
