/*
 * Gives every derived page five protected status and navigation icons, with tap handlers that move
 * through the shared App.Navigation stack. Most taps first let a TrackerPage or GeneralFormsPage
 * on top of the stack run its own back handling, then push or pop a target page that is created
 * once and cached on App. Events from App.ProgressChanged and EventHub.FrontPanelStatusReceived
 * are handled on the UI thread. OnAppearing resets the icons from the current App state, and
 * PageToFront limits connection updates to the page currently in front.
 */
using System;
using static mirivel.BluetoothMessageClasses;
using Xamarin.Forms;

namespace mirivel
{
	public class BasePage : ContentPage
	{
		protected Image imgManualFFStatus = new Image {Aspect = Aspect.AspectFit, WidthRequest = 49};
		protected Image imgBluetoothConn = new Image {Aspect = Aspect.AspectFit, WidthRequest = 50};
		protected Image imgMessageAlert = new Image {Aspect = Aspect.AspectFit, WidthRequest = 50};
		protected Image imgHome = new Image {Aspect = Aspect.AspectFit, WidthRequest = 40};
		protected Image imgCreateMsg = new Image {Aspect = Aspect.AspectFit, WidthRequest = 50};

		/// <summary>
		/// True while one connection update waits for the UI thread; App_ProgressChanged drops
		/// calls that arrive in that time.
		/// </summary>
		private bool isStatusUpdateQueued;
		/// <summary>
		/// Name of the connection image now shown, compared so that the same image is not reloaded.
		/// </summary>
		private string CurrBTImage = "";
		private bool BTImageLoaded;

		protected bool PageToFront;
		protected bool NavigatingAway;

		/// <summary>
		/// Stays -1 until OnAppearing copies the page's size.
		/// </summary>
		protected double PageCurrHeight = -1;
		protected double PageCurrWidth = -1;

		public BasePage()
		{
			this.imgManualFFStatus.Source = ImageHelper.GetImageSource(App.ManualFFx_PNG);
			this.imgBluetoothConn.Source = ImageHelper.GetImageSource(App.BluetoothConnx_PNG);
			this.imgMessageAlert.Source = ImageHelper.GetImageSource(App.NewMessage_PNG);
			this.imgHome.Source = ImageHelper.GetImageSource(App.BlackHouse_PNG);
			this.imgCreateMsg.Source = ImageHelper.GetImageSource(App.CreateMessage_PNG);

			TapGestureRecognizer tgrBluetoothConnImage = new TapGestureRecognizer();
			// On iOS the tap only shows an alert. On Android it runs the top page's back handling
			// and then pushes the cached OverviewPage. Any exception, such as one from indexing an
			// empty stack, is swallowed, and the tap does nothing.
			tgrBluetoothConnImage.Tapped += (sender, e) =>
			{
				try
				{
					if (Device.RuntimePlatform == Device.iOS)
					{
						if (App.PhoneVersion) DisplayAlert("Alert", App.CompanyName, "Ok");
						else DisplayAlert("Alert", App.ProductName, "Ok");
					}
					else // ANDROID
					{
						if ((App.TrackerPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.TrackerPage))
						{
							App.TrackerPage.OnBackButtonPressed();
						}
						else if ((App.GeneralFormsPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.GeneralFormsPage))
						{
							App.GeneralFormsPage.OnBackButtonPressed();
						}
						if (App.OverviewPage == null)
						{
							App.OverviewPage = new OverviewPage();
						}
						App.Navigation.PushAsync(App.OverviewPage, true);
					}
				}
				catch { }
			};
			this.imgBluetoothConn.GestureRecognizers.Add(tgrBluetoothConnImage);

			TapGestureRecognizer tgrMessageAlertImage = new TapGestureRecognizer();
			tgrMessageAlertImage.Tapped += (sender, e) =>
			{
				try
				{
					if ((App.TrackerPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.TrackerPage))
					{
						App.TrackerPage.OnBackButtonPressed();
					}
					else if ((App.GeneralFormsPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.GeneralFormsPage))
					{
						App.GeneralFormsPage.OnBackButtonPressed();
					}
					if (App.InboxPage == null)
					{
						App.InboxPage = new MessagesPage(MessagesPage.MessageBoxMode.Inbox);
					}
					App.Navigation.PushAsync(App.InboxPage, true);
				}
				catch { }
			};
			this.imgMessageAlert.GestureRecognizers.Add(tgrMessageAlertImage);

			TapGestureRecognizer tgrHomeImage = new TapGestureRecognizer();
			tgrHomeImage.Tapped += (sender, e) =>
			{
				try
				{
					// The flag neverNavBack is set before the back handling runs. A PopToRootAsync
					// without animation happens only when neither of those pages is on top.
					if ((App.TrackerPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.TrackerPage))
					{
						App.TrackerPage.neverNavBack = true;
						App.TrackerPage.OnBackButtonPressed();
					}
					else if ((App.GeneralFormsPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.GeneralFormsPage))
					{
						App.GeneralFormsPage.neverNavBack = true;
						App.GeneralFormsPage.OnBackButtonPressed();
					}
					else
					{
						App.Navigation.PopToRootAsync(false);
					}
				}
				catch { }
			};
			this.imgHome.GestureRecognizers.Add(tgrHomeImage);

			TapGestureRecognizer tgrCreateMsgImage = new TapGestureRecognizer();
			tgrCreateMsgImage.Tapped += (sender, e) =>
			{
				try
				{
					if (App.MessagePage == null)
					{
						App.MessagePage = new MessagePage();
					}
					// The refresh flag is set on every tap, even when the page is reused. If a
					// TrackerPage or GeneralFormsPage is on top, only its back handling runs and
					// MessagePage is not pushed.
					App.MessagePage.needsRefresh = true;
					if ((App.TrackerPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.TrackerPage))
					{
						App.TrackerPage.OnBackButtonPressed();
					}
					else if ((App.GeneralFormsPage != null) && (App.Navigation.NavigationStack[App.Navigation.NavigationStack.Count - 1] == App.GeneralFormsPage))
					{
						App.GeneralFormsPage.OnBackButtonPressed();
					}
					else
					{
						App.Navigation.PushAsync(App.MessagePage, true);
					}
				}
				catch { }
			};
			this.imgCreateMsg.GestureRecognizers.Add(tgrCreateMsgImage);

			App.ProgressChanged += App_ProgressChanged;
			EventHub.FrontPanelStatusReceived += EventHub_FrontPanelStatusReceived;
		}


