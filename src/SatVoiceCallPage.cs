/*
 * Runs a page for placing a satellite voice call, either to an address-book destination picked
 * from a list or to a number typed by hand, and shows the call's state and a history of finished
 * calls. The constructor builds the controls, subscribes to EventHub events and lays them out
 * through GetMainGrid. OnAppearing asks for the address-book hash, and OnAddressBookHashReceived
 * requests the full book only when that hash differs from addressBookHash. OnAddressBookReceived
 * then fills three destination collections and enables the pickers. OnDialTapped turns either the
 * selected destination or the typed number into a SatCall and queues it. Front-panel status
 * messages update the signal icon, the call label and the history list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using mirivel;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

/// <summary>
/// Page whose layout also uses navigation icons (imgHome, imgCreateMsg and the others) that this
/// class does not declare and so inherits from BasePage.
/// </summary>
class SatVoiceCallPage : BasePage
{
    /// <summary>
    /// Destination that OnDialTapped uses when manual mode is off; ListviewgatewaysSelected sets
    /// it, and every segment change in SatInstanceSelected resets it to null, so the user must pick
    /// again from the newly shown list.
    /// </summary>
    mirivel.WS.GenericMessageItem selecteddestination;
    /// <summary>
    /// Static, so it is shared by every instance of the page; an incoming hash equal to it counts
    /// as "address book unchanged", and while it is 0 OnAppearing requests the hash even when the
    /// app is not ready.
    /// </summary>
    public static long addressBookHash = 0;
    public static long pendingHash = 0;
    /// <summary>
    /// Holds the most recent incoming hash that differed from addressBookHash, stored just before
    /// the full address book is requested.
    /// </summary>
    public static long latestHash = 0;
    public static long sessionCounter = 0;

    private static Keyboard keyboard = Keyboard.Telephone;

    Image img_HangUp;
    Image img_Sent;
    /// <summary>
    /// Dial and hang-up start at opacity 0.3 and are raised to 1 by OnFrontPanelMessage only while
    /// the SIM reports OK; taps on them are handled whatever the opacity.
    /// </summary>
    Image img_Dial;
    Image img_SatStatus;
    Label lblTitle;

    /// <summary>
    /// The three destination lists match segment indexes 0, 1 and 2 of the gateways control: SMS
    /// destinations, voice destinations, and other-tracker destinations whose detail starts with
    /// "ISAT".
    /// </summary>
    ObservableCollection<ListViewItems> gatewaydestinations;
    ObservableCollection<ListViewItems> voicedestinations;
    ObservableCollection<ListViewItems> otherdestinations;

    /// <summary>
    /// Call history bound to lst_sats; new entries are inserted at index 0, so the newest call is
    /// listed first.
    /// </summary>
    ObservableCollection<ListViewItems> overallmsgdestinations;


    ListView lst_gateways;
    ListView lst_sats;
    StackLayout topandbotnavstack;
    Label lbl_OpenTitle;
    Label lbl_Gateways;
    /// <summary>
    /// Three-button segment control whose SelectedIndex (0, 1 or 2) picks the collection that
    /// lst_gateways shows; it stays disabled until an address book has been received.
    /// </summary>
    SegmentedControl gateways;
    /// <summary>
    /// Shared prompt and status line; red text asks the user to act, and gray text reports a valid
    /// selection or number.
    /// </summary>
    Label lbl_StateMsg;
    ScrollView sv;
    MySwitch simpleSwitch;
    /// <summary>
    /// Mirrors the switch state and decides which branch OnDialTapped takes: true dials the typed
    /// number, false dials selecteddestination.
    /// </summary>
    bool isToggled;
    Grid grdtopandbot;

    Label lblCallInHome;
    Label lblCallinOther;
    Label lbl_CustomNumber;
    Entry customCodeEntry;

    Grid gridCall;

    SegmentedControl tabBar;
    StackLayout stk_manual;
    Grid gridManual;
    Grid gridMain;
    StackLayout topandbothead;
    StackLayout stk_Home;
    StackLayout stk_CallHeader;
    /// <summary>
    /// InputNumber and InputColor keep the status label's text and colour from just before manual
    /// mode is switched on, so that switching it off can restore them.
    /// </summary>
    String InputNumber;
    Label lblManual;
    Color InputColor;
    ImageSource smsicon;
    ImageSource voiceicon;
    ImageSource otherimg;
    ImageSource other;
    /// <summary>
    /// Becomes true on the first OnAppearing; later appearances return early, so the SizeChanged
    /// handler is attached at most once.
    /// </summary>
    bool firstTime = false;

    public SatVoiceCallPage():base()
    {
        img_Sent = new Image() { Aspect = Aspect.AspectFit,WidthRequest = 50 };          
        // Starts dimmed, matching the not-ready look that OnFrontPanelMessage restores whenever
        // the SIM is not OK.
        img_Dial = new Image() { Aspect = Aspect.AspectFit, WidthRequest = 100,Opacity=0.3f };
        img_HangUp = new Image() { Aspect = Aspect.AspectFit, WidthRequest = 100,Opacity=0.3f };
        img_SatStatus = new Image() { Aspect = Aspect.AspectFit, WidthRequest = 100 };

        lblTitle = new Label { TextColor = Color.White, Text = StringResources.GetString(10063), VerticalOptions = LayoutOptions.Center, FontSize = 16 };

        gatewaydestinations = new ObservableCollection<ListViewItems>();
        voicedestinations = new ObservableCollection<ListViewItems>();
        otherdestinations = new ObservableCollection<ListViewItems>();
        overallmsgdestinations = new ObservableCollection<ListViewItems>();

        // Hidden at first; the call to SatInstanceSelected with 0 at the end of the constructor
        // binds gatewaydestinations and makes the list visible.
        lst_gateways = new ListView() { RowHeight = 75, BackgroundColor = Color.Transparent, IsVisible = false };
        lst_gateways.ItemTemplate = new DataTemplate(typeof(ListItemViewCell));
        lst_gateways.MinimumHeightRequest = 400;
        lst_gateways.VerticalOptions = LayoutOptions.FillAndExpand;

        lst_sats = new ListView() { RowHeight = 75, BackgroundColor = Color.Transparent, IsVisible = true };
        lst_sats.ItemTemplate = new DataTemplate(typeof(ListItemViewCell));
        lst_sats.MinimumHeightRequest = 250;
        lst_sats.VerticalOptions = LayoutOptions.FillAndExpand;

        lbl_OpenTitle = new Label { TextColor = mirivel.brabeVikStyles.Colors.DarkGrey, Text = StringResources.GetString(10088), VerticalOptions = LayoutOptions.Center, FontSize = 25 };
        lbl_Gateways = new Label { TextColor = mirivel.brabeVikStyles.Colors.DarkGrey, Text = StringResources.GetString(10129), VerticalOptions = LayoutOptions.Center, FontSize = 25 };
        gateways = new SegmentedControl(true,false) { SelectedIndex=0};
        lbl_StateMsg = new Label { TextColor = Color.Gray, Text = StringResources.GetString(10137), VerticalOptions = LayoutOptions.Center, FontSize = 25 };
        lblCallInHome = new Label { TextColor = Color.White, BackgroundColor = Color.Transparent,Text = StringResources.GetString(10123), VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center, HorizontalTextAlignment = TextAlignment.Center, FontSize = 20 };
        sv = new ScrollView() { Orientation = ScrollOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand };
        // Disabled until either an unchanged hash or a full address book arrives, so manual mode
        // cannot be toggled before the data is known.
        simpleSwitch = new MySwitch() { IsEnabled = false };
        simpleSwitch.Effects.Add(new SwitchEffect());

        lbl_CustomNumber = new Label { TextColor = Color.Gray, Text = StringResources.GetString(9497), VerticalOptions = LayoutOptions.Start, FontSize = (App.PhoneVersion && App.IsLowResolution)?10:15 };
        lblCallinOther = new Label { TextColor = Color.Gray, Text = StringResources.GetString(10161), VerticalOptions = LayoutOptions.Start, FontSize = (App.PhoneVersion && App.IsLowResolution) ? 10 : 20,IsVisible=false };
        lblManual = new Label { TextColor = Color.Gray, Text = StringResources.GetString(9591), VerticalOptions = LayoutOptions.Center, FontSize = 15 };
        // The telephone keyboard set here does not last: later in the constructor it is replaced
        // by a keyboard created with no capitalisation.
        customCodeEntry = new Entry() { Placeholder = StringResources.GetString(9573), TextColor = Color.White, BackgroundColor = mirivel.brabeVikStyles.Colors.DarkGrey, PlaceholderColor = mirivel.brabeVikStyles.Colors.LightGrey, IsEnabled = true, FontSize = (App.PhoneVersion && App.IsLowResolution) ? 14 : 20, Keyboard=Keyboard.Telephone };

        tabBar = new SegmentedControl(true, false) { SelectedIndex = 0 };
        stk_manual = new StackLayout() { HorizontalOptions = LayoutOptions.Fill };

        InputNumber = "";
        InputColor = Color.White;

        // Only one outcome of these platform checks has an effect: the navigation bar is hidden
        // unless the platform matches the first resource string, or it matches the second and this
        // is not the phone version.
        if (Device.RuntimePlatform == StringResources.GetString(9616))
        {
            
        }
        else 
        {
            if (Device.RuntimePlatform == StringResources.GetString(9628) && App.PhoneVersion == false)
            {
            }
            else
            {
                
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        // Dynamic resources let theme changes recolour these controls later; on the platform
        // matched by the resource string the entry gets fixed black-on-white colours instead.
        lblCallInHome.SetDynamicResource(Label.TextColorProperty, StringResources.GetString(9624));
        if (Device.RuntimePlatform != StringResources.GetString(9602))
        {                
            customCodeEntry.SetDynamicResource(Entry.TextColorProperty, StringResources.GetString(9624));
            customCodeEntry.SetDynamicResource(VisualElement.BackgroundColorProperty, StringResources.GetString(9610));                
            customCodeEntry.SetDynamicResource(Entry.PlaceholderColorProperty, StringResources.GetString(9638)); 
        }
        else
        {
            customCodeEntry.TextColor = Color.Black;
            customCodeEntry.BackgroundColor = Color.White;
            customCodeEntry.PlaceholderColor = Color.DarkGray; 
        }

        img_Dial.Source = ImageHelper.GetImageSource(StringResources.GetString(9687));
        img_HangUp.Source = ImageHelper.GetImageSource(StringResources.GetString(9670));
        img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(9718));
        // Both address-book handlers must be attached before OnAppearing queues the hash request,
        // or the reply would arrive with nobody listening.
        EventHub.AddressBookHashReceived += OnAddressBookHashReceived;
        EventHub.AddressBookReceived += OnAddressBookReceived;
        lst_sats.ItemSelected += ListviewSatsSelected;
        gateways.SelectionChanged += SatInstanceSelected;

        var btn_Gateway = new CustomButton() { Text = StringResources.GetString(9708), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        var btn_Sat = new CustomButton() { Text = StringResources.GetString(9707), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        var btn_Emergency = new CustomButton() { Text = StringResources.GetString(9244), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        var carouselStack = new StackLayout() { HorizontalOptions = LayoutOptions.Fill };
        carouselStack.Children.Add(gateways);
        // Button order sets the segment indexes: gateway button 0, sat button 1, emergency button
        // 2, which SatInstanceSelected and ListviewgatewaysSelected map to the SMS, voice and ISAT
        // collections.
        gateways.AddButton(btn_Gateway, mirivel.brabeVikStyles.Colors.DarkGrey, false);
        gateways.AddButton(btn_Sat, mirivel.brabeVikStyles.Colors.DarkGrey, false);
        if (App.PhoneVersion)
        {
            btn_Emergency.Padding = new Thickness(10, 0, 10, 0);
            gateways.AddButton(btn_Emergency, mirivel.brabeVikStyles.Colors.DarkGrey, true);
        }
        else
        {
            gateways.AddButton(btn_Emergency, mirivel.brabeVikStyles.Colors.DarkGrey, false);
        }

        // OnAddressBookReceived enables it again once the collections it switches between have
        // been filled.
        gateways.IsEnabled=false;
        grdtopandbot = new Grid() { ColumnSpacing = 10, RowSpacing = 10, Padding = 20, VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.Fill };
        grdtopandbot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        grdtopandbot.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        grdtopandbot.Children.Add(gateways, 0, 0);

        // Manual-entry row with a label and the number entry; it is hidden until
        // TabToManualChanged switches manual mode on.
        gridCall = new Grid() { ColumnSpacing = 10, RowSpacing = 0, Padding = 0, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Fill,IsVisible=false };
        gridCall.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        gridCall.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        gridCall.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        customCodeEntry.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeNone);
        gridCall.Children.Add(lblManual, 0, 0);
        gridCall.Children.Add(customCodeEntry, 1, 0);

        simpleSwitch.SetDynamicResource(MySwitch.SwitchThemeProperty, StringResources.GetString(9216));
        simpleSwitch.Toggled += TabToManualChanged;
        customCodeEntry.TextChanged += OnCustomCodeEntryTextChanged;

        // Phone-only two-tab bar: tab 0 shows the destination picker, and tab 1 shows the call
        // header and the history list; TabSelect performs the swap.
        if (App.PhoneVersion)
        {
            var btn_Home = new CustomButton() { Text = StringResources.GetString(9227), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
            var btn_Call = new CustomButton() { Text = StringResources.GetString(9279), FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
            stk_manual.Children.Add(tabBar);
            tabBar.AddButton(btn_Home, mirivel.brabeVikStyles.Colors.DarkGrey);
            tabBar.AddButton(btn_Call, mirivel.brabeVikStyles.Colors.DarkGrey);
            tabBar.SelectionChanged += TabSelect;
        }

        // GetMainGrid must run after every control above exists, and on phone after the tab bar is
        // built, because it places these same field instances.
        this.Content = GetMainGrid();
  
        this.Content.SetDynamicResource(BackgroundColorProperty, "BackgroundColor");

        // History items added later by OnFrontPanelMessage show up here because the same
        // ObservableCollection instance stays bound.
        lst_sats.ItemsSource = overallmsgdestinations;
        lst_gateways.ItemSelected += ListviewgatewaysSelected;


        // Starts on segment 0: a red prompt, gatewaydestinations bound, and no destination
        // selected.
        SatInstanceSelected(this, 0);

        EventHub.FrontPanelStatusReceived += OnFrontPanelMessage;
        EventHub.SatVoiceCallResponseReceived += VoiceStateReceived;

        var dialTap = new TapGestureRecognizer();
        dialTap.Tapped += OnDialTapped;
        img_Dial.GestureRecognizers.Add(dialTap);                                                                                          
        var hangUpTap = new TapGestureRecognizer();
        // Hang-up queues its request straight away, without the pending-action, voice-capability
        // or destination checks that dialling performs.
        hangUpTap.Tapped += (s, e) => App.Messenger.QueueMessage(EventHub.MessageType.RequestSatVoiceHangup);
        img_HangUp.GestureRecognizers.Add(hangUpTap);
    }

    /// <summary>
    /// Shows the voice state's enum name; the label update is posted to the main thread because it
    /// changes a UI element.
    /// </summary>
    private void VoiceStateReceived(mirivel.BluetoothMessageClasses.SatCall obj)
    {
        Device.BeginInvokeOnMainThread(() => lblCallInHome.Text = obj.VoiceState.ToString());
    }

    /// <summary>
    /// Status messages without SatInfo are ignored, and the rest of the work is posted to the main
    /// thread. Signal levels 0 to 5 each map to their own image, and any other value, negative ones
    /// included, gets the default image. Each status that carries a LastCall adds one history entry
    /// and then queues a clear request.
    /// </summary>
    private void OnFrontPanelMessage(mirivel.BluetoothMessageClasses.FrontPanelStatus obj)
    {
        if (obj.SatInfo == null)
            return;
        Device.BeginInvokeOnMainThread(() =>
        {
            #region SignalLevel
            switch (obj.SatInfo.SigLevel)
            {
                case 0:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12191));
                    break;
                case 1:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12175));
                    break;
                case 2:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12223));
                    break;
                case 3:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12207));
                    break;
                case 4:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12255));
                    break;
                case 5:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12239));
                    break;
                default:
                    img_SatStatus.Source = ImageHelper.GetImageSource(StringResources.GetString(12287));
                    break;
            }
            bool _sim = obj.SatInfo.SimOK;
            // Dial and hangup are fully visible while the SIM is ready and dimmed as at the start
            // when it is not.
            if (_sim)
            {
                img_Dial.Opacity = 1;
                img_HangUp.Opacity = 1;
            }
            else
            {
                img_Dial.Opacity = 0.3f;
                img_HangUp.Opacity = 0.3f;
            }
            #endregion
            
            #region States
            // In the voice state, an active call shows its duration, so CallDuration 42 gives "42
            // sec"; any other voice state shows its enum name, and no call at all shows "Voice
            // Call..". Outside the voice state, the state name is shown, followed by ", call
            // pending" when a call object is present.
            if (obj.SatInfo.State == mirivel.BluetoothMessageClasses.SatState.Voice)
            {
                if (obj.SatInfo.Call != null)
                {
                    if (obj.SatInfo.Call.VoiceState == mirivel.BluetoothMessageClasses.SatVoiceState.VoiceCallActive)
                        lblCallInHome.Text = obj.SatInfo.Call.CallDuration.ToString() + " sec";
                    else
                        lblCallInHome.Text = obj.SatInfo.Call.VoiceState.ToString();
                }
                else
                    lblCallInHome.Text = "Voice Call..";

            }
            else
            {
                if (obj.SatInfo.Call != null)
                    lblCallInHome.Text = obj.SatInfo.State.ToString() + ", " + "call pending";
                else
                    lblCallInHome.Text = obj.SatInfo.State.ToString();
            }
            #endregion


            if (obj.SatInfo.LastCall != null)
            {
                var satduration = obj.SatInfo.LastCall.CallDuration.ToString() + " sec";

                // Durations of 1 second or more are shown in green and anything under 1 is red, so
                // a 0-second call stands out.
                var durationcolor = "#6FCC45";
                if (obj.SatInfo.LastCall.CallDuration < 1)
                    durationcolor = "#DF2121";




                // The header stays empty when no dial time was recorded; otherwise the
                // UTC-adjusted local time is formatted as weekday, month, day, year and 12-hour
                // time, and only "PM" is lowercased while "AM" is left as it is.
                var headerstring = "";
                if (obj.SatInfo.LastCall.DialAttemptTime.HasValue)
                {
                    var localtime = obj.SatInfo.LastCall.DialAttemptTime.Value;
                    localtime = localtime.ToLocalTime();
                    headerstring = localtime.ToString("ddd MMM dd yyyy hh:mm tt");
                    headerstring = headerstring.Replace("PM", "pm");
                                                        
                }

                // An address-book entry supplies the title and detail; otherwise the custom number
                // is used, and a null or empty number yields a title such as " - 12 sec" under the
                // "Satellite phone" label.
                if (obj.SatInfo.LastCall.Entry != null)
                {
                    ListViewItems _itemvalue = new ListViewItems(obj.SatInfo.LastCall.Entry.name + " - " + satduration, obj.SatInfo.LastCall.Entry.detail + " - " + headerstring, durationcolor, obj.SatInfo.LastCall, lst_sats.RowHeight);
                    overallmsgdestinations.Insert(0, _itemvalue);
                }
                else
                {
                    if (obj.SatInfo.LastCall.CustomNumber == null || obj.SatInfo.LastCall.CustomNumber == "")
                    {
                        ListViewItems _itemvalue = new ListViewItems(obj.SatInfo.LastCall.CustomNumber + " - " + satduration, "Satellite phone  -  " + headerstring, durationcolor, obj.SatInfo.LastCall, lst_sats.RowHeight);
                        overallmsgdestinations.Insert(0, _itemvalue);
                    }
                    else
                    {
                        ListViewItems _itemvalue = new ListViewItems(obj.SatInfo.LastCall.CustomNumber + " - " + satduration, "Custom number  -  " + headerstring, durationcolor, obj.SatInfo.LastCall, lst_sats.RowHeight);
                        overallmsgdestinations.Insert(0, _itemvalue);
                    }
                }
                
                // The clear request is queued after each insert; any later status that still
                // carries a LastCall adds another history row.
                App.Messenger.QueueMessage(EventHub.MessageType.RequestSatVoiceClear);

            }
        });
    }

    /// <summary>
    /// Rebuilds all three destination collections from scratch on the main thread, skipping groups
    /// whose Name equals the excluded resource string. Each address's name is overwritten with its
    /// group name, and the status line later shows that name. Addresses of any type other than SMS,
    /// Voice or ISAT other-tracker are dropped.
    /// </summary>
    private void OnAddressBookReceived(mirivel.WS.FullAddressBook gw)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            gatewaydestinations.Clear();
            voicedestinations.Clear();
            otherdestinations.Clear();
            foreach (mirivel.WS.MessageAddressesStr item in gw.AddressBook)
            {
                if (item.Name != StringResources.GetString(11900))
                {
                    foreach (mirivel.WS.GenericMessageItem address in item.ItemList )
                    {
                        address.name = item.Name;
                        string imgstr = "";
                        switch (address.Type)
                        {
                        case mirivel.WS.MessageDestination.SMS:
                            imgstr = StringResources.GetString(11876);
                            // Icons are loaded once and cached in fields, so later address books
                            // reuse the image loaded first.
                            if (smsicon == null)
                                smsicon = ImageHelper.GetImageSource(imgstr);
                            ListViewItems _item = new ListViewItems(item.Name, address.detail, smsicon, address, lst_gateways.RowHeight);
                            gatewaydestinations.Add(_item);
                            break;
                        case mirivel.WS.MessageDestination.Voice:
                            imgstr = StringResources.GetString(11876);
                            if (voiceicon == null)
                                voiceicon = ImageHelper.GetImageSource(imgstr);
                            ListViewItems _itemvoice = new ListViewItems(item.Name, address.detail, voiceicon, address, lst_gateways.RowHeight);
                            voicedestinations.Add(_itemvoice);
                            break;
                        case mirivel.WS.MessageDestination.OtherTracker:
                            // Other-tracker entries are kept only when their detail starts with
                            // "ISAT"; one entry, matched by id 272 and a detail containing
                            // "tcmp100" in any case, gets a resource-named image instead of the
                            // orange icon.
                            if ((address.detail != null) && (address.detail.StartsWith("ISAT")))
                            {
                                imgstr = "orangeIcon.png";
                                if (otherimg == null)
                                    otherimg = ImageHelper.GetImageSource(imgstr);
                                ListViewItems _otheritem = ((address.id.HasValue) && (address.id.Value == 272) && (address.detail != null) && (address.detail.ToLower().Contains("tcmp100"))) ?
                                    new ListViewItems(item.Name, address.detail, StringResources.GetString(11909), address, lst_gateways.RowHeight) : 
                                    new ListViewItems(item.Name, address.detail, otherimg, address, lst_gateways.RowHeight);
                                otherdestinations.Add(_otheritem);
                            }
                            break;
                        default:
                            break;
                        }
                    }
                }
            }
            // Enabled only after the collections are filled, so the first segment switch already
            // finds data.
            gateways.IsEnabled = true;
            simpleSwitch.IsEnabled = true;
        });
    }

    /// <summary>
    /// A matching hash only enables the switch, posted to the main thread; a new hash is stored in
    /// latestHash and the full book is requested, and that reply enables the controls in
    /// OnAddressBookReceived.
    /// </summary>
    private void OnAddressBookHashReceived(long hash)
    {
        if (hash == addressBookHash)
        {
            Device.BeginInvokeOnMainThread(() => simpleSwitch.IsEnabled = true);
            return;
        }
        latestHash = hash;
        App.Messenger.QueueMessage(EventHub.MessageType.ReqSendingAddresses);
    }

    /// <summary>
    /// The hash request runs on every appearance, before the firstTime check: bundled when the app
    /// is ready, otherwise sent only while addressBookHash is still 0. The SizeChanged subscription
    /// is added on the first appearance only, and only on the tablet layout.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (!App.IsPendingAction)
        {
            DisplayAlert(StringResources.GetString(10906), StringResources.GetString(10939), StringResources.GetString(10977));
        }
        if (App.IsAppReady)
        {
            List<EventHub.MessageType> commands = new List<EventHub.MessageType>();
            commands.Add(EventHub.MessageType.ReqAddressBookHash);
            App.Messenger.QueueBundledCommands(commands);
        }
        else if (addressBookHash == 0) App.Messenger.QueueMessage(EventHub.MessageType.ReqAddressBookHash);

        if (!firstTime)
            firstTime = true;
        else return;
        if (!App.PhoneVersion)
            SizeChanged += Handler_SizeChanged;
    }

    #region CONTENT
    /// <summary>
    /// Builds a new container tree from the long-lived field controls, reading the orientation
    /// once. It runs from the constructor and again on every tablet size change. On phone it
    /// returns gridManual, and on tablet a black stack with the navigation strip above the
    /// two-column grid.
    /// </summary>
    View GetMainGrid()
    {
        bool isPortrait = App.IsPortraitLayout(this);
        gridMain = new Grid { ColumnSpacing = 10, RowSpacing = (App.PhoneVersion ? 0 : 10), Padding = (App.PhoneVersion ? 0 : 20), VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor=Color.Transparent };
        // gridMain has 3 rows and 4 columns: the status label spans the first three columns of row
        // 0, and row 2 holds the signal image, the call label (tablet only), dial and hang-up from
        // left to right.
        gridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        gridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        gridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        gridMain.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        gridMain.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        gridMain.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        gridMain.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        
        gridMain.Children.Add(lbl_StateMsg, 0, 0);
        Grid.SetColumnSpan(lbl_StateMsg, 3);
        if(!App.PhoneVersion) gridMain.Children.Add(lblCallInHome, 1, 2);
        gridMain.Children.Add(img_SatStatus, 0, 2);
        gridMain.Children.Add(img_Dial, 2, 2);
        gridMain.Children.Add(img_HangUp, 3, 2);
        
        var imgsStk = new StackLayout()
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            HeightRequest = 50,
            BackgroundColor = Color.Transparent
        };

        imgsStk.Children.Add(imgHome);
        imgsStk.Children.Add(imgCreateMsg);
        imgsStk.Children.Add(imgManualFFStatus);
        imgsStk.Children.Add(imgMessageAlert);
        imgsStk.Children.Add(imgBluetoothConn);
        
        topandbotnavstack = imgsStk;

        // On phone, the navigation strip and the tab bar stack are combined into topandbothead,
        // which becomes row 0 of gridManual.
        if (App.PhoneVersion)
        {
            var _topnavandhead = new StackLayout();
            _topnavandhead.Children.Add(topandbotnavstack);
            _topnavandhead.Children.Add(stk_manual);
            this.topandbothead = _topnavandhead;
        }
        
        var _headtitlestack = new Grid() { ColumnSpacing = 10, RowSpacing = (App.PhoneVersion ? 0 : 10), Padding = (App.PhoneVersion ? 0 : 20), VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.FillAndExpand };
        _headtitlestack.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        _headtitlestack.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        _headtitlestack.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        if (isPortrait)
        {
            lblTitle.FontSize = 16;
            _headtitlestack.Children.Add(lblTitle, 0, 0);
        }
        else
        {
            lblTitle.FontSize = 20;
            _headtitlestack.Children.Add(lblTitle, 0, 0);
        }
		
        // The colour is read once for an immediate value, then bound dynamically so later theme
        // changes still reach the title.
        lblTitle.TextColor = (Color)Xamarin.Forms.Application.Current.Resources["LabelDarkText"];
        lblTitle.SetDynamicResource(Label.TextColorProperty, "LabelDarkText");
        _headtitlestack.Children.Add(simpleSwitch, 1, 0);


        var _firststepstack = new StackLayout { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent };
        _firststepstack.Children.Add(new Label { TextColor = mirivel.brabeVikStyles.Colors.DarkGrey, Text = StringResources.GetString(10518), VerticalOptions = LayoutOptions.Center, FontSize = (App.PhoneVersion ? 20 : 25) });
        _firststepstack.Children.Add(_headtitlestack);
        _firststepstack.Children.Add(gridCall);
        _firststepstack.Children.Add(lblCallinOther);
        _firststepstack.Children.Add(grdtopandbot);
        _firststepstack.Children.Add(lbl_CustomNumber);
        _firststepstack.Children.Add(lst_gateways);

        // In portrait both labels take the main page's width; in landscape -1 returns them to
        // automatic sizing, which matters because this method runs again after rotation.
        if (isPortrait)
        {
            lbl_CustomNumber.WidthRequest = Xamarin.Forms.Application.Current.MainPage.Width;
            lblCallinOther.WidthRequest = Xamarin.Forms.Application.Current.MainPage.Width;
        }
        else
        {
            lbl_CustomNumber.WidthRequest = -1;
            lblCallinOther.WidthRequest = -1;
        }

        var _secondrowstack = new StackLayout { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent };
        _secondrowstack.Children.Add(gridMain);
        _secondrowstack.Children.Add(lbl_OpenTitle);
        _secondrowstack.Children.Add(lst_sats);

        Grid _grdtmp;
        // Portrait puts gridMain across both columns on top, with the picker and the history side
        // by side below it; landscape uses a single row of two equal columns.
        if (isPortrait)
        {
            _grdtmp = new Grid() { ColumnSpacing = 10, RowSpacing = 10, Padding = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill };
            _grdtmp.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            _grdtmp.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            _grdtmp.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _grdtmp.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _grdtmp.Children.Add(gridMain, 0, 0);
            Grid.SetColumnSpan(gridMain, 2);
            _grdtmp.Children.Add(_firststepstack, 0, 1);
            _grdtmp.Children.Add(_secondrowstack, 1, 1);
        }
        else
        {
            _grdtmp = new Grid() { ColumnSpacing = 10, RowSpacing = 10, Padding = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill };
            _grdtmp.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            _grdtmp.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _grdtmp.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _grdtmp.Children.Add(_firststepstack, 0, 0);
            _grdtmp.Children.Add(_secondrowstack, 1, 0);
        }

        // Phone layout of six auto rows and one star row; row 5 holds whichever list TabSelect
        // swaps in. Rows 2 to 4 start hidden, so the home tab is shown first.
        if (App.PhoneVersion)
        {
            gridManual = new Grid() {
                ColumnSpacing = 0,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill
            };
            gridManual.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridManual.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridManual.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridManual.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridManual.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridManual.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            gridManual.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            lst_sats.VerticalOptions = LayoutOptions.FillAndExpand;
            lst_gateways.VerticalOptions = LayoutOptions.FillAndExpand;

            stk_Home = new StackLayout() { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent };
            stk_Home.Children.Add(new Label { TextColor = mirivel.brabeVikStyles.Colors.DarkGrey, Text = StringResources.GetString(10518), VerticalOptions = LayoutOptions.Center, FontSize = 25 });
            stk_Home.Children.Add(_headtitlestack);
            stk_Home.Children.Add(gridCall);
            stk_Home.Children.Add(lblCallinOther);
            stk_Home.Children.Add(gateways);
            stk_Home.Children.Add(lbl_CustomNumber);

            stk_CallHeader = new StackLayout() { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent };
            stk_CallHeader.Children.Add(lbl_StateMsg);
            stk_CallHeader.Children.Add(gridMain);
            stk_CallHeader.Children.Add(lblCallInHome);

            gridManual.Children.Add(topandbothead, 0, 0);
            // Children are added in row order, so the list in row 5 is always the sixth child, the
            // position TabSelect removes by index.
            gridManual.Children.Add(stk_Home, 0, 1);
            gridManual.Children.Add(lbl_Gateways, 0, 2);
            gridManual.Children.Add(stk_CallHeader, 0, 3);
            gridManual.Children.Add(lbl_OpenTitle, 0, 4);
            gridManual.Children.Add(lst_gateways, 0, 5);
            stk_CallHeader.IsVisible = false;
            lbl_OpenTitle.IsVisible = false;
            lbl_Gateways.IsVisible = false;
            return gridManual;
        }

        var _pagestack = new StackLayout() { BackgroundColor = Color.Black, VerticalOptions = LayoutOptions.Fill, Padding = 5 };
        _pagestack.Children.Add(topandbotnavstack);
        _pagestack.Children.Add(_grdtmp);
        return _pagestack;
    }
    #endregion

    /// <summary>
    /// Accepts only '+' followed by digits, 5 to 15 characters in total including the '+'. For
    /// example "+4412" passes, "+44" is too short, "+12+3" fails because splitting on '+' gives
    /// three parts, and "+44 12" fails the digit pattern. The argument must not be null, since
    /// StartsWith is called on it first.
    /// </summary>
    bool InputNumberValidate(string check)
    {
        var result = check.StartsWith("+");
        
        if (!result)
            return false; 

        var charCount = check.Split('+');

        if (charCount.Length > 2)
            return false;

        if (check.Length < 5)
            return false;
        if (check.Length > 15)
            return false;
        // The earlier check makes '+' the first character; digits follow it.
        const string pattern = "^\\+[0-9]*$";
        Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
        var match = reg.IsMatch(check);
        return match;
    }

    bool GatewayEntryValidate(string _entry, bool sms)
    {
        bool isvalidemail = sms;

        if (isvalidemail)
        {
            if (!_entry.Contains("@"))
                return false;

            if (!_entry.Contains("."))
                return false;

            var _split = _entry.Split('@');
            if (_split.Length == 1)
                return false;
            if (_split[0].Length == 0)
                return false;
            if (_split.Length > 2)
                return false;
            if (!_split[1].Contains("."))
                return false;
            if (!_split[1].Contains("."))
                return false;
            // Splitting the domain on '.' must give exactly two parts, so neither a bare name nor
            // a multi-level domain passes.
            if (_split[1].Split('.').Length < 2)
                return false;
            if (_split[1].Split('.').Length > 2)
                return false;
            if (_split[1].Split('.')[0].Length == 0)
                return false;
            if (_split[1].Split('.')[1].Length == 0)
                return false;

            if (_entry.Length > 40)
                return false;
        }
        const string pattern = "^(?!^\\d+$)^.+$";
        Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
        var match = reg.IsMatch(_entry);
        return match;
    }

    /// <summary>
    /// The pattern matches any string that is not made entirely of digits, the empty string
    /// included: "123" fails, while "+123", "a" and "" pass.
    /// </summary>
    bool SatMessageValidate(string _sat)
    {
        const string pattern = "^(?!^\\d+$).*$";
        Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
        var match = reg.IsMatch(_sat);
        return match;
    }

    #region EVENT HANDLERS
    /// <summary>
    /// Checks run in order and each failure shows an alert and returns: the pending-action flag,
    /// then voice capability, then the number or destination for the current mode. The queued call
    /// carries either CustomNumber or Entry, never both.
    /// </summary>
    void OnDialTapped(object sender, EventArgs e)
    {
        if (!App.IsPendingAction)
        {
            DisplayAlert(StringResources.GetString(10538), StringResources.GetString(10571), StringResources.GetString(10635));
            return;
        }
        if (!App.IsIridiumVoice)
        {
            DisplayAlert(StringResources.GetString(10678), StringResources.GetString(10683), StringResources.GetString(10635));
            return;
        }
        var call = new mirivel.BluetoothMessageClasses.SatCall();
        if (isToggled)
        {
            // The 5-character minimum is checked before full validation so that a too-short number
            // gets its own message.
            if (customCodeEntry.Text == null || customCodeEntry.Text.Length < 5)
            {
                DisplayAlert(StringResources.GetString(10419), StringResources.GetString(10454), StringResources.GetString(10635));
                return;
            }
            if (InputNumberValidate(customCodeEntry.Text))
            {
                call.CustomNumber = customCodeEntry.Text;
            }
            else
            {
                DisplayAlert(StringResources.GetString(10419), StringResources.GetString(10481), StringResources.GetString(10635));
                return;
            }
        }
        else
        {
            if (selecteddestination == null)
            {
                DisplayAlert("Information", "Please select the gateway..", StringResources.GetString(10635));
                return;
            }
            call.Entry = selecteddestination;
        }
        App.Messenger.QueueSatVoiceCall(call);
    }
    #endregion

    /// <summary>
    /// A null item, such as when SatInstanceSelected clears the selection, is ignored. Otherwise
    /// the item's DataObject becomes the dial target, and the status line names it using the group
    /// name that OnAddressBookReceived wrote into it. On phone the page then jumps to the call tab.
    /// </summary>
    void ListviewgatewaysSelected(object sender, SelectedItemChangedEventArgs e)
    {
        if (e.SelectedItem == null)
            return;
        selecteddestination = (mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject;
        switch (gateways.SelectedIndex)
        {
            case 0:
                {
                    lbl_StateMsg.Text = "Gateway Selected : " + ((mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject).name;
                    lbl_StateMsg.TextColor = Color.Gray;
                    lst_gateways.ItemsSource = gatewaydestinations;
                    lst_gateways.IsVisible = true;
                    selecteddestination = (mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject;
                }
                break;
            case 1:
                {
                    lbl_StateMsg.Text = "Other Number Selected : " + ((mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject).name;
                    lbl_StateMsg.TextColor = Color.Gray;
                    lst_gateways.ItemsSource = voicedestinations;
                    lst_gateways.IsVisible = true;
                    selecteddestination = (mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject;
                }
                break;
            case 2:
                {
                    lbl_StateMsg.Text = "ISAT Number Selected : " + ((mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject).name;
                    lbl_StateMsg.TextColor = Color.Gray;
                    lst_gateways.ItemsSource = otherdestinations;
                    lst_gateways.IsVisible = true;
                    selecteddestination = (mirivel.WS.GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject;
                }
                break;
            default:
                break;
        }
        
        if (App.PhoneVersion)
        {
            tabBar.SelectedIndex = 1;
            // The selected index is set and TabSelect is also called directly, so the call tab's
            // rows are swapped in right away.
            TabSelect(this, 1);
        }
    }

    void ListviewSatsSelected(object sender, SelectedItemChangedEventArgs e)
    {

    }
                                                                                         
    /// <summary>
    /// Segments 0, 1 and 2 bind the SMS, voice and ISAT collections. Each first clears the list
    /// selection and selecteddestination, so an item from the previous list can no longer be
    /// dialled, and shows a red prompt. Any other index changes nothing.
    /// </summary>
    void SatInstanceSelected(object sender, int flip)
    {
        switch (flip)
        {
            case 0:
                lbl_StateMsg.Text = StringResources.GetString(9447);
                lbl_StateMsg.TextColor = Color.Red;
                lst_gateways.SelectedItem = null;
                lst_gateways.ItemsSource = gatewaydestinations;
                lbl_CustomNumber.Text = StringResources.GetString(11035);
                lst_gateways.IsVisible = true;
                selecteddestination = null;
                break;
            case 1:
                lbl_StateMsg.Text = StringResources.GetString(11119);
                lbl_StateMsg.TextColor = Color.Red;
                lst_gateways.SelectedItem = null;
                lst_gateways.ItemsSource = voicedestinations;
                lbl_CustomNumber.Text = "Your selection: ";
                lst_gateways.IsVisible = true;
                selecteddestination = null;
                break;
            case 2:
                lbl_StateMsg.Text = StringResources.GetString(10777);
                lbl_StateMsg.TextColor = Color.Red;
                lst_gateways.SelectedItem = null;
                lst_gateways.ItemsSource = otherdestinations;
                lbl_CustomNumber.Text = StringResources.GetString(10788);
                lst_gateways.IsVisible = true;
                selecteddestination = null;
                break;
            default:
                break;
        } 
    }

    /// <summary>
    /// Manual mode shows the entry row and its label and hides the picker, the destination list and
    /// lbl_CustomNumber; turning it off reverses this. On the way in, the status label is saved,
    /// then set to gray when the existing entry text begins with the resource prefix and to red
    /// otherwise. On the way out, the saved text and colour are restored.
    /// </summary>
    void TabToManualChanged(object sender, ToggledEventArgs e)
    {
        isToggled = e.Value;
        gridCall.IsVisible = isToggled;
        grdtopandbot.IsVisible = !isToggled;
        if (isToggled)
            lst_gateways.IsVisible = false;
        else
            lst_gateways.IsVisible = true;
        lbl_CustomNumber.IsVisible = !isToggled;
        lblCallinOther.IsVisible = isToggled;
        if (isToggled)
        {
            InputNumber = lbl_StateMsg.Text;
            InputColor = lbl_StateMsg.TextColor;
            if (customCodeEntry.Text == null || customCodeEntry.Text.Trim() == "" || !customCodeEntry.Text.StartsWith(StringResources.GetString(9367)))
            {
                lbl_StateMsg.Text = StringResources.GetString(9361);
                lbl_StateMsg.TextColor = Color.Red;
            }
            else if (customCodeEntry.Text.Contains(StringResources.GetString(9367)))
            {
                lbl_StateMsg.Text = StringResources.GetString(9397);
                lbl_StateMsg.TextColor = Color.Gray;
            }
            else
            {
                lbl_StateMsg.Text = StringResources.GetString(9361);
                lbl_StateMsg.TextColor = Color.Red;
            }
        }
        else
        {
            lbl_StateMsg.Text = InputNumber;
            lbl_StateMsg.TextColor = InputColor;
        }
        // On phone, the segment control itself is hidden as well in manual mode.
        if (App.PhoneVersion)
            gateways.IsVisible = !isToggled;
    }

    /// <summary>
    /// Any non-empty text that does not start with '+' is wiped, so typing "4" first empties the
    /// entry; setting Text raises this handler again with the empty string. The status line then
    /// turns gray for a number InputNumberValidate accepts, such as "+4412", and red for one it
    /// rejects, such as "+44".
    /// </summary>
    void OnCustomCodeEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        var customtext = customCodeEntry.Text;
        if (customtext != null && customtext != "" && !customtext.StartsWith("+"))
        {
            customCodeEntry.Text = "";
            return;
        }
        if (!SatMessageValidate(customCodeEntry.Text))
        {
            string _onlynumber = customCodeEntry.Text;
            string _newtext = "";
            foreach (var item in _onlynumber)
            {
                if (SatMessageValidate(item.ToString())) _newtext = _newtext + item.ToString();
            }
            customCodeEntry.Text = _newtext;
        }

        if (InputNumberValidate(customCodeEntry.Text))
        {
            lbl_StateMsg.Text = StringResources.GetString(9296);
            lbl_StateMsg.TextColor = Color.Gray;
        }
        else
        {
            lbl_StateMsg.Text = StringResources.GetString(9328);
            lbl_StateMsg.TextColor = Color.Red;
        }
    }

    /// <summary>
    /// Used only on the phone layout, where stk_Home, stk_CallHeader and gridManual exist.
    /// RemoveAt(5) removes the sixth and last child, the current list, and Add appends the other
    /// list, so it stays the sixth child for the next swap. Tab 0 shows the picker and the
    /// destination list; tab 1 shows the call header and the history.
    /// </summary>
    private void TabSelect(object sender,int selection)
    {
        switch (selection)
        {
            case 0:
                stk_Home.IsVisible = true;
                lbl_OpenTitle.IsVisible = false;
                lbl_Gateways.IsVisible = false;
                stk_CallHeader.IsVisible = false;
                gridManual.Children.RemoveAt(5);
                gridManual.Children.Add(lst_gateways, 0, 5);
                lst_gateways.IsVisible = true;
                break;
            case 1:
                lbl_OpenTitle.IsVisible = true;
                lbl_Gateways.IsVisible = true;
                stk_Home.IsVisible = false;
                stk_CallHeader.IsVisible = true;
                gridManual.Children.RemoveAt(5);
                gridManual.Children.Add(lst_sats, 0, 5);
                lst_sats.IsVisible = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Rebuilds the whole layout on each tablet size change so the portrait or landscape
    /// arrangement is chosen again, and rebinds the background because Content is a new object.
    /// </summary>
    void Handler_SizeChanged(object sender, EventArgs e)
    {
        Content = GetMainGrid();
        this.Content.SetDynamicResource(BackgroundColorProperty, "BackgroundColor");
    }
}
