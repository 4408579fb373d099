/*
 * Keeps one static delegate field per kind of message the hub can report, and exposes some of them
 * as static events whose add and remove accessors pass the field by reference to AddHandler and
 * RemoveHandler. Because the fields are static, every subscriber in the process shares one list
 * per message kind, while the two XML settings fields belong to each EventHub instance. Many
 * fields share a delegate type, so the field a method is attached to decides which message reaches
 * it. Results come either through one bool-carrying delegate or through a separate payload-free
 * Callback field per outcome.
 */
using System.Xml;
using System.Xml.Serialization;

internal partial class EventHub
{
    // Backing fields of the events, raised by DispatchMessage.
    private static ChecklistIDsHandler flightChecklistsCompletedHandler;
    /// <summary>
    /// Callback fields pass no data, so this notification is told apart only by which field is
    /// raised.
    /// </summary>
    private static Callback flightChecklistsCompletedClearedHandler;
    private static FrontPanelStatusHandler frontPanelStatusHandler;
    private static Callback completeSingleFlightChecklistOKHandler;
    private static Callback completeSingleFlightChecklistFailedHandler;
    private static WeightAndBalanceHashesHandler weightAndBalanceHashesHandler;
    /// <summary>
    /// This field and the two below share WeightAndBalanceTemplateHandler, so one method can be
    /// attached to all three.
    /// </summary>
    private static WeightAndBalanceTemplateHandler weightAndBalanceCompleteHandler;
    private static WeightAndBalanceTemplateHandler weightAndBalanceConfigHandler;
    private static WeightAndBalanceTemplateHandler weightAndBalanceHTMLHandler;
    private static DstHandler stripRegisterFullHandler;
    /// <summary>
    /// Shares MetarSlCallback with metarStationsHashHandler, while most hash fields use LongHandler
    /// and stripRegisterHashHandler uses FleetAssetHashHandler, so no single hash listener method
    /// can be attached to all of them.
    /// </summary>
    private static MetarSlCallback metarStationsFullHandler;
    private static CommandHandler brabeVikCommandResponseHandler;
    private static CommandHandler rawCommandResponseHandler;
    private static AlertSubscribersHandler alertSubscribersHandler;
    /// <summary>
    /// Seven fields share LongHandler: this one, wirelessBeaconsHashHandler,
    /// flightChecklistHashHandler, fleetAssetsHashHandler, preprogrammedMessageHashHandler,
    /// addressBookHashHandler and operatorsHashHandler. Each is its own delegate, so a listener
    /// hears only the field it joined.
    /// </summary>
    private static LongHandler alertSubscribersHashHandler;
    private static WirelessBeaconsHandler wirelessBeaconsHandler;
    private static LongHandler wirelessBeaconsHashHandler;
    private static PreprogrammedMessagesHandler preprogrammedMessagesHandler;
    private static SatCallHandler satVoiceCallResponseHandler;
    private static ExpandedPreProgrammedListHandler expandedPreProgrammedListHandler;
    private static FFStatesChangeHandler manualFFChangeResponseHandler;
    private static Callback clearCurrentOperatorFailedHandler;
    /// <summary>
    /// Six outcomes arrive as one BoolCallback: this one, ffOKResultHandler,
    /// emergencyResultHandler, markPosResultHandler, imOKResultHandler and
    /// setDimmerStatusResultHandler. A single subscription therefore sees both success and failure,
    /// unlike the OK and Failed Callback pairs.
    /// </summary>
    private static BoolCallback markPosMessageCreateResultHandler;
    private static OperatorHandler currentOperatorHandler;
    private static Callback commandBundleHandler;
    private static Callback messageDismissFailedHandler;
    private static FlightCheckListSyncExHandler flightCheckListExHandler;
    private static ExtSerialDataHandler currentWaypointHandler;
    private static TrackerInfoHandler trackerInfoHandler;
    private static BoolCallback ffOKResultHandler;
    private static FleetAssetHashHandler stripRegisterHashHandler;
    private static Callback flightManifestMessageCreateFailedHandler;
    private static Callback aircraftLocationDetailsFailedHandler;
    private static FleetHandler fleetAssetsHandler;
    private static AssetLocationHandler fleetLocStructArchiveHandler;
    private static BoolCallback emergencyResultHandler;
    private static Callback flightManifestMessageCreatedHandler;
    private static Callback assetLocationMessageCreatedHandler;
    private static AssetLocationHandler fleetLocStructHandler;
    private static OperatorsHandler operatorsListHandler;
    private static AddressBookHandler addressBookHandler;
    private static MessageIDsHandler newMessageIDsHandler;
    private static BoolCallback markPosResultHandler;
    /// <summary>
    /// The quick fleet and METAR lookups each report through four fields. The OK field carries a
    /// MessageIDHandler payload, while Pending, NoData and Failed are bare Callbacks, so a caller
    /// that joins only the OK field hears nothing of the other three outcomes.
    /// </summary>
    private static MessageIDHandler quickFleetLocationLookupOKHandler;
    private static Callback currentOperatorNotSetHandler;
    private static MessageListHandler inboxMessagesHandler;
    /// <summary>
    /// The inbox and archive lists share MessageListHandler, as the fleet-location, message-ID and
    /// thread fields also come in same-typed pairs.
    /// </summary>
    private static MessageListHandler archiveMessagesHandler;
    private static Callback messageDecodedHandler;
    private static MessageIDHandler quickMetarLookupOKHandler;
    private static MetarSlCallback metarStationsHashHandler;
    private static Callback quickMetarLookupPendingHandler;
    private static IntCallback metarStationsCountHandler;
    private static StripDetailHandler stripRegisterHandler;
    private static Callback quickMetarLookupNoDataHandler;
    private static ThreadMessageIDsHandler threadMessageIDsHandler;
    private static ThreadMessageIDsHandler threadMessageIDsArchiveHandler;
    private static Callback quickFleetLocationLookupPendingHandler;
    private static Callback messageRespondedHandler;
    private static LongHandler flightChecklistHashHandler;
    private static LongHandler fleetAssetsHashHandler;
    private static Callback setCurrentOperatorFailedHandler;
    private static MarkPosLocationHandler markPosTriggeredHandler;
    private static LongHandler preprogrammedMessageHashHandler;
    private static BoolCallback imOKResultHandler;
    private static LongHandler addressBookHashHandler;
    private static Callback newMessageCreateFailedHandler;
    private static Callback assetLocationMessageCreateFailedHandler;
    /// <summary>
    /// Five fields share MessageStrHandler: this one, threadMessageHandler,
    /// threadMessageArchiveHandler, valueChangedHandler and newMessageHandler.
    /// </summary>
    private static MessageStrHandler archiveMessageHandler;
    private static Callback trackerNotReadyForRegistrationHandler;
    private static Callback metarLookupMessageCreatedHandler;
    private static Callback quickFleetLocationLookupFailedHandler;
    private static Callback metarMessageCreateFailedHandler;
    private static MetarStationListHandler multipleMetarStationsHandler;
    private static StripDetailListHandler multipleStripRegisterHandler;
    private static Callback quickMetarLookupFailedHandler;
    private static Callback clearCurrentOperatorOKHandler;
    private static MetarStationHandler singleMetarStationHandler;
    private static LongHandler operatorsHashHandler;
    private static Callback messageRespondFailedHandler;
    private static FlightCheckListSyncHandler flightCheckListHandler;
    private static IntCallback stripRegisterCountHandler;
    private static Callback messageDismissedHandler;
    private static MessageIDsHandler archiveMessageIDsHandler;
    private static Callback quickFleetLocationLookupNoDataHandler;
    private static Callback syncTemplateQueueFailedHandler;
    private static MessageStrHandler threadMessageHandler;
    private static Callback setCurrentOperatorOKHandler;
    private static MyLocationHandler aircraftLocationDetailsHandler;
    private static MessageStrHandler threadMessageArchiveHandler;
    private static Callback newMessageCreatedHandler;
    private static Callback syncTemplateQueuedHandler;
    private static MessageStrHandler valueChangedHandler;
    private static DimmerHandler dimmerStatusHandler;
    private static BoolCallback setDimmerStatusResultHandler;
    private static BasicGPSLatLongHandler basicGPSCoordsHandler;
    private static AllMessageCountsHandler messageCountsHandler;
    private static MessageStrHandler newMessageHandler;

