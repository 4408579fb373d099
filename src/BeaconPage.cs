/*
 * Shows a Bluetooth beacon page with two tabs. The first tab lists beacons picked up after the
 * user starts a broadcast, and the second lists the beacons held in App.WirelessBeacons.
 * Detections from App.BeaconDetected are de-duplicated by KontaktBeaconID into a static list that
 * every instance of the page shares, guarded by one lock. A new ID, a clear or the page appearing
 * rebuilds the bound collection on the main thread. GetContentView rebuilds the whole view tree at
 * construction, on every tab change and, off phones, on every size change, reusing the same
 * control fields each time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using mirivel;

class BeaconPage : BasePage
{
    CustomButton _btnToggleStatus;
    CustomButton _btnClearList;
    Label _lblWarning;
    Label _lblNoBeaconsFound;
    Label _lblNoBeaconsConnected;
    Label _lblListTitle;
    ListView _bluetoothBeaconManagerListView;
    /// <summary>
    /// Rows bound to the list view while tab 0 is chosen, rebuilt in full from
    /// detectedBeacondDetails by UpdateDetectedBeacondDetails.
    /// </summary>
    ObservableCollection<ListViewItems> _listViewItems;
    /// <summary>
    /// Rows for any other tab, cleared and refilled from App.WirelessBeacons each time that tab is
    /// chosen.
    /// </summary>
    ObservableCollection<ListViewItems> _bluetoothListViewItems;

    /// <summary>
    /// Static, so gathered detections survive leaving and re-creating the page; each read or write
    /// goes through detectedBeacondDetailsLock.
    /// </summary>
    private static List<App.BeaconDetailsStr> detectedBeacondDetails = new List<App.BeaconDetailsStr>();
    private static object detectedBeacondDetailsLock = new object();

    SegmentedControl tabBar;

    /// <summary>
    /// Set on the first OnAppearing so SizeChanged is attached at most once, however often the page
    /// reappears.
    /// </summary>
    bool _sizeChangedHooked;

    #region Constructor
    public BeaconPage()
    {
        // Phone or low-resolution devices get 45-unit-high buttons and other devices 100; phones
        // get font size 20 and others 30.
        _btnToggleStatus = new CustomButton
        {
            BackgroundColor = brabeVikStyles.Colors.DarkGrey,
            TextColor = Color.White,
            Text = "Start broadcast",
            HeightRequest = ((App.PhoneVersion || App.IsLowResolution) ? 45 : 100),
            FontSize = (App.PhoneVersion ? 20 : 30),
            HorizontalOptions = LayoutOptions.Fill
        };

        _btnClearList = new CustomButton
        {
            BackgroundColor = brabeVikStyles.Colors.DarkGrey,
            TextColor = Color.White,
            Text = "Clear list",
            HeightRequest = ((App.PhoneVersion || App.IsLowResolution) ? 45 : 100),
            FontSize = (App.PhoneVersion ? 20 : 30),
            HorizontalOptions = LayoutOptions.Fill
        };

        _lblWarning = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20,
        };

        _lblNoBeaconsFound = new Label
        {
            TextColor = Color.Red,
            IsVisible = false,
            Text = "No bluetooth beacons detected yet.",
            VerticalOptions = LayoutOptions.StartAndExpand,
            FontSize = 18,
            LineBreakMode = LineBreakMode.WordWrap
        };

        _lblNoBeaconsConnected = new Label
        {
            TextColor = Color.Red,
            IsVisible = false,
            Text = "No bluetooth beacons connected.",
            VerticalOptions = LayoutOptions.StartAndExpand,
            FontSize = 18,
            LineBreakMode = LineBreakMode.WordWrap
        };

        _lblListTitle = new Label
        {
            TextColor = Color.Gray,
            Text = "Populated list",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 25,
        };

        _bluetoothBeaconManagerListView = new ListView()
        {
            RowHeight = 80,
            BackgroundColor = Color.Transparent,
            IsVisible = true,
            ItemTemplate = new DataTemplate(typeof(ListItemViewCell)),
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        _listViewItems = new ObservableCollection<ListViewItems>();
        _bluetoothListViewItems = new ObservableCollection<ListViewItems>();

        // The navigation bar is never hidden on UWP, is hidden on Android only for phones, and is
        // always hidden on other platforms.
        if (Device.RuntimePlatform != Device.UWP)
        {
            if (Device.RuntimePlatform != Device.Android || App.PhoneVersion)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        if (App.PhoneVersion)
        {
            tabBar = new SegmentedControl(true, true) { SelectedIndex = 0 };
        }
        else
        {
            tabBar = new SegmentedControl(true, false) { SelectedIndex = 0 };
        }

        // Buttons are added in tab order, so "Create" is index 0 and "Detected" is index 1, the
        // indexes TabBar_SelectionChanged and GetContentView test.
        var createTab = new CustomButton() { Text = "Create", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        tabBar.AddButton(createTab, brabeVikStyles.Colors.DarkGrey);

        var detectedTab = new CustomButton() { Text = "Detected", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        tabBar.AddButton(detectedTab, brabeVikStyles.Colors.DarkGrey);

        // The content is built before the handlers are attached; the list view already starts on
        // _listViewItems.
        this.Content = GetContentView();
        this.Content.SetDynamicResource(BackgroundColorProperty, "BackgroundColor");

        _bluetoothBeaconManagerListView.ItemsSource = _listViewItems;

        _btnToggleStatus.Clicked += BtnToggleStatus_Clicked;
        _bluetoothBeaconManagerListView.ItemSelected += ListBluetoothBeacomManager_ItemSelected;
        _btnClearList.Clicked += BtnClearList_Clicked;
        tabBar.SelectionChanged += TabBar_SelectionChanged;

        tabBar.IsEnabled = true;
        tabBar.SelectedIndex = 0;
    }

    /// <summary>
    /// Switches the shared list view between the two row collections, shows the broadcast buttons
    /// only on tab 0, and then rebuilds the layout, because GetContentView picks the empty-list
    /// label and grid shape from SelectedIndex.
    /// </summary>
    private void TabBar_SelectionChanged(object sender, int subTabNumber)
    {
        switch (subTabNumber)
        {
            case 0:
                {
                    _lblListTitle.Text = "Populated list";
                    _btnToggleStatus.IsVisible = true;
                    _btnClearList.IsVisible = true;
                    _bluetoothBeaconManagerListView.ItemsSource = _listViewItems;
                }
                break;

            default:
                {
                    _lblListTitle.Text = "Bluetooth list";
                    _btnToggleStatus.IsVisible = false;
                    _btnClearList.IsVisible = false;

                    // The collection is cleared before the null check, so when no wireless beacon
                    // list exists the tab shows an empty list with the "not connected" label.
                    _bluetoothListViewItems.Clear();

                    if (App.WirelessBeacons != null && App.WirelessBeacons.WirelesBeacons != null)
                    {
                        foreach (var item in App.WirelessBeacons.WirelesBeacons)
                        {
                            string wtInfo = "No weight info";
                            if(item.Weight != null)
                            {
                                // A weight with a blank or whitespace unit falls back to lbs:
                                // weight 12 with unit "" gives "12:lbs", and with unit "kg" gives
                                // "12:kg".
                                string wtUnit = "lbs";
                                if (item.WeightUnit != null && item.WeightUnit.Trim() != "") { wtUnit = item.WeightUnit; }

                                wtInfo = item.Weight + ":" + wtUnit;
                            }
                            var newItem = new ListViewItems(item.Name, "ID: " + item.BeaconID + " Category: " + item.Category + " Weight: " + wtInfo, "ImageNotFound", item, _bluetoothBeaconManagerListView.RowHeight);
                            _bluetoothListViewItems.Add(newItem);
                        }

                        _lblNoBeaconsConnected.IsVisible = false;
                    }
                    else
                    {
                        _lblNoBeaconsConnected.IsVisible = true;
                    }
                    _bluetoothBeaconManagerListView.ItemsSource = _bluetoothListViewItems;
                }
                break;
        }
        this.Content = GetContentView();
        this.Content.SetDynamicResource(BackgroundColorProperty, "BackgroundColor");
    }
    /// <summary>
    /// The broadcast state is kept only in the button caption: a caption starting with "Start
    /// broadcast" means the next click starts, and anything else means it stops.
    /// </summary>
    private void BtnToggleStatus_Clicked(object sender, EventArgs e)
    {
        bool enableBeaconSearch = _btnToggleStatus.Text.StartsWith("Start broadcast");

        if (enableBeaconSearch)
        {
            // Removing the handler before adding it keeps it attached only once, even after
            // repeated start clicks.
            App.BeaconDetected -= App_bluetoothBeaconProductDetailsReceived;
            App.BeaconDetected += App_bluetoothBeaconProductDetailsReceived;

            // The caption changes before Start runs, so the catch below can revert both the
            // caption and the subscription if Start throws.
            _btnToggleStatus.Text = "Stop broadcast";

            try
            {
                // Stop runs before Start so a session left running is reset; a failed Stop is
                // swallowed, and a failed Start puts the caption back to "Start broadcast".
                App.BeaconInterface.Stop(); // To reset any existing object.
            }
            catch { }

            try
            {
                App.BeaconInterface.Start();    // To start.
            }
            catch
            {
                App.BeaconDetected -= App_bluetoothBeaconProductDetailsReceived;
                _btnToggleStatus.Text = "Start broadcast";
            }
        }
        else
        {
            // The stop branch detaches the page from detection events and restores the caption;
            // detections already gathered stay in the static list.
            App.BeaconDetected -= App_bluetoothBeaconProductDetailsReceived;
            _btnToggleStatus.Text = "Start broadcast";
        }
    }

    /// <summary>
    /// Adds a detection only when its KontaktBeaconID is not yet in the list, and refreshes the
    /// view only then. For example, IDs A, B, A give two rows and two refreshes, and the second
    /// sighting of A does not change the signal strength shown for A.
    /// </summary>
    private void App_bluetoothBeaconProductDetailsReceived(App.BeaconDetailsStr beaconDetails)
    {
        bool foundIt = false;

        lock (detectedBeacondDetailsLock)
        {
            foreach (var item in detectedBeacondDetails)
            {
                if (beaconDetails.KontaktBeaconID == item.KontaktBeaconID)
                {
                    foundIt = true;
                    break;
                }
            }

            if (!foundIt)
            {
                detectedBeacondDetails.Add(beaconDetails);
            }
        }

        // The refresh is called after the lock is released; it only posts work to the main thread,
        // which takes the lock again there.
        if (!foundIt)
        {
            UpdateDetectedBeacondDetails();
        }
    }

    /// <summary>
    /// Posts a full rebuild of _listViewItems to the main thread, since that collection feeds the
    /// list view. The rows are read under the lock so a detection arriving at the same time cannot
    /// change the list mid-loop.
    /// </summary>
    void UpdateDetectedBeacondDetails()
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            try
            {
                // If Clear throws, the error is ignored and rows are still added after whatever
                // remained.
                _listViewItems.Clear();
            }
            catch { }

            lock (detectedBeacondDetailsLock)
            {
                if (detectedBeacondDetails.Count > 0)
                {
                    _lblNoBeaconsFound.IsVisible = false;

                    foreach (var item in detectedBeacondDetails)
                    {
                        var scannedItem = item;

                        // When BeaconInfo is null the row shows "(Unknown)" and an empty category.
                        string name = "(Unknown)";
                        if (scannedItem.BeaconInfo != null) { name = scannedItem.BeaconInfo.Name; }

                        string category = "";
                        if (scannedItem.BeaconInfo != null) { category = scannedItem.BeaconInfo.Category; }

                        // Optional parts appear only when present. With no TX power, battery 80
                        // and an empty firmware string, the detail reads " ID: X  Category: C
                        // DBM: -60 " followed by "  Batt: 80%".
                        var newItem = new ListViewItems(
                                name,
                                " ID: " + scannedItem.KontaktBeaconID + "  Category: " + category + "  DBM: " + 
                                scannedItem.RawData.RawSignalStrengthInDBm.ToString() + " " +
                                (scannedItem.TXPowerLevel != null?"  Tp: " + scannedItem.TXPowerLevel.Value.ToString() + " ":"") +
                                (scannedItem.BatteryLevel != null?"  Batt: " + scannedItem.BatteryLevel.Value.ToString() + "%":"") +
                                (!string.IsNullOrEmpty(scannedItem.FirmwareVersion)? "  Firm: " + scannedItem.FirmwareVersion :""),
                                "ImageNotFound",
                                scannedItem,
                                _bluetoothBeaconManagerListView.RowHeight);

                        _listViewItems.Add(newItem);
                    }
                }
                else
                {
                    _lblNoBeaconsFound.IsVisible = true;
                }
            }
        });
    }

    private void ListBluetoothBeacomManager_ItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        var selectedItem = e.SelectedItem;
    }

    /// <summary>
    /// Empties the shared detection list for every page instance, then rebuilds the view, which
    /// then shows the "no beacons detected" label.
    /// </summary>
    private void BtnClearList_Clicked(object sender, EventArgs e)
    {
        lock (detectedBeacondDetailsLock)
        {
            detectedBeacondDetails.Clear();
        }

        UpdateDetectedBeacondDetails();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Rebuilds on every appearance so detections gathered while the page was hidden, or by
        // another instance, are shown.
        UpdateDetectedBeacondDetails();

        if (_sizeChangedHooked)
        {
            return;
        }
        _sizeChangedHooked = true;

        // Only non-phone devices re-layout on size changes, since only they switch between the
        // one-column and two-column layouts.
        if (!App.PhoneVersion)
        {
            this.SizeChanged += BeaconPage_SizeChanged;
        }
    }

    private void BeaconPage_SizeChanged(object sender, EventArgs e)
    {
        this.Content = GetContentView();
        this.Content.SetDynamicResource(BackgroundColorProperty, "BackgroundColor");
    }

    /// <summary>
    /// Builds a fresh view tree around the long-lived controls. The single-column grid is used in
    /// portrait, on phones or on tab 1; otherwise a 2:1 two-column grid puts the list left and the
    /// buttons right.
    /// </summary>
    View GetContentView()
    {
        var isPortrait = App.IsPortraitLayout(this);

        // Main Layout
        var Layout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            Padding = 0
        };

        Layout.Children.Add(tabBar);

        var barHolderLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            HeightRequest = 50,
            BackgroundColor = Color.Transparent
        };

        barHolderLayout.Children.Add(imgHome);
        barHolderLayout.Children.Add(imgCreateMsg);
        barHolderLayout.Children.Add(imgManualFFStatus);
        barHolderLayout.Children.Add(imgMessageAlert);
        barHolderLayout.Children.Add(imgBluetoothConn);

        var btnStacklayout = new StackLayout
        {
            BackgroundColor = Color.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Padding = (App.PhoneVersion ? 0 : 30)
        };

        btnStacklayout.Children.Add(_btnToggleStatus);

        btnStacklayout.Children.Add(_btnClearList);

        var LeftLayout = new StackLayout
        {
            BackgroundColor = Color.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Padding = (App.PhoneVersion ? 0 : 30)
        };

        LeftLayout.Children.Add(new Label { TextColor = Color.White, Text = "Bluetooth Beacon List:", VerticalOptions = LayoutOptions.Start, FontSize = 20 });

        LeftLayout.Children.Add(tabBar.SelectedIndex == 0 ? _lblNoBeaconsFound : _lblNoBeaconsConnected);
        LeftLayout.Children.Add(_bluetoothBeaconManagerListView);

        // LeftLayout is used only in the two-column case below; in this branch the list view goes
        // directly into the grid's star row.
        if (isPortrait || App.PhoneVersion || tabBar.SelectedIndex == 1)
        {
            var phoneLayout = new StackLayout
            {
                BackgroundColor = Color.Transparent
            };

            phoneLayout.Children.Add(barHolderLayout);
            phoneLayout.Children.Add(Layout);
            phoneLayout.Children.Add(_lblListTitle);
            phoneLayout.Children.Add(btnStacklayout);
            phoneLayout.Children.Add(tabBar.SelectedIndex == 0 ? _lblNoBeaconsFound : _lblNoBeaconsConnected);

            // In one column the empty-list labels span the main page width, for example 1200; in
            // the two-column case below they get half, for example 600.
            _lblNoBeaconsFound.WidthRequest = Application.Current.MainPage.Width;
            _lblNoBeaconsConnected.WidthRequest = Application.Current.MainPage.Width;

            var PhoneGrid = new Grid
            {
                ColumnSpacing = 10,
                RowSpacing = 10,
                Padding = (App.PhoneVersion ? 5 : 20),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent
            };

            // The first row sizes to the header controls and the star row gives the rest of the
            // height to the list view.
            PhoneGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            PhoneGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            PhoneGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            PhoneGrid.Children.Add(phoneLayout, 0, 0);
            PhoneGrid.Children.Add(_bluetoothBeaconManagerListView, 0, 1);

            return PhoneGrid;
        }

        var ComplexGrid = new Grid
        {
            ColumnSpacing = 10,
            RowSpacing = 10,
            Padding = 20,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Color.Transparent
        };

        ComplexGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

        // Widths 2 and 1 star give the list column two thirds of the width and the button column
        // one third.
        ComplexGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
        ComplexGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

        ComplexGrid.Children.Add(LeftLayout, 0, 0);
        ComplexGrid.Children.Add(btnStacklayout, 1, 0);

        var complexLayout = new StackLayout
        {
            Padding = 10,
            BackgroundColor = Color.Transparent
        };
        
        complexLayout.Children.Add(barHolderLayout);
        complexLayout.Children.Add(Layout);
        complexLayout.Children.Add(_lblListTitle);
        complexLayout.Children.Add(ComplexGrid);

        _lblNoBeaconsFound.WidthRequest = Application.Current.MainPage.Width/2;
        _lblNoBeaconsConnected.WidthRequest = Application.Current.MainPage.Width/2;

        return complexLayout;
    }
    #endregion Constructor
}

/// <summary>
/// This is the ListView SubItem Template
/// </summary>
class BeaconImageCell : ImageCell
{
    #region Constructor
    public BeaconImageCell()
    {
    }
    #endregion Constructor
}
