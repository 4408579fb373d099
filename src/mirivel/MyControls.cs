using Xamarin.Forms;

namespace mirivel
{
	/// <summary>
	/// Editor and picker that the platform renderers draw in the app's own style.
	/// </summary>
	public class MyEditor : Editor
	{
	}

	public class MyPicker : Picker
	{
	}
}
