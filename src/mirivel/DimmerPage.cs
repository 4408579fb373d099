/*
 * Shows a dimmer level slider, sends the chosen level to a device over the app messenger, and
 * shows the level and lock state the device reports. Slider moves are snapped to steps of 5 and
 * stored in requestedLevel, which a background loop picks up and sends at most once per 1.5-second
 * timeout while the page is in front. Each set-result from EventHub triggers a fresh status
 * request, and each status report updates the slider, labels and enabled state on the main thread.
 */
using System.Threading;
using System.Threading.Tasks;
using static mirivel.BluetoothMessageClasses;
using Xamarin.Forms;
using static mirivel.brabeVikStyles;

namespace mirivel
{
	class DimmerPage:BasePage
	{
		Slider sliderLevel;
		Label labelStatus;
		Label labelValue;
		/// <summary>
		/// Holds the running send loop; null means no loop is running, so the next slider change
		/// starts one.
		/// </summary>
		Task sendTask;

		Entry entryValue;
		Label labelInfo;
		/// <summary>
		/// Written by the slider handler on the UI thread and read by the send loop on a worker
		/// thread.
		/// </summary>
		int requestedLevel;
		/// <summary>
		/// A wait on this event that returns signaled makes the send loop skip that pass without
		/// sending.
		/// </summary>
		AutoResetEvent waitEvent;

		public DimmerPage ()
		{
			sliderLevel = new Slider {
				Maximum = 100,
				Minimum = 0,
				IsEnabled = false,
				Value = 0
			};
			labelStatus = new Label {
				TextColor = Color.Red,
				Text = StringResources.GetString (5641),
				VerticalOptions = LayoutOptions.Start,
				FontSize = 20
			};
			labelValue = new Label {
				TextColor = Color.White,
				Text = "",
				VerticalOptions = LayoutOptions.Start,
				FontSize = 20
			};
			entryValue = new Entry {
				Placeholder = StringResources.GetString (5677),
				TextColor = Color.White,
				BackgroundColor = brabeVikStyles.Colors.DarkGrey,
				IsEnabled = false

			};
			labelInfo = new Label () {
				Text = "",
				BackgroundColor = brabeVikStyles.Colors.DarkGrey,
				TextColor = Color.White
			};

			waitEvent = new AutoResetEvent (false);

			// The navigation bar stays visible only on the platform named by the first resource,
			// or on the second one when PhoneVersion is false.
			if (Device.RuntimePlatform != StringResources.GetString (5722)) {
				if (Device.RuntimePlatform != StringResources.GetString (5702) || App.PhoneVersion)
				{
					NavigationPage.SetHasNavigationBar (this, false);
				}
			}

			StackLayout sl_right = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				HeightRequest = 50,
				BackgroundColor = Color.Transparent
			};
			sl_right.Children.Add (imgHome);
			sl_right.Children.Add (imgCreateMsg);
			sl_right.Children.Add (imgManualFFStatus);
			sl_right.Children.Add (imgMessageAlert);
			sl_right.Children.Add (imgBluetoothConn);


			StackLayout sl_level = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Children = { 
					new Label {
						TextColor = Color.White,
						Text = StringResources.GetString (5698),
						VerticalOptions = LayoutOptions.Start,
						FontSize = 20
					},
					sliderLevel,
					labelValue,
					labelStatus
				}
			};
			// Phones get one column and other devices two, but only column 0 is filled.
			Grid grid_level =
						(App.PhoneVersion)? 
						(new Grid {
							ColumnSpacing=10,
							RowSpacing=10,
							Padding=new Thickness(20),
							VerticalOptions=LayoutOptions.StartAndExpand,
							HorizontalOptions=LayoutOptions.Fill,
							RowDefinitions={
								new RowDefinition{ Height = new GridLength(1,GridUnitType.Star)},
							},
							ColumnDefinitions={
								new ColumnDefinition{ Width= new GridLength(1,GridUnitType.Star)},
							}
						}):
						(new Grid {
							ColumnSpacing=10,
							RowSpacing=10,
							Padding=new Thickness(20),
							VerticalOptions=LayoutOptions.StartAndExpand,
							HorizontalOptions=LayoutOptions.Fill,
							RowDefinitions={
								new RowDefinition{ Height = new GridLength(1,GridUnitType.Star)},
							},
							ColumnDefinitions={
								new ColumnDefinition{ Width= new GridLength(1,GridUnitType.Star)},
								new ColumnDefinition{ Width= new GridLength(1,GridUnitType.Star)}
							}
						});
			grid_level.Children.Add(sl_level,0,0);
			StackLayout sl_body = new StackLayout () {
				BackgroundColor = Color.Black,
				Children = {
					sl_right,
					new Label {
						TextColor = Color.Gray,
						Text = StringResources.GetString (5745),
						VerticalOptions = LayoutOptions.Start,
						FontSize = 25
					},
					grid_level
				}
			};
			Content = sl_body;
			Content.SetDynamicResource (VisualElement.BackgroundColorProperty, StringResources.GetString (5730)); ;
			sliderLevel.ValueChanged += OnSliderValueChanged;
			EventHub.DimmerStatusReceived += OnDimmerStatusReceived;
			EventHub.SetDimmerStatusResult += OnSetDimmerStatusResult;

