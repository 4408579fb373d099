/*
 * Lets the user pick one item from a list in one of four modes (fleet assets, METAR stations,
 * destination strips or operators) and acts on the choice through App.Messenger. The constructor
 * builds either a tabbed single-column phone layout or a two-column wide layout, and subscribes
 * only the EventHub handlers for the page's mode. Each OnAppearing starts a sync. The page asks
 * for a hash, and when that hash differs from the one held, the handlers fetch either the whole
 * list or a count followed by batched requests of RequestBatchSize items, tracked in
 * pendingIndices until the list is complete and saved. Rows live in allItems, while displayedItems
 * holds the capped or search-filtered subset bound for strips and METAR stations. Selecting a row
 * fills the details label, and for strips and operators it also sends a waypoint or set-operator
 * command at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime;
using System.Threading;
using System.ServiceModel;

using Xamarin.Forms;

namespace mirivel
{
	/// <summary>
	/// Strip and Metar modes share the hash, count and item handlers below, each branching on mode
	/// internally.
	/// </summary>
	class SelectionPage : BasePage
	{
		/// <summary>
		/// Fixed at construction, and it decides the layout, the event subscriptions and every mode
		/// branch in the handlers.
		/// </summary>
		public enum SelectionMode : int
		{
			Fleet = 0,
			Metar = 1,
			Strip = 2,
			Operator = 3,
		}

		#region Globals
		/// <summary>
		/// Static, so the strip list is shared by every SelectionPage instance. It is replaced by a
		/// full-list message, by a stored copy in OnHashReceived, or by the list rebuilt in
		/// BuildItems after batched download.
		/// </summary>
		public static mirivel.WS.Dst StripData = new mirivel.WS.Dst();
		/// <summary>
		/// Zero means no operator list has been recorded yet, so OnAppearing requests the operators
		/// hash instead of rebuilding from OperatorData. RefreshOperators sets it from
		/// OperatorData.Hash.
		/// </summary>
		internal static long OperatorHash = 0;
		/// <summary>
		/// Read by RefreshOperators; while it is null the operator list stays empty.
		/// </summary>
		internal static mirivel.WS.Operators OperatorData = null;
		/// <summary>
		/// Current METAR station list, used by FillItemsFromData and ShowSourceAlert. Choosing
		/// Retry in ShowSourceAlert sets it to null.
		/// </summary>
		public static mirivel.WS.METARSL MetarData = new mirivel.WS.METARSL();
		/// <summary>
		/// Holds the last METAR hash message; BuildItems copies its Source and
		/// StationSourceListTime into the rebuilt list when the hashes match.
		/// </summary>
		public static mirivel.WS.METARSL CachedMetarData = new mirivel.WS.METARSL();
		/// <summary>
		/// AddListItem stops adding to displayedItems at this count and shows lblTooMany instead;
		/// allItems keeps every item.
		/// </summary>
		const int MaxDisplayedItems = 200;
		/// <summary>
		/// Batch length for each multiple-item request. With a count of 75, requests start at 0, 30
		/// and 60 as pendingIndices shrinks, assuming each batch returns the number asked for.
		/// </summary>
		const int RequestBatchSize = 30;
		
		/// <summary>
		/// Created once from the first mode text it is given and reused as the image for every
		/// strip and METAR row.
		/// </summary>
		Xamarin.Forms.ImageSource listImage;

		SelectionMode mode;
		/// <summary>
		/// Set by OnItemSelected and null when the selection is cleared; OnRequestClicked and
		/// OnQuickLookupClicked read it.
		/// </summary>
		ListViewItems selectedItem;

		/// <summary>
		/// Buttons are 50 high on low-resolution phones and 100 otherwise; on phones the
		/// constructor later overrides their widths.
		/// </summary>
		CustomButton btnRequest = new CustomButton () { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = StringResources.GetString (25032), WidthRequest = 300, HeightRequest = (App.PhoneVersion && App.IsLowResolution) ? 50 : 100, FontSize = App.PhoneVersion ? 20 : 30, HorizontalOptions = LayoutOptions.End };
		CustomButton btnQuickLookup = new CustomButton () { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = StringResources.GetString (25080), WidthRequest = 300, HeightRequest = (App.PhoneVersion && App.IsLowResolution) ? 50 : 100, FontSize = App.PhoneVersion ? 20 : 30, HorizontalOptions = LayoutOptions.End };
		CustomButton btnClear = new CustomButton () { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = StringResources.GetString (25071), WidthRequest = 300, HeightRequest = (App.PhoneVersion && App.IsLowResolution) ? 50 : 100, FontSize = App.PhoneVersion ? 20 : 30, HorizontalOptions = LayoutOptions.End };
		CustomButton btnCancel = new CustomButton () { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = StringResources.GetString (24601), WidthRequest = 300, HeightRequest = (App.PhoneVersion && App.IsLowResolution) ? 50 : 100, FontSize = App.PhoneVersion ? 20 : 30, HorizontalOptions = LayoutOptions.Center };

		/// <summary>
		/// Text is composed per mode in OnItemSelected and cleared by ClearDetails, OnClearClicked
		/// and OnWaypointReceived.
		/// </summary>
		Label lblDetails = new Label () { TextColor = Color.White, Text = "", VerticalOptions = LayoutOptions.Start, FontSize = App.PhoneVersion ? 20 : 25, BackgroundColor = brabeVikStyles.Colors.DarkGrey, HeightRequest = 300 };
		Label lblListHeader = new Label () { TextColor = brabeVikStyles.Colors.DarkGrey, Text = StringResources.GetString (24577), VerticalOptions = LayoutOptions.Center, FontSize = 25 };
		Label lblDetailsHeader = new Label () { TextColor = brabeVikStyles.Colors.DarkGrey, Text = StringResources.GetString (24629), VerticalOptions = LayoutOptions.Center, FontSize = 25 };

		/// <summary>
		/// Receives every item; it is the list source for Fleet and Operator modes and the search
		/// base for Strip and Metar.
		/// </summary>
		ObservableCollection<ListViewItems> allItems = new ObservableCollection<ListViewItems> ();
		/// <summary>
		/// Bound list for Strip and Metar modes. OnSearchTextChanged replaces this instance and
		/// rebinds it, and AddListItem then appends to whichever instance is current.
		/// </summary>
		ObservableCollection<ListViewItems> displayedItems = new ObservableCollection<ListViewItems> ();

		ListView listView = new ListView () { RowHeight = 75, BackgroundColor = Color.Transparent, IsVisible = true, ItemTemplate = new DataTemplate (typeof (ListItemViewCell)) };

		/// <summary>
		/// Hash of the fleet list currently held. OnFleetHashReceived compares incoming hashes with
		/// it, and ShowLookupFailed zeroes it to force a reload.
		/// </summary>
		public long FleetHash;
		/// <summary>
		/// Latest hash from the device, copied to FleetHash only after the matching asset list has
		/// been processed.
		/// </summary>
		long receivedFleetHash;

		/// <summary>
		/// Placed on the layout only for Strip and Metar; BuildItems sets its value during batched
		/// downloads.
		/// </summary>
		ProgressBar progressBar = new ProgressBar () { Progress = 0.5 };
		/// <summary>
		/// Stays disabled until a list has been fully loaded by BuildItems or FillItemsFromData.
		/// </summary>
		Entry searchEntry = new Entry () { Placeholder = StringResources.GetString (24612), TextColor = Color.White, BackgroundColor = brabeVikStyles.Colors.DarkGrey, IsEnabled = false };
		Label lblTooMany = new Label () { TextColor = Color.Red, Text = StringResources.GetString (24617), VerticalOptions = LayoutOptions.Center, FontSize = 13, IsVisible = false };

		/// <summary>
		/// Hash of the strip or METAR list held locally. OnAppearing loads it from storage,
		/// full-list messages and completed batch downloads set it, and OnHashReceived compares
		/// against it.
		/// </summary>
		public long ServerHash;
		/// <summary>
		/// Incoming hash noted by OnHashReceived, copied to ServerHash only when the batched
		/// download has no indices left.
		/// </summary>
		public long PendingHash;

		/// <summary>
		/// Total item count from the count message, used as the divisor for download progress.
		/// </summary>
		int expectedCount = 100;
		/// <summary>
		/// Indices not yet received, in ascending order; the first entry is always the start index
		/// of the next batch request.
		/// </summary>
		List<int> pendingIndices = new List<int> ();

		/// <summary>
		/// Phone-only tab bar where index 0 shows listGrid and index 1 shows detailsGrid.
		/// </summary>
		SegmentedControl buttonBar = new SegmentedControl (true, false) { SelectedIndex = 0 };
		StackLayout buttonBarLayout = new StackLayout () { HorizontalOptions = LayoutOptions.Fill };
		StackLayout phoneLayout;
		StackLayout detailsPanel;
		StackLayout listPanel;
		Grid listGrid;
		Grid detailsGrid;
		StackLayout toolbarLayout;
		#endregion Globals

		#region Constructor

		/// <summary>
		/// Builds the whole page for one mode. The layout is chosen by App.PhoneVersion, the event
		/// subscriptions by mode, and the list binds to displayedItems for Strip and Metar or to
		/// allItems otherwise.
		/// </summary>
		public SelectionPage (SelectionMode e)
		{
			// The navigation bar is hidden unless the platform matches the first resource string,
			// or matches the second one on a non-phone build.
			if (Device.RuntimePlatform != StringResources.GetString (24675))
			{
				if (Device.RuntimePlatform != StringResources.GetString (24687) || App.PhoneVersion)
				{
					NavigationPage.SetHasNavigationBar (this, false);
				}
			}

			mode = e;

			// Header texts and the clear button label depend on mode; Operator mode also shrinks
			// the clear button font to 20.
			if (mode == SelectionMode.Fleet)
			{
				lblDetailsHeader.Text = StringResources.GetString (24683);
				lblListHeader.Text = StringResources.GetString (24729);
			}
			else if (mode == SelectionMode.Metar)
			{
				lblDetailsHeader.Text = StringResources.GetString (24716);
				lblListHeader.Text = StringResources.GetString (24754);
			}
			else if (mode == SelectionMode.Strip)
			{
				lblDetailsHeader.Text = StringResources.GetString (24738);
				lblListHeader.Text = StringResources.GetString (24798);
				btnClear.Text = StringResources.GetString (25071);
			}
			else if (mode == SelectionMode.Operator)
			{
				lblDetailsHeader.Text = StringResources.GetString (24783);
				lblListHeader.Text = StringResources.GetString (24815);
				btnClear.Text = StringResources.GetString (26368);
				btnClear.FontSize = 20;
			}

			// Toolbar of status icons placed above the content in both phone and wide layouts.
			toolbarLayout = new StackLayout () { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.End, HeightRequest = 50, BackgroundColor = Color.Transparent };
			toolbarLayout.Children.Add (imgHome);
			toolbarLayout.Children.Add (imgCreateMsg);
			toolbarLayout.Children.Add (imgManualFFStatus);
			toolbarLayout.Children.Add (imgMessageAlert);
			toolbarLayout.Children.Add (imgBluetoothConn);

			// Wide layout uses two equal star columns, with the list panel on the left and the
			// details panel on the right.
			Grid wideGrid = new Grid () { ColumnSpacing = 10, RowSpacing = 10, Padding = 20, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill };
			wideGrid.RowDefinitions.Add (new RowDefinition () { Height = new GridLength (1, GridUnitType.Star) });
			wideGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });
			wideGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });

			Grid actionGrid = new Grid () { ColumnSpacing = 10, RowSpacing = 10, Padding = 10, VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.Fill };
			actionGrid.RowDefinitions.Add (new RowDefinition () { Height = new GridLength (1, GridUnitType.Auto) });
			actionGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Auto) });
			actionGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });

			// Fleet and Metar get the quick lookup button, Strip and Operator get the clear
			// button, so each mode shows only one of the two.
			if (mode == SelectionMode.Fleet || mode == SelectionMode.Metar)
			{
				actionGrid.Children.Add (btnQuickLookup, 0, 1);
			}
			else
			{
				actionGrid.Children.Add (btnClear, 0, 0);
			}

			// Holds the request button, which is added to the details panel only for Fleet and
			// Metar.
			Grid requestGrid = new Grid () { ColumnSpacing = 10, RowSpacing = 10, Padding = 10, VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.Fill };
			requestGrid.RowDefinitions.Add (new RowDefinition () { Height = new GridLength (1, GridUnitType.Star) });
			requestGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Auto) });
			requestGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });
			requestGrid.Children.Add (btnRequest, 0, 0);

			listPanel = new StackLayout () { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent };

			// Fleet and Operator lists are shown whole, so they get no search box or too-many
			// label.
			if (mode == SelectionMode.Fleet || mode == SelectionMode.Operator)
			{
				listPanel.Children.Add (lblListHeader);
				listPanel.Children.Add (listView);
			}
			else
			{
				listPanel.Children.Add (lblListHeader);
				listPanel.Children.Add (searchEntry);
				listPanel.Children.Add (lblTooMany);
				listPanel.Children.Add (listView);
			}

			detailsPanel = new StackLayout () { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent };
			detailsPanel.Children.Add (lblDetailsHeader);
			detailsPanel.Children.Add (lblDetails);
			detailsPanel.Children.Add (actionGrid);

			if (mode == SelectionMode.Fleet || mode == SelectionMode.Metar)
			{
				detailsPanel.Children.Add (requestGrid);
			}

			// Phone build stacks two grids and shows only one at a time, switched through
			// buttonBar and OnTabChanged.
			if (App.PhoneVersion)
			{
				CustomButton btnListTab = new CustomButton () { Text = StringResources.GetString (26406), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
				CustomButton btnDetailsTab = new CustomButton () { Text = StringResources.GetString (26403), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };

				buttonBarLayout.Children.Add (buttonBar);
				buttonBar.AddButton (btnListTab, brabeVikStyles.Colors.DarkGrey);
				buttonBar.AddButton (btnDetailsTab, brabeVikStyles.Colors.DarkGrey);
				buttonBar.SelectionChanged += new EventHandler<int> (OnTabChanged);

				// CreatePhoneGrid gives six auto rows plus a star row 6, so the list placed in row
				// 6 takes the remaining height while rows 0 and 1 stay empty.
				listGrid = CreatePhoneGrid ();

				if (mode == SelectionMode.Fleet || mode == SelectionMode.Operator)
				{
					listGrid.Children.Add (lblListHeader, 0, 2);
					listGrid.Children.Add (listView, 0, 6);
				}
				else
				{
					listGrid.Children.Add (progressBar, 0, 2);
					listGrid.Children.Add (lblListHeader, 0, 3);
					listGrid.Children.Add (searchEntry, 0, 4);
					listGrid.Children.Add (lblTooMany, 0, 5);
					listGrid.Children.Add (listView, 0, 6);
				}

				// Start alignment keeps the header, search box and warning at their natural height
				// above the expanding list.
				lblListHeader.VerticalOptions = LayoutOptions.Start;
				searchEntry.VerticalOptions = LayoutOptions.Start;
				lblTooMany.VerticalOptions = LayoutOptions.Start;
				listView.VerticalOptions = LayoutOptions.FillAndExpand;

				detailsGrid = CreatePhoneGrid ();
				detailsGrid.Children.Add (lblDetailsHeader, 0, 2);
				detailsGrid.Children.Add (lblDetails, 0, 3);

				// Quick lookup and request share one row in two equal star columns; a WidthRequest
				// of -1 drops the fixed 300 width so the columns size them.
				if (mode == SelectionMode.Fleet || mode == SelectionMode.Metar)
				{
					btnRequest.HorizontalOptions = LayoutOptions.Fill;
					btnQuickLookup.HorizontalOptions = LayoutOptions.Fill;

					Grid buttonsGrid = new Grid () { ColumnSpacing = 10, RowSpacing = 10, Padding = 10, VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.Fill };
					buttonsGrid.RowDefinitions.Add (new RowDefinition () { Height = new GridLength (1, GridUnitType.Star) });
					buttonsGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });
					buttonsGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });
					buttonsGrid.Children.Add (btnQuickLookup, 0, 0);
					buttonsGrid.Children.Add (btnRequest, 1, 0);

					detailsGrid.Children.Add (buttonsGrid, 0, 4);

					btnQuickLookup.WidthRequest = -1;
					btnRequest.WidthRequest = -1;
				}
				else
				{
					detailsGrid.Children.Add (btnClear, 0, 4);

					// Strip and Operator show only the clear button, and it is set to the page
					// width.
					btnQuickLookup.WidthRequest = App.PageWidth;
					btnRequest.WidthRequest = App.PageWidth;
				}

				btnClear.WidthRequest = App.PageWidth;

				phoneLayout = new StackLayout () { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, Padding = 5, BackgroundColor = Color.Transparent };
				phoneLayout.Children.Add (toolbarLayout);
				phoneLayout.Children.Add (buttonBarLayout);
				phoneLayout.Children.Add (listGrid);
				phoneLayout.Children.Add (detailsGrid);

				// Starts on the list tab; the details grid appears once a row is selected or the
				// second tab is chosen.
				detailsGrid.IsVisible = false;

				Content = phoneLayout;
			}
			else
			{
				wideGrid.Children.Add (listPanel, 0, 0);
				wideGrid.Children.Add (detailsPanel, 1, 0);

				StackLayout content = new StackLayout () { BackgroundColor = Color.Black };
				content.Children.Add (toolbarLayout);

				// Wide layout shows the progress bar only for modes that download in batches.
				if (mode != SelectionMode.Fleet && mode != SelectionMode.Operator)
				{
					content.Children.Add (progressBar);
				}

				content.Children.Add (wideGrid);

				Content = content;
			}

			// Only the chosen mode's events are subscribed, so the shared handlers only ever see
			// their own mode's message types.
			if (mode == SelectionMode.Fleet)
			{
				EventHub.FleetAssetsHashReceived += new EventHub.LongHandler (OnFleetHashReceived);
				EventHub.FleetAssetsReceived += new EventHub.FleetHandler (OnFleetAssetsReceived);
				EventHub.QuickFleetLocationLookupFailed += new EventHub.Callback (OnLookupFailed);
				EventHub.QuickFleetLocationLookupPending += new EventHub.Callback (OnLookupPending);
				EventHub.QuickFleetLocationLookupOK += new EventHub.MessageIDHandler (OnLookupOK);
				EventHub.QuickFleetLocationLookupNoData += new EventHub.Callback (OnLookupNoData);
				EventHub.AssetLocationMessageCreated += new EventHub.Callback (OnLookupMessageCreated);
				EventHub.AssetLocationMessageCreateFailed += new EventHub.Callback (OnLookupMessageCreateFailed);
			}
			else if (mode == SelectionMode.Strip)
			{
				EventHub.BasicGPSCoordsReceived += new EventHub.BasicGPSLatLongHandler (OnBasicGpsReceived);
				EventHub.CurrentWaypointReceived += new EventHub.ExtSerialDataHandler (OnWaypointReceived);
				EventHub.StripRegisterCountReceived += new EventHub.IntCallback (OnCountReceived);
				EventHub.StripRegisterHashReceived += new EventHub.FleetAssetHashHandler (OnHashReceived);
				EventHub.StripRegisterReceived += new EventHub.StripDetailHandler (OnSingleItemReceived);
				EventHub.MultipleStripRegisterReceived += new EventHub.StripDetailListHandler (OnItemsReceived);
				EventHub.StripRegisterFullReceived += new EventHub.DstHandler (OnFullListReceived);
			}
			else if (mode == SelectionMode.Operator)
			{
				EventHub.CurrentOperatorReceived += new EventHub.OperatorHandler (OnCurrentOperatorReceived);
				EventHub.CurrentOperatorNotSet += new EventHub.Callback (OnCurrentOperatorNotSet);
				EventHub.ClearCurrentOperatorOK += new EventHub.Callback (OnClearOperatorOK);
				EventHub.ClearCurrentOperatorFailed += new EventHub.Callback (OnClearOperatorFailed);
				EventHub.SetCurrentOperatorOK += new EventHub.Callback (OnSetOperatorOK);
				EventHub.SetCurrentOperatorFailed += new EventHub.Callback (OnSetOperatorFailed);
			}
			else if (mode == SelectionMode.Metar)
			{
				EventHub.SingleMetarStationReceived += new EventHub.MetarStationHandler (OnSingleItemReceived);
				EventHub.MetarStationsCountReceived += new EventHub.IntCallback (OnCountReceived);
				EventHub.MetarStationsHashReceived += new EventHub.MetarSlCallback (OnHashReceived);
				EventHub.QuickMetarLookupPending += new EventHub.Callback (OnLookupPending);
				EventHub.QuickMetarLookupFailed += new EventHub.Callback (OnLookupFailed);
				EventHub.QuickMetarLookupNoData += new EventHub.Callback (OnLookupNoData);
				EventHub.QuickMetarLookupOK += new EventHub.MessageIDHandler (OnLookupOK);
				EventHub.MultipleMetarStationsReceived += new EventHub.MetarStationListHandler (OnItemsReceived);
				EventHub.MetarLookupMessageCreated += new EventHub.Callback (OnLookupMessageCreated);
				EventHub.MetarMessageCreateFailed += new EventHub.Callback (OnLookupMessageCreateFailed);
				EventHub.MetarStationsFullReceived += new EventHub.MetarSlCallback (OnFullListReceived);
			}

			// Strip and Metar bind the capped subset; Fleet and Operator bind the full list.
			if (mode == SelectionMode.Strip || mode == SelectionMode.Metar)
			{
				listView.ItemsSource = displayedItems;
			}
			else
			{
				listView.ItemsSource = allItems;
			}

			// Handlers are wired for all modes; a button that is not placed in a mode's layout
			// never raises Clicked.
			listView.ItemSelected += OnItemSelected;
			btnRequest.Clicked += OnRequestClicked;
			btnQuickLookup.Clicked += OnQuickLookupClicked;
			searchEntry.TextChanged += OnSearchTextChanged;
			btnClear.Clicked += OnClearClicked;
			btnCancel.Clicked += OnCancelClicked;

			// Dynamic resources take over the colours set in the initialisers, so a theme change
			// restyles the page while it is shown.
			Content.SetDynamicResource (VisualElement.BackgroundColorProperty, StringResources.GetString (26411));
			lblDetails.SetDynamicResource (VisualElement.BackgroundColorProperty, StringResources.GetString (26459));
			lblDetails.SetDynamicResource (Label.TextColorProperty, StringResources.GetString (26487));
			searchEntry.SetDynamicResource (Entry.TextColorProperty, StringResources.GetString (26487));
			searchEntry.SetDynamicResource (VisualElement.BackgroundColorProperty, StringResources.GetString (26459));
			searchEntry.SetDynamicResource (Entry.PlaceholderColorProperty, StringResources.GetString (26489));
		}

		/// <summary>
		/// Returns a one-column grid with rows 0 to 5 sized to content and row 6 taking the rest.
		/// </summary>
		static Grid CreatePhoneGrid ()
		{
			Grid grid = new Grid () { Padding = 0, ColumnSpacing = 0, RowSpacing = 5, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill };

			for (int i = 0; i < 6; i++)
			{
				grid.RowDefinitions.Add (new RowDefinition () { Height = GridLength.Auto });
			}

			grid.RowDefinitions.Add (new RowDefinition () { Height = GridLength.Star });
			grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = GridLength.Star });

			return grid;
		}
		#endregion Constructor
		
		#region Page_OnAppearingInstance
		
		/// <summary>
		/// Every appearance restarts the mode's sync. Fleet asks for its hash. Metar and Strip
		/// first restore the last saved hash and then ask for theirs. Operator asks for the hash
		/// only when none has been recorded, otherwise it rebuilds from OperatorData.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing ();
		
			// The alert is not awaited, so the mode's sync below still runs.
			if (App.IsPendingAction == false)
			{
				_ = DisplayAlert("Signed Out", "You have been automatically signed out, Please Sign In.", "OK");
			}
			
			if (mode == SelectionMode.Fleet)
			{
				App.Messenger.QueueMessage (EventHub.MessageType.ReqFleetAssetsHash);
			
				return;
			}
			else if (mode == SelectionMode.Metar)
			{
				try
				{
					// If the stored value is missing or cannot be read, ServerHash stays as it was
					// (0 on a new page), and OnHashReceived will then treat a nonzero incoming
					// hash as a change.
					ServerHash = (long)App.LoadObject (App.StorageFolder.Local, "MetarStationSourceList", typeof (System.Int64));
				}
				catch
				{
				}
			
				App.Messenger.QueueMessage (EventHub.MessageType.ReqMetarStationsHash);
			
				return;
			}
			else if (mode == SelectionMode.Strip)
			{
				try
				{
					ServerHash = (long)App.LoadObject (App.StorageFolder.Local, "dstSourceList", typeof (System.Int64));
				}
				catch
				{
				}
			
				App.Messenger.QueueMessage (EventHub.MessageType.ReqStripRegisterHash);
				
				return;
			}
			else if (mode == SelectionMode.Operator)
			{
				// A recorded hash means OperatorData was already turned into rows once, so the
				// list is rebuilt locally without asking the device.
				if (OperatorHash == 0)
				{
					App.Messenger.QueueMessage (EventHub.MessageType.ReqOperatorsHash);
					
					return;
				}
				else
				{
					RefreshOperatorsOnMainThread ();
					
					return;
				}
			}
		}
		#endregion Page_OnAppearingInstance

		#region Page_OnFullListReceived

		/// <summary>
		/// Handles a whole list in one message, which OnHashReceived requests when App.IsAppReady.
		/// It adopts the list and its hash, rebuilds the rows on the main thread, asks for position
		/// and waypoint in Strip mode, and saves both list and hash.
		/// </summary>
		void OnFullListReceived (object e)
		{
			if (mode == SelectionMode.Strip)
			{
				StripData = (mirivel.WS.Dst)e;
				ServerHash = StripData.Hash;
			}
			else
			{
				MetarData = (mirivel.WS.METARSL)e;
				ServerHash = MetarData.Hash;
			}

			string text = "";

			if (mode == SelectionMode.Strip)
			{
				text = StringResources.GetString (26474);
			}
			else if (mode == SelectionMode.Metar)
			{
				text = StringResources.GetString (26496);
			}

			// The row image is made only once, so the text chosen above matters only on the first
			// load.
			if (listImage == null)
			{
				listImage = ImageHelper.GetImageSource (text);
			}

			// The rebuild is queued and not awaited; the saves below run on the calling thread.
			Device.BeginInvokeOnMainThread (RebuildFullList);

			if (mode == SelectionMode.Strip)
			{
				RequestPositionAndWaypoint ();
			}

			if (mode == SelectionMode.Strip)
			{
				// List and hash are saved together so a later OnHashReceived can match the stored
				// copy by hash.
				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26506), StripData);
				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26556), (object)StripData.Hash);
			}
			else
			{
				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26529), MetarData);
				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26536), (object)MetarData.Hash);
			}
		}

		/// <summary>
		/// When the app is ready the two requests go as one bundle, otherwise as two separate
		/// messages. Replies arrive through OnBasicGpsReceived and OnWaypointReceived.
		/// </summary>
		void RequestPositionAndWaypoint ()
		{
			if (App.IsAppReady)
			{
				List<EventHub.MessageType> x = new List<EventHub.MessageType>();
				
				x.Add (EventHub.MessageType.ReqBasicGPSCoords);
				x.Add (EventHub.MessageType.ReqCurrentWaypoint);
				
				App.Messenger.QueueBundledCommands (x);
			}
			else
			{
				App.Messenger.QueueMessage (EventHub.MessageType.ReqBasicGPSCoords);
				App.Messenger.QueueMessage (EventHub.MessageType.ReqCurrentWaypoint);
			}
		}
		#endregion Page_OnFullListReceived

		#region Page_OnTabChanged

		/// <summary>
		/// Tab 0 shows the list grid and tab 1 the details grid; any other index changes nothing.
		/// </summary>
		void OnTabChanged (object e, int index)
		{
			if (index == 0)
			{
				detailsGrid.IsVisible = false;
				listGrid.IsVisible = true;
			}
			else if (index == 1)
			{
				listGrid.IsVisible = false;
				detailsGrid.IsVisible = true;
			}
		}
		#endregion Page_OnTabChanged

		#region Page_Alerts

		/// <summary>
		/// These EventHub callbacks hand all UI work to the main thread through
		/// Device.BeginInvokeOnMainThread.
		/// </summary>
		void OnLookupMessageCreateFailed ()
		{
			Device.BeginInvokeOnMainThread (ShowLookupMessageFailedAlert);
		}

		void OnLookupMessageCreated ()
		{
			Device.BeginInvokeOnMainThread (ShowLookupMessageCreatedAlert);
		}

		void OnSetOperatorFailed ()
		{
			Device.BeginInvokeOnMainThread (ShowSetOperatorFailedAlert);
		}

		void OnSetOperatorOK ()
		{
			Device.BeginInvokeOnMainThread (ShowOperatorSetAlert);
		}

		void OnClearOperatorFailed ()
		{
			Device.BeginInvokeOnMainThread (ShowClearOperatorFailedAlert);
		}

		void OnClearOperatorOK ()
		{
			Device.BeginInvokeOnMainThread (ShowOperatorClearedAlert);
		}

		/// <summary>
		/// Receiving the current operator changes nothing on this page.
		/// </summary>
		void OnCurrentOperatorReceived (mirivel.WS.OperatorStr e)
		{
		}

		/// <summary>
		/// With no operator set on the device, the details text and list selection are cleared.
		/// </summary>
		void OnCurrentOperatorNotSet ()
		{
			Device.BeginInvokeOnMainThread (ClearDetails);
		}

		/// <summary>
		/// Only Fleet and Metar have a failure text; in other modes no alert appears.
		/// </summary>
		void ShowLookupMessageFailedAlert ()
		{
			if (mode == SelectionMode.Fleet)
			{
				_ = DisplayAlert (StringResources.GetString (25610), StringResources.GetString (25641), StringResources.GetString (25746));
			}
			else if (mode == SelectionMode.Metar)
			{
				_ = DisplayAlert (StringResources.GetString (25757), StringResources.GetString (25776), StringResources.GetString (25746));
			}
		}

		/// <summary>
		/// Shows a self-dismissing alert, using fleet texts in Fleet mode and METAR texts
		/// otherwise, and schedules dismissal after 5000 ms.
		/// </summary>
		void ShowLookupMessageCreatedAlert ()
		{
			IDynamicAlert alert = DependencyService.Get<IDynamicAlert> (DependencyFetchTarget.GlobalInstance);

			if (mode == SelectionMode.Fleet)
			{
				alert.Show (StringResources.GetString (25853), StringResources.GetString (27411), StringResources.GetString (27428));
			}
			else
			{
				alert.Show (StringResources.GetString (27431), StringResources.GetString (27481), StringResources.GetString (27428));
			}

			AlertDismisser.ScheduleDismiss (alert, 5000);
		}

		void ShowSetOperatorFailedAlert ()
		{
			_ = DisplayAlert (StringResources.GetString (27494), StringResources.GetString (27547), StringResources.GetString (27578));
		}

		void ShowClearOperatorFailedAlert ()
		{
			_ = DisplayAlert (StringResources.GetString (27557), StringResources.GetString (27588), StringResources.GetString (27643));
		}

		/// <summary>
		/// Static because it uses no page state; like the next two, it dismisses itself after 5000
		/// ms.
		/// </summary>
		static void ShowOperatorSetAlert ()
		{
			IDynamicAlert alert = DependencyService.Get<IDynamicAlert> (DependencyFetchTarget.GlobalInstance);

			alert.Show (StringResources.GetString (27213), StringResources.GetString (27245), StringResources.GetString (27286));

			AlertDismisser.ScheduleDismiss (alert, 5000);
		}

		static void ShowOperatorClearedAlert ()
		{
			IDynamicAlert alert = DependencyService.Get<IDynamicAlert> (DependencyFetchTarget.GlobalInstance);

			alert.Show (StringResources.GetString (27281), StringResources.GetString (27312), StringResources.GetString (27321));

			AlertDismisser.ScheduleDismiss (alert, 5000);
		}

		static void ShowWaypointCleared ()
		{
			IDynamicAlert alert = DependencyService.Get<IDynamicAlert> (DependencyFetchTarget.GlobalInstance);

			alert.Show (StringResources.GetString (27300), StringResources.GetString (27350), StringResources.GetString (26923));

			AlertDismisser.ScheduleDismiss (alert, 5000);
		}

		/// <summary>
		/// Setting SelectedItem to null raises ItemSelected with null, so OnItemSelected also
		/// resets selectedItem.
		/// </summary>
		void ClearDetails ()
		{
			lblDetails.Text = "";
			listView.SelectedItem = null;
		}
		#endregion Page_Alerts

		#region Page_OpNameInstance
		
		/// <summary>
		/// Builds "Last, First - Initials" from the trimmed parts, skipping blank or null ones.
		/// LastName "Alpha", FirstName "Beta", Initials "AB" gives "Alpha, Beta - AB", and with
		/// only FirstName it gives "Beta". When a name comes before them, the initials are appended
		/// as given; on their own they are trimmed.
		/// </summary>
		public static string FormatOperatorName (mirivel.WS.OperatorStr e)
		{
			string name = "";

			if (e.LastName != null && e.LastName.Trim () != "")
			{
				name += e.LastName.Trim ();
			}

			if (e.FirstName != null && e.FirstName.Trim () != "")
			{
				if (name == "")
				{
					name += e.FirstName.Trim ();
				}
				else
				{
					name = name + ", " + e.FirstName.Trim ();
				}
			}

			if (e.Initials != null && e.Initials.Trim () != "")
			{
				if (name == "")
				{
					name += e.Initials.Trim();
				}
				else
				{
					name = name + " - " + e.Initials;
				}
			}

			return name;
		}
		#endregion

		#region Page_Operators

		/// <summary>
		/// Queues RefreshOperators on the main thread because it changes the bound allItems.
		/// </summary>
		void RefreshOperatorsOnMainThread ()
		{
			Device.BeginInvokeOnMainThread (RefreshOperators);
		}

		/// <summary>
		/// Rebuilds allItems from OperatorData and records its hash, so the next OnAppearing skips
		/// the hash request. An empty operator list queues a no-operators alert.
		/// </summary>
		void RefreshOperators ()
		{
			allItems.Clear ();

			if (OperatorData != null)
			{
				foreach (mirivel.WS.OperatorStr op in OperatorData.OperatorList)
				{
					// The operator itself is kept as DataObject for OnItemSelected to send its
					// OperatorID.
					ListViewItems item = new ListViewItems (FormatOperatorName (op), "", "Icons/5.png", op, listView.RowHeight);
				
					allItems.Add (item);
				}

				OperatorHash = OperatorData.Hash;

				if (allItems.Count == 0)
				{
					Device.BeginInvokeOnMainThread (ShowNoOperatorsAlert);
				}
			}
		}

		/// <summary>
		/// Awaits the dialog so it finishes before the method returns; nothing follows it.
		/// </summary>
		async void ShowNoOperatorsAlert ()
		{
			await DisplayAlert ("Error Getting Operator List!", "There Are Currently No Operators", "OK");
		}
		#endregion Page_Operators

		#region Page_ButtonClicks

		/// <summary>
		/// Placed only inside BuildPlaceholderView on the wait page; clicking it performs no
		/// action.
		/// </summary>
		void OnCancelClicked (Object e, EventArgs u)
		{
		}

		/// <summary>
		/// In Strip mode it acts only when a waypoint name is held: it sends a Reset waypoint
		/// stamped with the current UTC time and clears the app's cached waypoint, coordinates and
		/// status text. In Operator mode it clears the details and asks the device to clear and
		/// then report the current operator.
		/// </summary>
		void OnClearClicked (Object e, EventArgs u)
		{
			if (mode == SelectionMode.Strip)
			{
				if (!string.IsNullOrEmpty (App.ExtendedSerialData.WayPointName))
				{
					WebPacket.ExtSerialDataStr data = default (WebPacket.ExtSerialDataStr);

					data.Type = WebPacket.ExtSerialDataType.Reset;
					data.WayPointTime = DateTime.UtcNow;

					App.Messenger.QueueSerialData (EventHub.MessageType.NewWaypoint, data);

					// Resetting to the default struct empties WayPointName, so a second click does
					// nothing until a new waypoint is set.
					App.ExtendedSerialData = default (WebPacket.ExtSerialDataStr);
					App.CachedLongitude = null;
					App.CachedLatitude = null;
					App.StatusText = "";

					listView.SelectedItem = null;

					Device.BeginInvokeOnMainThread (ShowWaypointCleared);
				}
			}
			else if (mode == SelectionMode.Operator)
			{
				lblDetails.Text = "";
				listView.SelectedItem = null;

				// Replies come back through ClearCurrentOperatorOK or Failed, then
				// CurrentOperatorReceived or CurrentOperatorNotSet.
				App.Messenger.QueueMessage (EventHub.MessageType.ClearCurrentOperator);
				App.Messenger.QueueMessage (EventHub.MessageType.ReqCurrentOperator);
			}
		}

		/// <summary>
		/// Finds the selected row in allItems by reference. Fleet sends the row's position, so the
		/// third asset sends index 2, while Metar sends the station's Ind value. If the row is not
		/// in allItems, a failure alert is shown.
		/// </summary>
		void OnQuickLookupClicked (Object e, EventArgs u)
		{
			if (selectedItem == null)
				return;

			int index = -1;
			bool found = false;

			foreach (ListViewItems item in allItems)
			{
				index++;

				// ReferenceEquals matches the exact row object, so a different row with the same
				// content does not count.
				if (!ReferenceEquals (item, selectedItem))
					continue;

				if (mode == SelectionMode.Fleet)
				{
					App.Messenger.QueueQuickFleetLocationLookup (index);
				}
				else
				{
					App.Messenger.QueueQuickMetarLookup ((item.DataObject as mirivel.WS.MetarStation).Ind);
				}

				found = true;

				break;
			}

			if (!found)
			{
				Device.BeginInvokeOnMainThread (ShowLookupFailed);
			}
		}

		/// <summary>
		/// After the alert it zeroes the held hashes, so the next hash received counts as a change
		/// and the list is downloaded again.
		/// </summary>
		async void ShowLookupFailed ()
		{
			if (mode == SelectionMode.Fleet)
			{
				await DisplayAlert (StringResources.GetString (26755), StringResources.GetString (26807), StringResources.GetString (26793));

				FleetHash = 0;
				receivedFleetHash = 0;
			}
			else
			{
				await DisplayAlert (StringResources.GetString (26836), StringResources.GetString (26807), StringResources.GetString (26793));

				ServerHash = 0;
			}
		}
		
		/// <summary>
		/// Sends a created message for the selected row: Fleet sends the asset's DeviceID and Metar
		/// sends the station's ICAO, while Strip and Operator return without sending. Creator
		/// records the platform, and with nothing selected an alert asks the user to choose.
		/// </summary>
		void OnRequestClicked (Object e, EventArgs u)
		{
			if (selectedItem != null)
			{
				mirivel.BluetoothMessageClasses.CreatedMessage @is = new mirivel.BluetoothMessageClasses.CreatedMessage ();
			
				if (Device.RuntimePlatform == Device.iOS)
					@is.Creator = "iOS App";
				else if (Device.RuntimePlatform == Device.Android)
					@is.Creator = Device.Android;
				else
					@is.Creator = "Test App";
			
				if (mode == SelectionMode.Fleet)
				{
					@is.Type = WebPacket.MessageType.AssetLocationReq;
					@is.Message = (selectedItem.DataObject as WS.FleetStr).DeviceID.ToString ();
				}
				else if (mode == SelectionMode.Metar)
				{
					@is.Type = WebPacket.MessageType.MetarReq;
					@is.Message = (selectedItem.DataObject as WS.MetarStation).ICAO;
				}
				else
				{
					return;
				}
			
				@is.LocalUTCTime = System.DateTime.UtcNow;
				
				App.Messenger.QueueCreatedMessage (EventHub.MessageType.CreatedMessage, @is);
			}
			else
			{
				Device.BeginInvokeOnMainThread (ShowSelectItemAlert);
			}
		}

		/// <summary>
		/// Fleet mode gets a fixed title; every other mode uses a resource title with the same body
		/// text.
		/// </summary>
		void ShowSelectItemAlert ()
		{
			if (mode == SelectionMode.Fleet)
			{
				_ = DisplayAlert ("Select Asset!", "Please Select Some Thing To Locate!", "Ok");

				return;
			}

			_ = DisplayAlert (StringResources.GetString (27170), "Please Select Some Thing To Locate!", "Ok");
		}
		#endregion Page_ButtonClicks

		#region Page_OnSearchBarTextChangedInstance
		
		/// <summary>
		/// Strip and Metar rebuild displayedItems from allItems using case-insensitive substring
		/// matches on the trimmed text, or take every item when the text is empty. Counting stops
		/// once the count passes 200, so up to 201 items are shown and lblTooMany is made visible.
		/// Fleet and Operator only hide lblTooMany.
		/// </summary>
		void OnSearchTextChanged(Object e, TextChangedEventArgs u)
		{
			bool v = false;

			int w = 0;

			if (mode == SelectionMode.Strip)
			{
				string x = searchEntry.Text.Trim ().ToLower();

				if (x.Length > 0)
				{
					// A new collection replaces the bound one, so the list shows the filtered set
					// only after ItemsSource is reassigned below.
					displayedItems = new ObservableCollection<ListViewItems>();

					foreach (ListViewItems i in allItems)
					{
						mirivel.BluetoothMessageClasses.SingleStripDetail y = (mirivel.BluetoothMessageClasses.SingleStripDetail)i.DataObject;

						// A strip matches on its destination, IATA or ICAO code.
						if (y.Strip.Dest.ToLower ().Contains (x) || y.Strip.IATA.ToLower ().Contains (x) || y.Strip.ICAO.ToLower ().Contains (x))
						{
							displayedItems.Add (i);

							w++;

							if (w > 200)
							{
								v = true;
								
								break;
							}
						}
					}

					listView.ItemsSource = displayedItems;
				}
				else
				{
					displayedItems = new ObservableCollection<ListViewItems>();
					
					foreach (ListViewItems i in allItems)
					{
						_ = (mirivel.BluetoothMessageClasses.SingleStripDetail)i.DataObject;

						displayedItems.Add (i);
						
						w++;

						if (w > 200)
						{
							v = true;
							
							break;
						}
					}

					listView.ItemsSource = displayedItems;
				}
			}
			else
			{
				if (mode == SelectionMode.Metar)
				{
					string x = searchEntry.Text.Trim ().ToLower();

					if (x.Length > 0)
					{
						displayedItems = new ObservableCollection<ListViewItems>();

						foreach (ListViewItems i in allItems)
						{
							WS.MetarStation y = (WS.MetarStation)i.DataObject;

							// A station matches on country, IATA, ICAO, location, or a non-empty
							// State.
							if (y.Country.ToLower ().Contains (x) || y.IATA.ToLower ().Contains (x) || y.ICAO.ToLower().Contains (x) || (y.State != null && y.State != "" && y.State.ToLower ().Contains (x) || y.Loc.ToLower().Contains (x)))
							{
								displayedItems.Add (i);

								w++;

								if (w > 200)
								{
									v = true;
									
									break;
								}
							}
						}

						listView.ItemsSource = displayedItems;
					}
					else
					{
						displayedItems = new ObservableCollection<ListViewItems>();

						foreach (ListViewItems i in allItems)
						{
							_ = (WS.MetarStation)i.DataObject;

							displayedItems.Add (i);
							
							w++;

							if (w > 200)
							{
								v = true;
								
								break;
							}
						}

						listView.ItemsSource = displayedItems;
					}
				}
			}

			// Visible only when the last filter stopped early at the limit.
			lblTooMany.IsVisible = v;
		}
		#endregion Page_OnSearchBarTextChangedInstance

		#region Page_ModalHandlers

		/// <summary>
		/// A lookup pending event pushes a modal wait page, and the failed, OK and no-data events
		/// each pop it before their own follow-up.
		/// </summary>
		void OnLookupPending ()
		{
			Device.BeginInvokeOnMainThread (PushWaitPage);
		}

		void OnLookupFailed ()
		{
			Device.BeginInvokeOnMainThread (PopModalAndAlert);
		}

		void OnLookupOK (int e)
		{
			Device.BeginInvokeOnMainThread (PopModalAndShowMessages);
		}

		void OnLookupNoData ()
		{
			Device.BeginInvokeOnMainThread (PopModalAndConfirm);
		}

		/// <summary>
		/// Only Fleet and Metar have a wait page; other modes push nothing.
		/// </summary>
		async void PushWaitPage ()
		{
			if (mode == SelectionMode.Fleet)
			{
				await Navigation.PushModalAsync (new PendingRequestPage (BuildPlaceholderView (StringResources.GetString (26736))));
			}
			else if (mode == SelectionMode.Metar)
			{
				await Navigation.PushModalAsync (new PendingRequestPage (BuildPlaceholderView (StringResources.GetString (26731))));
			}
		}

		/// <summary>
		/// PopModalAsync is wrapped so that having no modal to pop does not stop the alert after
		/// it.
		/// </summary>
		async void PopModalAndAlert ()
		{
			try
			{
				await Navigation.PopModalAsync ();
			}
			catch
			{
			}

			if (mode == SelectionMode.Fleet)
			{
				await DisplayAlert (StringResources.GetString (26840), StringResources.GetString (26877), StringResources.GetString (28517));
			}
			else if (mode == SelectionMode.Metar)
			{
				await DisplayAlert (StringResources.GetString (28512), StringResources.GetString (26877), StringResources.GetString (28517));
			}
		}

		/// <summary>
		/// A successful lookup closes the wait page and opens the inbox so the reply can be read.
		/// </summary>
		async void PopModalAndShowMessages ()
		{
			try
			{
				await Navigation.PopModalAsync ();
			}
			catch
			{
			}

			// The inbox page is created once and reused through App.InboxPage.
			if (App.InboxPage == null)
			{
				App.InboxPage = new MessagesPage (MessagesPage.MessageBoxMode.Inbox);
			}

			// The push is not awaited; it uses the app-wide navigation rather than this page's
			// Navigation.
			_ = App.Navigation.PushAsync (App.InboxPage, true);
		}

		/// <summary>
		/// Fleet and the other modes each get their own no-data texts.
		/// </summary>
		async void PopModalAndConfirm ()
		{
			try
			{
				await Navigation.PopModalAsync ();
			}
			catch
			{
			}

			if (mode == SelectionMode.Fleet)
			{
				await DisplayAlert (StringResources.GetString (28548), StringResources.GetString (28586), StringResources.GetString (28181));
			}
			else
			{
				await DisplayAlert (StringResources.GetString (28176), StringResources.GetString (28197), StringResources.GetString (28181));
			}
		}
		#endregion Page_ModalHandlers

		#region Page_OnListViewItemSelectedInstance
		
		/// <summary>
		/// Stores the new selection and fills lblDetails for the mode. Strip selections also send a
		/// new waypoint and, with a GPS lock, append distance and bearing. Operator selections send
		/// the set-operator command. On phones the page then switches to the details tab.
		/// </summary>
		void OnItemSelected(Object e, SelectedItemChangedEventArgs v)
		{
			selectedItem = (ListViewItems)v.SelectedItem;

			// A null selection comes from clearing SelectedItem, so only the text is reset.
			if (selectedItem == null)
			{
				lblDetails.Text = "";

				return;
			}

			if (mode == SelectionMode.Metar)
			{
				WS.MetarStation station = (WS.MetarStation)selectedItem.DataObject;

				lblDetails.Text = station.Loc + StringResources.GetString (26610) + station.ICAO + StringResources.GetString (26619) + station.IATA + StringResources.GetString (26604) + station.Country + StringResources.GetString (26128) + station.State + StringResources.GetString (26138) + station.Lat + StringResources.GetString (26114) + station.Lon + StringResources.GetString (26122) + station.Synop;
			}
			else if (mode == SelectionMode.Fleet)
			{
				WS.FleetStr fleet = (WS.FleetStr)selectedItem.DataObject;

				lblDetails.Text = fleet.DeviceName;

				// The detailed name is added only when it differs from the device name, so the
				// same name is not shown twice.
				if (fleet.DetailedName != fleet.DeviceName)
				{
					lblDetails.Text = lblDetails.Text + StringResources.GetString (26172) + fleet.DetailedName;
				}

				lblDetails.Text = lblDetails.Text + StringResources.GetString (26172) + fleet.DeviceDesc;
				lblDetails.Text = lblDetails.Text + StringResources.GetString (26172) + fleet.AssetType;
				lblDetails.Text = lblDetails.Text + StringResources.GetString (26172) + fleet.Fleet;
				lblDetails.Text = lblDetails.Text + StringResources.GetString (26172) + fleet.FleetGroup;

				if (fleet.MessageEnabled)
				{
					lblDetails.Text += StringResources.GetString (26175);
				}
				else
				{
					lblDetails.Text += StringResources.GetString (26204);
				}
			}
			else if (mode == SelectionMode.Strip)
			{
				mirivel.BluetoothMessageClasses.SingleStripDetail detail = (mirivel.BluetoothMessageClasses.SingleStripDetail)selectedItem.DataObject;

				lblDetails.Text = detail.Strip.Dest;
				lblDetails.Text = lblDetails.Text + StringResources.GetString (26610) + detail.Strip.ICAO;
				lblDetails.Text = lblDetails.Text + StringResources.GetString (26226) + detail.Strip.IATA;

				// Coordinates are shown in degrees, minutes and seconds, with the hemisphere
				// chosen by sign through FormatAngle.
				string latitude = FormatAngle (new DmsAngle ((double)detail.Strip.Lat), StringResources.GetString (26223), StringResources.GetString (26218));
				string longitude = FormatAngle (new DmsAngle ((double)detail.Strip.Long), StringResources.GetString (26261), StringResources.GetString (26256));

				lblDetails.Text = lblDetails.Text + StringResources.GetString (26259) + latitude;
				lblDetails.Text = lblDetails.Text + StringResources.GetString (26240) + longitude;

				btnClear.IsVisible = true;

				WebPacket.ExtSerialDataStr waypoint = default (WebPacket.ExtSerialDataStr);

				waypoint.WayPointLat = detail.Strip.Lat;
				waypoint.WayPointLong = detail.Strip.Long;

				// Waypoint name prefers IATA, then ICAO, then the destination text, treating blank
				// codes as missing. It is then cut to 5 characters, so a destination "RIVERSIDE"
				// with blank codes becomes "RIVER".
				if (detail.Strip.IATA.Trim () != "")
				{
					waypoint.WayPointName = detail.Strip.IATA;
				}
				else if (detail.Strip.ICAO.Trim () != "")
				{
					waypoint.WayPointName = detail.Strip.ICAO;
				}
				else
				{
					waypoint.WayPointName = detail.Strip.Dest;
				}

				if (waypoint.WayPointName.Length > 5)
				{
					waypoint.WayPointName = waypoint.WayPointName.Substring (0, 5);
				}

				waypoint.New = true;
				waypoint.Type = WebPacket.ExtSerialDataType.StdWayPoint;
				// The waypoint time is set one day ahead of the current UTC time.
				waypoint.WayPointTime = DateTime.UtcNow.AddDays (1);

				App.Messenger.QueueSerialData (EventHub.MessageType.NewWaypoint, waypoint);
				// Held in App.ExtendedSerialData so OnClearClicked finds a waypoint name to reset.
				App.ExtendedSerialData = waypoint;

				// Distance in nautical miles and bearing are added only when OnBasicGpsReceived
				// has stored a position with Lock set.
				if (App.CurrentPosition != null && App.CurrentPosition.Lock)
				{
					GeoPoint from = new GeoPoint () { Latitude = App.CurrentPosition.Lat, Longitude = App.CurrentPosition.Lon };
					GeoPoint to = new GeoPoint ();

					to.Latitude = waypoint.WayPointLat.Value;
					to.Longitude = waypoint.WayPointLong.Value;

					double distance = GeoMath.DistanceBetween (from, to, UnitsOfLength.NauticalMiles);
					double bearing = GeoMath.BearingBetween (from, to);
					string cardinal = GeoMath.GetCardinalPoint (bearing).ToString ();

					lblDetails.Text = lblDetails.Text + StringResources.GetString (26294) + distance.ToString (StringResources.GetString (26285)) + StringResources.GetString (26282) + cardinal + StringResources.GetString (26320) + bearing.ToString (StringResources.GetString (26323)) + StringResources.GetString (26334);
				}

				// The device's reply reaches OnWaypointReceived, which updates the cached
				// coordinates and status text.
				App.Messenger.QueueMessage (EventHub.MessageType.ReqCurrentWaypoint);
			}
			else if (mode == SelectionMode.Operator)
			{
				mirivel.WS.OperatorStr op = (mirivel.WS.OperatorStr)selectedItem.DataObject;

				lblDetails.Text = FormatOperatorName (op);

				btnClear.IsVisible = true;

				// The set-operator command is encoded and queued straight to the Bluetooth device,
				// then the current operator is requested so the result reports back.
				App.BluetoothDevice.QueuePacket (App.Messenger.EncodeUnsignedMessage (EventHub.MessageType.SetCurrentOperator, op.OperatorID));
				App.Messenger.QueueMessage (EventHub.MessageType.ReqCurrentOperator);
			}
			else
			{
				btnClear.IsVisible = false;
			}

			// Setting SelectedIndex moves the tab highlight, and OnTabChanged is called directly
			// to swap the grids.
			if (App.PhoneVersion)
			{
				buttonBar.SelectedIndex = 1;

				OnTabChanged (this, 1);
			}
		}

		/// <summary>
		/// When IsNegative is set, Degrees is multiplied by -1 so the digits are shown unsigned and
		/// the sign is carried only by the negative suffix. Seconds use a resource format string.
		/// </summary>
		static string FormatAngle (DmsAngle angle, string negativeSuffix, string positiveSuffix)
		{
			string text = "";

			if (angle.IsNegative)
			{
				text = text + (angle.Degrees * -1).ToString () + StringResources.GetString (26234);
			}
			else
			{
				text = text + angle.Degrees.ToString () + StringResources.GetString (26234);
			}

			text = text + StringResources.GetString (26213) + angle.Minutes.ToString () + StringResources.GetString (26215);
			text = text + StringResources.GetString (26213) + angle.Seconds.ToString (StringResources.GetString (26209)) + StringResources.GetString (26221);

			if (angle.IsNegative)
			{
				text += negativeSuffix;
			}
			else
			{
				text += positiveSuffix;
			}

			return text;
		}
		#endregion Page_OnListViewItemSelectedInstance
		
		#region Page_OnFleetAssetsHashRecInstance
		
		/// <summary>
		/// Records the hash and requests the full asset list only when it differs from FleetHash. A
		/// fresh page has FleetHash 0, so any nonzero hash triggers a download.
		/// </summary>
		void OnFleetHashReceived (long e)
		{
			receivedFleetHash = e;

			if (e != FleetHash)
			{
				App.Messenger.QueueMessage (EventHub.MessageType.ReqFleetAssets);
			}
		}
		#endregion Page_OnFleetAssetsHashRecInstance
		
		#region Page_OnFleetAssetsRecInstance
		
		/// <summary>
		/// Runs on the calling thread and queues the clear and each add to the main thread in
		/// sequence, so the bound list is emptied before new rows arrive. The empty-list check is
		/// queued last so it sees the added rows.
		/// </summary>
		void OnFleetAssetsReceived(mirivel.WS.Fleet e)
		{
			Device.BeginInvokeOnMainThread (() => allItems.Clear ());
			
			foreach (WS.FleetStr asset in e.FleetList)
			{
				ListViewItems item = new ListViewItems (asset.DeviceName, asset.Fleet + " - " + asset.FleetGroup, "", asset, listView.RowHeight);
			
				try
				{
					// The icon is chosen by DeviceType; unlisted types and any exception during
					// lookup fall back to the default icon.
					switch ((int)asset.DeviceType)
					{
						case 0:
							item.ImageUri = ImageHelper.GetImageSource ("Icons/600.png");
							break;
						case 4:
							item.ImageUri = ImageHelper.GetImageSource (StringResources.GetString (25966));
							break;
						case 1:
							item.ImageUri = ImageHelper.GetImageSource (StringResources.GetString (26013));
							break;
						case 3:
							item.ImageUri = ImageHelper.GetImageSource (StringResources.GetString (25985));
							break;
						case 2:
							item.ImageUri = ImageHelper.GetImageSource (StringResources.GetString (26036));
							break;
						case 255:
							item.ImageUri = ImageHelper.GetImageSource (StringResources.GetString (26041));
							break;
						default:
							item.ImageUri = ImageHelper.GetImageSource ("Icons/600.png");
							break;
					}
				}
				catch
				{
					item.ImageUri = ImageHelper.GetImageSource ("Icons/600.png");
				}

				Device.BeginInvokeOnMainThread (() => allItems.Add (item));
			}

			// Adopting the received hash makes the next OnAppearing with an unchanged hash skip
			// the download.
			FleetHash = receivedFleetHash;

			Device.BeginInvokeOnMainThread (ShowEmptyListAlert);
		}

		/// <summary>
		/// Shows an alert only when no assets were added.
		/// </summary>
		async void ShowEmptyListAlert ()
		{
			if (allItems.Count == 0)
			{
				await DisplayAlert (StringResources.GetString (28256), StringResources.GetString (28265), StringResources.GetString (27963));
			}
		}
		#endregion Page_OnFleetAssetsRecInstance

		#region Page_OnGotStripInstance

		/// <summary>
		/// Compares the incoming hash with ServerHash. If they differ, it clears the rows and
		/// requests the full list when the app is ready, or the count for batched download
		/// otherwise. If they match but the in-memory list's hash differs, it reloads the saved
		/// copy and rebuilds from it. Any exception clears the rows and falls back to the count
		/// path.
		/// </summary>
		void OnHashReceived(object e)
		{
			long hash = 0;

			if (mode == SelectionMode.Strip)
			{
				hash = ((mirivel.BluetoothMessageClasses.FleetAssetHash)e).Hash;
			}
			else if (mode == SelectionMode.Metar)
			{
				// For Metar the hash message itself is kept as CachedMetarData, so BuildItems can
				// later take its Source and time.
				CachedMetarData = (mirivel.WS.METARSL)e;
				hash = CachedMetarData.Hash;
			}
			else
			{
				return;
			}

			// Completed batch downloads copy this into ServerHash.
			PendingHash = hash;

			if (ServerHash != hash)
			{
				Device.BeginInvokeOnMainThread (() =>
				{
						allItems.Clear ();
						displayedItems.Clear ();
				});
				
				if (mode == SelectionMode.Strip)
				{
					if (App.IsAppReady)
					{
						App.Messenger.QueueMessage (EventHub.MessageType.ReqStripRegisterFull);
					}
					else
					{
						App.Messenger.QueueMessage (EventHub.MessageType.ReqStripRegisterCount);
					}
				}
				else
				{
					if (App.IsAppReady)
					{
						App.Messenger.QueueMessage (EventHub.MessageType.ReqMetarStationsFull);
					}
					else
					{
						App.Messenger.QueueMessage (EventHub.MessageType.ReqMetarStationsCount);
					}
				}

				return;
			}

			try
			{
				// When the in-memory list already carries the hash, the existing rows are kept and
				// nothing is rebuilt.
				if ((mode == SelectionMode.Strip && StripData.Hash != hash) || (mode == SelectionMode.Metar && MetarData.Hash != hash))
				{
					if (mode == SelectionMode.Strip)
					{
						// A stored object that is missing or of another type leaves the data null,
						// and the next hash check then throws into the catch below, which starts a
						// batched download.
						StripData = App.LoadObject (App.StorageFolder.Local, "DstStripsCurrent", typeof (mirivel.WS.Dst)) as mirivel.WS.Dst;
					}
					else
					{
						MetarData = App.LoadObject (App.StorageFolder.Local, "MetarStationSourceListCurrent", typeof (mirivel.WS.METARSL)) as mirivel.WS.METARSL;
					}

					string z = "";
			
					if (mode == SelectionMode.Strip)
					{
						z = "No Destinations Found";
					}
					else if (mode == SelectionMode.Metar)
					{
						z = "No Stations Found";
					}
			
					if (listImage == null)
					{
						listImage = ImageHelper.GetImageSource (z);
					}

					// Cached rows use the second separator pair, which RebuildFullList does not
					// use.
					Device.BeginInvokeOnMainThread (RebuildFromCache);
				}
					
				if (mode == SelectionMode.Strip)
				{
					RequestPositionAndWaypoint ();
				}
			}
			catch
			{
				// Any failure in loading or rebuilding falls back to a fresh count-based download.
				Device.BeginInvokeOnMainThread (() =>
				{
						allItems.Clear ();
						displayedItems.Clear ();
				});
					
				if (mode == SelectionMode.Strip)
				{
					App.Messenger.QueueMessage (EventHub.MessageType.ReqStripRegisterCount);
				}
				else
				{
					App.Messenger.QueueMessage (EventHub.MessageType.ReqMetarStationsCount);
				}
			}
		}
		#endregion Page_OnGotStripInstance

		#region App_OnBasicGPSRec

		/// <summary>
		/// The stored position is read by OnItemSelected for distance and bearing.
		/// </summary>
		void OnBasicGpsReceived(mirivel.BluetoothMessageClasses.BasicGPSLatLong e)
		{
			App.CurrentPosition = e;
		}
		#endregion App_OnBasicGPSRec

		#region Page_OnStripInstance

		/// <summary>
		/// Fills pendingIndices with 0 to e-1 and requests the first batch from index 0, resetting
		/// the progress bar. A count of 75 queues requests at 0, then 30, then 60. A count of 0 or
		/// less sends no request and hides the progress bar.
		/// </summary>
		void OnCountReceived(int e)
		{
			expectedCount = e;
			
			pendingIndices.Clear ();
			
			for (int y = 0; y < e; y++)
			{
				pendingIndices.Add (y);
			}
			
			if (pendingIndices.Count > 0)
			{
				int k = pendingIndices [0];
			
				if (mode == SelectionMode.Strip)
				{
					App.Messenger.QueueMultipleStripRegister (k, RequestBatchSize);
				}
				else if (mode == SelectionMode.Metar)
				{
					App.Messenger.QueueMultipleMetarStations (k, RequestBatchSize);
				}

				Device.BeginInvokeOnMainThread (() =>
				{
						progressBar.Progress = 0;
						progressBar.IsVisible = true;
				});

				return;
			}

			Device.BeginInvokeOnMainThread (() => progressBar.IsVisible = false);
		}
		#endregion Page_OnStripInstance

		#region Page_OnGotDSTStripsForDisplaySelf

		void OnItemsReceived(Object e)
		{
			ProcessReceivedItems (e);
		}

		/// <summary>
		/// Wraps a single item in a one-element list so ProcessReceivedItems, which casts to the
		/// mode's list type, can handle it.
		/// </summary>
		void OnSingleItemReceived(Object e)
		{
			// ProcessReceivedItems reads a list of the mode's own item type.
			if (mode == SelectionMode.Strip)
				ProcessReceivedItems (new List<mirivel.BluetoothMessageClasses.SingleStripDetail> { (mirivel.BluetoothMessageClasses.SingleStripDetail)e });
			else
				ProcessReceivedItems (new List<mirivel.WS.MetarStation> { (mirivel.WS.MetarStation)e });
		}
		#endregion Page_OnGotDSTStripsForDisplaySelf

		#region Page_OnGotDSTStripsForDisplay
		
		/// <summary>
		/// Removes one index from the front of pendingIndices for each item received, so items are
		/// taken to arrive in order. It then requests the next batch from the new front, or, when
		/// none remain, adopts PendingHash and hides progress. With 75 pending, a batch of 30
		/// leaves 45 and the next request starts at 30.
		/// </summary>
		void ProcessReceivedItems(object e)
		{
			List<mirivel.BluetoothMessageClasses.SingleStripDetail> strips = null;
			List<mirivel.WS.MetarStation> metars = null;
			
			if (mode == SelectionMode.Strip)
			{
				strips = (List<mirivel.BluetoothMessageClasses.SingleStripDetail>)e;

				for (int x = 0; x < strips.Count; x++)
				{
					pendingIndices.RemoveAt (0);
				}
			}
			else if (mode == SelectionMode.Metar)
			{
				metars = (List<mirivel.WS.MetarStation>)e;

				for (int x = 0; x < metars.Count; x++)
				{
					pendingIndices.RemoveAt (0);
				}
			}

			if (pendingIndices.Count > 0)
			{
				int y = pendingIndices [0];
			
				if (mode == SelectionMode.Strip)
				{
					App.Messenger.QueueMultipleStripRegister (y, RequestBatchSize);
				}
				else if (mode == SelectionMode.Metar)
				{
					App.Messenger.QueueMultipleMetarStations (y, RequestBatchSize);
				}
			}
			else
			{
				// Only a complete download makes the new hash current, so an interrupted download
				// is fetched again on the next hash check.
				ServerHash = PendingHash;

				Device.BeginInvokeOnMainThread (() => progressBar.IsVisible = false);

				if (mode == SelectionMode.Strip)
				{
					RequestPositionAndWaypoint ();
				}
			}

			string text = "";
			
			if (mode == SelectionMode.Strip)
			{
				text = "No Destinations Found";
			}
			else if (mode == SelectionMode.Metar)
			{
				text = "No Stations Found";
			}
			
			// Same once-only image as in OnFullListReceived; the texts above matter only if no
			// image exists yet.
			if (listImage == null)
			{
				listImage = ImageHelper.GetImageSource (text);
			}

			// The lists are captured by the lambda and turned into rows on the main thread.
			Device.BeginInvokeOnMainThread (() => BuildItems (strips, metars));
		}

		/// <summary>
		/// Appends rows for one received batch. While indices remain it updates progress and keeps
		/// search disabled. After the last batch it rebuilds the mode's list object from allItems
		/// in order, saves it with ServerHash, and for Metar shows the source alert.
		/// </summary>
		void BuildItems (List<mirivel.BluetoothMessageClasses.SingleStripDetail> strips, List<mirivel.WS.MetarStation> metars)
		{
			if (mode == SelectionMode.Strip)
			{
				foreach (mirivel.BluetoothMessageClasses.SingleStripDetail strip in strips)
				{
					AddListItem (new ListViewItems (strip.Strip.Dest, strip.Strip.IATA + StringResources.GetString (26966) + strip.Strip.ICAO, listImage, strip, listView.RowHeight));
				}
			}
			else if (mode == SelectionMode.Metar)
			{
				foreach (mirivel.WS.MetarStation station in metars)
				{
					if (station.State == null || station.State == "")
					{
						// Stations without a State show "country, ICAO"; those with one also
						// include the State between them.
						AddListItem (new ListViewItems (station.Loc, station.Country + StringResources.GetString (26962) + station.ICAO, listImage, station, listView.RowHeight));
					}
					else
					{
						AddListItem (new ListViewItems (station.Loc, station.Country + StringResources.GetString (26966) + station.State + StringResources.GetString (26962) + station.ICAO, listImage, station, listView.RowHeight));
					}
				}
			}

			if (pendingIndices.Count > 0)
			{
				float progress = 0;

				try
				{
					// Progress is rows held over expectedCount; 60 rows of 75 gives 0.8.
					progress = (float)allItems.Count / (float)expectedCount;
				}
				catch
				{
				}

				progressBar.Progress = progress;
				progressBar.IsVisible = true;
				searchEntry.IsEnabled = false;

				return;
			}

			progressBar.IsVisible = false;
			searchEntry.IsEnabled = true;

			if (mode == SelectionMode.Strip)
			{
				StripData = new mirivel.WS.Dst ();
				StripData.Hash = ServerHash;

				int count = allItems.Count;

				StripData.DestList = new mirivel.WS.DStr [count];

				for (int i = 0; i < count; i++)
				{
					StripData.DestList [i] = ((mirivel.BluetoothMessageClasses.SingleStripDetail)allItems [i].DataObject).Strip;
				}

				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26948), StripData);
				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26958), (object)ServerHash);
			}
			else if (mode == SelectionMode.Metar)
			{
				MetarData = new mirivel.WS.METARSL ();
				MetarData.Hash = ServerHash;

				// Source and list time are copied only when the hash message that started this
				// download matches the rebuilt list.
				if (MetarData.Hash == CachedMetarData.Hash)
				{
					MetarData.Source = CachedMetarData.Source;
					MetarData.StationSourceListTime = CachedMetarData.StationSourceListTime;
				}

				int count = allItems.Count;

				MetarData.MetarList = new mirivel.WS.MetarStation [count];

				for (int i = 0; i < count; i++)
				{
					MetarData.MetarList [i] = (mirivel.WS.MetarStation)allItems [i].DataObject;
				}

				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (26995), MetarData);
				App.TrySaveObject (App.StorageFolder.Local, StringResources.GetString (27002), (object)ServerHash);
			}

			// Requests persistence of the application properties; the task is not awaited.
			_ = Application.Current.SavePropertiesAsync ();

			if (mode == SelectionMode.Metar)
			{
				ShowSourceAlertOnMainThread ();
			}
		}
		#endregion Page_OnGotDSTStripsForDisplay

		#region Page_OnRefreshListInstance

		/// <summary>
		/// Every item goes into allItems, but displayedItems stops at MaxDisplayedItems. With 250
		/// items, 200 are shown and lblTooMany appears.
		/// </summary>
		void AddListItem (ListViewItems item)
		{
			allItems.Add (item);

			if (displayedItems.Count < MaxDisplayedItems)
			{
				displayedItems.Add (item);
			}
			else
			{
				lblTooMany.IsVisible = true;
			}
		}

		/// <summary>
		/// Rebuilds from a freshly received full list, using the first separator pair.
		/// </summary>
		void RebuildFullList ()
		{
			progressBar.IsVisible = false;

			FillItemsFromData (StringResources.GetString (25604), StringResources.GetString (25600));
		}

		void RebuildFromCache ()
		{
			FillItemsFromData (StringResources.GetString (27231), StringResources.GetString (27227));
		}
		
		/// <summary>
		/// Clears both collections and rebuilds every row from StripData or MetarData between
		/// BatchBegin and BatchCommit. Strips are wrapped in SingleStripDetail objects so selection
		/// and search read the same type as batched rows. Afterwards search is enabled, and a
		/// non-empty METAR list shows the source alert.
		/// </summary>
		void FillItemsFromData (string separator, string icaoSeparator)
		{
			allItems.Clear ();
			displayedItems.Clear ();

			listView.BatchBegin ();
		
			int x = 0;

			if (mode == SelectionMode.Strip)
			{
				// StripIndex records each strip's position in DestList, starting at 0.
				foreach (WS.DStr @is in StripData.DestList)
				{
					ListViewItems by = new ListViewItems (@is.Dest, @is.IATA + separator + @is.ICAO, listImage, null, listView.RowHeight);
					
					by.DataObject = new mirivel.BluetoothMessageClasses.SingleStripDetail ();
					
					(by.DataObject as mirivel.BluetoothMessageClasses.SingleStripDetail).Strip = @is;
					(by.DataObject as mirivel.BluetoothMessageClasses.SingleStripDetail).StripIndex = x;

					x++;

					AddListItem (by);
				}
			}
			else if (mode == SelectionMode.Metar)
			{
				foreach (WS.MetarStation station in MetarData.MetarList)
				{
					ListViewItems by;
				
					if (station.State == null || station.State == "")
					{
						by = new ListViewItems (station.Loc, station.Country + icaoSeparator + station.ICAO, listImage, station, listView.RowHeight);
					}
					else
					{
						by = new ListViewItems (station.Loc, station.Country + separator + station.State + icaoSeparator + station.ICAO, listImage, station, listView.RowHeight);
					}

					AddListItem (by);
				}
			}

			listView.BatchCommit ();
			progressBar.IsVisible = false;
			searchEntry.IsEnabled = true;

			if (mode == SelectionMode.Metar)
			{
				if (MetarData.MetarList != null && MetarData.MetarList.Length != 0)
				{
					ShowSourceAlertOnMainThread ();
				}
			}
		}
		#endregion Page_OnRefreshListInstance

		#region Page_OnListTimeoutInstance

		/// <summary>
		/// Queues ShowSourceAlert on the main thread.
		/// </summary>
		void ShowSourceAlertOnMainThread ()
		{
			Device.BeginInvokeOnMainThread (ShowSourceAlert);
		}
		
		/// <summary>
		/// Shows the METAR source ICAO and list time in 12-hour format with an AM/PM marker. "View
		/// All" keeps the page open. "Retry" clears MetarData and pops the page, so the next
		/// OnHashReceived with a matching hash hits a null MetarData, lands in its catch and starts
		/// a batched download.
		/// </summary>
		async void ShowSourceAlert()
		{
			bool viewAll = await DisplayAlert ("Select Destination Or Station!", "Unable To Determine Closest Destination Or Station From GPS Position! \n" + "Source ICAO: " + MetarData.Source + "\n" + "Last Obtained: " + MetarData.StationSourceListTime.ToString ("yyyy/MM/dd hh:mm:ss tt") + StringResources.GetString (28134), "View All", "Retry");
				
			if (viewAll == false)
			{
				MetarData = null;

				await App.Navigation.PopAsync (false);
			}
		}
		#endregion Page_OnListTimeoutInstance

		#region App_OnBluetoothWayPointRec

		/// <summary>
		/// Latitude goes into CachedLatitude and longitude into CachedLongitude. OnClearClicked
		/// nulls both. An empty name clears the cached waypoint and the details text.
		/// </summary>
		void OnWaypointReceived(WebPacket.ExtSerialDataStr e)
		{
			// A named waypoint updates the cached coordinates and status but leaves lblDetails
			// unchanged; each coordinate is cached or set to null on its own.
			if (e.WayPointName != null && e.WayPointName != "")
			{
				if (e.WayPointLat.HasValue)
					App.CachedLatitude = (double)e.WayPointLat.Value;
				else
					App.CachedLatitude = null;
				
				if (e.WayPointLong.HasValue)
					App.CachedLongitude = (double)e.WayPointLong.Value;
				else
					App.CachedLongitude = null;

				App.StatusText = e.WayPointName;

				return;
			}

			App.CachedLongitude = null;
			App.CachedLatitude = null;
			App.StatusText = "";

			Device.BeginInvokeOnMainThread (() => lblDetails.Text = "");
		}
		#endregion
		
		#region Page_BuildPlaceholderView
		
		/// <summary>
		/// Builds the 300 by 300 content for PendingRequestPage: a label with the given text above
		/// the shared btnCancel instance.
		/// </summary>
		public Xamarin.Forms.View BuildPlaceholderView (string e)
		{
			StackLayout @bq = new StackLayout();
		
			(@bq as View).HeightRequest = 300;
			(@bq as View).WidthRequest = 300;
			(@bq as View).BackgroundColor = Color.Black;

			@bq.Children.Add (new Label () { BackgroundColor = mirivel.brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = e, FontSize = 30 });
			@bq.Children.Add (btnCancel);

			return @bq;
		}
		#endregion Page_BuildPlaceholderView
	}
}
