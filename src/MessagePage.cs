/*
 * Builds the page where a user composes a short text message and queues it through App.Messenger,
 * addressed as a standard reply, to an address book entry, or to a phone number or email typed in
 * by hand. The address book and the preprogrammed message list are synced by hash. On appearing
 * the page asks for both hashes. A hash handler asks for the full list only when the hash differs
 * from the last applied one. A list handler refills the bound ObservableCollection on the main
 * thread and then commits the pending hash. SetLayout builds separate trees for phones, tablet
 * portrait and landscape. On phones a three-button selector decides which section shows and which
 * list sits in row 4.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text.RegularExpressions;
using mirivel;
using static mirivel.BluetoothMessageClasses;
using mirivel.WS;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

/// <summary>
/// Controls are created once as field initializers, and SetLayout only creates new containers
/// around them, so a rebuild keeps their text, selection and bindings.
/// </summary>
class MessagePage : BasePage
{
    /// <summary>
    /// The address book entry picked in lstViewSecondary. Null means no entry, which
    /// SendButton_Clicked turns into a standard reply on tab 0 and rejects on any other tab.
    /// </summary>
    private GenericMessageItem selectedDest = null;
    /// <summary>
    /// Set from outside this class. OnAppearing reads it once to focus the editor, and on phones to
    /// open the editor section, and then clears it.
    /// </summary>
    internal bool needsRefresh = false;

    /// <summary>
    /// These are the last applied hashes. They are static, so every instance of the page shares
    /// them, and 0 means nothing has been applied yet, which the list handlers check before asking
    /// for the other list's hash.
    /// </summary>
    public static long addressBookHash = 0;
    public static long preprogrammedHash = 0;

    /// <summary>
    /// These hold a hash reported by the device until its full list arrives. OnAddressBookReceived
    /// and OnPreprogrammedMessagesReceived copy them into the applied fields.
    /// </summary>
    public static long newAddressBookHash = 0;
    public static long newPreprogrammedHash = 0;

    static Keyboard editorKeyboard = Keyboard.Create(KeyboardFlags.All);

    Label createLabel = new Label
    {
        TextColor = Color.White,
        Text = "CREATE",
        VerticalOptions = LayoutOptions.Center,
        FontSize = 16
    };

    CustomButton sendButton = new CustomButton
    {
        BackgroundColor = brabeVikStyles.Colors.DarkGrey,
        TextColor = Color.White,
        Text = "SEND",
        WidthRequest = 300,
        HeightRequest = 80,
        FontSize = 30,
        HorizontalOptions = LayoutOptions.End
    };

    /// <summary>
    /// Filled by OnAddressBookReceived, one list per destination type. MsgType_SelectedIndexChanged
    /// binds one of them to lstViewSecondary to match the selected tab.
    /// </summary>
    private ObservableCollection<ListViewItems> smsAddresses = new ObservableCollection<ListViewItems>();
    private ObservableCollection<ListViewItems> emailAddresses = new ObservableCollection<ListViewItems>();
    private ObservableCollection<ListViewItems> trackerAddresses = new ObservableCollection<ListViewItems>();
    /// <summary>
    /// Bound to lstViewPrimary. Every fill puts a "SELECT A MESSAGE" placeholder with a null
    /// DataObject at index 0, and SendButton_Clicked selects that entry to reset the list after a
    /// send.
    /// </summary>
    private ObservableCollection<ListViewItems> preprogramedMessages = new ObservableCollection<ListViewItems>();

    /// <summary>
    /// Shows the destinations of the selected type. It stays hidden on tab 0 and while manual entry
    /// is on.
    /// </summary>
    ListView lstViewSecondary = new ListView { RowHeight = 75, BackgroundColor = Color.Transparent, IsVisible = false, ItemTemplate = new DataTemplate(typeof(ListItemViewCell)), VerticalOptions = LayoutOptions.FillAndExpand };
    ListView lstViewPrimary = new ListView { RowHeight = 60, BackgroundColor = Color.Transparent, IsVisible = true, ItemTemplate = new DataTemplate(typeof(ListItemViewCell)), VerticalOptions = LayoutOptions.FillAndExpand };

    Label defaultMessageLabel = new Label { TextColor = brabeVikStyles.Colors.DarkGrey, Text = "Please select a message:", VerticalOptions = LayoutOptions.Center, FontSize = 25 };

    StackLayout headerLayout;
    SegmentedControl messageTypeSelector;
    /// <summary>
    /// False until the first address book arrives. It gates messageTypeSelector.IsEnabled,
    /// including on each selector that SetLayout recreates.
    /// </summary>
    bool addressesLoaded;
    Label messageTypeText = new Label { TextColor = Color.Gray, Text = "SMS", VerticalOptions = LayoutOptions.Center, FontSize = 25 };
    /// <summary>
    /// Mirrors manualFFSwitch. When true, SendButton_Clicked takes its destination from manualEntry
    /// and ignores selectedDest.
    /// </summary>
    bool mftActive;

    MyEditor messageEditor = new MyEditor { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, HeightRequest = 200, IsEnabled = true, FontSize = App.PhoneVersion ? 20 : 25, Keyboard = editorKeyboard };

    MySwitch manualFFSwitch = new MySwitch { IsEnabled = false, Effects = { new SwitchEffect() } };
    Label manualFFText = new Label { TextColor = Color.Gray, Text = "Manual FF", VerticalOptions = LayoutOptions.Start, FontSize = App.PhoneVersion && App.IsLowResolution ? 10 : 20, IsVisible = false };
    Label manualFFDetailText = new Label { TextColor = Color.Gray, Text = "(include + and area code for SMS)", VerticalOptions = LayoutOptions.Start, FontSize = App.PhoneVersion && App.IsLowResolution ? 10 : 15 };
    Label destinationLabel = new Label { TextColor = Color.Gray, Text = "Destination:", VerticalOptions = LayoutOptions.Center, FontSize = 15 };

    Entry manualEntry = new Entry { Placeholder = "enter phone number or email address", TextColor = Color.White, BackgroundColor = brabeVikStyles.Colors.DarkGrey, PlaceholderColor = brabeVikStyles.Colors.LightGrey, IsEnabled = true, FontSize = App.PhoneVersion && App.IsLowResolution ? 14 : 20 };
    /// <summary>
    /// Used only on phones. Index 0 shows the destination controls, 1 the preprogrammed list and 2
    /// the editor; see BtnSend_SelectedButtonIndexChanged.
    /// </summary>
    SegmentedControl MsgType = new SegmentedControl(true, false) { SelectedIndex = 0 };
    StackLayout MsgFlowPhones = new StackLayout { HorizontalOptions = LayoutOptions.Fill };

    /// <summary>
    /// While manual entry is on, these keep the text and color that messageTypeText had before, so
    /// switching it off puts them back.
    /// </summary>
    string origDefaultMessageLabel = "";
    Color origDefaultMessageLabelColor = Color.White;

    ImageSource smsImage;
    ImageSource emailImage;
    ImageSource trackerImage;
    ImageSource browserImage;

    Grid MessageTypeBox;

    StackLayout SelectedMsg;
    Grid scrollLayout;
    StackLayout topSwitches;
    StackLayout editorLayout;

    /// <summary>
    /// Serializes the two routines that empty and refill preprogramedMessages.
    /// </summary>
    object syncLock = new object();

    /// <summary>
    /// Stops OnAppearing from subscribing OnPageSizeChanged more than once when the page appears
    /// again.
    /// </summary>
    bool sizeChangedAttached;
    /// <summary>
    /// Ensures the cached preprogrammed messages are copied into the list only on the first
    /// appearance.
    /// </summary>
    bool initialLoad;

    public MessagePage()
    {
        // The navigation bar is hidden on every platform except iOS and non-phone WinRT.
        if (Device.RuntimePlatform != "iOS")
        {
            if (Device.RuntimePlatform != "WinRT" || App.PhoneVersion)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        messageEditor.SetDynamicResource(Editor.TextColorProperty, "Switch_ActiveText");
        messageEditor.SetDynamicResource(VisualElement.BackgroundColorProperty, "Page_InactiveColor");
        messageEditor.SetDynamicResource(MySwitch.SwitchThemeProperty, "Switch_ActiveBG");

        // On Windows the entry gets fixed colors instead of the theme resources used elsewhere.
        if (Device.RuntimePlatform != "Windows")
        {
            manualEntry.SetDynamicResource(Entry.TextColorProperty, "Switch_ActiveText");
            manualEntry.SetDynamicResource(VisualElement.BackgroundColorProperty, "Page_InputColor");
            manualEntry.SetDynamicResource(Entry.PlaceholderColorProperty, "Placeholder_Entry");
        }
        else
        {
            manualEntry.TextColor = Color.Black;
            manualEntry.BackgroundColor = Color.White;
            manualEntry.PlaceholderColor = Color.DarkGray;
        }
        manualFFSwitch.SetDynamicResource(MySwitch.SwitchThemeProperty, "Switch_ActiveBG");

        // Each handler that touches controls moves its work to the main thread with
        // Device.BeginInvokeOnMainThread.
        EventHub.AddressBookHashReceived += new EventHub.LongHandler(OnAddressBookHashReceived);
        EventHub.PreprogrammedMessageHashReceived += new EventHub.LongHandler(OnPreprogrammedMessageHashReceived);
        EventHub.PreprogrammedMessagesReceived += new EventHub.PreprogrammedMessagesHandler(OnPreprogrammedMessagesReceived);
        EventHub.AddressBookReceived += new EventHub.AddressBookHandler(OnAddressBookReceived);
        EventHub.NewMessageCreateFailed += new EventHub.Callback(OnNewMessageCreateFailed);
        EventHub.NewMessageCreated += new EventHub.Callback(OnNewMessageCreated);
        lstViewPrimary.ItemSelected += Message_Selected;

        MessageTypeBox = new Grid
        {
            ColumnSpacing = 10,
            RowSpacing = 0,
            Padding = 0,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Fill,
            IsVisible = false,
        };
        MessageTypeBox.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        MessageTypeBox.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
        MessageTypeBox.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

        // No auto-capitalization, so email addresses and numbers keep the case the user typed.
        manualEntry.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeNone);

        MessageTypeBox.Children.Add(destinationLabel, 0, 0);
        MessageTypeBox.Children.Add(manualEntry, 1, 0);

        manualFFSwitch.Toggled += ManualFFSwitch_Toggled;
        manualEntry.TextChanged += ManualEntry_TextChanged;

        // On phones only, the three-button MsgType selector goes into MsgFlowPhones, and SetLayout
        // places that under the header.
        if (App.PhoneVersion)
        {
            var PortraitModeSelection = new CustomButton { Text = "SMS", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
            var LandscapeModeSelection = new CustomButton { Text = "EMAIL", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
            var ManualFFModeSelection = new CustomButton { Text = "MANUAL", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
            MsgFlowPhones.Children.Add(MsgType);
            MsgType.AddButton(PortraitModeSelection, brabeVikStyles.Colors.DarkGrey);
            MsgType.AddButton(LandscapeModeSelection, brabeVikStyles.Colors.DarkGrey);
            MsgType.AddButton(ManualFFModeSelection, brabeVikStyles.Colors.DarkGrey);
            MsgType.SelectionChanged += BtnSend_SelectedButtonIndexChanged;
        }

        // SetLayout has to run here because it creates messageTypeSelector, scrollLayout,
        // topSwitches, editorLayout and layout, which the handlers below dereference.
        Content = SetLayout();
        Content.SetDynamicResource(VisualElement.BackgroundColorProperty, "Page_InactiveColor");

        // This placeholder fills the list until the first preprogrammed list or cache arrives.
        // Later fills replace it with one that uses browserImage.
        preprogramedMessages.Add(new ListViewItems("SELECT A MESSAGE", "", "arrowright.png", null, lstViewPrimary.RowHeight));
        lstViewPrimary.ItemsSource = preprogramedMessages;

        messageEditor.TextChanged += MessageEditor_TextChanged;
        sendButton.Clicked += SendButton_Clicked;
        lstViewSecondary.ItemSelected += AddressType_Selected;
    }

    /// <summary>
    /// Switches between typing a destination and picking one from the lists. The list controls hide
    /// while manual entry is on. When it is switched off, the secondary list comes back only if a
    /// tab other than 0 is selected.
    /// </summary>
    private void ManualFFSwitch_Toggled(object sender, ToggledEventArgs e)
    {
        mftActive = e.Value;

        if (MessageTypeBox != null) MessageTypeBox.IsVisible = mftActive;

        scrollLayout.IsVisible = !mftActive;

        if (mftActive)
        {
            lstViewSecondary.IsVisible = false;
        }
        else if (messageTypeSelector.SelectedIndex > 0)
        {
            lstViewSecondary.IsVisible = true;
        }

        manualFFDetailText.IsVisible = !mftActive;
        manualFFText.IsVisible = mftActive;

        // The label is classified more loosely here than in ManualEntry_TextChanged: any "@" gives
        // email and any "+" gives SMS. For example, "abc" gives the red prompt and "+4412" gives
        // SMS DESTINATION.
        if (mftActive)
        {
            origDefaultMessageLabel = messageTypeText.Text;
            origDefaultMessageLabelColor = messageTypeText.TextColor;

            if (manualEntry.Text == null || manualEntry.Text.Trim() == "" || (!manualEntry.Text.Contains("@") && !manualEntry.Text.Contains("+")))
            {
                messageTypeText.Text = "Enter a mobile contact";
                messageTypeText.TextColor = Color.Red;
            }
            else
            {
                if (manualEntry.Text.Contains("@"))
                {
                    messageTypeText.Text = "EMAIL DESTINATION";
                    messageTypeText.TextColor = Color.Gray;
                }
                else if (manualEntry.Text.Contains("+"))
                {
                    messageTypeText.Text = "SMS DESTINATION";
                    messageTypeText.TextColor = Color.Gray;
                }
                else
                {
                    messageTypeText.Text = "Enter a mobile contact";
                    messageTypeText.TextColor = Color.Red;
                }
            }
        }
        else
        {
            messageTypeText.Text = origDefaultMessageLabel;
            messageTypeText.TextColor = origDefaultMessageLabelColor;
        }

        // On phones the destination tab selector is hidden while manual entry is on.
        if (App.PhoneVersion)
        {
            messageTypeSelector.IsVisible = !mftActive;
        }
    }

    /// <summary>
    /// Removes characters that IsMessageValid rejects and labels the destination. Setting
    /// manualEntry.Text raises TextChanged again, but that second pass finds the text valid and
    /// does not rewrite it.
    /// </summary>
    private void ManualEntry_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (!IsMessageValid(manualEntry.Text))
        {
            string text = manualEntry.Text;
            string destination = "";

            // Each character is tested on its own, so "a€b" becomes "ab".
            foreach (char c in text)
            {
                if (IsMessageValid(c.ToString()))
                {
                    destination += c.ToString();
                }
            }

            manualEntry.Text = destination;
        }

        if (IsPhoneNumber(manualEntry.Text))
        {
            messageTypeText.Text = "SMS DESTINATION";
            messageTypeText.TextColor = Color.Gray;
        }
        else if (IsEmail(manualEntry.Text, true))
        {
            messageTypeText.Text = "EMAIL DESTINATION";
            messageTypeText.TextColor = Color.Gray;
        }
        else
        {
            messageTypeText.Text = "Invalid destination";
            messageTypeText.TextColor = Color.Red;
        }   
    }

    /// <summary>
    /// Runs only on phones, where layout has exactly five children. The child at index 4 is always
    /// the list in row 4, because the other four are added first and each swap removes index 4 and
    /// appends the replacement.
    /// </summary>
    private void BtnSend_SelectedButtonIndexChanged(object sender, int e)
    {
        switch (e)
        {
            case 0:
                {
                    topSwitches.IsVisible = true;

                    defaultMessageLabel.IsVisible = false;

                    editorLayout.IsVisible = false;

                    // Removing and then adding in the same steps keeps the child count at five, so
                    // the next call can again use index 4.
                    layout.Children.RemoveAt(4);
                    layout.Children.Add(lstViewSecondary, 0, 4);

                    lstViewSecondary.IsVisible = true;
                }
                break;
            case 1:
                {
                    defaultMessageLabel.IsVisible = true;

                    topSwitches.IsVisible = false;

                    editorLayout.IsVisible = false;

                    layout.Children.RemoveAt(4);
                    layout.Children.Add(lstViewPrimary, 0, 4);

                    lstViewPrimary.IsVisible = true;
                }
                break;
            // The editor section hides both lists but leaves whichever one is in row 4 in place
            // for the next swap.
            case 2:
                {
                    defaultMessageLabel.IsVisible = false;

                    topSwitches.IsVisible = false;

                    editorLayout.IsVisible = true;

                    lstViewPrimary.IsVisible = false;

                    lstViewSecondary.IsVisible = false;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The success alert comes from the platform's IDynamicAlert service and is scheduled to
    /// dismiss itself after 5000 milliseconds.
    /// </summary>
    private void OnNewMessageCreated()
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            IDynamicAlert alert = DependencyService.Get<IDynamicAlert>(DependencyFetchTarget.GlobalInstance);
            alert.Show("FFS Response", "Message Sent Successfully", "OK");
            AlertDismisser.ScheduleDismiss(alert, 5000);
        });
    }

    /// <summary>
    /// A failed create is shown as a message queued for later, not as an error.
    /// </summary>
    private void OnNewMessageCreateFailed()
    {
        Device.BeginInvokeOnMainThread(ShowQueuedAlert);
    }

    /// <summary>
    /// Handles a pick in the secondary list. The selected tab decides the label prefix. The list
    /// stays bound and visible, so the user can pick a different entry.
    /// </summary>
    void AddressType_Selected(object sender, SelectedItemChangedEventArgs e)
    {
        if (e.SelectedItem == null)
            return;

        // Each item in the secondary list wraps the GenericMessageItem that OnAddressBookReceived
        // stored as its DataObject. Its name is the group name, so the label reads like "SMS: "
        // followed by that group name.
        selectedDest = (GenericMessageItem)((ListViewItems)e.SelectedItem).DataObject;

        switch (messageTypeSelector.SelectedIndex)
        {
            case 0:
                // On tab 0 a pick is discarded: the list is hidden and unbound, and selectedDest
                // goes back to null, so the message stays a standard reply.
                messageTypeText.Text = "STANDARD REPLY";
                messageTypeText.TextColor = Color.Gray;
                lstViewSecondary.IsVisible = false;
                lstViewSecondary.ItemsSource = null;
                selectedDest = null;
                break;
            case 1:
                messageTypeText.Text = "SMS: " + selectedDest.name;
                messageTypeText.TextColor = Color.Gray;
                lstViewSecondary.ItemsSource = smsAddresses;
                lstViewSecondary.IsVisible = true;
                break;
            case 2:
                messageTypeText.Text = "EMAIL: " + selectedDest.name;
                messageTypeText.TextColor = Color.Gray;
                lstViewSecondary.ItemsSource = emailAddresses;
                lstViewSecondary.IsVisible = true;
                break;
            case 3:
                messageTypeText.Text = "TRACKER: " + selectedDest.name;
                messageTypeText.TextColor = Color.Gray;
                lstViewSecondary.ItemsSource = trackerAddresses;
                lstViewSecondary.IsVisible = true;
                break;
            default:
                break;
        }

        // On phones, picking a destination moves on to the preprogrammed message section.
        if (App.PhoneVersion)
        {
            MsgType.SelectedIndex = 1;
            BtnSend_SelectedButtonIndexChanged(this, 1);
        }
    }

    /// <summary>
    /// Checks, in order, that the app is ready, that the message is not empty and that there is a
    /// destination. It then builds a CreatedMessage, queues it, and resets the page to tab 0 with
    /// an empty editor.
    /// </summary>
    private void SendButton_Clicked(object sender, EventArgs e)
    {
        // Sending goes ahead only when App.IsPendingAction is true.
        if (!App.IsPendingAction)
        {
            DisplayAlert("Not Ready", "Please wait until the device is ready before sending.", "OK");
            return;
        }

        string text = null;

        if (messageEditor.Text != null)
        {
            text = messageEditor.Text.Trim();
        }

        // Whitespace-only text trims to an empty string and is rejected like null.
        if (text == null || text.Length == 0)
        {
            DisplayAlert("No Message", "Please enter a message to send.", "OK");
            return;
        }

        CreatedMessage message = new CreatedMessage();

        // Any platform other than iOS or Android is reported as "Windows".
        if (Device.RuntimePlatform == "iOS")
        {
            message.Creator = "iPhone";
        }
        else if (Device.RuntimePlatform == "Android")
        {
            message.Creator = "Android";
        }
        else
        {
            message.Creator = "Windows";
        }

        if (mftActive)
        {
            // Text under five characters is rejected before it is classified. For example, "+123"
            // fails here, which matches IsPhoneNumber's own five-character minimum.
            if (manualEntry.Text == null || manualEntry.Text.Length < 5)
            {
                DisplayAlert("Invalid Destination", "Please enter a valid destination.", "OK");
                return;
            }

            message.Type = mirivel.WebPacket.MessageType.ManualDestination;

            if (IsPhoneNumber(manualEntry.Text))
            {
                message.DestinationName = manualEntry.Text;
                message.MessageDestination = mirivel.WebPacket.MessageDestination.SMS;
            }
            else if (IsEmail(manualEntry.Text, true))
            {
                message.DestinationName = manualEntry.Text;
                message.MessageDestination = mirivel.WebPacket.MessageDestination.Email;
            }
            else
            {
                DisplayAlert("Invalid Destination", "Please enter a phone number starting with + or an email address.", "OK");
                return;
            }
        }
        else
        {
            // Tabs 1 to 3 need a picked entry. Tab 0 falls through with selectedDest null and
            // becomes a StandardReply.
            if (messageTypeSelector.SelectedIndex > 0 && selectedDest == null)
            {
                DisplayAlert("No Destination", "Please select a destination.", "OK");
                return;
            }

            if (selectedDest == null || selectedDest.name == null || selectedDest.name == "")
            {
                message.Type = mirivel.WebPacket.MessageType.StandardReply;
            }
            else
            {
                message.Type = mirivel.WebPacket.MessageType.AdditionalDestination;
                // An entry without an id, which the address book loader lists too, leaves FinalDest
                // at 0, as for a message with no address book destination.
                message.FinalDest = selectedDest.id.GetValueOrDefault();
                message.DestinationName = selectedDest.name;
                message.DestinationDetail = selectedDest.detail;
                // Converts between the two enum types by member name, ignoring case, so every Type
                // value on GenericMessageItem needs a member of the same name in
                // WebPacket.MessageDestination.
                message.MessageDestination = (mirivel.WebPacket.MessageDestination)Enum.Parse(typeof(mirivel.WebPacket.MessageDestination), selectedDest.Type.ToString(), true);
            }
        }

        message.LocalUTCTime = DateTime.UtcNow;
        message.Message = text;

        // The text sent is the trimmed text, not the editor's raw text.
        App.Messenger.QueueCreatedMessage(EventHub.MessageType.CreatedMessage, message);

        // Selecting the placeholder makes Message_Selected copy its title into the editor, and on
        // phones open the editor section, so the editor is cleared after this line and not before.
        lstViewPrimary.SelectedItem = preprogramedMessages[0];
        messageEditor.Text = "";
        messageTypeSelector.SelectedIndex = 0;
        // The handler is also called directly, so the label, secondary list and selectedDest reset
        // to standard reply whether or not setting SelectedIndex raised the event.
        MsgType_SelectedIndexChanged(this, 0);
    }

    /// <summary>
    /// Drops every character that App.MatchesPattern rejects and then cuts the text to 160
    /// characters. For example, pasting 200 valid characters leaves the first 160. Each rewrite
    /// raises TextChanged again, and that pass finds the text already valid and short enough.
    /// </summary>
    private void MessageEditor_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (!App.MatchesPattern(messageEditor.Text))
        {
            string text = messageEditor.Text;
            string message = "";

            foreach (char c in text)
            {
                if (App.MatchesPattern(c.ToString()))
                {
                    message += c.ToString();
                }
            }

            messageEditor.Text = message;
        }

        if (messageEditor.Text.Length > 160)
        {
            messageEditor.Text = messageEditor.Text.Substring(0, 160);
        }
    }
    
    /// <summary>
    /// Copies the chosen preprogrammed text into the editor, where it can still be edited. A title
    /// of "Create Your Own" clears the editor.
    /// </summary>
    void Message_Selected(object sender, SelectedItemChangedEventArgs e)
    {
        if (e == null || e.SelectedItem == null)
            return;

        if (((ListViewItems)e.SelectedItem).Title == "Create Your Own")
        {
            messageEditor.Text = "";
        }
        else
        {
            messageEditor.Text = ((ListViewItems)e.SelectedItem).Title;   
        }

        if (App.PhoneVersion)
        {
            MsgType.SelectedIndex = 2;
            BtnSend_SelectedButtonIndexChanged(this, 2);
        }
    }

    /// <summary>
    /// Runs when a messageTypeSelector tab changes. Tabs 1 to 3 bind the matching address list,
    /// clear its selection and set selectedDest to null, so an entry of another type cannot carry
    /// over. The label stays red until AddressType_Selected fills it in.
    /// </summary>
    private void MsgType_SelectedIndexChanged(object sender, int e)
    {
        switch (e)
        {
            case 0:
                messageTypeText.Text = "STANDARD REPLY";
                messageTypeText.TextColor = Color.Gray;
                lstViewSecondary.IsVisible = false;
                // manualFFDetailText is shown only while manual entry is off, so it describes the
                // selected tab.
                manualFFDetailText.Text = "Message will be sent as a standard reply";
                lstViewSecondary.ItemsSource = null;
                selectedDest = null;
                break;
            case 1:
                messageTypeText.Text = "SELECT SMS DESTINATION";
                messageTypeText.TextColor = Color.Red;
                lstViewSecondary.SelectedItem = null;
                lstViewSecondary.ItemsSource = smsAddresses;
                manualFFDetailText.Text = "SMS destinations";
                lstViewSecondary.IsVisible = true;
                selectedDest = null;
                break;
            case 2:
                messageTypeText.Text = "SELECT EMAIL DESTINATION";
                messageTypeText.TextColor = Color.Red;
                lstViewSecondary.SelectedItem = null;
                lstViewSecondary.ItemsSource = emailAddresses;
                manualFFDetailText.Text = "Email destinations";
                lstViewSecondary.IsVisible = true;
                selectedDest = null;
                break;
            case 3:
                messageTypeText.Text = "SELECT TRACKER DESTINATION";
                messageTypeText.TextColor = Color.Red;
                lstViewSecondary.SelectedItem = null;
                lstViewSecondary.ItemsSource = trackerAddresses;
                manualFFDetailText.Text = "Tracker destinations";
                lstViewSecondary.IsVisible = true;
                selectedDest = null;
                break;
            default:
                break;
        }
    }
    
    /// <summary>
    /// Rebuilds the three destination lists from scratch on the main thread. The hash commit and
    /// the follow-up request below run at once on the calling thread, which can be before the lists
    /// are refilled.
    /// </summary>
    private void OnAddressBookReceived(FullAddressBook fullAddressBook)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            smsAddresses.Clear();
            emailAddresses.Clear();
            trackerAddresses.Clear();

            foreach (MessageAddressesStr messageAddressesStr in fullAddressBook.AddressBook)
            {
                // The group named "Preprogrammed" is skipped here. Preprogrammed messages arrive
                // through OnPreprogrammedMessagesReceived instead.
                if (messageAddressesStr.Name != "Preprogrammed")
                {
                    foreach (GenericMessageItem activeCommand in messageAddressesStr.ItemList)
                    {
                        // The group name overwrites the item's name, and AddressType_Selected and
                        // SendButton_Clicked later read it as DestinationName.
                        activeCommand.name = messageAddressesStr.Name; //adding database name like My Fleet

                        string imgSource = "";

                        // Only SMS, Email and OtherTracker items are listed; items of any other
                        // destination type are skipped.
                        switch (activeCommand.Type)
                        {
                            case MessageDestination.SMS:
                                imgSource = "iphone_sms.png";

                                // Each image source is loaded once, on first use, and then reused
                                // for every row of that type.
                                if (smsImage == null) smsImage = ImageHelper.GetImageSource(imgSource);

                                smsAddresses.Add(new ListViewItems(messageAddressesStr.Name, activeCommand.detail, smsImage, activeCommand, lstViewSecondary.RowHeight));
                                break;
                            case MessageDestination.Email:
                                imgSource = "opentab-email.png";

                                if (emailImage == null) emailImage = ImageHelper.GetImageSource(imgSource);

                                emailAddresses.Add(new ListViewItems(messageAddressesStr.Name, activeCommand.detail, emailImage, activeCommand, lstViewSecondary.RowHeight));
                                break;
                            case MessageDestination.OtherTracker:
                                imgSource = "v2driver2track.png";

                                if (trackerImage == null) trackerImage = ImageHelper.GetImageSource(imgSource);

                                if (activeCommand.id.HasValue)
                                {
                                    // A tracker entry whose id is 272 and whose detail contains
                                    // "crisis", in any case, gets the CrisisIndicator.png icon
                                    // instead of the usual tracker image.
                                    if (activeCommand.id.Value == 272 && activeCommand.detail != null && activeCommand.detail.ToLower().Contains("crisis"))
                                    {
                                        var data = new ListViewItems(messageAddressesStr.Name, activeCommand.detail, "CrisisIndicator.png", activeCommand, lstViewSecondary.RowHeight);

                                        trackerAddresses.Add(data);
                                    }
                                    else
                                    {
                                        trackerAddresses.Add(new ListViewItems(messageAddressesStr.Name, activeCommand.detail, trackerImage, activeCommand, lstViewSecondary.RowHeight));
                                    }
                                }
                                else
                                {
                                    trackerAddresses.Add(new ListViewItems(messageAddressesStr.Name, activeCommand.detail, trackerImage, activeCommand, lstViewSecondary.RowHeight));
                                }
                                break;
                        }
                    }
                }
            }
            // The tab selector and the manual switch unlock only after an address book has
            // arrived.
            addressesLoaded = true;
            messageTypeSelector.IsEnabled = addressesLoaded;
            manualFFSwitch.IsEnabled = true;
        });

        // The two syncs chain: each list handler asks for the other list's hash while that hash is
        // still 0.
        if (preprogrammedHash == 0)
        {
            App.Messenger.QueueMessage(EventHub.MessageType.ReqPreprogrammedMessageHash);
        }

        addressBookHash = newAddressBookHash;
    }

    /// <summary>
    /// Replaces the preprogrammed list with the strings the device sent. The list is rebuilt from
    /// scratch on the main thread, with the placeholder first.
    /// </summary>
    void OnPreprogrammedMessagesReceived(List<string> preprogramedMessageList)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            lock (syncLock)
            {
                // The entries are removed one at a time until the list is empty, and then the list
                // is refilled. UpdatePreProgrammedMessages does the same.
                while (preprogramedMessages.Any())
                {
                    preprogramedMessages.RemoveAt(0);
                }

                if (browserImage == null) browserImage = ImageHelper.GetImageSource("browserblue.png");

                preprogramedMessages.Add(new ListViewItems("SELECT A MESSAGE", "", browserImage, null, lstViewPrimary.RowHeight));

                foreach (string s in preprogramedMessageList)
                {
                    preprogramedMessages.Add(new ListViewItems(s, "", browserImage, null, lstViewPrimary.RowHeight));
                }
            }
        });

        // Asks for the address book hash if no address book has been applied yet.
        if (addressBookHash == 0)
        {
            App.Messenger.QueueMessage(EventHub.MessageType.ReqAddressBookHash);
        }

        preprogrammedHash = newPreprogrammedHash;
    }

    /// <summary>
    /// Request the full preprogrammed list only when the device reports a hash that differs from
    /// the last applied one. The new value waits in newPreprogrammedHash until OnPreprogrammedMessagesReceived
    /// commits it.
    /// </summary>
    private void OnPreprogrammedMessageHashReceived(long hash)
    {
        long temp = hash;

        // For example, with 0 applied and 42 reported, 42 waits in newPreprogrammedHash and the
        // full list is requested. A second report of 42 before the list arrives requests it again,
        // because the applied hash is still 0.
        if(temp != preprogrammedHash)
        {
            newPreprogrammedHash = hash;
            App.Messenger.QueueMessage(EventHub.MessageType.ReqPreprogrammedMessages);
        }

    }

    /// <summary>
    /// Request the sending addresses only when the reported hash differs from the last applied one.
    /// The new value waits in newAddressBookHash until OnAddressBookReceived commits it.
    /// </summary>
    private void OnAddressBookHashReceived(long hash)
    {
        long temp = hash;
        
        if(temp != addressBookHash)
        {
            newAddressBookHash = hash;
            App.Messenger.QueueMessage(EventHub.MessageType.ReqSendingAddresses);
        }
    }

    /// <summary>
    /// Warns when there is no connection and asks the device for both hashes. On non-phones it
    /// hooks up layout rebuilds once, and it acts on needsRefresh.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (!App.IsPendingAction)
        {
            DisplayAlert("No Open Connection", "No active connection, please login", "OK");
        }

        if (App.IsAppReady)
        {
            List<EventHub.MessageType> rList = new List<EventHub.MessageType>();
            rList.Add(EventHub.MessageType.ReqAddressBookHash);

            // When sync is on and a cached list exists, the cache's hash becomes the applied hash,
            // so a device hash equal to it does not trigger a refetch. The cached text is shown
            // only on the first appearance.
            if (App.IsPreprogrammedSyncEnabled)
            {
                if (App.PreprogrammedMessages != null)
                {
                    preprogrammedHash = App.PreprogrammedMessages.Hash;

                    if (!initialLoad)
                    {
                        Device.BeginInvokeOnMainThread(UpdatePreProgrammedMessages);
                        initialLoad = true;
                    }
                }
            }

            rList.Add(EventHub.MessageType.ReqPreprogrammedMessageHash);

            // When the app is ready, both requests go out in one bundled call. Otherwise they are
            // queued as two separate messages.
            App.Messenger.QueueBundledCommands(rList);
        }
        else
        {
            App.Messenger.QueueMessage(EventHub.MessageType.ReqAddressBookHash);
            App.Messenger.QueueMessage(EventHub.MessageType.ReqPreprogrammedMessageHash);
        }

        if (!sizeChangedAttached)
        {
            sizeChangedAttached = true;

            // Phones never rebuild on size change. Only tablet layouts switch between portrait and
            // landscape.
            if (!App.PhoneVersion)
            {
                SizeChanged += OnPageSizeChanged;
            }
        }

        // The refresh runs after the hash requests, and on phones it opens the editor section
        // before focusing the editor.
        if (needsRefresh)
        {
            if (App.PhoneVersion)
            {
                MsgType.SelectedIndex = 2;
                BtnSend_SelectedButtonIndexChanged(this, 2);
            }

            messageEditor.Focus();
            needsRefresh = false;
        }
    }

    private Grid layout;

    /// <summary>
    /// Builds a new container tree around the shared field controls and returns it. On phones that
    /// is the five-row grid kept in layout; elsewhere it is a black stack holding the header and a
    /// two-column grid.
    /// </summary>
    View SetLayout()
    {
        // Portrait puts the type label and editor across the top row. Landscape puts them at
        // the top of the right column.
        bool portrait = App.IsPortraitLayout(this);

        // The old selector is unhooked so it stops calling the handler. The labels, secondary list
        // and selectedDest are then reset to tab 0 to match the new selector.
        if (messageTypeSelector != null)
        {
            messageTypeSelector.SelectionChanged -= MsgType_SelectedIndexChanged;
            // The labels and destination are reset to match the new selector.
            MsgType_SelectedIndexChanged(this, 0);
        }

        // The selector is recreated on every call, and the tab order here, standard reply, SMS,
        // email and tracker, gives the indices that MsgType_SelectedIndexChanged and
        // AddressType_Selected switch on.
        messageTypeSelector = new SegmentedControl(true, portrait && !App.PhoneVersion) { SelectedIndex = 0 };

        messageTypeSelector.SelectionChanged += MsgType_SelectedIndexChanged;

        CustomButton enterMessageTab = new CustomButton() { Text = "ENTER MSG", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        CustomButton replyTab = new CustomButton() { Text = "REPLY", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        CustomButton statusTab = new CustomButton() { Text = "STATUS", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };
        CustomButton trackerTab = new CustomButton() { Text = "TRACKER", FontAttributes = FontAttributes.Bold, BorderColor = Color.White };

        messageTypeSelector.AddButton(enterMessageTab, brabeVikStyles.Colors.DarkGrey, false);
        messageTypeSelector.AddButton(replyTab, brabeVikStyles.Colors.DarkGrey, false);
        messageTypeSelector.AddButton(statusTab, brabeVikStyles.Colors.DarkGrey, false);

        // Only the last tab differs by platform: phones give it side padding and pass true as the
        // third argument.
        if (App.PhoneVersion)
        {
            trackerTab.Padding = new Thickness(10, 0, 10, 0);
            messageTypeSelector.AddButton(trackerTab, brabeVikStyles.Colors.DarkGrey, true);
        }
        else
        {
            messageTypeSelector.AddButton(trackerTab, brabeVikStyles.Colors.DarkGrey, false);
        }

        messageTypeSelector.IsEnabled = addressesLoaded;

        scrollLayout = new Grid
        {
            ColumnSpacing = 10,
            RowSpacing = 10,
            Padding = 20,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.Fill,
            RowDefinitions = { new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) } },
            ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } }
        };
        scrollLayout.Children.Add(messageTypeSelector, 0, 0);

        headerLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            HeightRequest = 50,
            BackgroundColor = Color.Transparent,
            Children = { imgHome, imgManualFFStatus, imgMessageAlert, imgBluetoothConn }
        };

        if (App.PhoneVersion)
        {
            StackLayout sl = new StackLayout();
            sl.Children.Add(headerLayout);
            sl.Children.Add(MsgFlowPhones);
            SelectedMsg = sl;
        }

        // One row holds the CREATE label, which stretches, and the manual switch at its natural
        // width on the right.
        Grid switchGrid = new Grid
        {
            ColumnSpacing=10,
            RowSpacing = App.PhoneVersion ? 0 : 10,
            Padding = App.PhoneVersion ? 0 : 20,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowDefinitions = {new RowDefinition () { Height = GridLength.Auto }},
            ColumnDefinitions = {new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) }, new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Auto) }}
        };

        if (portrait)
        {
            createLabel.FontSize = 16;
            switchGrid.Children.Add(createLabel, 0, 0);
        }
        else
        {
            createLabel.FontSize = 20;
            switchGrid.Children.Add(createLabel, 0, 0);
        }

        // The color is set from the current resources right away and also bound dynamically, so a
        // later theme change still reaches the label.
        createLabel.TextColor = (Color)Application.Current.Resources["Text_Primary"];
        createLabel.SetDynamicResource(Label.TextColorProperty, "Text_Primary");
        switchGrid.Children.Add(manualFFSwitch, 1, 0);

        StackLayout bb = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            BackgroundColor = Color.Transparent,
            Padding = 0,
            Children = { sendButton }
        };

        // This is the left column: the label, the manual switch row, the manual entry box, the tab
        // selector, the detail text and the destination list.
        StackLayout bf = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Color.Transparent,
            Children = { new Label { TextColor = brabeVikStyles.Colors.DarkGrey, Text = "Message Type: ", VerticalOptions = LayoutOptions.Center, FontSize = App.PhoneVersion ? 20 : 25 }, switchGrid, MessageTypeBox, manualFFText, scrollLayout, manualFFDetailText, lstViewSecondary }
        };

        // In portrait the two labels are as wide as the main page. In landscape, -1 clears the
        // request so they size to their content.
        if (portrait)
        {
            manualFFDetailText.WidthRequest = Application.Current.MainPage.Width;
            manualFFText.WidthRequest = Application.Current.MainPage.Width;
        }
        else
        {
            manualFFDetailText.WidthRequest = -1;
            manualFFText.WidthRequest = -1;
        }

        StackLayout TempbuttonLayout;

        // Portrait leaves the type label and the editor out of the right column because they go
        // into the full-width top row.
        if (portrait)
        {
            //tablet layout
            TempbuttonLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Children = { bb, defaultMessageLabel, lstViewPrimary }
            };
        }
        else
        {
            TempbuttonLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Children = { messageTypeText, messageEditor, bb, defaultMessageLabel, lstViewPrimary }
            };
        }

        StackLayout TempallLayout;
        Grid fullLayout;

        if (portrait)
        {
            TempallLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Children = { messageTypeText, messageEditor }
            };

            // In portrait the grid has an auto-height top row spanning both columns for the label
            // and editor, and a star row below that is split into the two columns.
            fullLayout = new Grid { ColumnSpacing = 10, RowSpacing = 10, Padding = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, RowDefinitions = { new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }, new RowDefinition { Height = new GridLength(1, GridUnitType.Star) } }, ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } } };
            fullLayout.Children.Add(TempallLayout, 0, 0);
            Grid.SetColumnSpan(TempallLayout, 2);
            fullLayout.Children.Add(bf, 0, 1);
            fullLayout.Children.Add(TempbuttonLayout, 1, 1);
        }
        else
        {
            fullLayout = new Grid { ColumnSpacing = 10, RowSpacing = 10, Padding = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, RowDefinitions = { new RowDefinition { Height = new GridLength(1, GridUnitType.Star) } }, ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } } };
            fullLayout.Children.Add(bf, 0, 0);
            fullLayout.Children.Add(TempbuttonLayout, 1, 0);
        }

        // Phones get a single column: header, destination controls, prompt label, editor section,
        // and a star-height row 4 that holds whichever list BtnSend_SelectedButtonIndexChanged
        // puts there.
        if (App.PhoneVersion)
        {
            layout = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = new GridLength(1, GridUnitType.Star) } },
                ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } }
            };

            lstViewPrimary.VerticalOptions = LayoutOptions.FillAndExpand;
            lstViewSecondary.VerticalOptions = LayoutOptions.FillAndExpand;

            topSwitches = new StackLayout { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent, Children = { new Label { TextColor = brabeVikStyles.Colors.DarkGrey, Text = "Message Type: ", VerticalOptions = LayoutOptions.Center, FontSize = 25 }, switchGrid, MessageTypeBox, manualFFText, messageTypeSelector, manualFFDetailText } };

            sendButton.HorizontalOptions = LayoutOptions.Fill;
            editorLayout = new StackLayout { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Transparent, Children = { messageTypeText, messageEditor, sendButton } };

            // The order of these Add calls makes lstViewSecondary child index 4, which
            // BtnSend_SelectedButtonIndexChanged relies on.
            layout.Children.Add(SelectedMsg, 0, 0);
            layout.Children.Add(topSwitches, 0, 1);
            layout.Children.Add(defaultMessageLabel,0,2);
            layout.Children.Add(editorLayout,0,3);
            layout.Children.Add(lstViewSecondary,0,4);

            // The phone page starts out showing the destination controls and the secondary list,
            // which matches MsgType index 0.
            editorLayout.IsVisible = false;
            defaultMessageLabel.IsVisible = false;

            return layout;
        }
        else
        {
            StackLayout sl = new StackLayout { BackgroundColor=Color.Black, VerticalOptions = LayoutOptions.Fill, Padding = 5 };
            sl.Children.Add(headerLayout);
            sl.Children.Add(fullLayout);
            return sl;
        }    
    }

    /// <summary>
    /// The text must start with "+", contain only that one "+", be 5 to 15 characters long counting
    /// the "+", and have only digits after it. For example, "+441234" passes, "+12+34" splits into
    /// three parts and fails, and "+12a45" fails the regex.
    /// </summary>
    bool IsPhoneNumber(string source)
    {
        if (!source.StartsWith("+")) return false;
        
        int phoneSymbolCount = source.Split(new char[] { '+' }).Length;

        if (phoneSymbolCount > 2) return false;
        if (source.Length < 5) return false;
        if (source.Length > 15) return false;

        Regex r = new Regex(@"^(\+|\d)?\d*$", RegexOptions.IgnoreCase);

        return r.IsMatch(source);
    }

    bool IsEmail(string source, bool checkTLD = true)
    {
        if (checkTLD)
        {
            bool doesNotContainAnAtSymbol = !source.Contains("@");
            if (doesNotContainAnAtSymbol) return false;

            bool doesNotContainPeriod = !source.Contains(".");
            if (doesNotContainPeriod) return false;

            string[] sections = source.Split(new char[] { '@' });
            if (sections.Length == 1) return false; //a source like foobar where it contains none of the tested items
            if (sections[0].Length == 0) return false; //no text before the @ symbol
            if (sections.Length > 2) return false; //double @ signs, more than 1 @ symbol
            if (!sections[1].Contains(".")) return false; //if all of this, no period so bail out
            if (!sections[1].Contains(".")) return false; //if all this, no period after the @ to an invalid email

            string[] possibleTLDs = sections[1].Split(new char[] { '.' });

            if (possibleTLDs.Length < 2 || possibleTLDs.Length > 2) return false; //?.?.? could be no periods, too many periods.

            if (possibleTLDs[0].Length == 0) return false; //missing the domain before the dot

            if (possibleTLDs[1].Length == 0) return false; //missing the top level domain after the dot :)

            if (source.Length > 40)
                return false;
        }

        // The local part must start and end with a letter or digit. Each domain label before the
        // dot needs at least two characters, and the final part must be 2 to 9 letters. With
        // checkTLD false, only this regex is applied.
        Regex r = new Regex(@"^([0-9a-zA-Z]([-\.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$", RegexOptions.IgnoreCase);
        return r.IsMatch(source);            
    }

    /// <summary>
    /// Accepts ASCII letters, digits, whitespace and the listed punctuation. Because of the "*", an
    /// empty string matches. ManualEntry_TextChanged calls it on the whole text and on single
    /// characters.
    /// </summary>
    bool IsMessageValid(string source)
    {
        Regex r = new Regex(@"^[a-zA-Z0-9!@#\$%\^&*\(\)_\+{}\|:\""<\?>\,\.\/;'\[\]\-=\s]*$", RegexOptions.IgnoreCase);

        return r.IsMatch(source);
    }

    private void ShowQueuedAlert()
    {
        DisplayAlert("Message Queued", "Your message has been queued for sending.", "OK");
    }

    /// <summary>
    /// Fills lstViewPrimary from App.PreprogrammedMessages. Only groups whose Type casts to 0 and
    /// whose message list is not null are used. Any exception while reading is swallowed, which
    /// leaves the placeholder and whatever rows were added before it.
    /// </summary>
    private void UpdatePreProgrammedMessages()
    {
        lock (syncLock)
        {
            while (preprogramedMessages.Any())
            {
                preprogramedMessages.RemoveAt(0);
            }

            string imgSource = "browserblue.png";

            if (browserImage == null) browserImage = ImageHelper.GetImageSource(imgSource);

            preprogramedMessages.Add(new ListViewItems("SELECT A MESSAGE", "", browserImage, null, lstViewPrimary.RowHeight));

            try
            {
                foreach (ExpandedPreProgrammedMsgs group in App.PreprogrammedMessages.PreprogrammedMessages)
                {
                    if ((int)group.Type == 0 && group.PreprogrammedMessages != null)
                    {
                        foreach (string s in group.PreprogrammedMessages)
                        {
                            preprogramedMessages.Add(new ListViewItems(s, "", browserImage, null, lstViewPrimary.RowHeight));
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Every size change on a tablet rebuilds the whole tree. Through SetLayout, that also resets
    /// the tab selector to standard reply and clears selectedDest.
    /// </summary>
    private void OnPageSizeChanged(object sender, EventArgs e)
    {
        Content = SetLayout();
        
        Content.SetDynamicResource(VisualElement.BackgroundColorProperty, "Page_InactiveColor");
    }
}
