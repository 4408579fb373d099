/*
 * Builds a form page whose nine text entries describe a trip manifest, checks them on send and
 * queues them as one delimited text message of type TripManifest. The constructor creates the
 * controls, lays them out, fills default values and hooks the buttons and the EventHub created or
 * failed callbacks, which only show alerts. OnAppearing refills empty fields from App state and,
 * on the first appearance only, rebuilds the layout on every size change. A send builds the
 * message string, queues it through App.Messenger, stores a shorter label in App.DefaultLabel and
 * passes that label to any subscriber of the static MessageReceived event.
 */
using mirivel;
using static mirivel.BluetoothMessageClasses;
using Xamarin.Forms;
using System;

class ManifestPage : BasePage
{
	/// <summary>
	/// Handlers receive the label string that a successful send also stores in App.DefaultLabel.
	/// </summary>
	public delegate void MessageReceivedHandler (string message);
	
	/// <summary>
	/// Static, so a subscriber hears sends from any instance of this page and stays subscribed
	/// independently of page lifetime; it is raised only after a send passes validation.
	/// </summary>
	public static event MessageReceivedHandler MessageReceived = null;

	CustomButton SendButton;
	CustomButton ClearButton;
	/// <summary>
	/// Step selector that never keeps a selection other than index 0, because
	/// StepView_activeStepEvent snaps it back.
	/// </summary>
	SegmentedControl stepView;

	/// <summary>
	/// These entries are created once in BuildPage and reused by every layout rebuild, so their
	/// Text is the page's only record of what the user typed.
	/// </summary>
	Entry entDestinationAgent;
	Entry entPullingAgentInitial;
	Entry entPullingAgentName;
	Entry entPullingAgentPhone;
	Entry entPullingAgentDNS;
	Entry entLocation;
	Entry entAskingPriceLocal;
	Entry entAskingPriceInCurrency;
	Entry entAdditionalInfo;

	ScrollView contentScroll;
	/// <summary>
	/// Set on the first OnAppearing so the SizeChanged handler is attached once; without it each
	/// return to the page would add another handler and rebuild the layout several times per
	/// resize.
	/// </summary>
	bool autoFilled = false;

	public ManifestPage ()
	{
		BuildPage () ;
	}

