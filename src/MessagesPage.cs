/*
 * Shows one mailbox, either Inbox or Archive, as a list of messages beside a details pane and a
 * response editor, and lets the inbox user answer a message or ask for a location. The constructor
 * builds the controls and subscribes to EventHub events. OnAppearing clears the list and the
 * request queue (masterlist), then asks the messenger for the mailbox, or offers a saved copy when
 * no action is pending. The EventHub handlers fill listViewItems. They also keep masterlist,
 * removing each answered request and sending whichever request is at its head, so follow-up
 * requests for threads and locations go out one at a time. Selecting a row fills the pane through
 * lv_ItemSelected, and CreateContentView rebuilds the layout whenever the size changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Xamarin.Forms;
using mirivel;
using static mirivel.brabeVikStyles;
using mirivel.Messaging;
using static mirivel.BluetoothMessageClasses;
using mirivel.WS;

/// <summary>
/// Each EventHub handler below returns at once when PageToFront is false, so only the page in front
/// reacts to replies. Shared state is touched under listViewItemsObjectLock for the rows and
/// threadinglock for masterlist.
/// </summary>
internal class MessagesPage : BasePage
{
    /// <summary>
    /// Static, so every MessagesPage instance hands the same keyboard object to its response
    /// editor.
    /// </summary>
    static Keyboard DefaultKeyboard = Keyboard.Create(KeyboardFlags.All);

    /// <summary>
    /// Static, so the Inbox page and the Archive page share one lock even though each has its own
    /// listViewItems; a handler on one page can wait on the other.
    /// </summary>
    static object listViewItemsObjectLock = new object();

    /// <summary>
    /// Set by OnAppearing when App.IsPendingAction is false; while it is true, btnNew_Clicked and
    /// btnResponse_Clicked only show an alert and send nothing.
    /// </summary>
    bool usingSavedMessages;

    /// <summary>
    /// Default is an alias of Inbox, so both have the value 0.
    /// </summary>
    public enum MessageBoxMode
    {
        Inbox = 0,
        Archive = 1,
        Default = Inbox
    }

    /// <summary>
    /// One queued request in masterlist: the message id sent as the value, and the message type
    /// that says what to ask for.
    /// </summary>
    public struct PendingRequest
    {
        public int MessageId;
        public EventHub.MessageType RequestType;
    }

    /// <summary>
    /// Set once in the constructor. It picks the EventHub events to subscribe to, the layout, and
    /// whether queued requests use the inbox or the archive message types.
    /// </summary>
    volatile MessageBoxMode mpType;

    /// <summary>
    /// Bound as lvListView.ItemsSource. It is the same collection object for the life of the page,
    /// and handlers only Clear, Add or change its rows, under listViewItemsObjectLock.
    /// </summary>
    ObservableCollection<ListViewItems> listViewItems = new ObservableCollection<ListViewItems>();

    /// <summary>
    /// The selected row, set by lv_ItemSelected and reset by OnAppearing; both buttons do nothing
    /// while it is null.
    /// </summary>
    ListViewItems item;
    /// <summary>
    /// Queue of outstanding requests. Only the entry at index 0 is ever sent, and it stays until
    /// the reply handler removes it, so each reply triggers the next send. Follow-ups are inserted
    /// at index 0 so they go ahead of the remaining message requests.
    /// </summary>
    List<PendingRequest> masterlist = new List<PendingRequest>();

    /// <summary>
    /// Per-instance lock for masterlist. OnThreadMessagesReceive takes it while holding
    /// listViewItemsObjectLock, and no method here takes the two in the opposite order.
    /// </summary>
    object threadinglock = new object();

    CustomButton btnCreateMsg;
    CustomButton btnResponse;
    Label lbDetails;
    Label lbInfoDetails;
    Label lbResponseTitle;
    Label lbListTitle;
    /// <summary>
    /// The first five items are fixed resource strings, followed by the reply texts from
    /// App.PreprogrammedMessages. Index 0 clears the editor, and index 4 turns the send button into
    /// a location request.
    /// </summary>
    MyPicker pckType;
    Image infoResponseImage;
    /// <summary>
    /// Holds the picker together with the sort icon; only the response stack on the platform named
    /// by StringResources.GetString(18314) uses it.
    /// </summary>
    StackLayout infoResponseSort;
    /// <summary>
    /// The response text. On the inbox page, edResponse_TextChanged drops characters that fail
    /// App.MatchesPattern and keeps at most 160.
    /// </summary>
    MyEditor edResponse;
    ListView lvListView;
    ScrollView svView;
    StackLayout tbPickerSort;
    StackLayout tbMenu;

    /// <summary>
    /// Caption/value grid for a location. CreateContentView recreates it on each call, carrying
    /// over its IsVisible.
    /// </summary>
    Grid infoLocationDetails;

    /// <summary>
    /// The value labels lbInfoTitle through infoManifest fill column 1 of infoLocationDetails, rows
    /// 0 to 7 in the order declared here.
    /// </summary>
    Label lbInfoTitle;
    Label lbInfoSender;
    Label lbInfoSubTitle;
    Label lbInfoWasAt;
    Label lbInfoHeading;
    Label lbInfoAlt;
    Label lbInfoSpeed;
    Label infoManifest;
    /// <summary>
    /// Shown by lv_ItemSelected for an asset location that has no location data attached.
    /// </summary>
    Label alertVisualLabel;

    /// <summary>
    /// Phone only. Index 0 shows the message list and index 1 shows the details, as handled in
    /// OnTabSelected.
    /// </summary>
    SegmentedControl tabBar;
    StackLayout tbMenuWrapper;
    Grid phoneLayout;
    StackLayout stInnerLayout;

    /// <summary>
    /// Phone only: a scroll view holding details, response and buttons, shown in turn with
    /// lvListView by OnTabSelected.
    /// </summary>
    ScrollView infoLocationWrapper;

    /// <summary>
    /// OnAppearing runs on every visit and on RefreshPage, so this flag keeps Page_SizeChanged from
    /// being subscribed more than once.
    /// </summary>
    bool sizeChangedHooked;
    /// <summary>
    /// Hash of the App.PreprogrammedMessages last loaded into pckType by OnAppearing. The
    /// constructor fills the picker without setting it, so the first live OnAppearing reloads the
    /// picker unless the hash equals the field's default.
    /// </summary>
    long preprogrammedHash;

    /// <summary>
    /// Every control is created before the event wiring and before CreateContentView, because the
    /// layout places these same instances. pageType fixes the mode for the life of the page.
    /// </summary>
    public MessagesPage(MessageBoxMode pageType) : base()
    {
        // Its Clicked handler is btnNew_Clicked, which sends the editor text as a response to the
        // selected message, or a location request when picker index 4 is chosen.
        btnCreateMsg = new CustomButton
        {
            BackgroundColor = Colors.DarkGrey,
            TextColor = Color.White,
            Text = "Create a New Message",
            WidthRequest = 180,
            HeightRequest = 100,
            FontSize = 30,
            HorizontalOptions = LayoutOptions.End
        };

        // Its Clicked handler, btnResponse_Clicked, sends a fleet location request for the
        // selected message. lv_ItemSelected shows the button only for read-only message kinds on
        // the inbox page.
        btnResponse = new CustomButton
        {
            BackgroundColor = Colors.DarkGrey,
            TextColor = Color.White,
            Text = "Respond to Message",
            WidthRequest = 180,
            HeightRequest = 100,
            FontSize = 30,
            HorizontalOptions = LayoutOptions.End
        };

        lbDetails = new Label
        {
            TextColor = Color.Gray,
            Text = "Sent by:",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 25
        };

        // Filled by lv_ItemSelected with the message summary. OnAppearing sets its width to the
        // full page width in portrait and half of it in landscape.
        lbInfoDetails = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.FillAndExpand,
            FontSize = App.PhoneVersion ? 20 : 25,
            BackgroundColor = Colors.DarkGrey,
            LineBreakMode = LineBreakMode.WordWrap
        };

        lbResponseTitle = new Label
        {
            TextColor = Color.Gray,
            Text = StringResources.GetString(16933),
            VerticalOptions = LayoutOptions.Start,
            FontSize = App.PhoneVersion ? 20 : 25
        };

        lbListTitle = new Label
        {
            TextColor = Color.Gray,
            Text = "Response:",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 25
        };

        pckType = new MyPicker
        {
            Title = StringResources.GetString(16985),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.DarkGrey,
            TextColor = Color.White
        };

        infoResponseImage = new Image
        {
            Aspect = Aspect.AspectFit,
            HeightRequest = 20,
            VerticalOptions = LayoutOptions.Center
        };

        // Starts disabled; lv_ItemSelected and pckType_SelectedIndexChanged enable it only when an
        // inbox message can be answered.
        edResponse = new MyEditor
        {
            BackgroundColor = Colors.DarkGrey,
            HeightRequest = 250,
            IsEnabled = false,
            Keyboard = DefaultKeyboard,
            FontSize = App.PhoneVersion ? 20 : 25,
            TextColor = Color.White
        };

        // RowHeight 75 is also passed to each ListViewItems built by ConstructMessageListItem.
        lvListView = new ListView
        {
            RowHeight = 75,
            BackgroundColor = Color.Transparent,
            IsVisible = true,
            ItemTemplate = new DataTemplate(typeof(ListItemViewCell)),
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        svView = new ScrollView
        {
            Orientation = ScrollOrientation.Vertical,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        tbPickerSort = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End
        };
        tbPickerSort.HeightRequest = 250;
        tbPickerSort.BackgroundColor = Colors.DarkestGrey;

        lbInfoTitle = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        lbInfoSender = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        lbInfoSubTitle = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        lbInfoWasAt = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        lbInfoHeading = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        lbInfoAlt = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        lbInfoSpeed = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };
        infoManifest = new Label
        {
            TextColor = Color.White,
            Text = "",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20
        };

        // Of the layouts in CreateContentView, only the landscape non-phone one adds this label.
        alertVisualLabel = new Label
        {
            TextColor = Color.Red,
            Text = "***You can't respond to a message because this recipient no longer has the app installed.",
            VerticalOptions = LayoutOptions.Start,
            FontSize = 20,
            IsVisible = false
        };

        // Index 0 starts selected, which matches the list being visible and infoLocationWrapper
        // hidden at first.
        tabBar = new SegmentedControl(true, false) { SelectedIndex = 0 };

        tbMenuWrapper = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill
        };

        infoLocationWrapper = new ScrollView
        {
            Orientation = ScrollOrientation.Vertical,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        // The navigation bar is hidden everywhere except Android and non-phone iOS; an iOS phone,
        // for example, gets no bar.
        if (!((Device.RuntimePlatform == Device.Android) || ((Device.RuntimePlatform == Device.iOS) && !App.PhoneVersion)))
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }

        // Must be set before the branch below, which picks subscriptions and button visibility by
        // mode.
        mpType = pageType;

        infoResponseImage.Source = ImageHelper.GetImageSource("MessageSortTransparent.png");
        // Overrides the white text set in the initializer: black on Android, white elsewhere.
        if (Device.RuntimePlatform == Device.Android)
        {
            pckType.TextColor = Color.Black;
        }
        else
        {
            pckType.TextColor = Color.White;
        }

        // Picker first, then the sort icon, right-aligned; kept in infoResponseSort for
        // CreateContentView.
        StackLayout s = new StackLayout
        {
            Padding = 2,
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.EndAndExpand,
        };
        s.Children.Add(pckType);
        s.Children.Add(infoResponseImage);
        infoResponseSort = s;

        // Inbox and Archive listen to different EventHub events but share handlers. Each page
        // instance stays subscribed for the life of EventHub, and a page that is not in front
        // ignores the events: OnAppearing asks for the whole mailbox again.
        if (mpType == MessageBoxMode.Inbox)
        {
            // The inbox shows who sent each message; the archive branch below shows who it was
            // sent to.
            lbDetails.Text = "Sent by:";
            lbListTitle.Text = "Response:";
            EventHub.ThreadMessageIDsReceived += OnThreadMessagesReceive;
            EventHub.ThreadMessageReceived += OnThreadMessageReceive;
            EventHub.NewMessageIDsReceived += OnMoreMessagesReceive;
            EventHub.NewMessageReceived += OnMessageUpdate;
            EventHub.InboxMessagesReceived += OnMessagesReceive;
            EventHub.FleetLocStructReceived += OnFleetLocationStructReceived;
            EventHub.MessageDismissFailed += OnMessageDismissFailed;
            EventHub.MessageDismissed += OnMessageDismissed;
            EventHub.MessageRespondFailed += OnMessageRespondFailed;
            EventHub.MessageResponded += OnMessageResponded;
        }
        else
        {
            lbDetails.Text = "Sent to:";
            lbListTitle.Text = StringResources.GetString(17110);
            EventHub.ArchiveMessageIDsReceived += OnMoreMessagesReceive;
            EventHub.ArchiveMessageReceived += OnMessageUpdate;
            EventHub.ArchiveMessagesReceived += OnMessagesReceive;
            EventHub.ThreadMessageIDsArchiveReceived += OnThreadMessagesReceive;
            EventHub.ThreadMessageArchiveReceived += OnThreadMessageReceive;
            EventHub.FleetLocStructArchiveReceived += OnFleetLocationStructReceived;
            // The archive is read-only, so neither sending button is shown there.
            btnResponse.IsVisible = false;
            btnCreateMsg.IsVisible = false;
        }

        // These five fixed items must stay at indexes 0 to 4. OnAppearing removes everything from
        // index 5 on when it reloads the reply texts.
        pckType.Items.Add(StringResources.GetString(17095));
        pckType.Items.Add(StringResources.GetString(17098));
        pckType.Items.Add(StringResources.GetString(17142));
        pckType.Items.Add(StringResources.GetString(17138));
        pckType.Items.Add(StringResources.GetString(17149));
        // If reading App.PreprogrammedMessages fails for any reason, the picker keeps only the
        // five fixed items.
        try
        {
            foreach (ExpandedPreProgrammedMsgs group in App.PreprogrammedMessages.PreprogrammedMessages)
            {
                if (group.Type == ExpandedPreProgrammedMessageTypes.Reply && group.PreprogrammedMessages != null)
                {
                    foreach (string text in group.PreprogrammedMessages)
                    {
                        pckType.Items.Add(text);
                    }
                }
            }
        }
        catch { }
        // Disabled until lv_ItemSelected picks an inbox message that can be answered.
        pckType.IsEnabled = false;
        pckType.SelectedIndexChanged += pckType_SelectedIndexChanged;

        // The two tab buttons are added in list-then-details order, matching indexes 0 and 1 in
        // OnTabSelected.
        if (App.PhoneVersion)
        {
            CustomButton btnListTab = new CustomButton
            {
                Text = StringResources.GetString(17125),
                FontAttributes = FontAttributes.Bold,
                BorderColor = Color.White
            };
            CustomButton btnDetailsTab = new CustomButton
            {
                Text = StringResources.GetString(17122),
                FontAttributes = FontAttributes.Bold,
                BorderColor = Color.White
            };
            tbMenuWrapper.Children.Add(tabBar);
            tabBar.AddButton(btnListTab, Colors.DarkGrey);
            tabBar.AddButton(btnDetailsTab, Colors.DarkGrey);
            tabBar.SelectionChanged += OnTabSelected;
        }

        // Built after all controls and the tab bar exist; Page_SizeChanged replaces it later with
        // a fresh layout.
        Content = CreateContentView();

        Content.SetDynamicResource(BackgroundColorProperty, "BackPage");

        edResponse.Focused += edResponse_Focused;
        edResponse.Unfocused += edResponse_Unfocused;

        // The ListView is bound to the one collection the handlers update.
        lvListView.ItemsSource = listViewItems;
        lvListView.ItemSelected += lv_ItemSelected;
        lvListView.ItemTapped += lvListView_ItemTapped;

        btnResponse.Clicked += btnResponse_Clicked;
        btnCreateMsg.Clicked += btnNew_Clicked;

        // Only the inbox editor takes typed input, so the character filter and the 160 limit are
        // wired only there.
        if (mpType == MessageBoxMode.Inbox)
        {
            edResponse.TextChanged += edResponse_TextChanged;
        }

        // Dynamic resources replace the fixed colors from the initializers and follow theme
        // changes.
        lbInfoDetails.SetDynamicResource(BackgroundColorProperty, "TitleBar");
        lbInfoDetails.SetDynamicResource(Label.TextColorProperty, "TitleBarText");
        edResponse.SetDynamicResource(Editor.TextColorProperty, "TitleBarText");
        edResponse.SetDynamicResource(BackgroundColorProperty, "BackPage");
    }

    /// <summary>
    /// Index -1 (no selection, as when items are removed) is ignored. Index 0 empties the editor,
    /// and any other index copies that item's text into it. Index 4, or having no row selected,
    /// leaves the editor disabled. For example, choosing a reply text at index 6 while a row is
    /// selected fills the editor with that text and enables it.
    /// </summary>
    void pckType_SelectedIndexChanged(object sender, EventArgs e)
    {
        int index = pckType.SelectedIndex;
        if (index <= -1)
            return;

        switch (pckType.SelectedIndex)
        {
            case 0:
                edResponse.Text = "";
                break;
            default:
                edResponse.Text = pckType.SelectedItem.ToString();
                break;
        }

        if (pckType.SelectedIndex == 4 || lvListView.SelectedItem == null)
        {
            edResponse.IsEnabled = false;
            return;
        }

        edResponse.IsEnabled = true;
    }

    void lvListView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
    }

    /// <summary>
    /// Only indexes 0 and 1 change anything; they show the list or the details wrapper, never both.
    /// </summary>
    void OnTabSelected(object sender, int index)
    {
        if (index == 0)
        {
            infoLocationWrapper.IsVisible = false;
            lvListView.IsVisible = true;
        }
        else if (index == 1)
        {
            infoLocationWrapper.IsVisible = true;
            lvListView.IsVisible = false;
        }
    }

    /// <summary>
    /// Handles a whole mailbox at once. AskToShowSavedMessages also calls it with a list loaded
    /// from storage. The list is saved to local storage under the key for this mode before any UI
    /// work, and then the rows are rebuilt on the main thread.
    /// </summary>
    void OnMessagesReceive(MessageList list)
    {
        if (PageToFront == false) return;
        if (mpType == MessageBoxMode.Inbox)
        {
            App.TrySaveObject(App.StorageFolder.Local, StringResources.GetString(16696), list);
        }
        else if (mpType == MessageBoxMode.Archive)
        {
            App.TrySaveObject(App.StorageFolder.Local, StringResources.GetString(16678), list);
        }

        // The rows are bound to the ListView, so clearing and refilling run on the main thread.
        Device.BeginInvokeOnMainThread(delegate
        {
            lock (listViewItemsObjectLock)
            {
                listViewItems.Clear();
            }
            // itemindex is the index of the row just added. This holds because the collection was
            // cleared above and this delegate runs on the main thread, so no other Add can come
            // between.
            int itemindex = 0;
            // A list with null Messages leaves the page with no rows.
            if (list.Messages != null)
            {
                foreach (MessageBundle mb in list.Messages)
                {
                    ListViewItems addLocItem = ConstructMessageListItem(mb.Message);
                    lock (listViewItemsObjectLock)
                    {
                        listViewItems.Add(addLocItem);
                    }

                    // The attached location goes in DataObjectAdditional3, where lv_ItemSelected
                    // reads it to fill infoLocationDetails.
                    if (mb.HasAssetLocation)
                    { listViewItems[itemindex].DataObjectAdditional3 = mb.AssetLoc.Location; }
                    // DataObjectAdditional holds the previous message's id and
                    // DataObjectAdditional2 holds the message itself; lv_ItemSelected appends its
                    // text. This is the same pair that the thread request chain fills.
                    if (mb.PrevMessageExists)
                    {
                        listViewItems[itemindex].DataObjectAdditional = mb.PrevMessage.MessageID.Value;
                        listViewItems[itemindex].DataObjectAdditional2 = mb.PrevMessage;
                    }
                    itemindex++;
                }
            }
            try
            {
                lock (listViewItemsObjectLock)
                {
                    // On the inbox page, the first row is selected when nothing is selected yet,
                    // and that runs lv_ItemSelected. The archive page waits for the user.
                    if (mpType == MessageBoxMode.Inbox && lvListView.SelectedItem == null && listViewItems.Count > 0)
                    {
                        lvListView.SelectedItem = listViewItems[0];
                    }
                }
            }
            catch { }
        });
    }

    /// <summary>
    /// Any character that fails App.MatchesPattern is dropped one at a time, then the text is cut
    /// to 160 characters. Setting Text raises this event again, but the second pass finds text that
    /// matches and is short enough, so it stops. For example, pasting 200 allowed characters leaves
    /// the first 160.
    /// </summary>
    void edResponse_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (!(App.MatchesPattern(edResponse.Text)))
        {
            string s = edResponse.Text;
            string s2 = "";
            for (int i = 0; i < s.Length; i++)
            {
                char curChar = s[i];
                if (App.MatchesPattern(curChar.ToString()))
                    s2 += curChar.ToString();
            }
            edResponse.Text = s2;
        }

        if (edResponse.Text.Length > 160)
        {
            edResponse.Text = edResponse.Text.Substring(0, 160);
        }
    }

    /// <summary>
    /// Shows a success alert only for the page in front; the alert is shown on the main thread.
    /// </summary>
    void OnMessageResponded()
    {
        if (PageToFront == false) return;
        Device.BeginInvokeOnMainThread(delegate
        {
            IDynamicAlert alert = DependencyService.Get<IDynamicAlert>();
            alert.Show(StringResources.GetString(17842), StringResources.GetString(17877), StringResources.GetString(17910));
            // The confirmation closes itself after 5000 ms (5 s), and so does the one in OnMessageDismissed.
            AlertDismisser.ScheduleDismiss(alert, 5000);
        });
    }

    /// <summary>
    /// A failed response gets a normal DisplayAlert, which stays until the user closes it, unlike
    /// the auto-closing confirmation above.
    /// </summary>
    void OnMessageRespondFailed()
    {
        if (PageToFront == false) return;
        Device.BeginInvokeOnMainThread(delegate
        {
            DisplayAlert(StringResources.GetString(18172), StringResources.GetString(17685), StringResources.GetString(17706));
        });
    }

    /// <summary>
    /// Same pattern as OnMessageResponded, with the dismissal texts.
    /// </summary>
    void OnMessageDismissed()
    {
        if (PageToFront == false) return;
        Device.BeginInvokeOnMainThread(delegate
        {
            IDynamicAlert alert = DependencyService.Get<IDynamicAlert>();
            alert.Show(StringResources.GetString(17905), StringResources.GetString(17899), StringResources.GetString(17419));
            AlertDismisser.ScheduleDismiss(alert, 5000);
        });
    }

    void OnMessageDismissFailed()
    {
        if (PageToFront == false) return;
        Device.BeginInvokeOnMainThread(delegate
        {
            DisplayAlert(StringResources.GetString(17749), StringResources.GetString(17740), StringResources.GetString(17799));
        });
    }

    /// <summary>
    /// The checks run in order: a selected row, live rather than saved messages, the inbox page,
    /// and non-empty text after trimming. Picker index 4 sends a fleet location request straight to
    /// App.BluetoothDevice. Any other choice queues a MessageReponse carrying the message id and
    /// the editor text. RefreshPage then resets the page and asks for the mailbox again.
    /// </summary>
    void btnNew_Clicked(object sender, EventArgs e)
    {
        if (item == null) return;

        if (usingSavedMessages)
        {
            DisplayAlert(StringResources.GetString(16686), StringResources.GetString(16734), StringResources.GetString(16766));
            return;
        }

        if (mpType != MessageBoxMode.Inbox)
            return;

        // The trimmed text is written back, so text of only spaces counts as empty below.
        edResponse.Text = edResponse.Text.Trim();

        if (edResponse.Text.Length <= 0)
        {
            DisplayAlert(StringResources.GetString(16761), StringResources.GetString(16751), StringResources.GetString(16766));
            return;
        }

        // The same 160-character limit as edResponse_TextChanged, applied again before the text is
        // sent.
        if (edResponse.Text.Length > 160)
            edResponse.Text = edResponse.Text.Substring(0, 160);

        if (pckType.SelectedIndex == 4)
        {
            // query position
            App.BluetoothDevice.QueuePacket(App.Messenger.EncodeMessageWithValue(EventHub.MessageType.ReqFleetLocStruct, ((MessageStr)item.DataObject).MessageID.Value));
        }
        else
        {
            App.Messenger.QueueMessageWithValueAndText(EventHub.MessageType.MessageReponse, ((MessageStr)item.DataObject).MessageID.Value, edResponse.Text);
        }
        RefreshPage();
    }

    /// <summary>
    /// Sends a fleet location request for the selected message straight to App.BluetoothDevice,
    /// bypassing masterlist. It hides its own button and then reloads the page.
    /// </summary>
    void btnResponse_Clicked(object sender, EventArgs e)
    {
        if (item == null) return;

        if (usingSavedMessages)
        {
            DisplayAlert(StringResources.GetString(16814), StringResources.GetString(16862), StringResources.GetString(16894));
            return;
        }

        if (mpType != MessageBoxMode.Inbox)
            return;

        App.BluetoothDevice.QueuePacket(App.Messenger.EncodeMessageWithValue(EventHub.MessageType.ReqFleetLocStruct, ((MessageStr)item.DataObject).MessageID.Value));
        btnResponse.IsVisible = false;
        RefreshPage();
    }

    /// <summary>
    /// Calls OnAppearing directly, which clears the selection, the rows and masterlist, and queues
    /// a new mailbox request.
    /// </summary>
    void RefreshPage()
    {
        OnAppearing();
    }

    /// <summary>
    /// The location is stored on the first row whose message id matches, in DataObjectAdditional3,
    /// which lv_ItemSelected reads. Then the pending location request for that id is removed from
    /// masterlist, and the next queued request is sent.
    /// </summary>
    void OnFleetLocationStructReceived(mirivel.BluetoothMessageClasses.AssetLocation e)
    {
        if (PageToFront == false) return;
        lock (listViewItemsObjectLock)
        {
            for (int i = 0; i < listViewItems.Count; i++)
            {
                MessageStr itemDataObject = (MessageStr)listViewItems[i].DataObject;
                if (itemDataObject.MessageID.Value == e.MessageID)
                {
                    listViewItems[i].DataObjectAdditional3 = e.Location;
                    try
                    {
                        Device.BeginInvokeOnMainThread(delegate
                        {
                            if (mpType == MessageBoxMode.Inbox && lvListView.SelectedItem == null)
                            {
                                lvListView.SelectedItem = listViewItems[0];
                            }
                        });
                    }
                    catch { }
                    break;
                }
            }
        }

        // Both ReqFleetLocStruct and ReqFleetLocStructArchive entries for this message id are
        // removed, whichever mode queued them.
        lock (threadinglock)
        {
            for (int i = 0; i < masterlist.Count; i++)
            {
                if (masterlist[i].MessageId == e.MessageID)
                {
                    if (masterlist[i].RequestType == EventHub.MessageType.ReqFleetLocStruct || masterlist[i].RequestType == EventHub.MessageType.ReqFleetLocStructArchive)
                    { masterlist.RemoveAt(i); i = 0; }
                }
            }

            // The head is sent but left in place; its own reply handler removes it.
            if (masterlist.Count > 0)
            {
                App.Messenger.QueueMessageWithValue(masterlist[0].RequestType, masterlist[0].MessageId);
            }
        }
    }

    void edResponse_Focused(object sender, FocusEventArgs e)
    {
    }

    /// <summary>
    /// Fills the details pane from the selected row. A null selection, as raised by OnAppearing
    /// clearing it, empties the pane and disables the picker. Acks, asset locations, local messages
    /// and METARs are shown read-only with their stored response. Other messages can be answered on
    /// the inbox page, or show the response and confirmation state on the archive page.
    /// </summary>
    void lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        item = (ListViewItems)e.SelectedItem;

        if (item == null)
        {
            lbInfoDetails.Text = "";
            edResponse.Text = "";
            pckType.IsEnabled = false;
            return;
        }

        // DataObject is always the MessageStr set by ConstructMessageListItem.
        MessageStr msg = (MessageStr)item.DataObject;
        lbInfoDetails.Text = "Details for: " + item.Title;

        // A destination name adds the name and number. Without one, a resource string is added
        // except for acks, asset locations and METARs.
        if (msg.DestinationName != null && msg.DestinationName != "")
        {
            lbInfoDetails.Text += " " + msg.DestinationName + " (" + msg.Destination.ToString() + ")";
        }
        else if (msg.MsgType != mirivel.WebPacket.MessageType.EmergencyWebsiteAck && msg.MsgType != mirivel.WebPacket.MessageType.AssetLocation && msg.MsgType != mirivel.WebPacket.MessageType.Metar)
            lbInfoDetails.Text += StringResources.GetString(16404);

        lbInfoDetails.Text = lbInfoDetails.Text + " On " + msg.CreatedTime.Value.ToLocalTime().ToString() + ": " + msg.MessageText;

        edResponse.Text = "";

        // This is the read-only branch. The checks here use msg.MsgType as
        // ConstructMessageListItem may have changed it; for example, an ack with a negative
        // ThreadID has already become StandardReply and goes to the answerable branch.
        if (msg.MsgType == mirivel.WebPacket.MessageType.EmergencyWebsiteAck || msg.MsgType == mirivel.WebPacket.MessageType.AssetLocation || msg.Local || msg.MsgType == mirivel.WebPacket.MessageType.Metar)
        {
            if (msg.MsgType == mirivel.WebPacket.MessageType.AssetLocation)
            {
                lbInfoDetails.Text += "(This is a location received for the aircraft using the app.)";
                // Location details are filled only when Response lacks the "[XKT]" prefix.
                // OnMessageUpdate uses the same test to decide whether to ask for a location.
                if (!(msg.Response.StartsWith("[XKT]")))
                {
                    // Location data present: the grid is filled and shown, and the editor hidden.
                    // Data absent: alertVisualLabel and the editor are shown, and the grid hidden.
                    if (item.DataObjectAdditional3 != null)
                    {
                        alertVisualLabel.IsVisible = false;
                        edResponse.IsVisible = false;

                        LocStr loc = (LocStr)item.DataObjectAdditional3;

                        lbInfoTitle.Text = loc.DeviceName;

                        // The sender is built as last name, then ", first name" when both exist,
                        // or the first name alone. " (Pilot " and the initials follow when any
                        // name was found; otherwise the initials alone are used.
                        lbInfoSender.Text = "";
                        if (loc.OperatorLastName != null)
                            lbInfoSender.Text = loc.OperatorLastName;
                        if (loc.OperatorLastName != null && loc.OperatorFirstName != null)
                            lbInfoSender.Text += ", " + loc.OperatorFirstName;
                        else if (loc.OperatorFirstName != null)
                            lbInfoSender.Text = loc.OperatorFirstName;
                        if (lbInfoSender.Text != "")
                            lbInfoSender.Text += " (Pilot " + loc.OperatorInitials;
                        else lbInfoSender.Text = loc.OperatorInitials;

                        lbInfoSubTitle.Text = loc.Time.ToLocalTime().ToString();

                        // cdtext is the cardinal point for the bearing, or empty when there is no
                        // bearing.
                        string cdtext = "";
                        if (loc.LocationBearing.HasValue)
                        {
                            cdtext = GeoMath.GetCardinalPoint(loc.LocationBearing.Value).ToString();
                        }

                        lbInfoWasAt.Text = "";
                        // Distance is shown only above 0.4 nm, with two decimals from "N2". For
                        // example, 2.345 nm gives "2.35nm", then the cardinal point, then "of",
                        // the place name and the bearing in degrees; 0.3 nm gives just the place
                        // name and the bearing.
                        if (loc.LocationDist.HasValue)
                            if (loc.LocationDist > 0.4)
                            {
                                if (cdtext != "")
                                    lbInfoWasAt.Text += loc.LocationDist.Value.ToString("N2") + "nm " + cdtext + " of ";
                                else
                                    lbInfoWasAt.Text += (loc.LocationDist.Value.ToString("N2") + "nm of ");
                            }
                        lbInfoWasAt.Text += loc.LocationName;
                        if (loc.LocationBearing.HasValue)
                            lbInfoWasAt.Text += " (" + loc.LocationBearing.Value.ToString() + "°)";

                        if (loc.Heading.HasValue)
                            lbInfoHeading.Text = loc.Heading.Value.ToString() + "°";
                        else
                            lbInfoHeading.Text = "";

                        // Speed is cut to a whole number, so 123.9 shows as "123 Kts".
                        if (loc.Speed.HasValue)
                            lbInfoSpeed.Text = ((int)loc.Speed.Value).ToString() + " Kts";
                        else
                            lbInfoSpeed.Text = "";

                        // Altitude is converted from metres to feet (×3.28084) and cut to a whole
                        // number; 1000 becomes 3280 ft.
                        if (loc.Altitude.HasValue)
                            lbInfoAlt.Text = ((int)((loc.Altitude.Value) * 3.28084)).ToString() + " ft";
                        else
                            lbInfoAlt.Text = "";

                        // A manifest text wins over the people-on-board count. The origin and
                        // destination are added after either, or after an empty string.
                        if (loc.Manifest != null && loc.Manifest != "")
                        {
                            infoManifest.Text = loc.Manifest;
                        }
                        else if (loc.POB.HasValue)
                            infoManifest.Text = loc.POB.Value.ToString() + " People";
                        else
                            infoManifest.Text = "";

                        if (loc.Origin != null && loc.Origin != "")
                            infoManifest.Text += " | Flying from " + loc.Origin + " ";

                        if (loc.Destination != null && loc.Destination != "")
                            infoManifest.Text += " to " + loc.Destination;

                        infoLocationDetails.IsVisible = true;
                    }
                    else
                    {
                        alertVisualLabel.IsVisible = true;
                        edResponse.IsVisible = true;
                        infoLocationDetails.IsVisible = false;
                    }
                }
                else
                {
                    alertVisualLabel.IsVisible = false;
                    edResponse.IsVisible = true;
                    infoLocationDetails.IsVisible = false;
                }
            }
            else
            {
                if (msg.MsgType == mirivel.WebPacket.MessageType.Metar)
                    lbInfoDetails.Text += "(This is a weather report received by query on the satellite channel. It is known as a METAR.)";
                alertVisualLabel.IsVisible = false;
                edResponse.IsVisible = true;
                infoLocationDetails.IsVisible = false;
            }

            // Resetting the picker to 0 raises pckType_SelectedIndexChanged when the index
            // changes, which empties the editor. So the response must be written after this line.
            pckType.SelectedIndex = 0;
            edResponse.Text = msg.Response;
            edResponse.IsEnabled = false;

            // btnResponse is the location request button; only the inbox shows it for these
            // read-only kinds.
            if (mpType == MessageBoxMode.Inbox)
            {
                btnResponse.IsVisible = true;
            }
            else
            {
                btnResponse.IsVisible = false;
            }

            pckType.IsEnabled = false;
            pckType.IsVisible = false;

            btnCreateMsg.IsVisible = false;
        }
        else
        {
            // This is the answerable branch. The picker is shown and reset to 0 before the inbox
            // page enables it, so a reply chosen for the previous row does not stay in the editor.
            edResponse.IsVisible = true;
            pckType.IsVisible = true;
            pckType.SelectedIndex = 0;

            infoLocationDetails.IsVisible = false;
            alertVisualLabel.IsVisible = false;

            // The inbox can answer, so the picker, the editor and the send button are enabled, and
            // the location button is hidden.
            if (mpType == MessageBoxMode.Inbox)
            {
                btnCreateMsg.IsVisible = true;
                pckType.IsEnabled = true;
                edResponse.IsEnabled = true;
                btnResponse.IsVisible = false;
            }
            else
            {
                // The archive shows the stored response, followed by a confirmation line for types
                // other than ack, location or METAR. A device ack with its time wins over a
                // satellite ack with its time; with neither, a line says the satellite
                // confirmation did not arrive.
                edResponse.IsEnabled = false;

                if (msg.Response != null && msg.Response != "")
                {
                    edResponse.Text = msg.Response + "\n";

                    if (msg.MsgType != mirivel.WebPacket.MessageType.EmergencyWebsiteAck && msg.MsgType != mirivel.WebPacket.MessageType.AssetLocation && msg.MsgType != mirivel.WebPacket.MessageType.Metar)
                    {
                        string s = "";
                        if (msg.AcknowledgedSent && msg.AcknowledgedSentTime.HasValue)
                        {
                            if (msg.Local)
                                s = "Local confirmation was received.";
                            else
                                s = "Remote confirmation was sent from your device.";
                            s = s + " Ack was sent on " + msg.AcknowledgedSentTime.Value.ToLocalTime().ToString();
                        }
                        else if (msg.AcknowledgedSentSat && msg.AcknowledgedSatSentTime.HasValue)
                        {
                            s = "Remote confirmation was sent.";
                            s = s + " Ack was sent on " + msg.AcknowledgedSatSentTime.Value.ToLocalTime().ToString();
                        }
                        else
                        {
                            s = "Remote confirmation from satellite did not arrive.";
                        }

                        edResponse.Text += "\n" + s;
                    }
                }

                btnResponse.IsVisible = false;
                pckType.IsEnabled = false;
                btnCreateMsg.IsVisible = false;
            }
        }

        // When the item has the previous message of its thread, its response (or its text if the
        // response is empty) is added between StringResources.GetString(18176) markers. Any failure
        // while reading it is ignored and the pane stays as it is.
        try
        {
            // e.SelectedItem is the same row as item, which was null-checked above.
            ListViewItems selected = (ListViewItems)e.SelectedItem;
            if (selected.DataObjectAdditional != null && selected.DataObjectAdditional2 != null)
            {
                MessageStr prev = (MessageStr)selected.DataObjectAdditional2;
                // The thread's previous message is appended only when it is a different message
                // from the one shown.
                if (msg.MessageID != prev.MessageID)
                {
                    lbInfoDetails.Text += " (show reply to original message)";
                    if (prev.Response != "")
                        lbInfoDetails.Text += StringResources.GetString(18176) + prev.Response + StringResources.GetString(18176);
                    else
                        lbInfoDetails.Text += StringResources.GetString(18176) + prev.MessageText + StringResources.GetString(18176);
                }
            }
        }
        catch { }

        // On a phone, selecting a row switches to the details tab; OnTabSelected is called
        // directly so the views change even if the control does not raise its event.
        if (App.PhoneVersion)
        {
            tabBar.SelectedIndex = 1;
            OnTabSelected(this, 1);
        }
    }

    /// <summary>
    /// Resets the page and starts loading. In live mode (App.IsPendingAction) it queues a request
    /// for the whole mailbox when App.IsAppReady, or only for the message ids otherwise; the ids
    /// come back through OnMoreMessagesReceive. It then reloads the picker replies if their hash
    /// changed. Otherwise it looks for a saved list for this mode and asks whether to show it.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();

        item = null;
        lbInfoDetails.Text = "";
        edResponse.Text = "";
        pckType.SelectedIndex = 0;
        infoLocationDetails.IsVisible = false;
        // When a row was selected, clearing it raises ItemSelected with null, and lv_ItemSelected
        // empties the pane.
        lvListView.SelectedItem = null;

        if (App.IsPortraitLayout(this))
        {
            lbInfoDetails.WidthRequest = Application.Current.MainPage.Width;
        }
        else
        {
            lbInfoDetails.WidthRequest = Application.Current.MainPage.Width / 2;
        }

        // The rows and the request queue are emptied so the reply to the request queued below
        // starts from nothing.
        lock (listViewItemsObjectLock)
        {
            listViewItems.Clear();
        }
        lock (threadinglock)
        {
            masterlist.Clear();
        }

        if (App.IsPendingAction)
        {
            usingSavedMessages = false;
            if (mpType == MessageBoxMode.Inbox)
            {
                if (App.IsAppReady)
                    App.Messenger.QueueMessage(EventHub.MessageType.ReqAllInboxMessages);
                else
                    App.Messenger.QueueMessage(EventHub.MessageType.ReqNewMessageIDs);
            }
            else if (App.IsAppReady)
            {
                App.Messenger.QueueMessage(EventHub.MessageType.ReqAllArchiveMessages);
            }
            else
            {
                App.Messenger.QueueMessage(EventHub.MessageType.ReqArchiveMessageIDs);
            }

            if (App.PreprogrammedMessages != null && App.PreprogrammedMessages.Hash != preprogrammedHash)
            {
                // Items 0 to 4 are the fixed entries and stay; only the reply texts after them are
                // replaced with the current set.
                while (pckType.Items.Count > 5)
                {
                    pckType.Items.RemoveAt(5);
                }
                foreach (ExpandedPreProgrammedMsgs group in App.PreprogrammedMessages.PreprogrammedMessages)
                {
                    if (group.Type == ExpandedPreProgrammedMessageTypes.Reply && group.PreprogrammedMessages != null)
                    {
                        foreach (string text in group.PreprogrammedMessages)
                        {
                            pckType.Items.Add(text);
                        }
                    }
                }
                // Removing items can leave no selection, so it is put back to index 0.
                if (pckType.SelectedIndex == -1)
                {
                    pckType.SelectedIndex = 0;
                }
                // Stored only after a successful reload, so the picker is not refilled again until
                // the hash changes.
                preprogrammedHash = App.PreprogrammedMessages.Hash;
            }
        }
        else
        {
            // Offline mode: the buttons refuse to send. A saved list is shown only if the user
            // agrees in AskToShowSavedMessages.
            usingSavedMessages = true;
            bool hasSavedMessages = false;
            if (mpType == MessageBoxMode.Archive)
            {
                if (App.LoadObject(App.StorageFolder.Local, StringResources.GetString(18178), typeof(MessageList)) != null)
                    hasSavedMessages = true;
            }
            else if (mpType == MessageBoxMode.Inbox && App.LoadObject(App.StorageFolder.Local, StringResources.GetString(18186), typeof(MessageList)) != null)
            {
                hasSavedMessages = true;
            }

            if (hasSavedMessages)
            {
                // Queued on the main thread because AskToShowSavedMessages opens a dialog.
                Device.BeginInvokeOnMainThread(AskToShowSavedMessages);
            }
        }

        if (!sizeChangedHooked)
        {
            sizeChangedHooked = true;
            SizeChanged += Page_SizeChanged;
        }

        // A phone always comes back to the list tab.
        if (App.PhoneVersion && tabBar.SelectedIndex != 0)
        {
            tabBar.SelectedIndex = 0;
            OnTabSelected(null, 0);
        }
    }

    /// <summary>
    /// Animates svView back to the origin over 100 ms. svView is the page root only for the inbox
    /// on the platform named by StringResources.GetString(18314).
    /// </summary>
    void edResponse_Unfocused(object sender, FocusEventArgs e)
    {
        svView.TranslateTo(0, 0, 100);
    }

    /// <summary>
    /// Builds a fresh layout around the existing control instances and is called again by
    /// Page_SizeChanged. Phones get a single-column grid with tabs. Other devices get, in portrait,
    /// details, response, list title and list stacked in one column, and in landscape a 2×2 grid
    /// with details and response on top and the list and buttons below.
    /// </summary>
    View CreateContentView()
    {
        bool portrait = App.IsPortraitLayout(this);

        // Keeps the location grid's visibility across a rebuild, so a rotation does not hide
        // details already on screen.
        bool locationVisible = false;
        if (infoLocationDetails != null)
            locationVisible = infoLocationDetails.IsVisible;

        infoLocationDetails = new Grid
        {
            ColumnSpacing = 10,
            RowSpacing = 10,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            IsVisible = false,
            Padding = 20,
            BackgroundColor = Colors.DarkestGrey,
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star }
            },
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Star }
            }
        };
        infoLocationDetails.IsVisible = locationVisible;
        infoLocationDetails.SetDynamicResource(BackgroundColorProperty, StringResources.GetString(18224));

        // Captions use font size 15 only on low-resolution phones, 20 otherwise.
        double captionFontSize = (App.PhoneVersion && App.IsLowResolution) ? 15 : 20;
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18256), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 0);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18244), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 1);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18242), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 2);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18295), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 3);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18272), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 4);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18280), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 5);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18321), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 6);
        infoLocationDetails.Children.Add(new Label { TextColor = Color.Gray, Text = StringResources.GetString(18335), VerticalOptions = LayoutOptions.Start, FontSize = captionFontSize }, 0, 7);

        // Row order must match the captions above: row 0 is lbInfoTitle and row 7 is infoManifest.
        Label[] valueLabels = { lbInfoTitle, lbInfoSender, lbInfoSubTitle, lbInfoWasAt, lbInfoHeading, lbInfoAlt, lbInfoSpeed, infoManifest };
        for (int row = 0; row < valueLabels.Length; row++)
        {
            infoLocationDetails.Children.Add(valueLabels[row], 1, row);
        }
        foreach (Label valueLabel in valueLabels)
        {
            valueLabel.SetDynamicResource(Label.TextColorProperty, StringResources.GetString(18304));
        }

        // Phones drop the grid padding and give each value label half the page width.
        if (App.PhoneVersion)
        {
            infoLocationDetails.Padding = 0;
            foreach (Label valueLabel in valueLabels)
            {
                valueLabel.WidthRequest = Application.Current.MainPage.Width / 2;
            }
        }

        tbMenu = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            HeightRequest = 50,
            BackgroundColor = Color.Transparent,
            Children = { imgHome, imgCreateMsg, imgManualFFStatus, imgMessageAlert, imgBluetoothConn }
        };

        // The icon row placed at the top of both the phone layout and pageView.
        StackLayout topMenu = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            HeightRequest = 50,
            BackgroundColor = Color.Transparent,
            Children = { imgHome, imgCreateMsg, imgManualFFStatus, imgMessageAlert, imgBluetoothConn }
        };

        Grid mainGrid;
        if (portrait)
        {
            mainGrid = new Grid
            {
                ColumnSpacing = 10,
                RowSpacing = 10,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
        }
        else
        {
            mainGrid = new Grid
            {
                ColumnSpacing = 10,
                RowSpacing = 10,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
        }

        StackLayout detailsStack = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Color.Transparent,
            Children = { lbDetails, lbInfoDetails }
        };
        // In landscape the list title sits under the details, above the list in the next grid row.
        if (!portrait)
        {
            detailsStack.Children.Add(lbListTitle);
        }

        StackLayout responseStack;
        // The inbox response area includes the picker, wrapped with the sort icon on the platform
        // named by StringResources.GetString(18314). The archive has no picker.
        if (mpType == MessageBoxMode.Inbox)
        {
            if (Device.RuntimePlatform == StringResources.GetString(18314))
            {
                responseStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.Fill,
                    BackgroundColor = Color.Transparent,
                    Children = { lbResponseTitle, infoResponseSort, edResponse, infoLocationDetails }
                };
            }
            else
            {
                responseStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.Fill,
                    BackgroundColor = Color.Transparent,
                    Children = { lbResponseTitle, pckType, edResponse, infoLocationDetails }
                };
            }
        }
        else
        {
            responseStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Children = { lbResponseTitle, edResponse, infoLocationDetails }
            };
        }

        // The phone grid rows are top menu, tab bar, list title, details wrapper (row 3) and list
        // (row 4, taking the rest). This returns early, so svView and pageView are never used on
        // phones.
        if (App.PhoneVersion)
        {
            btnResponse.HeightRequest = 80;
            btnCreateMsg.HeightRequest = 80;
            edResponse.HeightRequest = 350;

            phoneLayout = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                Padding = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            phoneLayout.Children.Add(topMenu, 0, 0);
            phoneLayout.Children.Add(tbMenuWrapper, 0, 1);
            phoneLayout.Children.Add(lbListTitle, 0, 2);
            phoneLayout.Children.Add(lvListView, 0, 4);

            stInnerLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Children = { detailsStack, responseStack, btnCreateMsg, btnResponse }
            };
            infoLocationWrapper.Content = stInnerLayout;
            phoneLayout.Children.Add(infoLocationWrapper, 0, 3);
            infoLocationWrapper.IsVisible = false;
            infoLocationDetails.WidthRequest = Application.Current.MainPage.Width;
            return phoneLayout;
        }

        Grid buttonGrid;
        // Portrait puts the buttons under the editor inside responseStack, with the editor cut to
        // 200 high.
        if (portrait)
        {
            buttonGrid = new Grid
            {
                ColumnSpacing = 10,
                RowSpacing = 10,
                Padding = 10,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            buttonGrid.Children.Add(btnResponse, 0, 0);
            buttonGrid.Children.Add(btnCreateMsg, 2, 0);
            edResponse.HeightRequest = 200;
            responseStack.Children.Add(buttonGrid);
            mainGrid.Children.Add(detailsStack, 0, 0);
            mainGrid.Children.Add(responseStack, 0, 1);
            mainGrid.Children.Add(lbListTitle, 0, 2);
            mainGrid.Children.Add(lvListView, 0, 3);
        }
        else
        {
            buttonGrid = new Grid
            {
                ColumnSpacing = 10,
                RowSpacing = 10,
                Padding = 20,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            buttonGrid.Children.Add(btnResponse, 0, 0);
            buttonGrid.Children.Add(btnCreateMsg, 2, 0);
            // In landscape the archive editor is taller (310 against 250), as the archive has no
            // picker above it.
            if (mpType == MessageBoxMode.Inbox)
                edResponse.HeightRequest = 250;
            else
                edResponse.HeightRequest = 310;
            responseStack.Children.Add(alertVisualLabel);
            mainGrid.Children.Add(detailsStack, 0, 0);
            mainGrid.Children.Add(responseStack, 1, 0);
            mainGrid.Children.Add(lvListView, 0, 1);
            mainGrid.Children.Add(buttonGrid, 1, 1);
        }

        View pageView = new StackLayout
        {
            Padding = 5,
            BackgroundColor = Color.Black,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Children = { topMenu, mainGrid }
        };
        pageView.SetDynamicResource(BackgroundColorProperty, StringResources.GetString(18358));

        // On the platform named by StringResources.GetString(18314), the inbox page is wrapped in
        // svView, which edResponse_Unfocused scrolls back when the editor loses focus.
        if (Device.RuntimePlatform == StringResources.GetString(18314) && mpType == MessageBoxMode.Inbox)
        {
            svView.Content = pageView;
            return svView;
        }
        return pageView;
    }

    /// <summary>
    /// Receives the ids of a thread in order, and first removes the matching thread-ids request.
    /// For the first id that matches a row and has a next id, the next id is stored on that row and
    /// a request for that message is queued at the head. For example, ids [12, 9] with a row for 12
    /// set DataObjectAdditional to 9 and ask for message 9 next.
    /// </summary>
    void OnThreadMessagesReceive(ThreadMessageIDs e)
    {
        if (PageToFront == false) return;
        bool foundMessage = false;

        lock (listViewItemsObjectLock)
        {
            lock (threadinglock)
            {
                for (int i = 0; i < masterlist.Count; i++)
                {
                    if (mpType == MessageBoxMode.Inbox)
                    {
                        if ((masterlist[i].MessageId == e.MessageID) && (masterlist[i].RequestType == EventHub.MessageType.ReqThreadMessageIDs))
                        { masterlist.RemoveAt(i); i = 0; }
                    }
                    else
                    {
                        if ((masterlist[i].MessageId == e.MessageID) && (masterlist[i].RequestType == EventHub.MessageType.ReqThreadMessageIDsArchive))
                        { masterlist.RemoveAt(i); i = 0; }
                    }
                }
            }

            // The lists are nested and both loops stop at the first match, so at most one row is
            // updated per reply.
            for (int i = 0; i < e.MessageIDList.Count; i++)
            {
                for (int o = 0; o < listViewItems.Count; o++)
                {
                    MessageStr itemDataObject = (MessageStr)listViewItems[o].DataObject;
                    if (itemDataObject.MessageID.Value == e.MessageIDList[i] && e.MessageIDList.Count > (i + 1))
                    {
                        listViewItems[o].DataObjectAdditional = e.MessageIDList[i + 1];

                        lock (threadinglock)
                        {
                            PendingRequest rms = new PendingRequest();
                            rms.MessageId = e.MessageIDList[i + 1];
                            if (mpType == MessageBoxMode.Inbox)
                            { rms.RequestType = EventHub.MessageType.ReqThreadMessage; }
                            else
                            { rms.RequestType = EventHub.MessageType.ReqThreadMessageArchive; }
                            masterlist.Insert(0, rms);
                        }
                        foundMessage = true;
                        break;
                    }
                }
                if (foundMessage)
                    break;
            }
        }

        // The head of the queue is sent even when nothing matched, so the chain of requests keeps
        // moving.
        lock (threadinglock)
        {
            if (masterlist.Count > 0)
            {
                App.Messenger.QueueMessageWithValue(masterlist[0].RequestType, masterlist[0].MessageId);
            }
        }

        // With no thread link to follow, the inbox selects its first row, as it does after a full
        // load.
        if (!foundMessage)
        {
            try
            {
                Device.BeginInvokeOnMainThread(delegate
                {
                    if (mpType == MessageBoxMode.Inbox && lvListView.SelectedItem == null && listViewItems.Count > 0)
                    {
                        lvListView.SelectedItem = listViewItems[0];
                    }
                });
            }
            catch { }
        }
    }

    /// <summary>
    /// Receives the previous message asked for by OnThreadMessagesReceive. It is stored in
    /// DataObjectAdditional2 of the row whose DataObjectAdditional holds its id, which
    /// lv_ItemSelected then shows. The request is then removed and the next one sent.
    /// </summary>
    void OnThreadMessageReceive(MessageStr e)
    {
        if (PageToFront == false) return;
        lock (listViewItemsObjectLock)
        {
            for (int i = 0; i < listViewItems.Count; i++)
            {
                if (listViewItems[i].DataObjectAdditional != null)
                {
                    // DataObjectAdditional only ever holds an int message id here, set from
                    // MessageIDList or from MessageID.Value.
                    if (((int)listViewItems[i].DataObjectAdditional) == e.MessageID)
                    {
                        listViewItems[i].DataObjectAdditional2 = e;
                        try
                        {
                            Device.BeginInvokeOnMainThread(delegate
                            {
                                if (mpType == MessageBoxMode.Inbox && lvListView.SelectedItem == null)
                                {
                                    lvListView.SelectedItem = listViewItems[0];
                                }
                            });
                        }
                        catch { }
                        break;
                    }
                }
            }
        }

        lock (threadinglock)
        {
            for (int i = 0; i < masterlist.Count; i++)
            {
                if (mpType == MessageBoxMode.Inbox)
                {
                    if ((masterlist[i].MessageId == e.MessageID) && masterlist[i].RequestType == EventHub.MessageType.ReqThreadMessage)
                    { masterlist.RemoveAt(i); i = 0; }
                }
                else
                {
                    if ((masterlist[i].MessageId == e.MessageID) && masterlist[i].RequestType == EventHub.MessageType.ReqThreadMessageArchive)
                    { masterlist.RemoveAt(i); i = 0; }
                }
            }

            if (masterlist.Count > 0)
            {
                App.Messenger.QueueMessageWithValue(masterlist[0].RequestType, masterlist[0].MessageId);
            }
        }
    }

    /// <summary>
    /// Receives the list of message ids. It clears the rows and the queue, queues one message
    /// request per id in the order given, and sends the first. Each reply then goes through
    /// OnMessageUpdate, which removes its request and sends the next. With ids [5, 7, 8], message 5
    /// is asked for first, then 7 after 5 arrives, unless 5 added a follow-up at the head.
    /// </summary>
    void OnMoreMessagesReceive(MessageIDs e)
    {
        if (PageToFront == false) return;
        Device.BeginInvokeOnMainThread(delegate
        {
            lock (listViewItemsObjectLock)
            {
                listViewItems.Clear();
            }
            lock (threadinglock)
            {
                masterlist.Clear();
            }

            // The request type depends on the mode: ReqNewMessage for the inbox, ReqArchiveMessage
            // for the archive, matching what OnMessageUpdate removes.
            foreach (int i in e.MessageIDList)
            {
                PendingRequest rms = new PendingRequest();
                rms.MessageId = i;
                if (mpType == MessageBoxMode.Inbox)
                { rms.RequestType = EventHub.MessageType.ReqNewMessage; }
                else
                { rms.RequestType = EventHub.MessageType.ReqArchiveMessage; }
                lock (threadinglock)
                {
                    masterlist.Add(rms);
                }
            }

            lock (threadinglock)
            {
                for (int i = 0; i < masterlist.Count; i++)
                {
                    if (mpType == MessageBoxMode.Inbox)
                    {
                        if (masterlist[i].RequestType == EventHub.MessageType.ReqNewMessageIDs)
                        { masterlist.RemoveAt(i); i = 0; }
                    }
                    else
                    {
                        if (masterlist[i].RequestType == EventHub.MessageType.ReqArchiveMessageIDs)
                        { masterlist.RemoveAt(i); i = 0; }
                    }
                }
            }

            lock (threadinglock)
            {
                if (masterlist.Count > 0)
                {
                    App.Messenger.QueueMessageWithValue(masterlist[0].RequestType, masterlist[0].MessageId);
                }
            }
        });
    }

    /// <summary>
    /// Receives one message. It removes that message's request and adds a row on the main thread.
    /// Then it queues at most one follow-up at the head: a location request for an asset location
    /// without the "[XKT]" prefix, or a thread-ids request for a message with a negative ThreadID.
    /// Otherwise the inbox selects its first row. Finally it sends the head of the queue.
    /// </summary>
    void OnMessageUpdate(MessageStr msgUpdate)
    {
        if (PageToFront == false) return;
        lock (threadinglock)
        {
            for (int i = 0; i < masterlist.Count; i++)
            {
                if (mpType == MessageBoxMode.Inbox)
                {
                    if ((masterlist[i].MessageId == msgUpdate.MessageID) && masterlist[i].RequestType == EventHub.MessageType.ReqNewMessage)
                    {
                        masterlist.RemoveAt(i);
                        i = 0;
                    }
                }
                else
                {
                    if ((masterlist[i].MessageId == msgUpdate.MessageID) && masterlist[i].RequestType == EventHub.MessageType.ReqArchiveMessage)
                    {
                        masterlist.RemoveAt(i);
                        i = 0;
                    }
                }
            }
        }

        // Built before the type checks below because ConstructMessageListItem may change
        // msgUpdate.MsgType. A MarkPosDevOrig that cannot be parsed, or an ack with a negative
        // ThreadID, becomes StandardReply and is tested as one.
        ListViewItems addLocItem = ConstructMessageListItem(msgUpdate);

        Device.BeginInvokeOnMainThread(delegate
        {
            lock (listViewItemsObjectLock)
            {
                listViewItems.Add(addLocItem);
            }
        });

        if (msgUpdate.MsgType == mirivel.WebPacket.MessageType.AssetLocation && !(msgUpdate.Response.StartsWith("[XKT]")))
        {
            lock (threadinglock)
            {
                PendingRequest rms = new PendingRequest();
                rms.MessageId = msgUpdate.MessageID.Value;
                if (mpType == MessageBoxMode.Inbox)
                { rms.RequestType = EventHub.MessageType.ReqFleetLocStruct; }
                else
                { rms.RequestType = EventHub.MessageType.ReqFleetLocStructArchive; }
                masterlist.Insert(0, rms);
            }
        }
        else if (msgUpdate.ThreadID.HasValue && msgUpdate.ThreadID.Value < 0 && msgUpdate.MsgType != mirivel.WebPacket.MessageType.AssetLocation && msgUpdate.MsgType != mirivel.WebPacket.MessageType.Metar)
        {
            lock (threadinglock)
            {
                bool addrq = true;

                // A thread-ids request for the same thread is queued only once, however many of
                // its messages arrive.
                foreach (PendingRequest rms in masterlist)
                {
                    if (rms.MessageId == msgUpdate.ThreadID.Value)
                    {
                        if (rms.RequestType == EventHub.MessageType.ReqThreadMessageIDs || rms.RequestType == EventHub.MessageType.ReqThreadMessageIDsArchive)
                        { addrq = false; break; }
                    }
                }

                if (addrq)
                {
                    PendingRequest rms = new PendingRequest();
                    rms.MessageId = msgUpdate.ThreadID.Value;
                    if (mpType == MessageBoxMode.Inbox)
                    { rms.RequestType = EventHub.MessageType.ReqThreadMessageIDs; }
                    else
                    { rms.RequestType = EventHub.MessageType.ReqThreadMessageIDsArchive; }
                    masterlist.Insert(0, rms);
                }
            }
        }
        else
        {
            try
            {
                Device.BeginInvokeOnMainThread(delegate
                {
                    if (mpType == MessageBoxMode.Inbox && lvListView.SelectedItem == null)
                    {
                        lvListView.SelectedItem = listViewItems[0];
                    }
                });
            }
            catch { }
        }

        lock (threadinglock)
        {
            if (masterlist.Count > 0)
            {
                App.Messenger.QueueMessageWithValue(masterlist[0].RequestType, masterlist[0].MessageId);
            }
        }
    }

    /// <summary>
    /// Turns a message into a list row. A MarkPosDevOrig text is first parsed and rewritten, in
    /// place on msg, as a position in both text and decimal forms. The row then gets a title, a
    /// local time subtitle and an icon by type, and carries the message in DataObject.
    /// </summary>
    ListViewItems ConstructMessageListItem(MessageStr msg)
    {
        if (msg.MsgType == mirivel.WebPacket.MessageType.MarkPosDevOrig)
        {
            MarkPosDetailsStr details = new MarkPosDetailsStr();
            bool parsed = false;

            // The coordinates come before a tab and the notes after it, in fields[0] and
            // fields[1].
            if (msg.MessageText.Contains(StringResources.GetString(18374)))
            {
                string[] fields = msg.MessageText.Split('\t');
                details.Notes = fields[1];

                if (fields[0].Contains(StringResources.GetString(18368)))
                {
                    string[] coords = fields[0].Split(' ');
                    // The coordinate field must split at spaces into exactly three parts; latitude
                    // is part 0 and longitude part 1. Any other count leaves parsed false.
                    if (coords.Length == 3)
                    {
                        coords[0] = coords[0].Replace(StringResources.GetString(18370), "");
                        coords[1] = coords[1].Replace(StringResources.GetString(18383), "");

                        string[] latParts = coords[0].Split('\u0080');
                        if (latParts.Length < 2)
                            latParts = coords[0].Split('?');
                        string latDeg = latParts[0];

                        string[] lonParts = coords[1].Split('\u0080');
                        if (lonParts.Length < 2)
                            lonParts = coords[1].Split('?');
                        string lonDeg = lonParts[0];

                        details.LatDMS = latParts[0] + StringResources.GetString(18420) + latParts[1];
                        details.LonDMS = lonParts[0] + StringResources.GetString(18420) + lonParts[1];
                        details.LatDMS = details.LatDMS.Replace(StringResources.GetString(18416), StringResources.GetString(18418));
                        details.LonDMS = details.LonDMS.Replace(StringResources.GetString(18416), StringResources.GetString(18418));
                        details.LatDMS = details.LatDMS.Replace(StringResources.GetString(18429), StringResources.GetString(18431));
                        details.LonDMS = details.LonDMS.Replace(StringResources.GetString(18429), StringResources.GetString(18431));

                        // Minutes come before the apostrophe. For the seconds, the marker is
                        // removed and then the last character dropped.
                        string[] latMinSec = latParts[1].Split('\'');
                        string latMin = latMinSec[0];
                        string latSec = latMinSec[1].Replace(StringResources.GetString(18429), "");
                        latSec = latSec.Substring(0, latSec.Length - 1);
                        // Decimal degrees = deg + min/60 + sec/3600. For example, 45° 30' 36"
                        // gives 45 + 0.5 + 0.01 = 45.51. The tracker writes its numbers with a
                        // point whatever the phone's locale.
                        details.LatDec = float.Parse(latDeg, CultureInfo.InvariantCulture) + float.Parse(latMin, CultureInfo.InvariantCulture) / 60f + float.Parse(latSec, CultureInfo.InvariantCulture) / 3600f;
                        // Seconds are below 60, so seconds/60 is below 1, and Substring(1) drops
                        // its leading digit to join only the fraction after the minutes. For
                        // example, 30 minutes and 36 seconds become 30 followed by the digits of
                        // 0.6 from the decimal point on.
                        details.LatDM = latDeg + StringResources.GetString(18426) + latMin + (float.Parse(latSec, CultureInfo.InvariantCulture) / 60f).ToString(StringResources.GetString(18401)).Substring(1) + StringResources.GetString(18416);
                        // The hemisphere marker found in the raw latitude text makes LatDec
                        // negative and picks the suffix added to LatDM.
                        if (coords[0].Contains(StringResources.GetString(18414)))
                        {
                            details.LatDec = details.LatDec * -1f;
                            details.LatDM += StringResources.GetString(18408);
                        }
                        else
                        {
                            details.LatDM += StringResources.GetString(18411);
                        }

                        string[] lonMinSec = lonParts[1].Split('\'');
                        string lonMin = lonMinSec[0];
                        string lonSec = lonMinSec[1].Replace(StringResources.GetString(18429), "");
                        lonSec = lonSec.Substring(0, lonSec.Length - 1);
                        details.LonDec = float.Parse(lonDeg, CultureInfo.InvariantCulture) + float.Parse(lonMin, CultureInfo.InvariantCulture) / 60f + float.Parse(lonSec, CultureInfo.InvariantCulture) / 3600f;
                        details.LonDM = lonDeg + StringResources.GetString(18426) + lonMin + (float.Parse(lonSec, CultureInfo.InvariantCulture) / 60f).ToString(StringResources.GetString(18401)).Substring(1) + StringResources.GetString(18416);
                        if (coords[1].Contains(StringResources.GetString(17942)))
                        {
                            details.LonDec = details.LonDec * -1f;
                            details.LonDM += StringResources.GetString(17936);
                        }
                        else
                        {
                            details.LonDM += StringResources.GetString(17939);
                        }

                        // The message text is replaced with a formatted position and the notes, or
                        // a fixed text when there are no notes.
                        msg.MessageText = StringResources.GetString(17950) + details.LatDMS + StringResources.GetString(17975) + details.LonDMS + StringResources.GetString(17983);
                        if (details.Notes == null || details.Notes == "")
                            msg.MessageText += StringResources.GetString(17953);
                        else
                            msg.MessageText += details.Notes;

                        parsed = true;
                    }
                }
            }

            // If the text cannot be parsed, it is replaced by a fixed resource text and treated as
            // a StandardReply from then on.
            if (!parsed)
            {
                msg.MessageText = StringResources.GetString(18003);
                msg.MsgType = mirivel.WebPacket.MessageType.StandardReply;
            }
        }

        // The row starts with empty texts and no image, with the ListView's row height.
        ListViewItems listItem = new ListViewItems("", "", "", null, lvListView.RowHeight);

        // Local messages get a fixed title and an icon by type. Remote ones are titled with the
        // sender, and both show the creation time in local time.
        if (msg.Local)
        {
            listItem.Title = StringResources.GetString(18039);
            listItem.Subtitle = msg.CreatedTime.Value.ToLocalTime().ToString();

            if (msg.MsgType == mirivel.WebPacket.MessageType.AssetLocation)
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18020));
            else if (msg.MsgType == mirivel.WebPacket.MessageType.Metar)
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18071));
            else if (msg.MsgType == mirivel.WebPacket.MessageType.TripManifest)
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18073));
            else if (msg.MsgType == mirivel.WebPacket.MessageType.MarkPosDevOrig)
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18063));
            else
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18084));
        }
        else
        {
            if (msg.MsgType == mirivel.WebPacket.MessageType.AssetLocation)
            {
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18020));
            }
            else if (msg.MsgType == mirivel.WebPacket.MessageType.Metar)
            {
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18071));
            }
            else if (msg.MsgType == mirivel.WebPacket.MessageType.EmergencyWebsiteAck)
            {
                // An ack with a negative ThreadID gets the standard icon and is turned into a
                // StandardReply, so callers treat it as an answerable message.
                if (msg.ThreadID.HasValue && msg.ThreadID.Value < 0)
                {
                    listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18133));
                    msg.MsgType = mirivel.WebPacket.MessageType.StandardReply;
                }
                else
                {
                    listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18139));
                }
            }
            else
            {
                listItem.ImageUri = ImageHelper.GetImageSource(StringResources.GetString(18133));
            }

            listItem.Title = msg.From;
            listItem.Subtitle = msg.CreatedTime.Value.ToLocalTime().ToString();
        }

        // DataObject holds this possibly rewritten message, and every handler casts it back to
        // MessageStr.
        listItem.DataObject = msg;
        return listItem;
    }

    /// <summary>
    /// Asks whether to show the saved messages. Yes loads the saved list for this mode and feeds it
    /// to OnMessagesReceive, which works only while the page is in front and saves the list again.
    /// An error while loading shows an alert. No pops this page off App.Navigation.
    /// </summary>
    async void AskToShowSavedMessages()
    {
        if (await DisplayAlert(StringResources.GetString(17462), StringResources.GetString(17449), StringResources.GetString(17564), StringResources.GetString(17567)))
        {
            try
            {
                if (mpType == MessageBoxMode.Inbox)
                {
                    MessageList savedList = (MessageList)App.LoadObject(App.StorageFolder.Local, StringResources.GetString(17542), typeof(MessageList));
                    OnMessagesReceive(savedList);
                }
                else if (mpType == MessageBoxMode.Archive)
                {
                    MessageList savedList = (MessageList)App.LoadObject(App.StorageFolder.Local, StringResources.GetString(17548), typeof(MessageList));
                    OnMessagesReceive(savedList);
                }
            }
            catch
            {
                DisplayAlert(StringResources.GetString(17588), StringResources.GetString(17582), StringResources.GetString(17564));
            }
        }
        else
        {
            await App.Navigation.PopAsync(false);
        }
    }

    /// <summary>
    /// Every size change, such as a rotation, rebuilds the whole layout from the same controls;
    /// their state and event handlers carry over, and the background resource is set again on the
    /// new root.
    /// </summary>
    void Page_SizeChanged(object sender, EventArgs e)
    {
        Content = CreateContentView();
        Content.SetDynamicResource(BackgroundColorProperty, StringResources.GetString(17794));
    }
}