		void EventHub_FrontPanelStatusReceived(FrontPanelStatus frontPanelStatus)
		{
			// The front panel status may arrive off the UI thread. The icon is fully opaque only for On;
			// Off, Radius and any other state dim it to 0.1.
			Device.BeginInvokeOnMainThread(() =>
			{
				switch (frontPanelStatus.ManualFFState)
				{
					case FFStates.On:
						imgManualFFStatus.Opacity = 1.0;
						break;
					case FFStates.Off:
					case FFStates.Radius:
					default:
						imgManualFFStatus.Opacity = 0.1;
						break;
				}
			});
		}


		void App_ProgressChanged(string BluetoothImageName, float opacity, bool MessageAlert)
		{
			// If three calls arrive before the queued update runs, only the first call's values
			// are applied, and the next two are lost until a later event.
			if (PageToFront == false) return;

			if (!isStatusUpdateQueued)
			{
				isStatusUpdateQueued = true;
			}
			else
			{
				return;
			}

			Device.BeginInvokeOnMainThread(() =>
			{
				try
				{
					if (CurrBTImage != BluetoothImageName)
					{
						// On the first change of image, HeightRequest is fixed at the icon's
						// current rendered height, so later image swaps keep that height.
						if (BTImageLoaded == false)
						{
							BTImageLoaded = true;
							double height = imgBluetoothConn.Height;
							imgBluetoothConn.HeightRequest = height;
						}

						imgBluetoothConn.Source = ImageHelper.GetImageSource(BluetoothImageName);
						CurrBTImage = BluetoothImageName;
					}

					if (imgBluetoothConn.Opacity != opacity)
					{
						imgBluetoothConn.Opacity = opacity;
					}

					imgMessageAlert.Opacity = (MessageAlert ? 1.0f : 0.1f);
				}
				catch (Exception)
				{
				}
				// The flag is reset outside the try block, so an exception during one update
				// cannot block all later updates.
				isStatusUpdateQueued = false;
			});
			return;
		}


		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Setting this flag lets App_ProgressChanged act on this page again. Recording
			// CurrBTImage below means that a later event with the same image name changes only the
			// opacity.
			PageToFront = true;
			this.PageCurrHeight = this.Height;
			this.PageCurrWidth = this.Width;

			if ((App.BluetoothDevice != null) && (App.BluetoothDevice.UsingWiFi()))
			{
				imgBluetoothConn.Source = ImageHelper.GetImageSource(App.WiFi_PNG);
				CurrBTImage = App.WiFi_PNG;
			}
			else
			{
				imgBluetoothConn.Source = ImageHelper.GetImageSource(App.BluetoothConn_PNG);
				CurrBTImage = App.BluetoothConn_PNG;
			}

			imgMessageAlert.Opacity = (App.HasNewMessages ? 1.0f : 0.1f);

			// Without a known front panel state the icon is dimmed; otherwise it uses the same
			// mapping as EventHub_FrontPanelStatusReceived.
			if (App.FrontPanelState != null)
			{
				switch (App.FrontPanelState.ManualFFState)
				{
					case FFStates.On:
						imgManualFFStatus.Opacity = 1.0;
						break;
					case FFStates.Off:
					case FFStates.Radius:
					default:
						imgManualFFStatus.Opacity = 0.1;
						break;
				}
			}
			else
			{
				imgManualFFStatus.Opacity = 0.1;
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// Clearing this flag makes later App_ProgressChanged calls return at once, until
			// OnAppearing runs again.
			PageToFront = false;
			NavigatingAway = false;
		}
	}
}