    // Serializer settings that TrySerializeToXml builds on first use.
    private XmlSerializerNamespaces namespaces;
    /// <summary>
    /// Unlike the static handler fields, these belong to each instance, so every EventHub object
    /// keeps its own pair.
    /// </summary>
    private XmlWriterSettings writerSettings;

    /// <summary>
    /// Tracker info, front panel status, message counts, the bundle that marks the app ready, and
    /// the message lists of the inbox and archive, for the app and the pages that show them.
    /// </summary>
    public static event Callback CommandBundleReceived
    {
        // The field goes by ref because a delegate is immutable: combining yields a new delegate
        // that has to be written back to the static field for the subscription to take effect.
        add { AddHandler(ref commandBundleHandler, value); }
        remove { RemoveHandler(ref commandBundleHandler, value); }
    }

    public static event FrontPanelStatusHandler FrontPanelStatusReceived
    {
        add { AddHandler(ref frontPanelStatusHandler, value); }
        remove { RemoveHandler(ref frontPanelStatusHandler, value); }
    }

    public static event TrackerInfoHandler TrackerInfoReceived
    {
        add { AddHandler(ref trackerInfoHandler, value); }
        remove { RemoveHandler(ref trackerInfoHandler, value); }
    }

    public static event AllMessageCountsHandler MessageCountsReceived
    {
        add { AddHandler(ref messageCountsHandler, value); }
        remove { RemoveHandler(ref messageCountsHandler, value); }
    }

