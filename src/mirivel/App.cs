/*
 * Acts as the Xamarin.Forms application root and as the hub between pages, the connected tracker
 * and encrypted local storage. The constructor applies styles, attaches EventHub and
 * MessagingCenter handlers, builds the navigation stack and starts a status loop that never ends.
 * It then restores cached templates and operators from disk and starts location lookups and beacon
 * scanning. Tracker replies arrive through handlers that update static state and request flags,
 * and GenerateIdlePacket reads those flags to pick the next single request to send. Stored data
 * goes through TrySaveObject and LoadObject, which XML-serialize, encrypt with a key derived from
 * BTDevInfo.BTDeviceUID and block on PCLStorage calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Xamarin.Forms;
using static mirivel.BluetoothMessageClasses;
using mirivel.WS;
using PCLStorage;
using PCLCrypto;
using UniversalBeacon.Library.Core.Interfaces;
using UniversalBeacon.Library.Core.Interop;

namespace mirivel
{
    public class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// Raised by ReceiveAvPlanGPX, and its bool return decides whether a GPX plan is accepted.
        /// Invoking it with no subscriber throws, which is caught and counts as a refusal.
        /// </summary>
        internal static event AvPlanRequestCallback AvPlanRequested;
        /// <summary>
        /// Raised from OnSleep with a null sender and null args. No handler is attached in this
        /// class, so with no other subscriber the Invoke throws and OnSleep swallows the exception.
        /// </summary>
        internal static event EventHandler Sleeping;
        internal static event DataRefreshCallback DataRefreshRequested;
        /// <summary>
        /// The constructor subscribes HandleConnectionLost and HandleConnectionRestored to these
        /// two events. The MessagingCenter lambda raises them only when the reported connected flag
        /// changes relative to IsPendingAction.
        /// </summary>
        internal static event ConnectionStateCallback ConnectionLost;
        internal static event ConnectionStateCallback ConnectionRestored;
        /// <summary>
        /// RunStatusLoop sends status-bar updates here about every 0.5 or 1 second. Each update
        /// carries a status string, a progress value fixed at 1 and the current HasNewMessages
        /// value.
        /// </summary>
        internal static event ProgressCallback ProgressChanged;
        /// <summary>
        /// Raised once for each matching advertisement section in
        /// HandleAdvertisementPacketReceived, before the found-beacons list is updated. Exceptions
        /// thrown by subscribers are swallowed.
        /// </summary>
        internal static event BeaconCallback BeaconDetected;

        internal static bool IsStartupPending = true;
        /// <summary>
        /// Set to true by HandleCommandBundleReceived. Nothing in this class sets it back to false.
        /// </summary>
        internal static bool IsAppReady = false;
        /// <summary>
        /// The admin flags are copied from TrackerInfo by HandleTrackerInfoReceived, and
        /// ClearIdleRequest resets three of them. IsIridiumVoice is only copied and is not reset
        /// there.
        /// </summary>
        internal static bool IsMiriVelAdmin = false;
        internal static bool IsIridiumVoice = false;
        internal static bool IsFleetAdmin = false;
        internal static bool IsLocalAdmin = false;
        /// <summary>
        /// When false, HandlePreProgrammedMessageHashReceived sets PreprogrammedMessages to null
        /// and requests nothing.
        /// </summary>
        internal static bool IsPreprogrammedSyncEnabled = false;
        /// <summary>
        /// Selects the Ex variants of the weight-and-balance hash and complete-template requests.
        /// It applies both in the startup bundle and in the later single requests.
        /// </summary>
        internal static bool UseExpandedWeightAndBalance = false;
        internal static bool IsAdvancedModeEnabled = false;
        internal static bool IsTrackerFeatureEnabled = false;
        /// <summary>
        /// Gates the wireless beacon hash request in GenerateIdlePacket. Without it the beacon list
        /// is never requested through the idle cycle.
        /// </summary>
        internal static bool HasWirelessBeacons = false;
        internal static bool IsBeaconScanActive = false;
        internal static readonly int ProtocolMajorVersion = 1;
        internal static readonly int ProtocolMinorVersion = 6;
        internal static readonly int ProtocolPort = 7324;
        /// <summary>
        /// These strings are looked up from StringResources when the type is initialized, like the
        /// other string fields of this class.
        /// </summary>
        internal static string ProductName = StringResources.GetString(15958);
        internal static string CompanyName = StringResources.GetString(8985);

        /// <summary>
        /// Lists supplied by the tracker, each paired with a hash stored on disk. The hash handlers
        /// load the list from disk when the hashes agree and request a fresh copy otherwise.
        /// </summary>
        internal static AlertSubscribersList AlertSubscribers = null;
        internal static ExpandedPreProgrammedList PreprogrammedMessages = null;
        internal static WirelessBeaconsList WirelessBeacons = null;
        /// <summary>
        /// Holds the latest status from HandleFrontPanelStatusReceived. GenerateIdlePacket requests
        /// it on alternate fallback packets.
        /// </summary>
        internal static FrontPanelStatus FrontPanelState = null;

        /// <summary>
        /// Describes this phone or tablet and is sent to the tracker by GenerateIdlePacket. Its
        /// BTDeviceUID also seeds the storage encryption key, so every LoadObject and TrySaveObject
        /// call depends on it being set.
        /// </summary>
        public static BluetoothMessageClasses.BTDeviceInfo BTDevInfo = null;

        /// <summary>
        /// The constructor sets this from the root NavigationPage, and every page push in this
        /// class goes through it.
        /// </summary>
        internal static Xamarin.Forms.INavigation Navigation = null;

        /// <summary>
        /// Holds the last orientation computed by IsPortraitLayout. It is returned while a page has
        /// no measured width yet.
        /// </summary>
        public static bool PreviousOrientationPortrait = true;

        public static bool PhoneVersion = false;

        public static bool IsLowResolution = false;

        public static float ScalingDensity = 1f;

        /// <summary>
        /// These are read from the NavigationPage right after it is created, before any layout
        /// pass. They therefore do not hold a measured size.
        /// </summary>
        internal static double PageWidth = 0;
        internal static double PageHeight = 0;

        internal static DeviceController.BluetoothDeviceInfo SelectedDevice = null;

        /// <summary>
        /// Page instances kept for reuse. ReceiveAvPlanGPX creates TrackerPage on first use and
        /// pushes the same instance on later calls.
        /// </summary>
        internal static MessagePage MessagePage = null;
        internal static MainMenuPage MainMenuPage = null;
        internal static SelectionPage FleetSelectionPage = null;
        internal static SelectionPage MetarSelectionPage = null;
        internal static SelectionPage StripSelectionPage = null;
        internal static SelectionPage OperatorSelectionPage = null;
        internal static ActivePage TrackerPage = null;
        internal static ActivePage GeneralFormsPage = null;
        internal static ArchivePage FormsOutboxPage = null;
        internal static ArchivePage FormsArchivePage = null;
        internal static DimmerPage DimmerPage = null;
        internal static OverviewPage OverviewPage = null;
        internal static AlertsPage AlertsPage = null;
        internal static ConnectCommandPage ConnectCommandPage = null;
        internal static BeaconPage BeaconPage = null;
        internal static MessagesPage InboxPage = null;
        internal static MessagesPage ManualFollowingPage = null;
        internal static MessagesPage ArchivedMessagesPage = null;
        internal static SatVoiceCallPage SatVoiceCallPage = null;
        internal static ManifestPage ManifestPage = null;
        internal static MenuPage MenuPage = null;
        /// <summary>
        /// Event list bound to the UI. AddEvent and LimitLogSize change it only on the main thread
        /// and keep it to at most 50 entries by dropping the oldest.
        /// </summary>
        internal static ObservableCollection<EventLogItems> EventLog = new ObservableCollection<EventLogItems>();

        /// <summary>
        /// Records the last connection state reported through MessagingCenter: true after
        /// ConnectionRestored and false after ConnectionLost. Repeated reports of the same state
        /// therefore raise no event.
        /// </summary>
        internal static bool IsPendingAction = false;

        /// <summary>
        /// The checklists of the current flight, shown by the checklist buttons.
        /// </summary>
        internal static FlightSessionStr FlightSession = null;

        internal class FlightSessionStr
        {
            public FlightCheckListSync FlightCheckLists;
        }

        // Images of the status bar, embedded resources of the app.
        internal const string ManualFFx_PNG = "ManualFFx.png";
        internal const string BluetoothConnx_PNG = "BluetoothConnx.png";
        internal const string BluetoothConn_PNG = "BluetoothConn.png";
        internal const string WiFi_PNG = "WiFi.png";
        internal const string NewMessage_PNG = "NewMessage.png";
        internal const string BlackHouse_PNG = "BlackHouse.png";
        internal const string CreateMessage_PNG = "CreateMessage.png";

        // Binding paths and resource key of StatusCell's rows.
        internal const string ImageResourceSourceBinding = "ImageResource";
        internal const string CONST_heading = "Heading";
        internal const string VehicleNameSourceBinding = "VehicleName";
        internal const string VehicleDetailsSourceBinding = "VehicleDetails";
        internal const string VehicleNewstring = "VehicleNew";
        internal const string VehicleIsNew = "VehicleIsNew";
        internal const string Converter_Convert_BackgroundColor = "BackgroundColor";
        internal const string Converter_Convert_TextColor = "TextColor";

        /// <summary>
        /// Starts as an empty TrackerInfo. ClearIdleRequest sets it to null, and GenerateIdlePacket
        /// then sends only DeviceInfoReq until HandleTrackerInfoReceived stores a tracker that has
        /// a HardwareVersion.
        /// </summary>
        internal static TrackerInfo CurrentTracker = new TrackerInfo();
        /// <summary>
        /// HandleMyLocationReceived fills this with the ICAO code, else the IATA code, else the
        /// destination. While it is empty and locationRequested is false, GenerateIdlePacket asks
        /// for location details.
        /// </summary>
        internal static string CurrentLocationCode = "";
        internal static bool IsInitialized = false;
        /// <summary>
        /// Encodes outgoing requests. Handlers queue follow-up requests on it, and
        /// GenerateIdlePacket encodes each idle packet with it.
        /// </summary>
        internal static EventHub Messenger = new EventHub();
        public static bool HaveBTData = false;
        internal static WebPacket.ExtSerialDataStr ExtendedSerialData;
        internal static string StatusText = "";
        internal static double? CachedLatitude = null;
        internal static double? CachedLongitude = null;
        internal static string DefaultLabel = StringResources.GetString(8638);
        internal static int? CachedCount = null;
        internal static BasicGPSLatLong CurrentPosition = null;

        public static DeviceController.IConnection BluetoothDevice = null;

        public static ImageResizer.IImageResizer PlatformImageResizer = null;

        internal static OperatorStr CurrentOperator = null;

        public static IBluetoothPacketProvider BeaconInterface = null;
        /// <summary>
        /// Holds the latest details for each beacon ID, one entry per ID. The advertisement
        /// callback writes it and GetRecentBeacons reads it, both under
        /// BeaconInterfaceBeaconsFoundLock.
        /// </summary>
        static List<BeaconDetailsStr> BeaconInterfaceBeaconsFound = new List<BeaconDetailsStr>();
        static object BeaconInterfaceBeaconsFoundLock = new object();
        /// <summary>
        /// Makes the advertisement handler try the disk copy of WirelessBeacons at most once, even
        /// when that load fails.
        /// </summary>
        internal static bool IsBeaconInfoLoaded = false;

        /// <summary>
        /// Caches a positive result of CheckRegistration from the stored key or registration
        /// details. ClearRegistration resets it, which makes the next check read storage again.
        /// </summary>
        private static bool isRegistered = false;
        /// <summary>
        /// Set from the new-message count in HandleMessageCountsReceived and forwarded with each
        /// ProgressChanged update.
        /// </summary>
        internal static bool HasNewMessages = false;

        /// <summary>
        /// Set whenever the connection reports ConnectedActive.
        /// </summary>
        private AutoResetEvent _connectedEvent = new AutoResetEvent(false);
        /// <summary>
        /// Holds the time of the last device traffic reported through MessagingCenter.
        /// RunStatusLoop blinks the status once this is more than five seconds old. Because it
        /// starts at MinValue, the loop blinks until the first report arrives.
        /// </summary>
        private DateTime LastCommunicatedWithDevice = DateTime.MinValue;
        private AutoResetEvent _statusEvent = new AutoResetEvent(false);
        private bool _blinkToggle;

        /// <summary>
        /// Both counters go up on every GenerateIdlePacket call. Once they pass 10 and 15, location
        /// and waypoint are requested again and the counter that fired restarts at zero.
        /// </summary>
        private static int waypointRequestCounter = 0;
        private static int locationRequestCounter = 0;
        /// <summary>
        /// Alternates the fallback idle request between front panel status and message counts.
        /// </summary>
        private static bool frontPanelToggle = false;
        /// <summary>
        /// GenerateIdlePacket sets each of these three flags when it sends the matching request and
        /// sends that request only while its flag is false. The reply handlers also set them, and
        /// ClearIdleRequest clears them.
        /// </summary>
        private static bool operatorRequested = false;
        private static bool waypointRequested = false;
        private static bool locationRequested = false;
        /// <summary>
        /// Set when RegisterConnectedBTDevice is sent. HandleTrackerNotReady clears it and records
        /// deviceInfoRemovedTime. For example, if it is cleared at 12:00:00, the registration goes
        /// out again on the first idle packet after 12:00:30.
        /// </summary>
        private static bool deviceInfoRegistered = false;
        private static DateTime deviceInfoRemovedTime = DateTime.MinValue;
        /// <summary>
        /// weightHashesReceived starts false, so the hashes are requested. weightCompleteReceived
        /// starts true and is cleared only when the received hashes differ from the cached
        /// template's hash.
        /// </summary>
        private static bool weightHashesReceived = false;
        private static bool weightCompleteReceived = true;
        private static bool beaconsHashReceived = false;
        /// <summary>
        /// Follows the same pattern as the weight flags. Until a hash arrives, every idle packet
        /// that gets this far asks for it. A mismatched hash then keeps the list request going
        /// until HandleOperatorsReceived runs.
        /// </summary>
        private static bool operatorsHashReceived = false;
        private static bool operatorsListReceived = true;
        /// <summary>
        /// Stays false until the startup bundle has been sent. GenerateIdlePacket resets it
        /// whenever it finds no tracker hardware version, so the bundle goes out again once the
        /// tracker has described itself.
        /// </summary>
        internal static bool IsIdlePacketStarted = false;

        /// <summary>
        /// Placed in front of every value that ComputeKeyHash hashes.
        /// </summary>
        private static readonly string keySalt = StringResources.GetString(8614);
        /// <summary>
        /// Created on the first TrySerializeXml call and reused by later calls, including
        /// TrySerializeXmlPlain.
        /// </summary>
        private static XmlSerializerNamespaces xmlNamespaces = null;
        private static XmlWriterSettings xmlWriterSettings = null;
        private static UTF8Encoding xmlEncoding = new UTF8Encoding();

        /// <summary>
        /// Updated by RefreshLastKnownLocation and RequestCurrentLocation. The older value is kept
        /// when a lookup returns null or fails.
        /// </summary>
        internal static Xamarin.Essentials.Location LastKnownLocation = null;
        private static Xamarin.Essentials.Location currentLocation = null;
        private static Xamarin.Essentials.GeolocationRequest locationRequest = null;

        /// <summary>
        /// Order matters here. The connection events get their handlers before the MessagingCenter
        /// lambda can raise them, and the status loop starts after the EventHub handlers are
        /// attached. The cached templates and operators load only after BTDevInfo gets its version,
        /// and LoadObject needs BTDevInfo.BTDeviceUID for its key.
        /// </summary>
        public App()
        {
            // Makes sure Current.Resources is not null before the theme is applied.
            if (Current.Resources == null)
                Current.Resources = new ResourceDictionary();

            brabeVikStyles.ApplyThemeResources();

            EventHub.CommandBundleReceived += new EventHub.Callback(HandleCommandBundleReceived);
            ConnectionLost += new ConnectionStateCallback(HandleConnectionLost);
            ConnectionRestored += new ConnectionStateCallback(HandleConnectionRestored);
            EventHub.FrontPanelStatusReceived += new EventHub.FrontPanelStatusHandler(HandleFrontPanelStatusReceived);

            // Subscribes to three MessagingCenter messages from the platform connection: state
            // changes, the time of each exchange with the device, and a connected flag. The
            // message names come from StringResources.
            MessagingCenter.Subscribe<DeviceController.IConnection, BTState>(this, StringResources.GetString(14310), HandleWifiBTStateChanged);
            MessagingCenter.Subscribe<DeviceController.IConnection, DateTime>(this, StringResources.GetString(13845), HandleDeviceCommunication);
            // Turns the connected flag into events only on a change. True while IsPendingAction is
            // false raises ConnectionRestored, and false while it is true raises ConnectionLost.
            // The flag flips only after Invoke returns, so a throwing handler leaves it unchanged
            // and the next report tries again.
            MessagingCenter.Subscribe<DeviceController.IConnection, bool>(this, StringResources.GetString(13829), (s, a) =>
            {
                if (a == true)
                {
                    if (IsPendingAction == false)
                    {
                        try
                        {
                            ConnectionRestored.Invoke();
                            IsPendingAction = true;
                        }
                        catch { }
                    }
                }
                else if (IsPendingAction == true)
                {
                    try
                    {
                        ConnectionLost.Invoke();
                        IsPendingAction = false;
                    }
                    catch { }
                }
            });

            // HomePage is the root of the stack, and the static Navigation keeps this stack for
            // all later pushes.
            NavigationPage navigationPage = new NavigationPage(new HomePage());
            Navigation = navigationPage.Navigation;

            navigationPage.BarBackgroundColor = brabeVikStyles.Colors.DarkestGrey;
            navigationPage.BarTextColor = brabeVikStyles.Colors.LightGrey;

            MainPage = navigationPage;

            PageHeight = navigationPage.Height;
            PageWidth = navigationPage.Width;

            IsInitialized = true;

            try
            {
                // DependencyService supplies the platform connection. If the lookup throws,
                // BluetoothDevice stays null.
                BluetoothDevice = DependencyService.Get<DeviceController.IConnection>();
            }
            catch
            {
            }

            try
            {
                PlatformImageResizer = DependencyService.Get<ImageResizer.IImageResizer>();
            }
            catch
            {
            }

            // Each tracker reply type gets its handler here. These handlers set the flags that
            // GenerateIdlePacket checks, so without them several requests would repeat on every
            // idle cycle.
            EventHub.TrackerInfoReceived += new EventHub.TrackerInfoHandler(HandleTrackerInfoReceived);
            EventHub.MessageCountsReceived += new EventHub.AllMessageCountsHandler(HandleMessageCountsReceived);
            EventHub.AircraftLocationDetailsReceived += new EventHub.MyLocationHandler(HandleMyLocationReceived);
            EventHub.AircraftLocationDetailsFailed += new EventHub.Callback(HandleLocationDetailsFailed);
            EventHub.EmergencyResult += new EventHub.BoolCallback(HandleEmergencyResult);
            EventHub.MarkPosResult += new EventHub.BoolCallback(HandleMarkPosResult);
            EventHub.MarkPosTriggered += new EventHub.MarkPosLocationHandler(HandleMarkPosTriggered);
            EventHub.MarkPosMessageCreateResult += new EventHub.BoolCallback(HandleMarkPosMessageCreateResult);
            EventHub.ImOKResult += new EventHub.BoolCallback(HandleImOKResult);
            EventHub.FFOKResult += new EventHub.BoolCallback(HandleFFOKResult);
            EventHub.CurrentOperatorReceived += new EventHub.OperatorHandler(HandleCurrentOperatorReceived);
            EventHub.CurrentOperatorNotSet += new EventHub.Callback(HandleCurrentOperatorNotSet);
            EventHub.NewMessageCreated += new EventHub.Callback(HandleNewMessageCreated);
            EventHub.FlightManifestMessageCreated += new EventHub.Callback(HandleFlightManifestMessageCreated);
            EventHub.AssetLocationMessageCreated += new EventHub.Callback(HandleAssetLocationMessageCreated);
            EventHub.MessageResponded += new EventHub.Callback(HandleMessageResponded);
            EventHub.MessageDismissed += new EventHub.Callback(HandleMessageDismissed);
            EventHub.ClearCurrentOperatorOK += new EventHub.Callback(HandleClearCurrentOperatorOK);
            EventHub.SetCurrentOperatorOK += new EventHub.Callback(HandleSetCurrentOperatorOK);
            EventHub.TrackerNotReadyForRegistration += new EventHub.Callback(HandleTrackerNotReady);
            EventHub.WeightAndBalanceHashesReceived += new EventHub.WeightAndBalanceHashesHandler(HandleWeightAndBalanceHashesReceived);
            EventHub.WeightAndBalanceCompleteReceived += new EventHub.WeightAndBalanceTemplateHandler(HandleWeightAndBalanceCompleteReceived);
            EventHub.OperatorsHashReceived += new EventHub.LongHandler(HandleOperatorsHashReceived);
            EventHub.OperatorsListReceived += new EventHub.OperatorsHandler(HandleOperatorsReceived);
            EventHub.AlertSubscribersHashReceived += new EventHub.LongHandler(HandleAlertSubscribersListHashReceived);
            EventHub.AlertSubscribersReceived += new EventHub.AlertSubscribersHandler(HandleAlertSubscribersListReceived);
            EventHub.CurrentWaypointReceived += new EventHub.ExtSerialDataHandler(HandleCurrentWaypointReceived);
            EventHub.BrabeVikCommandResponseReceived += new EventHub.CommandHandler(HandleBrabeVikCommandResponse);
            EventHub.RawCommandResponseReceived += new EventHub.CommandHandler(HandleRawCommandResponse);
            EventHub.PreprogrammedMessageHashReceived += new EventHub.LongHandler(HandlePreProgrammedMessageHashReceived);
            EventHub.ExpandedPreProgrammedListReceived += new EventHub.ExpandedPreProgrammedListHandler(HandleExpandedPreProgrammedMessageList);
            EventHub.WirelessBeaconsHashReceived += new EventHub.LongHandler(HandleWirelessBeaconsHashReceived);
            EventHub.WirelessBeaconsReceived += new EventHub.WirelessBeaconsHandler(HandleWirelessBeaconsListReceived);

            // The status loop starts after the EventHub handlers are attached. It never exits
            // and keeps one pool thread for the life of the process.
            Task.Run(() => RunStatusLoop());

            // Logs the app start. AddEvent posts the entry to the main thread.
            AddEvent(StringResources.GetString(13873), StringResources.GetString(13856), false);

            // Fills in the app version from this assembly and the Forms idiom as the device type,
            // keeping any Type that was already set.
            BTDevInfo.PortableAppVersion = AppVersion;
            if (BTDevInfo.Type == null)
            {
                BTDevInfo.Type = Device.Idiom.ToString();
            }

            // Runs only when no manifest template is in memory yet, so a template that was already
            // assigned is kept.
            if (ActivePage.manifestItem == null)
            {
                try
                {
                    // The cached template is loaded first, then the draft copy. An identical hash
                    // means the draft can replace it outright. A different hash only copies
                    // DraftSave fields into entries with matching IDs.
                    ActivePage.manifestItem = (WeightAndBalanceTemplate)LoadObject(StorageFolder.Primary, StringResources.GetString(13906), typeof(WeightAndBalanceTemplate));
                    if (ActivePage.manifestItem != null)
                    {
                        try
                        {
                            WeightAndBalanceTemplate draftTemplate = (WeightAndBalanceTemplate)LoadObject(StorageFolder.Primary, StringResources.GetString(13939), typeof(WeightAndBalanceTemplate));
                            if (draftTemplate.Hash == ActivePage.manifestItem.Hash)
                            {
                                ActivePage.manifestItem = draftTemplate;
                            }
                            else if (draftTemplate != null && draftTemplate.Template != null && ActivePage.manifestItem != null && ActivePage.manifestItem.Template != null)
                            {
                                // Worked case: draft entries with IDs 7 and 9, matched against
                                // cached entries 3, 7 and 8, copy both draft fields into the
                                // cached entry with ID 7. ID 9 has no match and its draft is
                                // dropped.
                                foreach (CompleteTemplates saved in draftTemplate.Template)
                                {
                                    for (int i = 0; i < ActivePage.manifestItem.Template.Length; i++)
                                    {
                                        if (ActivePage.manifestItem.Template[i].Config.ManifestTemplateID == saved.Config.ManifestTemplateID)
                                        {
                                            ActivePage.manifestItem.Template[i].DraftSave = saved.DraftSave;
                                            ActivePage.manifestItem.Template[i].DraftSaveShort = saved.DraftSaveShort;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }

            // Restores the forms template with the same cache-then-draft process as the manifest
            // above, and also restores the time of the last sync.
            if (ActivePage.FormReqResponse == null)
            {
                try
                {
                    ActivePage.FormReqResponse = (WeightAndBalanceTemplate)LoadObject(StorageFolder.Primary, StringResources.GetString(13969), typeof(WeightAndBalanceTemplate));
                    if (ActivePage.FormReqResponse != null)
                    {
                        try
                        {
                            // The sync time is stored as the long from DateTime.ToBinary. A
                            // missing file makes LoadObject return null, the cast to long then
                            // throws, and lastSyncTime keeps its value.
                            MainMenuPage.lastSyncTime = DateTime.FromBinary((long)LoadObject(StorageFolder.Primary, StringResources.GetString(14009), typeof(long)));
                        }
                        catch
                        {
                        }

                        try
                        {
                            WeightAndBalanceTemplate draftTemplate = (WeightAndBalanceTemplate)LoadObject(StorageFolder.Primary, StringResources.GetString(14025), typeof(WeightAndBalanceTemplate));
                            if (draftTemplate.Hash == ActivePage.FormReqResponse.Hash)
                            {
                                ActivePage.FormReqResponse = draftTemplate;
                            }
                            else if (draftTemplate != null && draftTemplate.Template != null && ActivePage.FormReqResponse != null && ActivePage.FormReqResponse.Template != null)
                            {
                                foreach (CompleteTemplates saved in draftTemplate.Template)
                                {
                                    for (int i = 0; i < ActivePage.FormReqResponse.Template.Length; i++)
                                    {
                                        if (ActivePage.FormReqResponse.Template[i].Config.ManifestTemplateID == saved.Config.ManifestTemplateID)
                                        {
                                            ActivePage.FormReqResponse.Template[i].DraftSave = saved.DraftSave;
                                            ActivePage.FormReqResponse.Template[i].DraftSaveShort = saved.DraftSaveShort;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch
                {
                }
            }

            if (ActivePage.SyncDataResponse == null)
            {
                try
                {
                    ActivePage.SyncDataResponse = (brabeVikWS.SyncDataRecords)LoadObject(StorageFolder.Primary, StringResources.GetString(13590), typeof(brabeVikWS.SyncDataRecords));
                }
                catch
                {
                }
            }

            try
            {
                // A missing file gives null, so OperatorData becomes null and reading Hash throws.
                // The catch then leaves OperatorHash unchanged.
                SelectionPage.OperatorData = (Operators)LoadObject(StorageFolder.Primary, StringResources.GetString(13582), typeof(Operators));
                SelectionPage.OperatorHash = SelectionPage.OperatorData.Hash;
            }
            catch
            {
            }

            // Both location helpers post their work to the main thread, so these tasks only queue
            // that post.
            Task.Run(() => RefreshLastKnownLocation());
            Task.Run(() => RequestCurrentLocation());

            // Old stored messages are pruned before the uploader starts.
            TemplateUploader.PruneOldMessages();
            TemplateUploader.Start();

            // The advertisement handler is attached now, but scanning starts ten seconds later on
            // a pool thread. If Start throws, the error is swallowed and nothing retries.
            BeaconInterface = DependencyService.Get<IBluetoothPacketProvider>();
            BeaconInterface.AdvertisementPacketReceived += new EventHandler<BLEAdvertisementPacketArgs>(HandleAdvertisementPacketReceived);

            Task.Run(async () =>
            {
                await Task.Delay(TimeSpan.FromMilliseconds(10000));
                try
                {
                    BeaconInterface.Start();
                }
                catch
                {
                }
            });
        }

        internal static BluetoothMessageClasses.BTDeviceInfo CurrentBtDeviceInfo
        {
            get { return BTDevInfo; }
        }

        /// <summary>
        /// Phones always report portrait. A width of -1 means the page is not measured yet, so the
        /// last known orientation is returned. Otherwise the orientation is recorded and returned;
        /// for example, 800 by 1280 returns true and stores true.
        /// </summary>
        internal static bool IsPortraitLayout(Page p)
        {
            if (PhoneVersion == true)
                return true;

            if (p.Width == -1)
                return PreviousOrientationPortrait;
            else
                PreviousOrientationPortrait = p.Width < p.Height;

            return p.Width < p.Height;
        }

        /// <summary>
        /// True only when Essentials reports full Internet access. Local, constrained or unknown
        /// access, as well as any exception, count as false.
        /// </summary>
        internal static bool HasInternetAccess
        {
            get
            {
                try
                {
                    if (Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet)
                        return true;
                    return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Keeps the list in memory and writes it and its hash to disk.
        /// HandleWirelessBeaconsHashReceived compares against the stored hash next time. Save
        /// failures are ignored.
        /// </summary>
        private void HandleWirelessBeaconsListReceived(WirelessBeaconsList e)
        {
            WirelessBeacons = e;
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(13628), e);
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(13612), e.Hash);
        }

        /// <summary>
        /// Marks the hash as received so idle packets stop asking for it. A stored hash of 0, a
        /// different hash, or a missing hash file (the long cast of null throws) queues
        /// ReqWirelessBeacons. A matching hash loads the list from disk instead.
        /// </summary>
        private void HandleWirelessBeaconsHashReceived(long e)
        {
            beaconsHashReceived = true;
            long savedHash = 0;
            try
            {
                savedHash = (long)LoadObject(StorageFolder.Primary, StringResources.GetString(13656), typeof(long));
                if (savedHash == 0 || e != savedHash)
                {
                    Messenger.QueueMessage(EventHub.MessageType.ReqWirelessBeacons);
                }
                else
                {
                    try
                    {
                        WirelessBeacons = (WirelessBeaconsList)LoadObject(StorageFolder.Primary, StringResources.GetString(13684), typeof(WirelessBeaconsList));
                    }
                    catch
                    {
                        Messenger.QueueMessage(EventHub.MessageType.ReqWirelessBeacons);
                    }
                }
            }
            catch
            {
                Messenger.QueueMessage(EventHub.MessageType.ReqWirelessBeacons);
            }
        }

        /// <summary>
        /// Parses each advertisement section that has the expected 14-byte layout. After a fixed
        /// section type and four fixed leading bytes come firmware major and minor, battery, signed
        /// transmit power and a six-byte beacon ID.
        /// </summary>
        private void HandleAdvertisementPacketReceived(object sender, BLEAdvertisementPacketArgs e)
        {
            if (e == null || e.Data == null || e.Data.Advertisement == null || e.Data.Advertisement.DataSections == null || e.Data.Advertisement.DataSections.Count <= 0)
                return;

            foreach (BLEAdvertisementDataSection section in e.Data.Advertisement.DataSections)
            {
                // Sections of any other length, type or prefix are skipped. One advertisement can
                // therefore yield zero or more detections.
                if (section.Data != null && section.Data.Length == 14 && section.DataType == 22 && section.Data[0] == 106 && section.Data[1] == 254 && section.Data[2] == 2 && section.Data[3] == 8)
                {
                    // The disk copy of the beacon list is tried once, on the first matching
                    // packet, if no list has arrived from the tracker.
                    if (WirelessBeacons == null && !IsBeaconInfoLoaded)
                    {
                        try
                        {
                            WirelessBeacons = (WirelessBeaconsList)LoadObject(StorageFolder.Primary, StringResources.GetString(13668), typeof(WirelessBeaconsList));
                        }
                        catch
                        {
                        }
                        IsBeaconInfoLoaded = true;
                    }

                    // The firmware version joins bytes 4 and 5 with a separator string from
                    // StringResources.
                    string firmwareVersion = section.Data[4].ToString() + StringResources.GetString(13716) + section.Data[5].ToString();
                    // A battery byte above 100 is treated as unknown. For example, 255 becomes
                    // null and 87 stays 87.
                    int? batteryLevel = section.Data[6];
                    if (batteryLevel > 100)
                        batteryLevel = null;
                    // Byte 7 is read as signed, so 244 (0xF4) becomes -12.
                    int? txPowerLevel = (sbyte)section.Data[7];
                    // Bytes 8 to 13 decode to the ID used both to match the tracker's beacon list
                    // and as the key in the found list.
                    string beaconId = Encoding.UTF8.GetString(section.Data, 8, 6);

                    BeaconDetailsStr details = default(BeaconDetailsStr);
                    details.KontaktBeaconID = beaconId;
                    details.FirmwareVersion = firmwareVersion;
                    details.BatteryLevel = batteryLevel;
                    details.TXPowerLevel = txPowerLevel;

                    // BeaconInfo stays null when no list is loaded or the ID is not in it.
                    if (WirelessBeacons != null && WirelessBeacons.WirelesBeacons != null && WirelessBeacons.WirelesBeacons.Length != 0)
                    {
                        foreach (WirelessBeacon beacon in WirelessBeacons.WirelesBeacons)
                        {
                            if (beaconId == beacon.BeaconID)
                            {
                                details.BeaconInfo = beacon;
                                break;
                            }
                        }
                    }

                    // RawData keeps the whole packet. DetectionTime is in UTC, and
                    // GetRecentBeacons compares against it.
                    details.RawData = e.Data;
                    details.DetectionTime = DateTime.UtcNow;

                    // Subscriber exceptions are swallowed so the remaining sections and the found
                    // list still get processed.
                    try
                    {
                        if (BeaconDetected != null)
                            BeaconDetected.Invoke(details);
                    }
                    catch
                    {
                    }

                    // Replaces the entry with the same ID or appends a new one. The list therefore
                    // holds the latest detection per beacon and grows only when a new ID appears.
                    bool found = false;
                    lock (BeaconInterfaceBeaconsFoundLock)
                    {
                        for (int i = 0; i < BeaconInterfaceBeaconsFound.Count; i++)
                        {
                            if (details.KontaktBeaconID == BeaconInterfaceBeaconsFound[i].KontaktBeaconID)
                            {
                                BeaconInterfaceBeaconsFound[i] = details;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                            BeaconInterfaceBeaconsFound.Add(details);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a copy, taken under the lock, of the beacons whose last detection is strictly
        /// later than since. Detection times are in UTC, and the comparison ignores DateTime.Kind.
        /// An empty list gives an empty array.
        /// </summary>
        internal static BeaconDetailsStr[] GetRecentBeacons(DateTime since)
        {
            List<BeaconDetailsStr> recent = new List<BeaconDetailsStr>();
            lock (BeaconInterfaceBeaconsFoundLock)
            {
                foreach (BeaconDetailsStr beacon in BeaconInterfaceBeaconsFound)
                {
                    if (beacon.DetectionTime > since)
                        recent.Add(beacon);
                }
            }
            return recent.ToArray();
        }

        #region Bluetooth Connection Events

        /// <summary>
        /// Decides whether this install is registered and, on the platform named by a resource
        /// string, starts a connection. With isRegistered already true or a saved property, it
        /// connects and returns true. Otherwise it checks a stored key with a fixed prefix and then
        /// unrevoked stored registration details, connecting only if one passes.
        /// </summary>
        internal static bool CheckRegistration()
        {
            if (!isRegistered)
            {
                bool haveSavedAddress = false;
                if (Application.Current.Properties.ContainsKey(StringResources.GetString(13713)))
                {
                    // The stored property counts only if its ToString is longer than five
                    // characters.
                    string test = Application.Current.Properties[StringResources.GetString(13713)].ToString();
                    haveSavedAddress = test.Length > 5;
                }

                if (!haveSavedAddress)
                {
                    string savedKey = (string)LoadObject(StorageFolder.Primary, StringResources.GetString(13696), typeof(string));
                    if (savedKey != null && savedKey.Length > 0 && savedKey.StartsWith(StringResources.GetString(13750)))
                    {
                        isRegistered = true;
                    }

                    if (!isRegistered)
                    {
                        try
                        {
                            // A missing file gives null, so reading Revoked throws. The catch
                            // leaves isRegistered false.
                            var SavedDevice = LoadObject(StorageFolder.Primary, StringResources.GetString(13730), typeof(brabeVikWS.RegistrationDetails));
                            if (((brabeVikWS.RegistrationDetails)SavedDevice).Revoked == false)
                            {
                                isRegistered = true;
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (isRegistered && Device.RuntimePlatform == StringResources.GetString(13700))
                    {
                        BluetoothDevice.Connect(null);
                    }
                    return isRegistered;
                }
            }

            // Reached when already registered or when a saved property exists. It returns true
            // without setting isRegistered, so a saved property alone is checked again on each
            // call.
            if (Device.RuntimePlatform == StringResources.GetString(13700))
            {
                BluetoothDevice.Connect(null);
            }
            return true;
        }

        /// <summary>
        /// Acts only for an unregistered install. It joins the device fields into one string with
        /// separators from StringResources and pushes DeviceInfoPage with it on the main thread.
        /// With no device info the page gets an empty string. CheckRegistration may start a
        /// connection as a side effect.
        /// </summary>
        internal static void ShowDeviceInfoPage()
        {
            if (CheckRegistration() == false)
            {
                string ieData = "";
                if (CurrentBtDeviceInfo != null)
                {
                    BluetoothMessageClasses.BTDeviceInfo info = CurrentBtDeviceInfo;
                    ieData = StringResources.GetString(13778) + info.ID
                        + StringResources.GetString(13766) + info.Type
                        + StringResources.GetString(13766) + info.BTDeviceUID
                        + StringResources.GetString(13766) + info.Platform
                        + StringResources.GetString(13766) + info.Manufacturer
                        + StringResources.GetString(13766) + info.Model
                        + StringResources.GetString(13766) + info.OSVersion
                        + StringResources.GetString(13760) + info.MainAppVersion
                        + StringResources.GetString(13774) + info.PortableAppVersion
                        + StringResources.GetString(13812) + info.ResolutionX.ToString()
                        + StringResources.GetString(13810) + info.ResolutionY.ToString()
                        + StringResources.GetString(13816) + info.DPI.ToString()
                        + StringResources.GetString(13798) + info.ScreenWidth.ToString()
                        + StringResources.GetString(13804) + info.ScreenHeight.ToString();
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    Navigation.PushAsync(new DeviceInfoPage(ieData));
                });
            }
        }

        /// <summary>
        /// Removes the saved property and five stored files, then clears isRegistered so the next
        /// CheckRegistration reads storage again. The delete results are ignored, and a file that
        /// does not exist counts as deleted.
        /// </summary>
        internal static void ClearRegistration()
        {
            if (Application.Current.Properties.ContainsKey(StringResources.GetString(13802)))
            {
                Application.Current.Properties.Remove(StringResources.GetString(13802));
            }
            DeleteStoredFile(StorageFolder.Primary, StringResources.GetString(13341));
            DeleteStoredFile(StorageFolder.Primary, StringResources.GetString(13315));
            DeleteStoredFile(StorageFolder.Primary, StringResources.GetString(13363));
            DeleteStoredFile(StorageFolder.Primary, StringResources.GetString(13403));
            DeleteStoredFile(StorageFolder.Primary, StringResources.GetString(13420));
            isRegistered = false;
        }

        #endregion

        /// <summary>
        /// Saves the list before updating memory. A failed save still updates
        /// PreprogrammedMessages.
        /// </summary>
        private void HandleExpandedPreProgrammedMessageList(ExpandedPreProgrammedList e)
        {
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(13444), e);
            PreprogrammedMessages = e;
        }

        /// <summary>
        /// HaveGoodPreprogrammedMessageList ends true whenever a fresh list must be requested: no
        /// saved list, a different hash or a load error. Only a saved list whose Hash equals e is
        /// reused without a request.
        /// </summary>
        private void HandlePreProgrammedMessageHashReceived(long e)
        {
            if (!IsPreprogrammedSyncEnabled)
            {
                PreprogrammedMessages = null;
                return;
            }

            bool HaveGoodPreprogrammedMessageList = true;
            try
            {
                var SavedData = (ExpandedPreProgrammedList)LoadObject(StorageFolder.Primary, StringResources.GetString(13492), typeof(ExpandedPreProgrammedList));

                if (SavedData == null)
                {
                    HaveGoodPreprogrammedMessageList = true;
                }
                else if (SavedData.Hash == e)
                {
                    PreprogrammedMessages = SavedData;
                    HaveGoodPreprogrammedMessageList = false;
                }
                else
                {
                    HaveGoodPreprogrammedMessageList = true;
                }
            }
            catch
            {
                HaveGoodPreprogrammedMessageList = true;
            }

            if (HaveGoodPreprogrammedMessageList)
            {
                Messenger.QueueMessage(EventHub.MessageType.ReqPreprogrammedMsgsV2);
            }
        }

        private void HandleRawCommandResponse(brabeVikCommand e)
        {
        }

        private void HandleBrabeVikCommandResponse(brabeVikCommand e)
        {
        }

        /// <summary>
        /// Marks the location request as answered so the idle cycle does not repeat it at once. The
        /// periodic request on every eleventh idle packet still tries again.
        /// </summary>
        private void HandleLocationDetailsFailed()
        {
            locationRequested = true;
        }

        /// <summary>
        /// Only the flag is updated. The waypoint data itself is not stored here.
        /// </summary>
        private void HandleCurrentWaypointReceived(WebPacket.ExtSerialDataStr e)
        {
            waypointRequested = true;
        }

        /// <summary>
        /// Stores the list and its hash the same way as the wireless beacon list.
        /// </summary>
        private void HandleAlertSubscribersListReceived(AlertSubscribersList e)
        {
            AlertSubscribers = e;
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(13476), e);
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(13525), e.Hash);
        }

        /// <summary>
        /// Uses the same hash check as the beacon list: a matching stored hash loads from disk, and
        /// anything else queues ReqAlertSubscribers. This hash has no received flag, and in this
        /// class only the startup bundle requests it.
        /// </summary>
        private void HandleAlertSubscribersListHashReceived(long e)
        {
            long savedHash = 0;
            try
            {
                savedHash = (long)LoadObject(StorageFolder.Primary, StringResources.GetString(13506), typeof(long));
                if (savedHash == 0 || e != savedHash)
                {
                    Messenger.QueueMessage(EventHub.MessageType.ReqAlertSubscribers);
                }
                else
                {
                    try
                    {
                        AlertSubscribers = (AlertSubscribersList)LoadObject(StorageFolder.Primary, StringResources.GetString(13567), typeof(AlertSubscribersList));
                    }
                    catch
                    {
                        Messenger.QueueMessage(EventHub.MessageType.ReqAlertSubscribers);
                    }
                }
            }
            catch
            {
                Messenger.QueueMessage(EventHub.MessageType.ReqAlertSubscribers);
            }
        }

        /// <summary>
        /// Marks the app ready when EventHub reports a command bundle.
        /// </summary>
        private void HandleCommandBundleReceived()
        {
            IsAppReady = true;
        }

        /// <summary>
        /// Same pattern as the other result handlers below: success logs a normal event, and
        /// failure logs a warning with different resource strings.
        /// </summary>
        private void HandleMarkPosMessageCreateResult(bool e)
        {
            if (e)
            {
                AddEvent(StringResources.GetString(13544), StringResources.GetString(15152), false);
                return;
            }
            AddEvent(StringResources.GetString(15149), StringResources.GetString(15217), true);
        }

        private void HandleSetCurrentOperatorOK()
        {
            AddEvent(StringResources.GetString(15210), StringResources.GetString(15283), false);
        }

        private void HandleClearCurrentOperatorOK()
        {
            AddEvent(StringResources.GetString(15279), StringResources.GetString(15350), false);
        }

        private void HandleMessageDismissed()
        {
            AddEvent(StringResources.GetString(15330), StringResources.GetString(14901), false);
        }

        private void HandleMessageResponded()
        {
            AddEvent(StringResources.GetString(14886), StringResources.GetString(14916), false);
        }

        private void HandleAssetLocationMessageCreated()
        {
            AddEvent(StringResources.GetString(14965), StringResources.GetString(14955), false);
        }

        private void HandleFlightManifestMessageCreated()
        {
            AddEvent(StringResources.GetString(14982), StringResources.GetString(15032), false);
        }

        private void HandleNewMessageCreated()
        {
            AddEvent(StringResources.GetString(15022), StringResources.GetString(15040), false);
        }

        /// <summary>
        /// Clears the operator in memory and on disk. operatorRequested stays true, so the idle
        /// cycle does not ask again until ClearIdleRequest.
        /// </summary>
        private void HandleCurrentOperatorNotSet()
        {
            CurrentOperator = null;
            operatorRequested = true;
            try
            {
                DeleteStoredFile(StorageFolder.Primary, StringResources.GetString(15090));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the operator in memory and on disk. A failed save is ignored.
        /// </summary>
        private void HandleCurrentOperatorReceived(OperatorStr e)
        {
            CurrentOperator = e;
            operatorRequested = true;
            try
            {
                TrySaveObject(StorageFolder.Primary, StringResources.GetString(15074), e);
            }
            catch
            {
            }
        }

        private void HandleFFOKResult(bool e)
        {
            if (e)
            {
                AddEvent(StringResources.GetString(14610), StringResources.GetString(14640), false);
                return;
            }
            AddEvent(StringResources.GetString(14655), StringResources.GetString(14687), true);
        }

        private void HandleImOKResult(bool e)
        {
            if (e)
            {
                AddEvent(StringResources.GetString(14704), StringResources.GetString(14703), false);
                return;
            }
            AddEvent(StringResources.GetString(14742), StringResources.GetString(14735), true);
        }

        /// <summary>
        /// A position marked on the tracker opens the page that adds notes and a photo to it.
        /// </summary>
        private void HandleMarkPosTriggered(MarkPosLocation e)
        {
            // Moves to the main thread before touching navigation.
            Device.BeginInvokeOnMainThread(() => Navigation.PushModalAsync(new MarkPositionPage(e)));
        }

        private void HandleMarkPosResult(bool e)
        {
            if (e)
            {
                AddEvent(StringResources.GetString(14752), StringResources.GetString(14790), false);
                return;
            }
            AddEvent(StringResources.GetString(14797), StringResources.GetString(14829), true);
        }

        private void HandleEmergencyResult(bool e)
        {
            if (e)
            {
                AddEvent(StringResources.GetString(14342), StringResources.GetString(14392), false);
                return;
            }
            AddEvent(StringResources.GetString(14375), StringResources.GetString(14427), true);
        }

        /// <summary>
        /// Stamps the entry with the local time as text and appends it on the main thread, where
        /// LimitLogSize then trims the log. Callers on any thread can therefore log.
        /// </summary>
        public static void AddEvent(string EventTxt, string Image, bool Warning)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                EventLogItems evtitm = new EventLogItems(EventTxt, DateTime.Now.ToString(), Image, Warning);
                EventLog.Add(evtitm);
                LimitLogSize();
            });
        }

        /// <summary>
        /// Logs which transport came back and turns on KeepScreenOn on the main thread while
        /// connected.
        /// </summary>
        private void HandleConnectionRestored()
        {
            if (BluetoothDevice.UsingWiFi())
                AddEvent(StringResources.GetString(14460), StringResources.GetString(14487), false);
            else
                AddEvent(StringResources.GetString(14488), StringResources.GetString(14520), false);

            Device.BeginInvokeOnMainThread(() =>
            {
                if (!Xamarin.Essentials.DeviceDisplay.KeepScreenOn)
                    Xamarin.Essentials.DeviceDisplay.KeepScreenOn = true;
            });
        }

        /// <summary>
        /// Logs the loss as a warning for the transport in use and lets the screen turn off again.
        /// </summary>
        private void HandleConnectionLost()
        {
            if (BluetoothDevice.UsingWiFi())
                AddEvent(StringResources.GetString(14510), StringResources.GetString(14535), true);
            else
                AddEvent(StringResources.GetString(14536), StringResources.GetString(14574), true);

            Device.BeginInvokeOnMainThread(() =>
            {
                if (Xamarin.Essentials.DeviceDisplay.KeepScreenOn)
                    Xamarin.Essentials.DeviceDisplay.KeepScreenOn = false;
            });
        }

        /// <summary>
        /// Trims from the front, so 53 entries become 50 by removing the three oldest.
        /// </summary>
        private static void LimitLogSize()
        {
            while (EventLog.Count > 50)
            {
                EventLog.RemoveAt(0);
            }
        }

        /// <summary>
        /// Stores the tracker and copies its four role flags.
        /// </summary>
        private void HandleTrackerInfoReceived(TrackerInfo e)
        {
            CurrentTracker = e;
            IsMiriVelAdmin = e.mirivelAdmin;
            IsFleetAdmin = e.FleetAdmin;
            IsLocalAdmin = e.LocalAdmin;
            IsIridiumVoice = e.IridiumVoice;
        }

        /// <summary>
        /// Receiving the full list also sets the hash flag, and stores both the list and its hash
        /// for the next comparison.
        /// </summary>
        private void HandleOperatorsReceived(Operators e)
        {
            SelectionPage.OperatorHash = e.Hash;
            SelectionPage.OperatorData = e;
            operatorsHashReceived = true;
            operatorsListReceived = true;
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(16156), e);
            TrySaveObject(StorageFolder.Primary, StringResources.GetString(16130), e.Hash);
        }

        /// <summary>
        /// Worked case: a stored hash of 42 and a received 42 loads the list from disk and marks it
        /// received. A received 43 clears operatorsListReceived and queues ReqOperatorsList, and
        /// idle packets keep asking for the list until HandleOperatorsReceived runs. A missing hash
        /// file also leads to a request.
        /// </summary>
        private void HandleOperatorsHashReceived(long e)
        {
            operatorsHashReceived = true;
            long savedHash = 0;
            try
            {
                savedHash = (long)LoadObject(StorageFolder.Primary, StringResources.GetString(16176), typeof(long));
                if (savedHash == 0 || e != savedHash)
                {
                    operatorsListReceived = false;
                    Messenger.QueueMessage(EventHub.MessageType.ReqOperatorsList);
                }
                else
                {
                    try
                    {
                        SelectionPage.OperatorData = (Operators)LoadObject(StorageFolder.Primary, StringResources.GetString(16166), typeof(Operators));
                        SelectionPage.OperatorHash = SelectionPage.OperatorData.Hash;
                        operatorsListReceived = true;
                    }
                    catch
                    {
                        operatorsListReceived = false;
                        Messenger.QueueMessage(EventHub.MessageType.ReqOperatorsList);
                    }
                }
            }
            catch
            {
                operatorsListReceived = false;
                Messenger.QueueMessage(EventHub.MessageType.ReqOperatorsList);
            }
        }

        /// <summary>
        /// Before replacing the old template, copies the draft fields from its entries into the
        /// matching entries of the new one by template ID. A template refresh therefore keeps
        /// drafts for IDs that still exist.
        /// </summary>
        private void HandleWeightAndBalanceCompleteReceived(WeightAndBalanceTemplate e)
        {
            if (e != null && e.Template != null && ActivePage.manifestItem != null && ActivePage.manifestItem.Template != null)
            {
                foreach (CompleteTemplates saved in ActivePage.manifestItem.Template)
                {
                    for (int i = 0; i < e.Template.Length; i++)
                    {
                        if (e.Template[i].Config.ManifestTemplateID == saved.Config.ManifestTemplateID)
                        {
                            e.Template[i].DraftSave = saved.DraftSave;
                            e.Template[i].DraftSaveShort = saved.DraftSaveShort;
                        }
                    }
                }
            }

            ActivePage.manifestItem = e;
            // With both flags true, idle packets stop requesting the hashes and the template.
            weightHashesReceived = true;
            weightCompleteReceived = true;

            TrySaveObject(StorageFolder.Primary, StringResources.GetString(16212), e);
            // Signals ActivePage.receivedRecords only after the new template is assigned and saved.
            ActivePage.receivedRecords.Set();
        }

        /// <summary>
        /// A main hash equal to the cached template's hash means there is nothing to fetch.
        /// Otherwise the cached template is cleared and the complete template is queued.
        /// weightCompleteReceived stays false until it arrives, so idle packets keep asking for it.
        /// </summary>
        private void HandleWeightAndBalanceHashesReceived(BluetoothMessageClasses.WeightAndBalanceHashes e)
        {
            weightHashesReceived = true;
            if (ActivePage.manifestItem != null && ActivePage.manifestItem.Hash == e.MainHash)
            {
                weightCompleteReceived = true;
                return;
            }

            ActivePage.manifestItem = null;
            weightCompleteReceived = false;

            if (UseExpandedWeightAndBalance)
            {
                Messenger.QueueMessage(EventHub.MessageType.ReqWeightAndBalanceCompleteEx);
                return;
            }
            Messenger.QueueMessage(EventHub.MessageType.ReqWeightAndBalanceComplete);
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        /// <summary>
        /// Raises Sleeping. With no subscriber the Invoke throws and the exception is swallowed.
        /// </summary>
        protected override void OnSleep()
        {
            // Handle when your app sleeps
            try
            {
                Sleeping.Invoke(null, null);
            }
            catch
            {
                //no hard error handling needed.
            }
        }

        /// <summary>
        /// Calls ConnectionTrigger on the platform connection. A null BluetoothDevice or a failing
        /// call is ignored.
        /// </summary>
        protected override void OnResume()
        {
            // Handle when your app resumes
            try
            {
                BluetoothDevice.ConnectionTrigger();
            }
            catch
            {
                //no hard error handling needed.
            }
        }

        /// <summary>
        /// Only ConnectedActive sets _connectedEvent; other states are ignored.
        /// </summary>
        private void HandleWifiBTStateChanged(DeviceController.IConnection p, BTState e)
        {
            if (e == BTState.ConnectedActive)
            {
                _connectedEvent.Set();
            }
        }

        /// <summary>
        /// Feeds the five-second staleness check in RunStatusLoop.
        /// </summary>
        private void HandleDeviceCommunication(DeviceController.IConnection p, DateTime dateTime)
        {
            LastCommunicatedWithDevice = dateTime;
        }

        /// <summary>
        /// Prefers ICAO, then IATA, then Dest. For example, an empty ICAO with a non-empty IATA
        /// stores the IATA code, and Dest is stored even when it is null or empty. It also marks
        /// the location request as answered.
        /// </summary>
        private void HandleMyLocationReceived(MyLocation e)
        {
            locationRequested = true;
            if (e.Location.ICAO != null && e.Location.ICAO != "")
            {
                CurrentLocationCode = e.Location.ICAO;
                return;
            }
            if (e.Location.IATA != null && e.Location.IATA != "")
            {
                CurrentLocationCode = e.Location.IATA;
                return;
            }
            CurrentLocationCode = e.Location.Dest;
        }

        private void HandleMessageCountsReceived(AllMessageCounts e)
        {
            if (e.NewMessageCount > 0)
                HasNewMessages = true;
            else
                HasNewMessages = false;
        }

        /// <summary>
        /// Runs forever on a pool thread. While the last device traffic is more than five seconds
        /// old, it switches every 500 ms between a blink status and the transport status. Otherwise
        /// it sends the transport status about once per second. blinkEvent is local and never set,
        /// so its WaitOne is a plain 500 ms pause.
        /// </summary>
        private void RunStatusLoop()
        {
            AutoResetEvent blinkEvent = new AutoResetEvent(false);
            while (true)
            {
                if (DateTime.Now - LastCommunicatedWithDevice > TimeSpan.FromSeconds(5))
                {
                    if (_blinkToggle)
                    {
                        try
                        {
                            ProgressChanged.Invoke(StringResources.GetString(16245), 1f, HasNewMessages);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            if (BluetoothDevice.UsingWiFi())
                                ProgressChanged.Invoke(StringResources.GetString(16238), 1f, HasNewMessages);
                            else
                                ProgressChanged.Invoke(StringResources.GetString(16279), 1f, HasNewMessages);
                        }
                        catch
                        {
                        }
                    }
                    _blinkToggle = !_blinkToggle;
                    blinkEvent.WaitOne(500);
                }
                else
                {
                    try
                    {
                        if (BluetoothDevice.UsingWiFi())
                            ProgressChanged.Invoke(StringResources.GetString(16238), 1f, HasNewMessages);
                        else
                            ProgressChanged.Invoke(StringResources.GetString(16279), 1f, HasNewMessages);
                    }
                    catch
                    {
                    }
                    _statusEvent.WaitOne(1000);
                }
            }
        }

        private void HandleTrackerNotReady()
        {
            deviceInfoRemovedTime = DateTime.Now;
            deviceInfoRegistered = false;
        }

        /// <summary>
        /// Picks one request per call, in priority order. First device info while there is no
        /// tracker info, then the startup bundle once, then single operator, waypoint and location
        /// requests, and device registration. Next come operator hash and list, weight hashes and
        /// template, and the beacon hash. Last are periodic location and waypoint refreshes, then
        /// alternating front panel status and message counts.
        /// </summary>
        public static byte[] GenerateIdlePacket()
        {
            // The counters go up on every call, including calls that return an earlier request, so
            // the periodic refreshes are counted in idle packets rather than seconds.
            waypointRequestCounter = waypointRequestCounter + 1;
            locationRequestCounter = locationRequestCounter + 1;

            // A missing hardware version means the tracker has not described itself yet. The
            // bundle flag is reset so the bundle is sent again once it has.
            if (CurrentTracker == null || CurrentTracker.HardwareVersion == null)
            {
                IsIdlePacketStarted = false;
                return Messenger.EncodeMessage(EventHub.MessageType.DeviceInfoReq);
            }

            // The bundle asks for the common state in one packet. The requests below then only
            // cover what is still missing.
            if (!IsIdlePacketStarted)
            {
                IsIdlePacketStarted = true;
                List<EventHub.MessageType> commands = new List<EventHub.MessageType>();
                commands.Add(EventHub.MessageType.ReqCurrentOperator);
                commands.Add(EventHub.MessageType.ReqCurrentWaypoint);
                commands.Add(EventHub.MessageType.ReqAircraftLocationDetails);
                if (UseExpandedWeightAndBalance)
                    commands.Add(EventHub.MessageType.ReqWeightAndBalanceHashesEx);
                else
                    commands.Add(EventHub.MessageType.ReqWeightAndBalanceHashes);
                commands.Add(EventHub.MessageType.FrontPanelStatusReq);
                commands.Add(EventHub.MessageType.ReqAllMessageCounts);
                commands.Add(EventHub.MessageType.ReqAlertSubscribersHash);
                commands.Add(EventHub.MessageType.ReqPreprogrammedMessageHash);
                return Messenger.EncodeBundledCommands(EventHub.MessageType.ExecuteBundledCommands, commands);
            }

            // Sent while operatorRequested is false. This branch and both operator reply handlers
            // set it, and ClearIdleRequest clears it.
            if (CurrentOperator == null && !operatorRequested || !operatorRequested)
            {
                operatorRequested = true;
                return Messenger.EncodeMessage(EventHub.MessageType.ReqCurrentOperator);
            }

            // Sent while waypointRequested is false. This branch and HandleCurrentWaypointReceived
            // set it, and ClearIdleRequest clears it.
            if (!ExtendedSerialData.WayPointLat.HasValue && !waypointRequested || !waypointRequested)
            {
                waypointRequested = true;
                return Messenger.EncodeMessage(EventHub.MessageType.ReqCurrentWaypoint);
            }

            // This request also requires an empty location code, so a known code suppresses it
            // until the periodic refresh.
            if (CurrentLocationCode == "" && !locationRequested)
            {
                locationRequested = true;
                return Messenger.EncodeMessage(EventHub.MessageType.ReqAircraftLocationDetails);
            }

            // Sends BTDevInfo once, then again only after HandleTrackerNotReady clears the flag
            // and 30 seconds have passed since then.
            if (BTDevInfo != null && !deviceInfoRegistered && DateTime.Now - deviceInfoRemovedTime > TimeSpan.FromSeconds(30))
            {
                deviceInfoRegistered = true;
                return Messenger.EncodeDeviceInfo(EventHub.MessageType.RegisterConnectedBTDevice, BTDevInfo);
            }

            // Asked on every call that gets this far until the operator hash handler runs.
            if (!operatorsHashReceived)
                return Messenger.EncodeMessage(EventHub.MessageType.ReqOperatorsHash);

            if (!operatorsListReceived)
                return Messenger.EncodeMessage(EventHub.MessageType.ReqOperatorsList);

            if (!weightHashesReceived)
            {
                if (UseExpandedWeightAndBalance)
                    return Messenger.EncodeMessage(EventHub.MessageType.ReqWeightAndBalanceHashesEx);
                return Messenger.EncodeMessage(EventHub.MessageType.ReqWeightAndBalanceHashes);
            }

            if (!weightCompleteReceived)
            {
                if (UseExpandedWeightAndBalance)
                    return Messenger.EncodeMessage(EventHub.MessageType.ReqWeightAndBalanceCompleteEx);
                return Messenger.EncodeMessage(EventHub.MessageType.ReqWeightAndBalanceComplete);
            }

            if (HasWirelessBeacons && !beaconsHashReceived)
                return Messenger.EncodeMessage(EventHub.MessageType.ReqWirelessBeaconsHash);

            // Example with every flag settled: the 11th call since the last reset asks for
            // location, and the 16th asks for the waypoint. If both fire on the same call,
            // location goes first and the waypoint follows on the next call.
            if (locationRequestCounter > 10)
            {
                locationRequestCounter = 0;
                return Messenger.EncodeMessage(EventHub.MessageType.ReqAircraftLocationDetails);
            }

            if (waypointRequestCounter > 15)
            {
                waypointRequestCounter = 0;
                return Messenger.EncodeMessage(EventHub.MessageType.ReqCurrentWaypoint);
            }

            // Starting from false, the fallback sends message counts, then front panel status,
            // then message counts again.
            if (frontPanelToggle)
            {
                frontPanelToggle = !frontPanelToggle;
                return Messenger.EncodeMessage(EventHub.MessageType.FrontPanelStatusReq);
            }

            frontPanelToggle = !frontPanelToggle;
            return Messenger.EncodeMessage(EventHub.MessageType.ReqAllMessageCounts);
        }

        /// <summary>
        /// Resets the single-request flags and forgets the tracker. The next GenerateIdlePacket
        /// then sends only DeviceInfoReq until tracker info arrives, after which the bundle and
        /// single requests repeat. The weight, operator-list, beacon and registration flags are not
        /// reset here.
        /// </summary>
        public static void ClearIdleRequest()
        {
            operatorRequested = false;
            waypointRequested = false;
            locationRequested = false;
            CurrentTracker = null;
            IsMiriVelAdmin = false;
            IsFleetAdmin = false;
            IsLocalAdmin = false;
        }

        /// <summary>
        /// Concatenates two requests into one buffer, device info first.
        /// </summary>
        public static byte[] GetNewConnectionStartedPackets()
        {
            return Messenger.ConcatBytes(Messenger.EncodeMessage(EventHub.MessageType.DeviceInfoReq), Messenger.EncodeMessage(EventHub.MessageType.ReqDeviceID));
        }

        /// <summary>
        /// Thin wrappers so platform code can use EventHub framing without reaching Messenger.
        /// </summary>
        public static byte[] AppendArrays(byte[] Arr1, byte[] Arr2)
        {
            return Messenger.ConcatBytes(Arr1, Arr2);
        }

        /// <summary>
        /// Passes every argument to ExtractMessages, which fills in the out and ref values.
        /// </summary>
        public static byte[] ParseDataArray(byte[] Arr, out bool HaveEntirePacket, ref AutoResetEvent PacketPulseEvent, out uint IncrementReceiveCounter, out List<string> MessageTypes)
        {
            return Messenger.ExtractMessages(Arr, out HaveEntirePacket, ref PacketPulseEvent, out IncrementReceiveCounter, out MessageTypes);
        }

        internal static string AppVersion
        {
            get
            {
                try
                {
                    AssemblyName name = new AssemblyName(typeof(App).GetTypeInfo().Assembly.FullName);
                    return name.Version.Major.ToString() + StringResources.GetString(16261) + name.Version.Minor.ToString() + StringResources.GetString(16261) + name.Version.Build.ToString();
                }
                catch
                {
                    return StringResources.GetString(16263);
                }
            }
        }

        /// <summary>
        /// Matches without case against a pattern from StringResources, building a new Regex on
        /// each call.
        /// </summary>
        internal static bool MatchesPattern(string value)
        {
            return new Regex(StringResources.GetString(16271), RegexOptions.IgnoreCase).IsMatch(value);
        }

        /// <summary>
        /// Hashes keySalt + value as UTF-8 with SHA-384 and keeps the first 16 of the 48 bytes,
        /// which gives an AES-128 key. The same value always yields the same key.
        /// </summary>
        internal static byte[] ComputeKeyHash(string value)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            string salted = keySalt + value;
            byte[] data = encoding.GetBytes(salted);
            byte[] hash = WinRTCrypto.HashAlgorithmProvider.OpenAlgorithm(HashAlgorithm.Sha384).HashData(data);
            byte[] key = new byte[16];
            Array.Copy(hash, key, 16);
            return key;
        }

        /// <summary>
        /// Encrypts with AES-CBC and PKCS7 padding under the key derived from BTDevInfo.BTDeviceUID
        /// and returns Base64. Files written under one BTDeviceUID cannot be decrypted under
        /// another, because the key changes with it.
        /// </summary>
        internal static string EncryptForDevice(string value)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] keyMaterial = ComputeKeyHash(BTDevInfo.BTDeviceUID);
            byte[] data = encoding.GetBytes(value);
            ICryptographicKey key = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7).CreateSymmetricKey(keyMaterial);
            byte[] iv = null;
            return Convert.ToBase64String(WinRTCrypto.CryptographicEngine.Encrypt(key, data, iv));
        }

        /// <summary>
        /// Reverses EncryptForDevice. With a different BTDeviceUID the key differs and Decrypt
        /// fails, which LoadObject turns into null.
        /// </summary>
        internal static string DecryptForDevice(string value)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] keyMaterial = ComputeKeyHash(BTDevInfo.BTDeviceUID);
            byte[] data = Convert.FromBase64String(value);
            ICryptographicKey key = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7).CreateSymmetricKey(keyMaterial);
            byte[] iv = null;
            byte[] decrypted = WinRTCrypto.CryptographicEngine.Decrypt(key, data, iv);
            return encoding.GetString(decrypted, 0, decrypted.Length);
        }

        /// <summary>
        /// Maps the first five folders to names from StringResources and the later ones to their
        /// member names; for example, Logs gives Logs. A value outside the enum gets a fallback
        /// name.
        /// </summary>
        static string GetFolderName(StorageFolder folder)
        {
            switch (folder)
            {
                case StorageFolder.Primary:
                    {
                        return StringResources.GetString(16344);
                    }
                case StorageFolder.Secondary:
                    {
                        return StringResources.GetString(16334);
                    }
                case StorageFolder.Tertiary:
                    {
                        return StringResources.GetString(16377);
                    }
                case StorageFolder.Quaternary:
                    {
                        return StringResources.GetString(15892);
                    }
                case StorageFolder.Quinary:
                    {
                        return StringResources.GetString(15873);
                    }
                // The folders added after Quinary are named after their value.
                case StorageFolder.Local:
                case StorageFolder.PERSISTENT:
                case StorageFolder.DRAFTS:
                case StorageFolder.Documents:
                case StorageFolder.Logs:
                case StorageFolder.Studies:
                case StorageFolder.Settings:
                case StorageFolder.CreatedTemplate:
                case StorageFolder.DeferredUploadsOccured:
                    {
                        return folder.ToString();
                    }
                default:
                    {
                        return StringResources.GetString(15934);
                    }
            }
        }

        /// <summary>
        /// Serializes on the calling thread, then encrypts and writes on a pool task and blocks
        /// until it ends. ReplaceExisting overwrites any earlier file. Any failure, including one
        /// wrapped in the AggregateException from Wait, returns false.
        /// </summary>
        internal static bool TrySaveObject(StorageFolder folder, string fileName, object value)
        {
            try
            {
                string content = "";
                if (!TrySerializeXml(value, out content))
                    return false;

                Task.Run(async () =>
                {
                    IFolder storageFolder = await FileSystem.Current.LocalStorage.CreateFolderAsync(GetFolderName(folder), CreationCollisionOption.OpenIfExists);
                    IFile file = await storageFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
                    string encrypted = EncryptForDevice(content);
                    await file.WriteAllTextAsync(encrypted);
                }).Wait();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null for a missing or empty file, a decryption or I/O failure, or XML that does
        /// not fit valueType. Callers that cast the result to long therefore throw on a missing
        /// file, and their catch blocks handle that case.
        /// </summary>
        internal static object LoadObject(StorageFolder folder, string fileName, Type valueType)
        {
            try
            {
                object value = null;
                string text = "";
                Task.Run(async () =>
                {
                    IFolder storageFolder = await FileSystem.Current.LocalStorage.CreateFolderAsync(GetFolderName(folder), CreationCollisionOption.OpenIfExists);
                    if (await storageFolder.CheckExistsAsync(fileName) == ExistenceCheckResult.FileExists)
                    {
                        IFile file = await storageFolder.GetFileAsync(fileName);
                        string stored = await file.ReadAllTextAsync();
                        if (stored.Length > 0)
                        {
                            text = DecryptForDevice(stored);
                            try
                            {
                                value = DeserializeXml(valueType, text);
                            }
                            catch
                            {
                                value = null;
                            }
                        }
                    }
                }).Wait();
                return value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the folder if needed. It has no catch, so a storage failure surfaces as an
        /// AggregateException from Wait.
        /// </summary>
        internal static bool CheckFileExists(StorageFolder folder, string fileName)
        {
            bool exists = false;
            Task.Run(async () =>
            {
                IFolder storageFolder = await FileSystem.Current.LocalStorage.CreateFolderAsync(GetFolderName(folder), CreationCollisionOption.OpenIfExists);
                if (await storageFolder.CheckExistsAsync(fileName) == ExistenceCheckResult.FileExists)
                {
                    exists = true;
                }
            }).Wait();
            return exists;
        }

        /// <summary>
        /// Matches file names by substring without regard to case, so an empty pattern returns
        /// every name. Failures propagate from Wait.
        /// </summary>
        internal static List<string> FindFilesContaining(StorageFolder folder, string pattern)
        {
            List<string> matches = new List<string>();
            string lowerPattern = pattern.ToLower();
            Task.Run(async () =>
            {
                IFolder storageFolder = await FileSystem.Current.LocalStorage.CreateFolderAsync(GetFolderName(folder), CreationCollisionOption.OpenIfExists);
                IList<IFile> files = await storageFolder.GetFilesAsync();
                foreach (IFile file in files)
                {
                    if (file.Name.ToLower().Contains(lowerPattern))
                    {
                        matches.Add(file.Name);
                    }
                }
            }).Wait();
            return matches;
        }

        /// <summary>
        /// A missing file counts as success. Only an exception inside the task returns false.
        /// </summary>
        internal static bool DeleteStoredFile(StorageFolder folder, string fileName)
        {
            bool succeeded = true;
            Task.Run(async () =>
            {
                try
                {
                    IFolder storageFolder = await FileSystem.Current.LocalStorage.CreateFolderAsync(GetFolderName(folder), CreationCollisionOption.OpenIfExists);
                    if (await storageFolder.CheckExistsAsync(fileName) == ExistenceCheckResult.FileExists)
                    {
                        IFile file = await storageFolder.GetFileAsync(fileName);
                        await file.DeleteAsync();
                    }
                }
                catch
                {
                    succeeded = false;
                }
            }).Wait();
            return succeeded;
        }

        /// <summary>
        /// Writes indented XML without a declaration. Serializer errors are thrown rather than
        /// reported through the return value, and TrySaveObject catches them.
        /// </summary>
        internal static bool TrySerializeXml(object value, out string xml)
        {
            if (xmlNamespaces == null)
            {
                xmlNamespaces = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
                // its default xsi and xsd declarations.
                xmlNamespaces.Add("", "");
            }

            if (xmlWriterSettings == null)
            {
                xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                xmlWriterSettings.OmitXmlDeclaration = true;
                xmlWriterSettings.Encoding = xmlEncoding;
            }

            XmlSerializer serializer = new XmlSerializer(value.GetType());
            StringBuilder builder = new StringBuilder();
            xml = "";
            using (XmlWriter writer = XmlWriter.Create(builder, xmlWriterSettings))
            {
                serializer.Serialize(writer, value, xmlNamespaces);
            }
            xml = builder.ToString();
            return true;
        }

        /// <summary>
        /// Uses default writer settings, so the output has an XML declaration and no indentation.
        /// It reuses xmlNamespaces as TrySerializeXml left it.
        /// </summary>
        internal static bool TrySerializeXmlPlain(object value, out string xml)
        {
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            StringBuilder builder = new StringBuilder();
            xml = "";
            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                serializer.Serialize(writer, value, xmlNamespaces);
            }
            xml = builder.ToString();
            return true;
        }

        /// <summary>
        /// DTD processing is prohibited, so a document with a DOCTYPE throws instead of being
        /// parsed. LoadObject turns that into null.
        /// </summary>
        internal static object DeserializeXml(Type type, string xml)
        {
            object value = null;
            XmlSerializer serializer = new XmlSerializer(type);
            using (TextReader reader = new StringReader(xml))
            using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit }))
            {
                value = serializer.Deserialize(xmlReader);
            }
            return value;
        }

        /// <summary>
        /// Stores the GPX data first, then asks the subscriber whether it can accept the plan. With
        /// no subscriber, the Invoke throws and the data is refused. The current operator is
        /// restored from cache if needed, the tracker page is created once and reused, and ClearGpxRoute runs
        /// if navigation fails.
        /// </summary>
        public static bool ReceiveAvPlanGPX(string GPXData)
        {
            // Stored before the subscriber is asked, so the route stays set even when the plan is
            // refused.
            ActivePage.GpxRoute = GPXData;

            bool isReady = false;
            try
            {
                isReady = AvPlanRequested.Invoke();
            }
            catch
            {
            }

            if (!isReady)
            {
                return false;
            }

            if (CurrentOperator == null)
            {
                try
                {
                    CurrentOperator = (OperatorStr)LoadObject(StorageFolder.Primary, StringResources.GetString(15910), typeof(OperatorStr));
                }
                catch
                {
                }
            }

            try
            {
                BluetoothDevice.ConnectionTrigger();
            }
            catch
            {
            }

            if (TrackerPage == null)
            {
                TrackerPage = new ActivePage(ActivePage.FormType.Tracker);
            }

            try
            {
                // PushAsync is not awaited, so only exceptions thrown before it returns reach this
                // catch. The method returns true even after ClearGpxRoute runs.
                Navigation.PushAsync(TrackerPage, true);
            }
            catch
            {
                ActivePage.ClearGpxRoute();
            }
            return true;
        }

        /// <summary>
        /// Posts to the main thread and returns at once, and the lookup finishes later. Any
        /// failure, including a missing permission or disabled location, leaves LastKnownLocation
        /// unchanged.
        /// </summary>
        internal static void RefreshLastKnownLocation()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    Xamarin.Essentials.Location location = await Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync();
                    if (location != null)
                    {
                        LastKnownLocation = location;
                    }
                }
                catch (Xamarin.Essentials.FeatureNotSupportedException)
                {
                }
                catch (Xamarin.Essentials.FeatureNotEnabledException)
                {
                }
                catch (Xamarin.Essentials.PermissionException)
                {
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Returns at once, like RefreshLastKnownLocation, and ignores every error. The request and
        /// its result are kept in static fields.
        /// </summary>
        internal static void RequestCurrentLocation()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Uses medium accuracy for a single fix. Its result, if any, replaces the
                    // last-known location obtained by RefreshLastKnownLocation.
                    locationRequest = new Xamarin.Essentials.GeolocationRequest(Xamarin.Essentials.GeolocationAccuracy.Medium);
                    currentLocation = await Xamarin.Essentials.Geolocation.GetLocationAsync(locationRequest);
                    if (currentLocation != null)
                    {
                        LastKnownLocation = currentLocation;
                    }
                }
                catch (Xamarin.Essentials.FeatureNotSupportedException)
                {
                }
                catch (Xamarin.Essentials.FeatureNotEnabledException)
                {
                }
                catch (Xamarin.Essentials.PermissionException)
                {
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Copies the fields one to one. TimeStampUTC takes the DateTime part of the DateTimeOffset
        /// and drops its offset. A null location gives null.
        /// </summary>
        internal static brabeVikWS.LocationInfo ToLocationInfo(Xamarin.Essentials.Location location)
        {
            if (location != null)
            {
                return new brabeVikWS.LocationInfo()
                {
                    Accuracy = location.Accuracy,
                    Alt = location.Altitude,
                    Course = location.Course,
                    Lat = location.Latitude,
                    Lon = location.Longitude,
                    Speed = location.Speed,
                    TimeStampUTC = location.Timestamp.DateTime
                };
            }
            return null;
        }

        private void HandleFrontPanelStatusReceived(FrontPanelStatus e)
        {
            FrontPanelState = e;
        }

        /// <summary>
        /// Connection states carried by the state message. Only ConnectedActive is acted on in this
        /// class.
        /// </summary>
        public enum BTState
        {
            Unconnected = 0,
            ConnectedIdle = 1,
            ConnectedActive = 2,
        }

        /// <summary>
        /// Holds one beacon detection. Being a struct, each entry that GetRecentBeacons returns is
        /// a copy, so changing its fields leaves the stored entry unchanged.
        /// </summary>
        public struct BeaconDetailsStr
        {
            public DateTime DetectionTime;
            public WirelessBeacon BeaconInfo;
            public UniversalBeacon.Library.Core.Interop.BLEAdvertisementPacket RawData;
            public string KontaktBeaconID;
            public string FirmwareVersion;
            public int? BatteryLevel;
            public int? TXPowerLevel;
        }

        /// <summary>
        /// AvPlanRequestCallback returns true when the subscriber can take the plan, and
        /// ReceiveAvPlanGPX proceeds only then.
        /// </summary>
        internal delegate bool AvPlanRequestCallback();
        internal delegate void DataRefreshCallback();
        internal delegate void ConnectionStateCallback();
        internal delegate void ProgressCallback(string status, float progress, bool hasNewMessages);
        internal delegate void BeaconCallback(BeaconDetailsStr beacon);

        /// <summary>
        /// Values 0 to 4 map to folders named by StringResources, and the rest map to folders named
        /// after the member.
        /// </summary>
        internal enum StorageFolder
        {
            Primary = 0,
            Secondary = 1,
            Tertiary = 2,
            Quaternary = 3,
            Quinary = 4,
            Local = 5,
            PERSISTENT = 6,
            DRAFTS = 7,
            Documents = 8,
            Logs = 9,
            Studies = 10,
            Settings = 11,
            CreatedTemplate = 12,
            DeferredUploadsOccured = 13,
        }
    }
}
