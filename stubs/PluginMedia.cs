// Stand-in for the Xam.Plugin.Media library, which no registry here serves: the camera and the
// photo library are a device, and this machine has neither, so no photo source is available.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
	public static class CrossMedia
	{
		public static IMedia Current { get; } = new NoMedia();
	}

	sealed class NoMedia : IMedia
	{
		public Task<bool> Initialize() => Task.FromResult(true);
		public bool IsCameraAvailable => false;
		public bool IsTakePhotoSupported => false;
		public bool IsPickPhotoSupported => false;
		/// <summary>
		/// PluginMedia gives null when the user cancels, while this stub gives null on every call.
		/// </summary>
		public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult<MediaFile>(null);
		public Task<MediaFile> PickPhotoAsync(PickMediaOptions options) => Task.FromResult<MediaFile>(null);
	}
}

namespace Plugin.Media.Abstractions
{
	public interface IMedia
	{
		Task<bool> Initialize();
		bool IsCameraAvailable { get; }
		bool IsTakePhotoSupported { get; }
		bool IsPickPhotoSupported { get; }
		Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
		Task<MediaFile> PickPhotoAsync(PickMediaOptions options);
	}

	public enum PhotoSize { Small, Medium, Large, Full, Custom }

	public class StoreCameraMediaOptions
	{
		public string Directory { get; set; }
		public string Name { get; set; }
		public bool AllowCropping { get; set; }
	}

	public class PickMediaOptions
	{
		public PhotoSize PhotoSize { get; set; }
		public int CompressionQuality { get; set; }
		public int CustomPhotoSize { get; set; }
	}

	public sealed class MediaFile : IDisposable
	{
		readonly Func<Stream> streamGetter;

		public MediaFile(Func<Stream> streamGetter)
		{
			this.streamGetter = streamGetter;
		}

		public Stream GetStream() => streamGetter();

		public void Dispose()
		{
		}
	}
}
