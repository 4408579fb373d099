/*
 * Turns a file name into an embedded resource name under one fixed dotted prefix and loads it as
 * an image source.
 */
using Xamarin.Forms;

class ImageHelper
{
	#region Private Fields

	private static string folder = @"mirivel.iOS.Resources";

	#endregion

	#region Public Methods

	public static ImageSource GetImageSource(string location)
	{
		// On UWP the type argument makes the lookup search the assembly that contains ImageHelper.
		if (Device.RuntimePlatform == Device.UWP)
		{
			return ImageSource.FromResource(string.Format(@"{0}.{1}", folder, location), typeof(ImageHelper));
		}
		return ImageSource.FromResource(string.Format(@"{0}.{1}", folder, location));
	}

	/// <summary>
	/// Builds the dotted resource name, e.g. "mirivel.iOS.Resources.x.png" for "x.png".
	/// </summary>
	public static string GetImageUri(string location)
	{
		return string.Format(@"{0}.{1}", folder, location);
	}

	#endregion
}