			labelValue.SetDynamicResource (Label.TextColorProperty, StringResources.GetString (5778));
			sliderLevel.SetDynamicResource (Slider.MaximumTrackColorProperty, StringResources.GetString (5764));
			sliderLevel.SetDynamicResource (Slider.MinimumTrackColorProperty, StringResources.GetString (5764));
		}

		void OnSliderValueChanged (object sender, ValueChangedEventArgs args)
		{
			int oldValue, newValue, oldStep, newStep;

			// The cast happens before the integer division, so 47.9 gives 47, then 9, then 45, and
			// 52.3 gives 50.
			oldValue = (int)args.OldValue / 5 * 5;
			newValue = (int)args.NewValue / 5 * 5;
			oldStep = oldValue;
			newStep = newValue;
			// Moves inside one 5-step band, such as 51 to 54, change nothing and send nothing.
			if (newStep != oldStep) {
				requestedLevel = newStep;
				if (sendTask == null) {
					// Only one loop runs at a time; later changes only update requestedLevel,
					// which the running loop reads.
					sendTask = Task.Run (() => RunSendLoop ());
				}
			}
		}

		void SendLoop ()
		{
			int current;
			// Starts below every level, so the first requested level is sent even when it is 0.
			int lastSent = -1;
			// PageToFront turns false in OnDisappearing, so the loop ends within one wait after
			// the page leaves.
			while (PageToFront) {
				if (waitEvent.WaitOne (1500)) {
					continue;
				}
				// Only the latest level is read, so levels passed over between timeouts are never
				// sent.
				current = requestedLevel;
				if (lastSent != current) {
					App.Messenger.QueueMessageWithValue (EventHub.MessageType.SetDimmerStatus, current);
					lastSent = current;
				}
			}
			// Clearing this lets the next slider change start a new loop once the page is shown
			// again.
			sendTask = null;
		}

		void OnSetDimmerStatusResult (bool value)
		{
			// The result value is ignored; the device's actual level is always requested again and
			// shown through OnDimmerStatusReceived.
			App.Messenger.QueueMessage (EventHub.MessageType.ReqDimmerStatus);
		}

		void OnDimmerStatusReceived (Dimmer dimmer)
		{
			Device.BeginInvokeOnMainThread (() => {
				// The slider handler is detached while the reported level is shown, so the level is
				// not sent back to the device as a request.
				sliderLevel.ValueChanged -= OnSliderValueChanged;
				sliderLevel.Value = dimmer.Value;
				sliderLevel.ValueChanged += OnSliderValueChanged;
				labelValue.Text = StringResources.GetString (5801) + dimmer.Value.ToString () + StringResources.GetString (5854);
				// A lock state that is missing is treated the same as unlocked, which enables the
				// slider.
				if (dimmer.Locked.HasValue) {
					if (dimmer.Locked.Value) {
						labelStatus.Text = StringResources.GetString (5848) + dimmer.Method;
						labelStatus.TextColor = Color.Red;
						sliderLevel.IsEnabled=false;
					} else {
						labelStatus.Text = dimmer.Method;
						labelStatus.TextColor = Color.White;
						sliderLevel.IsEnabled=true;
					}
				} else {
					labelStatus.Text = dimmer.Method;
					labelStatus.TextColor = Color.White;
					sliderLevel.IsEnabled=true;
				}
			});
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			PageToFront = true;
			// The slider stays disabled until a status report arrives that is not locked.
			sliderLevel.IsEnabled = false;
			labelStatus.TextColor = Color.Red;
			labelStatus.Text = StringResources.GetString (5813);
			App.Messenger.QueueMessage (EventHub.MessageType.ReqDimmerStatus);
		}

		protected override void OnDisappearing ()
		{
			sliderLevel.IsEnabled = false;
			base.OnDisappearing ();
			PageToFront = false;
		}

		void RunSendLoop ()
		{
			SendLoop ();
		}
	}
}
