/*
 * Shows a black page with a right-aligned top bar that holds the arrows and numbers images, above
 * an empty two-column grid. setImage swaps the numbers image and sets the opacity of both images
 * on the main thread.
 */
using System;
using Xamarin.Forms;
using mirivel;


internal class LogoPage : ContentPage {

	Image imgNumbers;
	Image imgArrows;

	public LogoPage() {

		imgNumbers = new Image() { 
			Aspect = Xamarin.Forms.Aspect.AspectFit,
			WidthRequest = 50
		};
		imgArrows = new Image() { 
			Aspect = Xamarin.Forms.Aspect.AspectFit,
			WidthRequest = 50
		};

		// Because && binds tighter than ||, the bar is hidden unless the platform is iOS, or
		// Android with PhoneVersion false.
		if (! (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android && App.PhoneVersion == false)) {
			NavigationPage.SetHasNavigationBar (this, false);
		}

		imgNumbers.Source = ImageHelper.GetImageSource (mirivel.Resources.Files.IMG_THREENUMBERS);
		imgArrows.Source = ImageHelper.GetImageSource (mirivel.Resources.Files.IMG_ARROWS);

		StackLayout topBar = new StackLayout () { 
			Orientation = StackOrientation.Horizontal,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End,
			HeightRequest = 50,
			BackgroundColor = Color.Transparent,
			Children = {
				imgArrows,
				imgNumbers,
			}
		};

		Grid mainLayout = new Grid () { 
			ColumnSpacing = 10,
			RowSpacing = 10, 
			Padding = 20,
			VerticalOptions = LayoutOptions.StartAndExpand,
			HorizontalOptions = LayoutOptions.Fill,
		};

		// There is one star row and two equal star columns, each taking half the width left after
		// the padding and the 10-unit spacing.
		mainLayout.RowDefinitions.Add (new RowDefinition () { Height = new GridLength (1, GridUnitType.Star) });

		mainLayout.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });
		mainLayout.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });

		StackLayout outer = new StackLayout {
			BackgroundColor = Color.Black,
			Children = {
				topBar,
				mainLayout,
			}
		};
		
		this.Content = outer;
	}

	void setImage (string img, float NUMBERS, float ARROWS) {
		// The change is made on the UI thread. Any exception is swallowed, so on failure the
		// previous image and opacities remain.
		Device.BeginInvokeOnMainThread (() => {
			try{
				imgNumbers.Source = ImageHelper.GetImageSource (img);
				imgNumbers.Opacity = NUMBERS;
				imgArrows.Opacity = ARROWS;
			}catch(Exception){

				}

		});
	}

}
