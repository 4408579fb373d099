/*
 * Builds a list row for an event entry: an image on the left, then a title above a subtitle. Each
 * part is bound by property name to the row's binding context, such as an EventLogItems with
 * ImageUri, Title, TxtColor and Subtitle.
 */
using mirivel;
using Xamarin.Forms;

class EventLogCell : ViewCell
{
	public EventLogCell()
	{
		var image = new Image { HorizontalOptions = LayoutOptions.Start };
		image.SetBinding(Image.SourceProperty, "ImageUri");
		// Square icon: 30 on iOS, 40 on Android and Windows Phone.
		image.WidthRequest = image.HeightRequest = Device.OnPlatform(30, 40, 40);
		var stackText = GetStacklayoutText();
		var stack = new StackLayout { Orientation = StackOrientation.Horizontal };
		stack.Children.Add(image);
		stack.Children.Add(stackText);
		View = stack;
	}

	private static StackLayout GetStacklayoutText()
	{
		// Tail truncation keeps the title on one line and ends it with an ellipsis when it is too
		// long.
		var title = new Label { HorizontalOptions = LayoutOptions.FillAndExpand, LineBreakMode = LineBreakMode.TailTruncation, TextColor = Color.White };
		// Low-resolution phones get a smaller font, for example 12 instead of 15 on Android.
		title.FontSize = App.PhoneVersion && App.IsLowResolution ? Device.OnPlatform(11, 12, 12) : Device.OnPlatform(12, 15, 15);
		title.SetBinding(Label.TextProperty, "Title");
		title.SetBinding(Label.TextColorProperty, "TxtColor");
		// This targets the same property as the TxtColor binding above, and the theme key is
		// applied after the binding.
		title.SetDynamicResource(Label.TextColorProperty, "TomTomListTextColor");
		var subtitle = new Label { HorizontalOptions = LayoutOptions.FillAndExpand, LineBreakMode = LineBreakMode.TailTruncation, TextColor = Color.Gray, FontSize = App.PhoneVersion && App.IsLowResolution ? Device.OnPlatform(9, 10, 10) : Device.OnPlatform(10, 13, 13) };
		subtitle.SetBinding(Label.TextProperty, "Subtitle");
		subtitle.SetDynamicResource(Label.TextColorProperty, "TomTomListTextColorSubtitle");
		var stackView = new StackLayout
		{
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Orientation = StackOrientation.Vertical
		};
		stackView.Children.Add(title);
		stackView.Children.Add(subtitle);
		return stackView;
	}
}