    public static event PreprogrammedMessagesHandler PreprogrammedMessagesReceived
    {
        add { AddHandler(ref preprogrammedMessagesHandler, value); }
        remove { RemoveHandler(ref preprogrammedMessagesHandler, value); }
    }

    public static event AddressBookHandler AddressBookReceived
    {
        add { AddHandler(ref addressBookHandler, value); }
        remove { RemoveHandler(ref addressBookHandler, value); }
    }

    /// <summary>
    /// This event and NewMessageIDsReceived share MessageIDsHandler; the event subscribed to, not
    /// the handler's signature, tells the archive list from the new-message list.
    /// </summary>
    public static event MessageIDsHandler ArchiveMessageIDsReceived
    {
        add { AddHandler(ref archiveMessageIDsHandler, value); }
        remove { RemoveHandler(ref archiveMessageIDsHandler, value); }
    }

    public static event MessageIDsHandler NewMessageIDsReceived
    {
        add { AddHandler(ref newMessageIDsHandler, value); }
        remove { RemoveHandler(ref newMessageIDsHandler, value); }
    }

    public static event MessageStrHandler NewMessageReceived
    {
        add { AddHandler(ref newMessageHandler, value); }
        remove { RemoveHandler(ref newMessageHandler, value); }
    }

    public static event ThreadMessageIDsHandler ThreadMessageIDsReceived
    {
        add { AddHandler(ref threadMessageIDsHandler, value); }
        remove { RemoveHandler(ref threadMessageIDsHandler, value); }
    }

    /// <summary>
    /// Same delegate type as ThreadMessageIDsReceived, but a separate field, so archive thread IDs
    /// reach only this event's subscribers.
    /// </summary>
    public static event ThreadMessageIDsHandler ThreadMessageIDsArchiveReceived
    {
        add { AddHandler(ref threadMessageIDsArchiveHandler, value); }
        remove { RemoveHandler(ref threadMessageIDsArchiveHandler, value); }
    }
}
