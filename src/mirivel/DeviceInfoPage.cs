/*
 * A page that shows the given device details in a read-only, self-sizing editor under a
 * registration notice, scrolling when the text is long.
 */
using Xamarin.Forms;

namespace mirivel
{
	/// <summary>
	/// Shows this device's details, which an administrator needs to register it.
	/// </summary>
	class DeviceInfoPage : ContentPage
	{
		public DeviceInfoPage(string deviceInfo)
		{
			Title = "Device Details";
			Content = new ScrollView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(10),
					Children =
					{
						new Label { Text = "This device is not registered. Give these details to your administrator.", TextColor = Color.White, FontSize = 20 },
						new Editor { Text = deviceInfo, TextColor = Color.White, IsReadOnly = true, AutoSize = EditorAutoSizeOption.TextChanges },
					}
				}
			};
			// A dynamic resource lets the background follow changes to the skin colour.
			Content.SetDynamicResource(BackgroundColorProperty, "bg_main");
		}
	}
}
