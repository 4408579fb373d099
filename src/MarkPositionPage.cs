/*
 * Builds a modal page that reports the device's current position with a short text message,
 * optionally with a trip reference and a photo. The constructor reads the location and decides
 * from it whether trip data and photo attachments are allowed. It then lays out the controls for
 * phone or tablet and wires the handlers. The user types or picks a predefined message and may add
 * a photo through the media plugin. On Send the page composes a CreatedMessage and queues it with
 * App.Messenger; the outcome comes back through EventHub.MarkPosMessageCreateResult, which either
 * closes the page or shows an error and lets Send run again.
 */
using System;
using System.IO;
using Plugin.Media;
using Xamarin.Essentials;
using Xamarin.Forms;
using mirivel;
using static mirivel.BluetoothMessageClasses;
using mirivel.WS;

class MarkPositionPage : ContentPage
{
    /// <summary>
    /// True only when the location carried a trip ID above the threshold plus a sequence number and
    /// an event time. It gates the photo controls and the advanced message type.
    /// </summary>
    bool hasTripInfo;
    /// <summary>
    /// Limit handed to the platform resizer for photos. It defaults to 300, is replaced by the
    /// location's value capped at 5000, and a value of 0 keeps the photo button off the page.
    /// </summary>
    uint maxAttachmentSize;
    double latitude;
    double longitude;
    uint? tripId;
    ushort? sequenceNumber;
    /// <summary>
    /// Photo payload to send: the resized image with one leading zero byte, or null when no photo
    /// is attached.
    /// </summary>
    byte[] photoBytes;
    Image markerImage;
    CustomButton cancelButton;
    CustomButton sendButton;
    CustomButton photoButton;
    Image photoImage;
    Label latitudeLabel;
    Label longitudeLabel;
    MyEditor messageEditor;
    System.Collections.ObjectModel.ObservableCollection<mirivel.ListViewItems> messageItems;
    ListView messageList;
    ImageSource arrowImage;
    /// <summary>
    /// Set when a message is queued and cleared only by the create-result handler; while set, Send
    /// does nothing, so one tap queues at most one message.
    /// </summary>
    bool isSending;
    public MarkPositionPage(mirivel.BluetoothMessageClasses.MarkPosLocation location)
    {
        maxAttachmentSize = 300;
        // Low-resolution phones get a smaller marker and smaller fonts throughout; every other
        // case uses the larger sizes.
        markerImage = new Image { Aspect = Aspect.AspectFit, WidthRequest = App.PhoneVersion && App.IsLowResolution ? 70 : 100 }; cancelButton = new CustomButton { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = "Cancel", WidthRequest = 300, HeightRequest = 50, FontSize = (App.PhoneVersion && App.IsLowResolution) ? 20 : 30, HorizontalOptions = LayoutOptions.Center };
        sendButton = new CustomButton { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = "Send", WidthRequest = 300, HeightRequest = 50, FontSize = (App.PhoneVersion && App.IsLowResolution) ? 20 : 30, HorizontalOptions = LayoutOptions.Center };
        photoButton = new CustomButton { BackgroundColor = brabeVikStyles.Colors.DarkGrey, TextColor = Color.White, Text = "Add Photo", WidthRequest = 300, HeightRequest = 50, FontSize = (App.PhoneVersion && App.IsLowResolution) ? 20 : 30, HorizontalOptions = LayoutOptions.Center }; photoImage = new Image { Aspect = Aspect.AspectFit, HeightRequest = 200, IsVisible = false }; latitudeLabel = new Label { BackgroundColor = Color.Transparent, TextColor = Color.White, Text = "", FontSize = (App.PhoneVersion && App.IsLowResolution) ? 16 : 25 }; longitudeLabel = new Label { BackgroundColor = Color.Transparent, TextColor = Color.White, Text = "", FontSize = (App.PhoneVersion && App.IsLowResolution) ? 16 : 25 }; messageEditor = new MyEditor { BackgroundColor = brabeVikStyles.Colors.DarkGrey, HeightRequest = 100, FontSize = App.PhoneVersion ? 20 : 25, IsEnabled = true }; messageItems = new System.Collections.ObjectModel.ObservableCollection<mirivel.ListViewItems>(); messageList = new ListView { RowHeight = 60, BackgroundColor = Color.Transparent, IsVisible = true, ItemTemplate = new DataTemplate(typeof(ListItemViewCell)), MinimumHeightRequest = 250, VerticalOptions = LayoutOptions.FillAndExpand };
        latitude = location.Latitude;
        longitude = location.Longitude;
        // Trip data is kept only when all four conditions hold. A trip ID at or below the
        // threshold, or a missing sequence number or event time, makes the page send a plain
        // position.
        if (location.TripID.HasValue && location.TripID.Value > 265586811 && location.SequenceNumber.HasValue && location.EventTime.HasValue)
        {
            tripId = location.TripID;
            sequenceNumber = location.SequenceNumber;
            hasTripInfo = true;
        }
        else
        {
            hasTripInfo = false;
        }
        // Example: a MaxAttachmentSize of 8000 is capped to 5000, 1200 is kept as is, and no value
        // leaves the default 300.
        if (location.MaxAttachmentSize != null)
        {
            maxAttachmentSize = location.MaxAttachmentSize.Value;
            if (maxAttachmentSize > 5000)
            {
                maxAttachmentSize = 5000;
            }
        }
        BackgroundColor = Color.Black;
        // The labels show display text, while the raw doubles stay in the fields so FormatPosition
        // can build the sent text from them at send time.
        latitudeLabel.Text = FormatLatitude(location.Latitude);
        longitudeLabel.Text = FormatLongitude(location.Longitude);
        latitudeLabel.SetDynamicResource(Label.TextColorProperty, "SlightlyTransparent");
        longitudeLabel.SetDynamicResource(Label.TextColorProperty, "SlightlyTransparent");
        messageEditor.SetDynamicResource(Editor.TextColorProperty, "SlightlyTransparent");
        messageEditor.SetDynamicResource(VisualElement.BackgroundColorProperty, "PPTextbox");
        markerImage.Source = ImageHelper.GetImageSource("map_marker_small.png");
        var header = new StackLayout { BackgroundColor = Color.Transparent, Orientation = StackOrientation.Horizontal, Children = { markerImage, new Label { BackgroundColor = Color.Transparent, TextColor = Color.Gray, Text = "Mark Position: ", FontSize = 40 } } };
        var coordinatesGrid = new Grid
        {
            BackgroundColor = brabeVikStyles.Colors.DarkGrey,
            ColumnSpacing = 20,
            RowSpacing = 20,
            Padding = 20,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            RowDefinitions = {
                                                     new RowDefinition { Height = new GridLength (1, GridUnitType.Auto) },
                                                     new RowDefinition { Height = new GridLength (1, GridUnitType.Auto) },
                                                 },
            ColumnDefinitions =
                                                 {
                                                     new ColumnDefinition { Width = new GridLength (1, GridUnitType.Auto) },
                                                     new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) },
                                                     new ColumnDefinition { Width = new GridLength (1, GridUnitType.Auto) }
                                                 }
        };
        coordinatesGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "PPShadow");
        {
            coordinatesGrid.Children.Add(new Label { BackgroundColor = Color.Transparent, TextColor = Color.Gray, Text = "Lat: ", FontSize = (App.PhoneVersion && App.IsLowResolution) ? 20 : 25 }, 0, 0);
            coordinatesGrid.Children.Add(latitudeLabel, 1, 0);
            coordinatesGrid.Children.Add(new Label { BackgroundColor = Color.Transparent, TextColor = Color.Gray, Text = "Lon: ", FontSize = (App.PhoneVersion && App.IsLowResolution) ? 20 : 25 }, 0, 1);
            coordinatesGrid.Children.Add(longitudeLabel, 1, 1);
            // On tablets with trip data the photo preview sits in a third column spanning both
            // coordinate rows. On phones it goes into the button grid instead.
            if (hasTripInfo == true && !App.PhoneVersion)
            {
                coordinatesGrid.Children.Add(photoImage, 2, 0);
                Grid.SetRowSpan(photoImage, 2);
            }
        }
        Grid buttonGrid;
        if (App.PhoneVersion == true)
        {
            buttonGrid = new Grid
            {
                BackgroundColor = Color.Transparent,
                ColumnSpacing = 10,
                RowSpacing = 20,
                Padding = 0,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = {
                                                             new RowDefinition { Height = new GridLength (1, GridUnitType.Auto) },
                                                         },
                ColumnDefinitions =
                                                         {
                                                             new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) },
                                                             new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) }
                                                         }
            };
            // -1 clears the fixed 300 width so each button fills its star column on a phone.
            cancelButton.WidthRequest = -1;
            sendButton.WidthRequest = -1;
            buttonGrid.Children.Add(cancelButton, 0, 0);
            buttonGrid.Children.Add(sendButton, 1, 0);
            // The photo controls need advanced mode, trip data and a nonzero attachment size;
            // without them the page offers no way to attach a photo.
            if (App.IsAdvancedModeEnabled == true && hasTripInfo == true && maxAttachmentSize > 0)
            {
                buttonGrid.Children.Add(photoButton, 0, 1);
                buttonGrid.Children.Add(photoImage, 1, 1);
            }
        }
        else
        {
            buttonGrid = new Grid
            {
                BackgroundColor = Color.Transparent,
                ColumnSpacing = 20,
                RowSpacing = 20,
                Padding = 20,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = {
                                                             new RowDefinition { Height = new GridLength (1, GridUnitType.Auto) },
                                                         },
                ColumnDefinitions =
                                                         {
                                                             new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) },
                                                             new ColumnDefinition { Width = new GridLength (1, GridUnitType.Auto) },
                                                             new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) }
                                                         }
            };
            buttonGrid.Children.Add(cancelButton, 0, 0);
            // On tablets the photo button sits in the middle auto-width column between Cancel and
            // Send.
            if (App.IsAdvancedModeEnabled == true && hasTripInfo == true && maxAttachmentSize > 0)
                buttonGrid.Children.Add(photoButton, 1, 0);
            buttonGrid.Children.Add(sendButton, 2, 0);
        }
        var body = new StackLayout

        {
            BackgroundColor = Color.Transparent,
            Children = { coordinatesGrid, new Label { BackgroundColor = Color.Transparent, TextColor = Color.Gray, Text = "Predefined Messages:", FontSize = (App.PhoneVersion && App.IsLowResolution) ? 20 : 30 }, messageEditor, buttonGrid, messageList }
        };
        // Low-resolution phones wrap the whole page in a vertical ScrollView so content taller
        // than the screen can still be reached.
        var page = new StackLayout { BackgroundColor = Color.Transparent, Children = { header, body } }; if (App.PhoneVersion && App.IsLowResolution) { Content = new ScrollView { Orientation = ScrollOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, Content = page }; } else { Content = page; }
        Content.SetDynamicResource(VisualElement.BackgroundColorProperty, "PPTextbox");
        cancelButton.Clicked += OnCancelClicked;
        sendButton.Clicked += OnSendClicked;
        photoButton.Clicked += OnPhotoButtonClicked;
        // This handler receives the outcome of each queued create request and is the only place
        // isSending is cleared.
        EventHub.MarkPosMessageCreateResult += OnMarkPosMessageCreateResult;
        messageEditor.TextChanged += OnMessageTextChanged;
        // The predefined list is filled later on the main thread rather than during construction.
        Device.BeginInvokeOnMainThread(LoadPredefinedMessages);
        messageList.ItemSelected += OnMessageSelected;
    }
    void OnPhotoButtonClicked(object sender, EventArgs e)
    {
        // The button caption doubles as state. SetPhoto sets it to Remove Photo once a photo is
        // attached, so a tap then clears the photo at once instead of offering sources.
        var isRemove = (photoButton.Text == "Remove Photo") ? true : false;
        if (isRemove == false)
        {
            Device.BeginInvokeOnMainThread(ShowPhotoOptions);
        }
        else
        {
            photoBytes = null;
            photoImage.Source = null;
            photoImage.IsVisible = false;
            photoButton.Text = "Add Photo";
        }
    }
    void RequestTakePhoto()
    {
        Device.BeginInvokeOnMainThread(TakePhoto);
    }
    void RequestPickPhoto()
    {
        Device.BeginInvokeOnMainThread(PickPhoto);
    }
    /// <summary>
    /// Delegates to the platform resizer. With none registered it returns null, which SetPhoto
    /// treats as no photo, so a chosen photo is dropped.
    /// </summary>
    byte[] ResizeImage(byte[] imageBytes, uint maxSize)
    {
        if (App.PlatformImageResizer != null)
        {
            return App.PlatformImageResizer.DeviceResizeImage(imageBytes, maxSize);
        }
        else { return null; }
    }
    /// <summary>
    /// Stores and previews an image, or clears the photo when given null or an empty array, which
    /// is how Remove Photo is passed in. The preview reads the unprefixed bytes while photoBytes
    /// holds the prefixed copy; for example, a 1000-byte image gives a 1001-byte photoBytes.
    /// </summary>
    void SetPhoto(byte[] imageBytes)
    {
        if (imageBytes != null && imageBytes.Length > 0)
        {
            photoBytes = imageBytes;
            // A single zero byte goes ahead of the stored bytes; the sent attachment starts with
            // this byte.
            var prefix = new byte[1]; photoBytes = App.AppendArrays(prefix, photoBytes);
            photoImage.Source = ImageSource.FromStream(() => { var imageStream = new MemoryStream(imageBytes); return imageStream; });
            photoImage.IsVisible = true;
            photoButton.Text = "Remove Photo";
        }
        else
        {
            photoBytes = null;
            photoImage.Source = null;
            photoImage.IsVisible = false;
            photoButton.Text = "Add Photo";
        }
    }
    /// <summary>
    /// The first list entry is the Clear Message item, and selecting it empties the editor. Any
    /// other item copies its title into the editor, where OnMessageTextChanged cuts it to 120
    /// characters. A predefined text titled exactly Clear Message would also clear the editor.
    /// </summary>
    void OnMessageSelected(object sender, SelectedItemChangedEventArgs e)
    {
        if (((mirivel.ListViewItems)e.SelectedItem).Title == "Clear Message")
        {
            messageEditor.Text = "";
            return;
        }
        messageEditor.Text = ((mirivel.ListViewItems)e.SelectedItem).Title;
    }
    void OnMessageTextChanged(object sender, TextChangedEventArgs e)
    {
        //Prevent over 120 chars.
        if (messageEditor.Text != null)
        {
            // Assigning the shortened text raises TextChanged again; the second pass sees exactly
            // 120 characters and stops.
            if (messageEditor.Text.Length > 120)
            {
                messageEditor.Text = messageEditor.Text.Substring(0, 120);
            }
        }
    }
    /// <summary>
    /// Work is pushed to the main thread because both outcomes touch the UI. isSending is cleared
    /// for success and failure alike, so Send works again after an error.
    /// </summary>
    void OnMarkPosMessageCreateResult(bool success)
    {
        if (success == true)
        {
            Device.BeginInvokeOnMainThread(DismissAndClose);
        }
        else
        {
            Device.BeginInvokeOnMainThread(ShowPermissionError);
        }
        isSending = false;
    }
    void OnSendClicked(object sender, EventArgs e)
    {
        {

            string text = messageEditor.Text;
            if (text == null)
            {
                DisplayAlert("Error", "Please enter a message", "OK");
                return;
            }
            // Text is trimmed before the checks, so an all-space entry is rejected, and the
            // 120-character cut applies after trimming. Example: "  Fuel stop  " is sent as "Fuel
            // stop".
            string trimmed = messageEditor.Text.Trim();
            if (string.IsNullOrEmpty(trimmed) == true || string.IsNullOrWhiteSpace(trimmed) == true)
            {
                DisplayAlert("Error", "Please enter a message", "OK");
                return;
            }
            if (trimmed.Length > 120)
            {
                trimmed = trimmed.Substring(0, 120);
            }
            var message = new CreatedMessage();

            // Creator names the platform: a fixed Android label, the Device.iOS constant on iOS,
            // and "unknown" for any other runtime.
            if (Device.RuntimePlatform == Device.Android)
            {
                message.Creator = "Android Phone";
            }
            else
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    message.Creator = Device.iOS;
                }
                else
                {
                    message.Creator = "unknown";
                }
            }
            // Message is rebuilt from empty on each send, so the trip prefix and position are
            // never doubled.
            message.Message = "";
            // This check comes after validation, so an empty message never sets the flag. Once it
            // is set, repeated taps are ignored until OnMarkPosMessageCreateResult clears it. Nothing else here
            // resets it.
            if (isSending == true) { return; }
            isSending = true;
            // The advanced form needs advanced mode plus trip data, and its text starts with the
            // trip ID and sequence number, each followed by a colon. Example: trip 300000000 and
            // sequence 7 give "300000000:7:" ahead of the position.
            if (App.IsAdvancedModeEnabled == true && hasTripInfo == true && tripId != null && sequenceNumber != null)
            {
                message.Type = mirivel.WebPacket.MessageType.MarkPosDevOrigAdvanced;
                message.Message = message.Message + tripId.Value.ToString() + ":" + sequenceNumber.Value.ToString() + ":";

                // The photo, including its leading zero byte, is Base64-encoded, passed through
                // GzipBase64Codec.CompressToBase64 and stored in FullDetailResponse. The plain
                // form never carries a photo.
                if (photoBytes != null && photoBytes.Length > 0)
                {
                    message.FullDetailResponse = GzipBase64Codec.CompressToBase64(Convert.ToBase64String(photoBytes));
                }
            }
            else
            {
                message.Type = mirivel.WebPacket.MessageType.MarkPosDevOrig;
            }
            // The timestamp is taken in UTC at the moment of sending, not from the location's
            // event time.
            message.LocalUTCTime = DateTime.UtcNow;
            // The final text is the optional trip prefix, then the position text ending in ": ",
            // then the user's trimmed message.
            message.Message = message.Message + FormatPosition(latitude, longitude) + trimmed;
            App.Messenger.QueueCreatedMessage(EventHub.MessageType.CreatedMessage, message);
        }
    }
    void OnCancelClicked(object sender, EventArgs e)
    {
        // The pop is started but not awaited, so the screen-on setting is restored at once
        // whenever an action is pending.
        var popTask = Navigation.PopModalAsync();
        if (App.IsPendingAction == true && DeviceDisplay.KeepScreenOn == false)
        {
            DeviceDisplay.KeepScreenOn = true;
        }
    }
    /// <summary>
    /// Builds the position part of the sent text: latitude with a hemisphere letter, a comma,
    /// longitude with a hemisphere letter, and a trailing ": " that separates it from the user's
    /// text. Negative angles have their degrees negated and take S or W. Seconds use "0.0#", so 7
    /// prints 7.0 and 12.25 prints 12.25.
    /// </summary>
    string FormatPosition(double lat, double lon)
    {
        string text = "";
        DmsAngle angle = new DmsAngle(lat);

        if (angle.IsNegative)
        {
            text = text + "-" + (angle.Degrees * -1).ToString() + "°";
            text = text + angle.Minutes.ToString() + "'";
            text = text + angle.Seconds.ToString("0.0#") + "\"";
            text += "S";
        }
        else
        {
            text = text + "-" + angle.Degrees.ToString() + "°";
            text = text + angle.Minutes.ToString() + "'";
            text = text + angle.Seconds.ToString("0.0#") + "\"";
            text += "N";
        }
        angle = new DmsAngle(lon);
        if (angle.IsNegative)
        {

            text = text + ", " + (angle.Degrees * -1).ToString() + "°";
            text = text + angle.Minutes.ToString() + "'";
            text = text + angle.Seconds.ToString("0.0#") + "\"";
            text += "W";
        }
        else
        {
            text = text + ", " + angle.Degrees.ToString() + "°";
            text = text + angle.Minutes.ToString() + "'";
            text = text + angle.Seconds.ToString("0.0#") + "\"";
            text += "E";
        }
        text += ": ";
        return text;
    }
    /// <summary>
    /// Rebuilds the list from scratch, so a repeat call does not duplicate entries. Clear Message
    /// always comes first. Predefined texts follow only when preprogrammed sync is on, messages are
    /// loaded, and the group type is MarkPos. The arrow image is loaded once and reused for every
    /// row.
    /// </summary>
    void LoadPredefinedMessages()
    {
        messageItems.Clear();
        if (arrowImage == null)
        {
            arrowImage = ImageHelper.GetImageSource("small_arrow_removed.png");
        }
        messageItems.Add(new mirivel.ListViewItems("Clear Message", "", arrowImage, null, messageList.RowHeight));
        if (App.IsPreprogrammedSyncEnabled == true)
        {
            if (App.PreprogrammedMessages != null)
            {
                // Any exception while walking the groups is swallowed, which keeps whichever
                // entries were added before it.
                try
                {
                    foreach (var message in App.PreprogrammedMessages.PreprogrammedMessages)
                    {
                        if (message.Type == ExpandedPreProgrammedMessageTypes.MarkPos && message.PreprogrammedMessages != null)
                        {
                            foreach (var txt in message.PreprogrammedMessages)
                            {
                                messageItems.Add(new mirivel.ListViewItems(txt, "", arrowImage, null, messageList.RowHeight));
                            }
                        }
                    }
                }
                catch { }
            }
        }

        // ItemsSource is set after filling, so the list binds to the complete collection.
        messageList.ItemsSource = messageItems;
    }
    /// <summary>
    /// Offers Remove Photo only when a photo exists, then Choose Photo and Take Photo as far as the
    /// device supports them. With neither source it alerts and returns, even if a photo could be
    /// removed. Example: no photo and only a camera gives one option, so the camera opens without a
    /// sheet; a photo plus a picker gives two, so the sheet is shown.
    /// </summary>
    private async void ShowPhotoOptions()
    {
        var options = new System.Collections.Generic.List<string>();
        if (photoBytes != null && photoBytes.Length > 0)
        {
            options.Add("Remove Photo");
        }
        bool canTakePhoto = false;
        bool canPickPhoto = false;
        // The plugin has to be initialized before its capability flags are read.
        await CrossMedia.Current.Initialize();
        if (CrossMedia.Current.IsPickPhotoSupported) { canPickPhoto = true; options.Add("Choose Photo"); }
        if (CrossMedia.Current.IsCameraAvailable == true && CrossMedia.Current.IsTakePhotoSupported == true) { canTakePhoto = true; options.Add("Take Photo"); }
        if (canTakePhoto == false && canPickPhoto == false) { await DisplayAlert("No Available Sources", "You device does not support camera or pick from source.", "ok"); return; }
        // The sheet only appears when there is more than one option; a single option is the one
        // photo source, which is used at once.
        if (options.Count > 1)
        {
            var choice = await DisplayActionSheet(StringResources.GetString(48292), "Cancel", null, options.ToArray());
            if (choice == "Cancel")
            {
                return;
            }
            // An empty array makes SetPhoto clear the stored bytes, the preview and the caption.
            if (choice == "Remove Photo") { SetPhoto(new byte[0]); return; }
            if (choice == "Choose Photo") { RequestPickPhoto(); return; }
            // A dismissed sheet returns none of the listed texts and does nothing.
            if (choice == "Take Photo") { RequestTakePhoto(); }
        }
        else if (canPickPhoto) { RequestPickPhoto(); }
        else { RequestTakePhoto(); }
    }
    /// <summary>
    /// Captures a photo with cropping allowed and names the file from the current UTC file time.
    /// The file's stream is copied to memory, resized to maxAttachmentSize and handed to SetPhoto.
    /// A cancelled capture returns null and leaves the current photo unchanged.
    /// </summary>
    async void TakePhoto()
    {
        var file = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
        {
            Directory = "TrackerIO_Images",
            Name = DateTime.UtcNow.ToFileTimeUtc().ToString() + ".jpg",
            AllowCropping = true
        });
        if (file != null)
        {
            photoImage.Source = ImageSource.FromStream(() => { var s = file.GetStream(); file.Dispose(); return s; });
            using (MemoryStream memPicStream = new MemoryStream())
            {
                file.GetStream().CopyTo(memPicStream);
                file.Dispose();
                byte[] arrPic = memPicStream.ToArray();
                byte[] arrResizedPic = ResizeImage(arrPic, maxAttachmentSize);
                SetPhoto(arrResizedPic);
            }
        }
    }
    /// <summary>
    /// Picks an image from the gallery at full size, copies it into memory, then resizes and stores
    /// it the same way TakePhoto does. A cancelled pick returns null and changes nothing.
    /// </summary>
    async void PickPhoto()
    {
        await CrossMedia.Current.Initialize();
        var file = await CrossMedia.Current.PickPhotoAsync(new Plugin.Media.Abstractions.PickMediaOptions { PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full, CompressionQuality = 100, CustomPhotoSize = 100 });
        if (file != null)
        {
            byte[] picBytes = new byte[0];
            using (MemoryStream memPicStream = new MemoryStream())
            {
                file.GetStream().CopyTo(memPicStream);
                file.Dispose();
                picBytes = memPicStream.ToArray();
            }
            byte[] resizedBytes = ResizeImage(picBytes, maxAttachmentSize);
            SetPhoto(resizedBytes);
        }
    }
    /// <summary>
    /// Shows a platform alert and has AlertDismisser close it after 5000, then closes the modal. A
    /// failed pop is ignored so the screen-on restore still runs.
    /// </summary>
    async void DismissAndClose()
    {
        var alert = DependencyService.Get<IDynamicAlert>();
        alert.Show(StringResources.GetString(48332), "Plase Wait While Loading", StringResources.GetString(41761));
        AlertDismisser.ScheduleDismiss(alert, 5000);
        try
        {
            await Navigation.PopModalAsync();
        }
        catch { }
        if (App.IsPendingAction == true && DeviceDisplay.KeepScreenOn == false)
        {
            DeviceDisplay.KeepScreenOn = true;
        }
    }
    /// <summary>
    /// Display text for the latitude label: degrees, minutes and seconds joined by a localized
    /// separator string, ending in N or S. It is only shown on screen; the sent text comes from
    /// FormatPosition.
    /// </summary>
    string FormatLatitude(double value)
    {
        string text = "";
        DmsAngle angle = new DmsAngle(value);

        if (angle.IsNegative)
        {
            text = text + (angle.Degrees * -1).ToString() + "°";
            text = text + StringResources.GetString(48532) + angle.Minutes.ToString() + "'";
            text = text + StringResources.GetString(48532) + angle.Seconds.ToString("0.0#") + "\"";
            text += "S";
        }
        else
        {
            text = text + angle.Degrees.ToString() + "°";
            text = text + StringResources.GetString(48532) + angle.Minutes.ToString() + "'";
            text = text + StringResources.GetString(48532) + angle.Seconds.ToString("0.0#") + "\"";
            text += "N";
        }
        return text;
    }
    /// <summary>
    /// Same layout as FormatLatitude with its own separator string, ending in E for positive values
    /// or W for negative ones.
    /// </summary>
    string FormatLongitude(double value)
    {
        string text = "";
        DmsAngle angle = new DmsAngle(value);

        if (angle.IsNegative)
        {
            text = text + (angle.Degrees * -1).ToString() + "°";
            text = text + StringResources.GetString(48519) + angle.Minutes.ToString() + "'";
            text = text + StringResources.GetString(48519) + angle.Seconds.ToString("0.0#") + "\"";
            text += "W";
        }
        else
        {
            text = text + angle.Degrees.ToString() + "°";
            text = text + StringResources.GetString(48519) + angle.Minutes.ToString() + "'";
            text = text + StringResources.GetString(48519) + angle.Seconds.ToString("0.0#") + "\"";
            text += "E";
        }
        return text;
    }
    /// <summary>
    /// Shown when the create result reports failure; isSending has already been cleared, so the
    /// user can retry.
    /// </summary>
    void ShowPermissionError()
    {
        DisplayAlert("Error", "App is missing permissions", "OK");
    }
}
