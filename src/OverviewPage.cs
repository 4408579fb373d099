/*
 * Shows the phone's paired Bluetooth devices and lets the user pick one to connect to or drop the
 * current one. Each action ends in RefreshDeviceList, which clears the shared listViewItems
 * collection and rebuilds it. The bound ListView shows the change, and the selected device is
 * marked with a green icon. App.SelectedDevice and its saved copy in local storage are the shared
 * state that tapping a row and the disconnect button change. Tablets rebuild the whole layout
 * whenever the page size changes, so the page switches between its portrait and landscape
 * arrangement.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using mirivel;

class OverviewPage : mirivel.BasePage
{
	/// <summary>
	/// Although labelled "Close", its click only refreshes the device list.
	/// </summary>
	mirivel.CustomButton btnScanForDevices;

	/// <summary>
	/// Labelled "Launch MiriVel", but its click disconnects and forgets the selected device. It is
	/// shown only while a device is selected.
	/// </summary>
	mirivel.CustomButton btnDisconnect;
	
	Xamarin.Forms.Label lblMsg;
	/// <summary>
	/// Hidden while devices are listed. It shows a red status or hint message when the list can't
	/// be filled or is empty.
	/// </summary>
	Xamarin.Forms.Label lblDeviceInfo;
	Xamarin.Forms.ListView listView;

	/// <summary>
	/// Bound as the ListView's ItemsSource, so RefreshDeviceList's Clear and Add calls redraw the
	/// rows with no rebinding.
	/// </summary>
	ObservableCollection<mirivel.ListViewItems> listViewItems;

	/// <summary>
	/// OnAppearing runs each time the page comes back into view, and this flag keeps the
	/// SizeChanged handler from being attached more than once.
	/// </summary>
	bool sizeChangedHooked;
	
	public OverviewPage()
	{
		btnScanForDevices = new mirivel.CustomButton
		{
			BackgroundColor = brabeVikStyles.Colors.DarkGrey,
			TextColor = Color.White,
			Text = "Close",
			HeightRequest = App.PhoneVersion && App.IsLowResolution ? 45 : 100,
			FontSize = App.PhoneVersion ? 20 : 30,
			HorizontalOptions = LayoutOptions.Fill
		};

		btnDisconnect = new mirivel.CustomButton
		{
			BackgroundColor = brabeVikStyles.Colors.DarkGrey,
			TextColor = Color.White,
			Text = "Launch MiriVel",
			HeightRequest = App.PhoneVersion && App.IsLowResolution ? 45 : 100,
			FontSize = App.PhoneVersion ? 20 : 30,
			HorizontalOptions = LayoutOptions.Fill
		};

		lblMsg = new Label()
		{
			TextColor = Color.White,
			Text = "",
			VerticalOptions = LayoutOptions.Start,
			FontSize = 20
		};

		lblDeviceInfo = new Label()
		{
			TextColor = Color.Red,
			Text = "When device is disconnected, leave 20 seconds between reconnections.",
			VerticalOptions = LayoutOptions.StartAndExpand,
			FontSize = 18,
			IsVisible = false,
			LineBreakMode = LineBreakMode.WordWrap
		};

		listView = new ListView
		{
			RowHeight = 80,
			BackgroundColor = Color.Transparent,
			IsVisible = true,
			ItemTemplate = new DataTemplate(typeof(ListItemViewCell)),
			VerticalOptions = LayoutOptions.FillAndExpand
		};

		listViewItems = new ObservableCollection<ListViewItems>();

		// Only the UWP non-phone build drops the navigation bar.
		if (Device.RuntimePlatform == Device.UWP && !App.PhoneVersion)
			NavigationPage.SetHasNavigationBar(this, false);

		this.Content = TotalDevicePageLayoutAndroidGrid();

		Content.SetDynamicResource(Page.BackgroundColorProperty, "ApplicationBackgroundColor");

		listView.ItemsSource = listViewItems;
		btnScanForDevices.Clicked += OnbtnScanForDevicesClicked;
		listView.ItemSelected += OnListViewTap;

		btnDisconnect.Clicked += OnbtnDisconnectClicked;
	}

	/// <summary>
	/// Disconnects only when a device is selected. It then always clears the selection and deletes
	/// both stored settings, so the next start has no saved device or start page.
	/// </summary>
	private void OnbtnDisconnectClicked(object sender, EventArgs e)
	{
		//disconnect
		if (App.SelectedDevice != null)
		{
			App.BluetoothDevice.Disconnect();
		}

		App.SelectedDevice = null;
		App.DeleteStoredFile(App.StorageFolder.Local, AppSettings.App_Key_SelectedBluetoothInfo);
		App.DeleteStoredFile(App.StorageFolder.Local, AppSettings.App_First_PageToLoad);

		RefreshDeviceList();
	}
	
	void OnbtnScanForDevicesClicked(object sender, System.EventArgs e)
	{
		this.RefreshDeviceList();
	}

	/// <summary>
	/// Setting SelectedItem to null below raises ItemSelected again with a null item, and this
	/// early return stops that second call.
	/// </summary>
	void OnListViewTap(object sender, SelectedItemChangedEventArgs e)
	{
		if (e.SelectedItem == null)
			return;

		mirivel.DeviceController.BluetoothDeviceInfo device = (mirivel.DeviceController.BluetoothDeviceInfo)((ListViewItems)(e.SelectedItem)).DataObject;

		// Tapping the row of the device already selected only clears the row highlight and keeps
		// the connection. A device counts as the same only if both its Address and Name match. Any
		// other row first disconnects the current device.
		if (App.SelectedDevice != null)
		{
			//same device selected, unselect
			if (App.SelectedDevice.Address == device.Address &&
				App.SelectedDevice.Name == device.Name)
			{
				listView.SelectedItem = null;
				return;
			}
			//disconnected current device
			else if (App.SelectedDevice != null)
			{
				App.BluetoothDevice.Disconnect();
			}
		}

		//connect
		App.SelectedDevice = device;
		// The choice is saved before connecting, so it stays stored even if Connect fails.
		App.TrySaveObject(App.StorageFolder.Local, AppSettings.App_Key_SelectedBluetoothInfo, App.SelectedDevice);

		btnDisconnect.IsVisible = true;

		App.BluetoothDevice.Connect(App.SelectedDevice.Address);

		// The refresh redraws the rows, so the newly selected device now gets the green icon and
		// the previous one turns grey.
		RefreshDeviceList();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		RefreshDeviceList();

		if (App.SelectedDevice != null)
			btnDisconnect.IsVisible = true;
		else
			btnDisconnect.IsVisible = false;
		
		if (!sizeChangedHooked)
		{
			sizeChangedHooked = true;

			if (!App.PhoneVersion)
				SizeChanged += OnParentSizeChanged;
		}
	}

	/// <summary>
	/// The list is always cleared first. Then the checks run in order: no adapter, adapter off, no
	/// paired devices. Each one leaves the list empty and shows its own message.
	/// </summary>
	void RefreshDeviceList()
	{
		try
		{
			this.listViewItems.Clear();
		}
		catch { };
		
		
		bool bluetoothAdapterAvailable = App.BluetoothDevice.BluetoothAdapterAvailable();
		if (!bluetoothAdapterAvailable)
		{
			lblDeviceInfo.Text = "There is no Bluetooth adapter on this device.";
			lblDeviceInfo.IsVisible = true;

			return;
		}

		bool bluetoothAdapterSwitchedOn = App.BluetoothDevice.BluetoothAdapterSwitchedOn();
		if (!bluetoothAdapterSwitchedOn)
		{
			lblDeviceInfo.Text = "Bluetooth device is switched off.";
			lblDeviceInfo.IsVisible = true;

			return;
		}

		else
		{
			List<mirivel.DeviceController.BluetoothDeviceInfo> devices = App.BluetoothDevice.GetPairedDevices();

			if (devices.Count > 0)
			{
				foreach (mirivel.DeviceController.BluetoothDeviceInfo device in devices)
				{
					ListViewItems item;
					// The selected device is matched on Address and Name, the same test
					// OnListViewTap uses. UWP rows leave the address subtitle empty.
					if (App.SelectedDevice != null && App.SelectedDevice.Address == device.Address &&
						App.SelectedDevice.Name == device.Name)
					{
						if (Device.RuntimePlatform == Device.UWP)
							item = new ListViewItems(device.Name, "", "bluetooth-green-icon.png", device, listView.RowHeight);
						else
							item = new ListViewItems(device.Name, device.Address, "bluetooth-green-icon.png", device, listView.RowHeight);
					}
					else
					{
						if (Device.RuntimePlatform == Device.UWP)
							item = new ListViewItems(device.Name, "", "bluetooth-grey-icon.png", device, listView.RowHeight);
						else
							item = new ListViewItems(device.Name, device.Address, "bluetooth-grey-icon.png", device, listView.RowHeight);
					}
				
					listViewItems.Add(item);
				}

				lblDeviceInfo.IsVisible = false;

				return;
			}

			else
			{
				// The base hint gets a platform-specific ending. On Android, for example, the
				// label reads "...the Android system to reveal your BLE Device".
				lblDeviceInfo.Text = "Tap anywhere on the screen you are using the Android system";

				if (Device.OS == TargetPlatform.Windows)
					lblDeviceInfo.Text += ", if you don't see your device. Pair it by using the Settings Menu";
				
				if (Device.OS == TargetPlatform.Android)
					lblDeviceInfo.Text += " to reveal your BLE Device";

				lblDeviceInfo.IsVisible = true;

				return;
			}
		}
	}
	
	/// <summary>
	/// Portrait or phone layout: one column with the icon row, title, buttons and info label on
	/// top, and the list filling the rest. Landscape tablet layout: a two-column grid with the list
	/// panel on the left and the buttons on the right. The same control instances are reused on
	/// each call, so the list keeps its items.
	/// </summary>
	View TotalDevicePageLayoutAndroidGrid()
	{
		bool isPortrait = App.IsPortraitLayout(this);
		
		StackLayout leftcol_stack = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			VerticalOptions = LayoutOptions.Center,
			HorizontalOptions = LayoutOptions.End,
			HeightRequest = 50,
			BackgroundColor = Color.Transparent
		};
		leftcol_stack.Children.Add(imgHome);
		leftcol_stack.Children.Add(imgCreateMsg);
		leftcol_stack.Children.Add(imgManualFFStatus);
		leftcol_stack.Children.Add(imgMessageAlert);
		leftcol_stack.Children.Add(imgBluetoothConn);

		StackLayout rightcol_NewDeviceStack = new StackLayout
		{
			BackgroundColor = Color.Transparent,
			VerticalOptions = LayoutOptions.FillAndExpand,
			Padding = App.PhoneVersion ? 0 : 30
		};
		rightcol_NewDeviceStack.Children.Add(btnScanForDevices);
		rightcol_NewDeviceStack.Children.Add(btnDisconnect);
		
		StackLayout cmdButtonPanel = new StackLayout
		{
			BackgroundColor = Color.Transparent,
			VerticalOptions = LayoutOptions.FillAndExpand,
			Padding = App.PhoneVersion ? 0 : 30
		};
		cmdButtonPanel.Children.Add(new Label()
		{
			TextColor = Color.White,
			Text = "List of Devices",
			VerticalOptions = LayoutOptions.Start,
			FontSize = 20
		});
		cmdButtonPanel.Children.Add(lblDeviceInfo);
		cmdButtonPanel.Children.Add(listView);

		if (isPortrait || App.PhoneVersion)
		{
			StackLayout vstack = new StackLayout
			{
				BackgroundColor = Color.Transparent
			};
			vstack.Children.Add(leftcol_stack);
			vstack.Children.Add(new Label()
			{
				TextColor = Color.Gray,
				Text = "Bluetooth",
				VerticalOptions = LayoutOptions.Start,
				FontSize = 25
			});
			vstack.Children.Add(rightcol_NewDeviceStack);
			vstack.Children.Add(lblDeviceInfo);

			// The info label is given the full page width here and half of it in the landscape
			// layout, one of the two columns.
			lblDeviceInfo.WidthRequest = Application.Current.MainPage.Width;

			Grid g = new Grid
			{
				ColumnSpacing = 10,
				RowSpacing = 10,
				Padding = App.PhoneVersion ? 5 : 20,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
				BackgroundColor = Color.Transparent
			};
			g.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			g.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
			g.Children.Add(vstack, 0, 0);
			g.Children.Add(listView, 0, 1);

			return g;
		}

		Grid mast = new Grid
		{
			ColumnSpacing = 10,
			RowSpacing = 10,
			Padding = 20,
			VerticalOptions = LayoutOptions.FillAndExpand,
			HorizontalOptions = LayoutOptions.Fill,
			BackgroundColor = Color.Transparent
		};
		mast.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
		mast.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
		mast.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
		mast.Children.Add(cmdButtonPanel, 0, 0);
		mast.Children.Add(rightcol_NewDeviceStack, 1, 0);

		StackLayout mab = new StackLayout
		{
			Padding = 10,
			BackgroundColor = Color.Black
		};
		mab.Children.Add(leftcol_stack);
		mab.Children.Add(new Label()
		{
			TextColor = Color.Gray,
			Text = "Bluetooth",
			VerticalOptions = LayoutOptions.Start,
			FontSize = 25
		});
		mab.Children.Add(mast);

		lblDeviceInfo.WidthRequest = Application.Current.MainPage.Width / 2;

		return mab;
	}

	/// <summary>
	/// Attached only on non-phone builds. Each size change rebuilds the layout and applies the
	/// dynamic background again, because the new Content doesn't carry over the old one's resource
	/// binding.
	/// </summary>
	private void OnParentSizeChanged(object o, EventArgs e)
	{
		Content = TotalDevicePageLayoutAndroidGrid();

		Content.SetDynamicResource(VisualElement.BackgroundColorProperty, "ApplicationBackgroundColor");
	}
}