	/// <summary>
	/// Order matters here: every entry and stepView must exist before getContentView places them,
	/// and setMessageMainContent runs after the entries exist so it can write defaults into them.
	/// </summary>
	void BuildPage()
	{
		// Send and Clear share one style and sit at opposite ends of the button grid built in
		// getContentView.
		SendButton = new CustomButton {
			BackgroundColor = brabeVikStyles.Colors.DarkGrey,
			TextColor = Color.White,
			Text = StringResources.GetString(31465),
			WidthRequest = 200, HeightRequest = 100,
			FontSize = 30, HorizontalOptions = LayoutOptions.End};
		ClearButton = new CustomButton {
			BackgroundColor = brabeVikStyles.Colors.DarkGrey,
			TextColor = Color.White,
			Text = StringResources.GetString(30994),
			WidthRequest = 200, HeightRequest = 100,
			FontSize = 30, HorizontalOptions = LayoutOptions.End };
		
		// Starts on index 0, the only index StepView_activeStepEvent lets it keep.
		stepView = new SegmentedControl(true, false) { SelectedIndex = 0 };

		// Entries start with empty text rather than null, so the concatenations in
		// SendButton_Clicked can call Trim on any of them, including entPullingAgentDNS, which is
		// never checked for emptiness.
		this.entDestinationAgent = new Entry { Text = "", TextColor = Color.White };
		entDestinationAgent.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		this.entPullingAgentInitial = new Entry { Text = "", TextColor = Color.White };
		entPullingAgentInitial.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		this.entPullingAgentName = new Entry { Text = "", TextColor = Color.White };
		entPullingAgentName.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		this.entPullingAgentPhone = new Entry { Text = "", TextColor = Color.White };
		entPullingAgentPhone.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		// The DNS entry is optional: SendButton_Clicked does not require it, so an empty value
		// just adds nothing between its two join strings.
		this.entPullingAgentDNS = new Entry { Text = "", Placeholder = StringResources.GetString(31001), TextColor = Color.White };
		this.entPullingAgentDNS.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		this.entPullingAgentDNS.Keyboard = Keyboard.Numeric;
		this.entLocation = new Entry { Text = "", TextColor = Color.White };
		this.entLocation.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		this.entLocation.Keyboard = Keyboard.Numeric;
		this.entAskingPriceLocal = new Entry { Text = "", Placeholder = StringResources.GetString(30980), TextColor = Color.White };
		entAskingPriceLocal.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		entAskingPriceLocal.Keyboard = Keyboard.Numeric;
		this.entAskingPriceInCurrency = new Entry { Text = "", Placeholder = StringResources.GetString(30979), TextColor = Color.White };
		entAskingPriceInCurrency.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		entAskingPriceInCurrency.Keyboard = Keyboard.Numeric;
		entAdditionalInfo = new Entry { Text = "", Placeholder = StringResources.GetString(30990), TextColor = Color.White };
		entAdditionalInfo.BackgroundColor = brabeVikStyles.Colors.DarkGrey;
		entAdditionalInfo.Keyboard = Keyboard.Numeric;
		
		// Created once; getContentView swaps only its Content, so the same scroll view is returned
		// on every rebuild in the scrolling layouts.
		contentScroll = new ScrollView {
			Orientation = ScrollOrientation.Vertical,
			VerticalOptions = LayoutOptions.FillAndExpand  };
		
		Button b1 = new CustomButton {
			Text = StringResources.GetString(30984),
			FontAttributes = FontAttributes.Bold, BorderColor = Color.White};
		Button b2 = new CustomButton { Text = StringResources.GetString(31033), FontAttributes = FontAttributes.Bold,BorderColor=Color.White };
		Button b3 = new CustomButton { Text = StringResources.GetString(31010), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
		Button b4 = new CustomButton { Text = StringResources.GetString(31019), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
		// Four step buttons are added, giving indices 0 to 3; selecting any of 1, 2 or 3 triggers
		// the alert in StepView_activeStepEvent.
		stepView.AddButton (b1, brabeVikStyles.Colors.DarkGrey);
		stepView.AddButton (b2, brabeVikStyles.Colors.DarkGrey);
		stepView.AddButton (b3, brabeVikStyles.Colors.DarkGrey);
		stepView.AddButton (b4, brabeVikStyles.Colors.DarkGrey);
		
		stepView.SelectionChanged += StepView_activeStepEvent;
		
		// The first layout is built here; later layouts come from the SizeChanged handler that
		// OnAppearing attaches.
		Content = getContentView();
		
		// false keeps existing text and only fills the destination from the current tracker plus
		// the phone and name defaults.
		setMessageMainContent (false);

		SendButton.Clicked += SendButton_Clicked;
		ClearButton.Clicked += ClearButton_Clicked;
		// These handlers can be called on a non-UI thread, so both marshal their alerts with
		// Device.BeginInvokeOnMainThread.
		EventHub.FlightManifestMessageCreateFailed += OnManifestMessageCreateFailed;
		EventHub.FlightManifestMessageCreated += OnManifestMessageCreated;
	}

	/// <summary>
	/// Confirms a queued manifest was turned into a message, using a platform alert from
	/// DependencyService that AlertDismisser closes after 5000 instead of waiting for a tap.
	/// </summary>
	void OnManifestMessageCreated ()
	{
		Device.BeginInvokeOnMainThread (() => {
			IDynamicAlert alert = DependencyService.Get<IDynamicAlert> ();
			alert.Show (StringResources.GetString (32026), StringResources.GetString (32061), StringResources.GetString (32079));
			AlertDismisser.ScheduleDismiss (alert, 5000);
		});
	}

	/// <summary>
	/// Same marshalling as the success path, but the failure alert uses the page's own DisplayAlert
	/// and stays until the user closes it.
	/// </summary>
	void OnManifestMessageCreateFailed ()
	{
		Device.BeginInvokeOnMainThread (ShowManifestMessageFailedAlert);
	}

	/// <summary>
	/// Clearing goes through the same routine as page setup, so the destination, phone and name are
	/// refilled at once and are not left blank.
	/// </summary>
	void ClearButton_Clicked (object sender, EventArgs ea)
	{
		setMessageMainContent (true);
	}

	/// <summary>
	/// Checks run in a fixed order and stop at the first problem, so only one alert appears per
	/// tap: the pending-action state first, then the destination, initials, name, phone, both
	/// prices, additional info and location. For example, with the name and location both empty,
	/// only the name alert is shown. Nothing is queued unless every check passes.
	/// </summary>
	void SendButton_Clicked (object sender, EventArgs ea)
	{
		if (!App.IsPendingAction)
			DisplayAlert (StringResources.GetString (31068), StringResources.GetString (31101), StringResources.GetString (31195));
		else
		if (entDestinationAgent.Text == null || entDestinationAgent.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (31221), StringResources.GetString (31195));
		else
		if (entPullingAgentInitial.Text == null || entPullingAgentInitial.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (31210), StringResources.GetString (31195));
		else
		if (entPullingAgentName.Text == null || entPullingAgentName.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (30723), StringResources.GetString (31195));
		else
		if (entPullingAgentPhone.Text == null || entPullingAgentPhone.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (30759), StringResources.GetString (31195));
		else
		if (entAskingPriceLocal.Text == null || entAskingPriceLocal.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (30784), StringResources.GetString (31195));
		else
		if (entAskingPriceInCurrency.Text == null || entAskingPriceInCurrency.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (30833), StringResources.GetString (31195));
		else
		if (entAdditionalInfo.Text == null || entAdditionalInfo.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (30828), StringResources.GetString (31195));
		else
		if (entLocation.Text == null || entLocation.Text.Trim () == "")
			DisplayAlert (StringResources.GetString (31174), StringResources.GetString (30872), StringResources.GetString (31195));
		else {
			// Reached only when every required entry holds non-blank text, so Trim below is never
			// called on null for those entries.
			var message = new CreatedMessage ();

			// Creator is picked by comparing the runtime platform with two resource strings, with
			// a third resource string as the fallback for any other platform.
			if (Device.RuntimePlatform == StringResources.GetString (30856))
				message.Creator = StringResources.GetString (30900);
			else if (Device.RuntimePlatform == StringResources.GetString (30897))
				message.Creator = StringResources.GetString (30897);
			else
				message.Creator = StringResources.GetString (30905);

			// Removing this string from each field value keeps it out of the user's text; for
			// example a field typed as a, separator, b contributes ab.
			string separator = StringResources.GetString (30881);

			// The time is taken in UTC when the message is built, not when App.Messenger later
			// delivers it.
			message.Type = WebPacket.MessageType.TripManifest;
			message.LocalUTCTime = DateTime.UtcNow;
			// Fields are joined in a fixed order, destination, initials, name, phone, DNS,
			// location, local price, price in currency and additional info, each followed by its
			// own resource string. Anything reading this message depends on that order.
			message.Message =
				entDestinationAgent.Text.Trim().Replace(separator, "") + StringResources.GetString (30883) +
				entPullingAgentInitial.Text.Trim().Replace(separator, "") + StringResources.GetString (30894) +
				entPullingAgentName.Text.Trim().Replace(separator, "") + StringResources.GetString (30890) +
				entPullingAgentPhone.Text.Trim().Replace(separator, "") + StringResources.GetString (30932) +
				entPullingAgentDNS.Text.Trim().Replace(separator, "") + StringResources.GetString (30930) +
				entLocation.Text.Trim().Replace(separator, "") + StringResources.GetString (30941) +
				entAskingPriceLocal.Text.Trim().Replace(separator, "") + StringResources.GetString (30916) +
				entAskingPriceInCurrency.Text.Trim().Replace(separator, "") + StringResources.GetString (30924) +
				entAdditionalInfo.Text.Trim().Replace(separator, "") + StringResources.GetString (30922);

			// The manifest is queued here, not sent, and the page does not wait for delivery. The
			// OnManifestMessageCreated alert is the only feedback that it went out.
			App.Messenger.QueueCreatedMessage(EventHub.MessageType.CreatedMessage, message);

			// The label reuses the message's join strings but drops the destination and initials,
			// starting at the name; setMessageMainContent resets it to a fixed resource string.
			App.DefaultLabel =
				entPullingAgentName.Text.Trim().Replace(separator, "") + StringResources.GetString (30890) +
				entPullingAgentPhone.Text.Trim().Replace(separator, "") + StringResources.GetString (30932) +
				entPullingAgentDNS.Text.Trim().Replace(separator, "") + StringResources.GetString (30930) +
				entLocation.Text.Trim().Replace(separator, "") + StringResources.GetString (30941) +
				entAskingPriceLocal.Text.Trim().Replace(separator, "") + StringResources.GetString (30916) +
				entAskingPriceInCurrency.Text.Trim().Replace(separator, "") + StringResources.GetString (30924) +
				entAdditionalInfo.Text.Trim().Replace(separator, "") + StringResources.GetString (30922);
			// Any exception thrown by a MessageReceived subscriber is swallowed, so a failing
			// handler cannot undo the queued send; it also stops later subscribers in the same
			// invocation list from running.
			try
			{
				if (MessageReceived != null)
					MessageReceived(App.DefaultLabel);
			} catch { }
		}
	}
	
	/// <summary>
	/// Runs on each appearance, so the refills below repeat whenever the user returns to the page
	/// with those fields still empty.
	/// </summary>
	protected override void OnAppearing ()
	{
		base.OnAppearing ();
		
		// The warning only informs the user; the page still appears, and SendButton_Clicked
		// repeats the same check before queuing.
		if (!App.IsPendingAction)
			DisplayAlert (StringResources.GetString (30965), StringResources.GetString (32534), StringResources.GetString (32631));

		// Only empty fields are refilled, so text the user typed is kept; a field cleared to "" is
		// filled again from App.StatusText or App.CurrentLocationCode.
		if (entPullingAgentPhone.Text == null || entPullingAgentPhone.Text == "")
			entPullingAgentPhone.Text = App.StatusText;
		
		if (entPullingAgentName.Text == null || entPullingAgentName.Text == "")
			entPullingAgentName.Text = App.CurrentLocationCode;
		
		// Initials come from the current operator by precedence: Initials if set, else FirstName
		// plus the first letter of LastName, else LastName alone. For example, FirstName Xa with
		// LastName Yb gives XaY, and FirstName Xa with no LastName gives Xa.
		if ((entPullingAgentInitial.Text == null || entPullingAgentInitial.Text == "") && (App.CurrentOperator != null)) {
			if ((App.CurrentOperator.Initials != null) && (App.CurrentOperator.Initials != "")) {
				entPullingAgentInitial.Text = App.CurrentOperator.Initials;
			} else if ((App.CurrentOperator.FirstName != null) && (App.CurrentOperator.FirstName != "")) {
				entPullingAgentInitial.Text = App.CurrentOperator.FirstName;
				// LastName [0] is safe here because the check just before it rules out null and
				// the empty string.
				if ((App.CurrentOperator.LastName != null) && (App.CurrentOperator.LastName != ""))
					entPullingAgentInitial.Text += App.CurrentOperator.LastName [0].ToString ();
			} else if ((App.CurrentOperator.LastName != null) && (App.CurrentOperator.LastName != ""))
				entPullingAgentInitial.Text = App.CurrentOperator.LastName;
		}

		if (!autoFilled)
		{
			autoFilled = true;
			// Each resize builds a whole new layout from the same entries, so portrait and
			// landscape switch as the page size changes.
			SizeChanged += (s, a) => Content = getContentView();
		}

	}
	
	/// <summary>
	/// clear is true only from the Clear button. Initials are not in the cleared set, so they
	/// survive a Clear.
	/// </summary>
	void setMessageMainContent(bool clear)
	{
		// With no current tracker the destination keeps whatever it held, which is "" on a fresh
		// page.
		TrackerInfo tracker = App.CurrentTracker;
		if (tracker != null)
			entDestinationAgent.Text = App.CurrentTracker.DeviceName;

		if (clear)
		{
			entPullingAgentName.Text = "";
			entPullingAgentPhone.Text = "";
			entAskingPriceLocal.Text = "";
			entAskingPriceInCurrency.Text = "";
			entAdditionalInfo.Text = "";
			entLocation.Text = "";
			entPullingAgentDNS.Text = "";
		}

		// Runs after the clear, so a Clear leaves phone and name with the App defaults rather than
		// blank.
		if (entPullingAgentPhone.Text == null || entPullingAgentPhone.Text == "")
			entPullingAgentPhone.Text = App.StatusText;

		if (entPullingAgentName.Text == null || entPullingAgentName.Text == "")
			entPullingAgentName.Text = App.CurrentLocationCode;

		// Resets the shared label on page creation and on every Clear, replacing any label a
		// previous send stored.
		App.DefaultLabel = StringResources.GetString(32626);
	}
	
	/// <summary>
	/// Only step 0 is usable: any higher index is reset to 0 and an alert explains. If resetting
	/// raises SelectionChanged again with 0, the handler does nothing.
	/// </summary>
	void StepView_activeStepEvent (object sender, int e)
	{
		int step = e;
		if (step > 0) {
			stepView.SelectedIndex = 0;
			DisplayAlert (StringResources.GetString (32634), StringResources.GetString (32658), StringResources.GetString (32317));
		}
	}

	/// <summary>
	/// This is called again on every resize, and each call places the same Entry instances into
	/// newly built grids. Because of that, typed values survive a rotation. The single contentScroll
	/// scroll view is also reused rather than created again.
	/// </summary>
	View getContentView ()
	{
		// App.IsPortraitLayout picks one of two arrangements for the same entries: one nine-row
		// label and entry column in portrait, or two side-by-side grids in landscape.
		bool portrait = App.IsPortraitLayout(this);
		// Right-aligned header strip holding the two status images; it sits at the top of every
		// layout.
		StackLayout sl = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End,
			HeightRequest = 50,
			BackgroundColor=Color.Transparent
		};
			
		sl.Children.Add(imgMessageAlert);
		sl.Children.Add(imgBluetoothConn);
		
		View retDevSpecific = sl;
		// Three columns with Auto, Star and Auto widths: Clear goes in column 0 and Send in column
		// 2, so the star column between them pushes the buttons to opposite edges.
		Grid fourToTwo = new Grid {
			ColumnSpacing = 10, RowSpacing = 10, Padding = 10,
			VerticalOptions = LayoutOptions.StartAndExpand,
			HorizontalOptions = LayoutOptions.Fill,
		};
		fourToTwo.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
		fourToTwo.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		fourToTwo.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		fourToTwo.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		fourToTwo.Children.Add(ClearButton, 0, 0);
		fourToTwo.Children.Add(SendButton, 2, 0);

		StackLayout contentList;
		
		// Portrait puts all nine labels in column 0 and their entries in column 1, one row each,
		// in the same order the message string uses.
		if (portrait) {
			Grid incident = new Grid {
				ColumnSpacing = 10,
				RowSpacing = 30,
				Padding = 20,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
			};
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			// Entries get a fixed 300 width in portrait, while the landscape grids give them a
			// star column instead.
			incident.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(300) });
			
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32312), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 0);
			incident.Children.Add (entDestinationAgent, 1, 0);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32302), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 1);
			incident.Children.Add (entPullingAgentInitial, 1, 1);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32337), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 2);
			incident.Children.Add (entPullingAgentName, 1, 2);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32327), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 3);
			incident.Children.Add (entPullingAgentPhone, 1, 3);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32370), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 4);
			incident.Children.Add (entPullingAgentDNS, 1, 4);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32355), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 5);
			incident.Children.Add (entLocation, 1, 5);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32367), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 6);
			incident.Children.Add (entAskingPriceLocal, 1, 6);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32404), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 7);
			incident.Children.Add (entAskingPriceInCurrency, 1, 7);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32403), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 8);
			incident.Children.Add (entAdditionalInfo, 1, 8);

			// On every platform except the one matching this resource string, a fixed 150-unit
			// spacer row sits between the form and the buttons; on the matching platform the
			// buttons follow the form directly.
			if (Device.RuntimePlatform != StringResources.GetString (32386)) {
				Grid spacer = new Grid {
					ColumnSpacing = 10,
					RowSpacing = 10,
					Padding = 10,
					VerticalOptions = LayoutOptions.StartAndExpand,
					HorizontalOptions = LayoutOptions.Fill,
				};
				spacer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(150, GridUnitType.Absolute) });
				spacer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				spacer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });

				contentList = new StackLayout {
					BackgroundColor = Color.Black,
					Children = {
						retDevSpecific,
						new Label {TextColor=Color.Gray, Text = StringResources.GetString (32398), VerticalOptions = LayoutOptions.Start, FontSize = 25},
						stepView,
						incident,
						spacer,
						fourToTwo
					},
				};
			} else {
				contentList = new StackLayout {
					BackgroundColor = Color.Black,
					Children = {
						retDevSpecific,
						new Label {TextColor=Color.Gray, Text = StringResources.GetString (32398), VerticalOptions = LayoutOptions.Start, FontSize = 25},
						stepView,
						incident,
						fourToTwo
					},
				};
			}
		} else { 
			
			// In landscape, gridInner has two equal columns with only column 1 filled, so the
			// Clear and Send row covers just the right half of the page.
			Grid gridInner = new Grid {
				ColumnSpacing = 10, RowSpacing = 10,
				Padding = 10,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
			};
			gridInner.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			gridInner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			gridInner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			gridInner.Children.Add (fourToTwo, 1, 0);
			
			// The first five fields, destination to DNS, go in the left grid; location and the
			// three price and info fields go in incidentPrice on the right.
			Grid incident = new Grid {
				ColumnSpacing = 10,
				RowSpacing = 30,
				Padding = 20,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
			};
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incident.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			incident.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32312), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 0);
			incident.Children.Add (entDestinationAgent, 1, 0);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32302), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 1);
			incident.Children.Add (entPullingAgentInitial, 1, 1);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32337), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 2);
			incident.Children.Add (entPullingAgentName, 1, 2);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32327), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 3);
			incident.Children.Add (entPullingAgentPhone, 1, 3);
			incident.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32370), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 4);
			incident.Children.Add (entPullingAgentDNS, 1, 4);

			Grid incidentPrice = new Grid {
				ColumnSpacing = 10,
				RowSpacing = 30,
				Padding = 20,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
			};
			incidentPrice.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incidentPrice.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incidentPrice.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incidentPrice.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incidentPrice.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			incidentPrice.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			incidentPrice.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32355), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 0);
			incidentPrice.Children.Add (entLocation, 1, 0);
			incidentPrice.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32367), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 1);
			incidentPrice.Children.Add (entAskingPriceLocal, 1, 1);
			incidentPrice.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32404), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 2);
			incidentPrice.Children.Add (entAskingPriceInCurrency, 1, 2);
			incidentPrice.Children.Add (new Label {TextColor=Color.Gray, Text = StringResources.GetString (32403), VerticalOptions = LayoutOptions.Start, FontSize = 20}, 0, 3);
			incidentPrice.Children.Add (entAdditionalInfo, 1, 3);
			
			// Two equal star columns put the two field grids side by side at equal width.
			Grid incidentPriceOuter = new Grid {
				ColumnSpacing = 10,
				RowSpacing = 10,
				Padding = 20,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
			};
			incidentPriceOuter.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			incidentPriceOuter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			incidentPriceOuter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			incidentPriceOuter.Children.Add (incident, 0, 0);
			incidentPriceOuter.Children.Add (incidentPrice, 1, 0);
			
			contentList = new StackLayout {
				BackgroundColor = Color.Black,
				Children = {
					retDevSpecific,
					new Label {TextColor=Color.Gray, Text = StringResources.GetString (32398), VerticalOptions = LayoutOptions.Start, FontSize = 25},
					stepView, 
					incidentPriceOuter,
					gridInner
				},
			};
		}

		// Only portrait on the platform matching this resource string returns the stack without
		// scrolling; every other case wraps it in the shared contentScroll.
		if (Device.RuntimePlatform == StringResources.GetString (32386) && portrait)
			return contentList;

		// Assigning new Content replaces the layout built on the previous resize.
		contentScroll.Content = contentList;
		return contentScroll;
	}

	/// <summary>
	/// Runs through BeginInvokeOnMainThread from OnManifestMessageCreateFailed, so DisplayAlert is
	/// called on the UI thread.
	/// </summary>
	void ShowManifestMessageFailedAlert()
	{
		DisplayAlert(StringResources.GetString (32446), StringResources.GetString (32477), StringResources.GetString (32031));
	}
}
