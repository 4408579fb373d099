using System.Xml;
using System.Xml.Serialization;

internal partial class EventHub
{
    // Backing fields of the events, raised by DispatchMessage.
    private static StateHandlerAt addedHandler;
    private static Callback afHandler;
    private static AfterWriteHandler afterWriteHandler;
    private static Callback agHandler;
    private static Callback ahHandler;
    private static DataEventHandler aiHandler;
    private static StateHandlerAv ajHandler;
    private static StateHandlerAv akHandler;
    private static StateHandlerAv alHandler;
    private static DstHandler amHandler;
    private static MetarSlCallback anHandler;
    private static ResponseEventHandler aoHandler;
    private static ResponseEventHandler apHandler;
    private static AlertEventHandler aqHandler;
    private static LongHandler arHandler;
    private static SessionEventHandler asHandler;
    private static LongHandler atHandler;
    private static AttributeHandler attributeWrittenHandler;
    private static CallEventHandler auHandler;
    private static ExpandedPreProgrammedListHandler avHandler;
    private static BeforeWriteHandler beforeWriteHandler;
    private static Callback cancelledHandler;
    private static BoolCallback cancelledHandler2;
    private static CancelledHandler cancelledHandlers;
    private static Callback closedHandler;
    private static Callback closedHandler2;
    private static FlightCheckListSyncExHandler closedHandler3;
    private static ClosedHandler closedHandlers;
    private static CommentHandler commentWrittenHandler;
    private static BoolCallback completedHandler;
    private static CompletedHandler completedHandlers;
    private static Callback connectedHandler;
    private static Callback connectedHandler2;
    private static ConnectedHandler connectedHandlers;
    private static AssetLocationHandler dataReceivedHandler;
    private static BoolCallback dataSentHandler;
    private static Callback dequeuedHandler;
    private static Callback disconnectedHandler;
    private static AssetLocationHandler disconnectedHandler2;
    private static DisconnectedHandler disconnectedHandlers;
    private static ElementEndHandler elementEndedHandler;
    private static DocumentHandler endDocumentHandler;
    private static BoolCallback errorRaisedHandler;
    private static CloseHandler expiredHandlers;
    private static Callback failedHandler;
    private static FailedHandler failedHandlers;
    private static FailedHandler faultedHandlers;
    private static Callback flushedHandler;
    private static CloseHandler flushedHandler2;
    private static ItemHandler flushedHandler3;
    private static Callback loadedHandler;
    private static IntCallback loadedHandler2;
    private static LoadedHandler loadedHandlers;
    private static Callback movedHandler;
    private static NodeAddedHandler nodeAddedHandler;
    private static NodeAddedHandler nodeAddedHandlerB;
    private static Callback notifiedHandlers;
    private static Callback openedHandler;
    private static LongHandler openedHandler2;
    private static LongHandler openedHandlers;
    private static Callback pausedHandler;
    private static ErrorHandler pausedHandler2;
    private static LongHandler pausedHandlers;
    private static BoolCallback progressHandler;
    private static LongHandler progressedHandlers;
    private static Callback queuedHandler;
    private static Callback receivedHandler;
    private static MessageStrHandler refreshedHandlers;
    private static Callback removedHandler;
    private static Callback renamedHandler;
    private static Callback renewedHandlers;
    private static Callback resetHandler;
    private static MetarStListHandler resetHandler2;
    private static ResetHandler resetHandlers;
    private static Callback resizedHandler;
    private static Callback resumedHandler;
    private static DataHandler resumedHandler2;
    private static LongHandler resumedHandlers;
    private static Callback savedHandler;
    private static FlightCheckListSyncHandler savedHandler2;
    private static IntCallback savedHandlers;
    private static Callback sentHandler;
    private static DocumentHandler startDocumentHandler;
    private static Callback startedHandler;
    private static Callback startedHandler2;
    private static MessageStrHandler startedHandlers;
    private static Callback stoppedHandler;
    private static MyLocationHandler stoppedHandler2;
    private static MessageStrHandler stoppedHandlers;
    private static Callback storedHandlerJ;
    private static Callback storedHandlerZ;
    private static MessageStrHandler storedStateA;
    private static DimmerHandler storedStateAi;
    private static BoolCallback storedStateAj;
    private static BasicGPSLatLongHandler storedStateN;
    private static AllMessageCountsHandler textWrittenHandler;
    private static MessageStrHandler valueSetHandler;

    // Serializer settings that TrySerializeToXml builds on first use.
    private XmlSerializerNamespaces namespaces;
    private XmlWriterSettings writerSettings;

    /// <summary>
    /// Tracker info, front panel status, message counts, the bundle that marks the app ready, and
    /// the message lists of the inbox and archive, for the app and the pages that show them.
    /// </summary>
    public static event Callback Closed
    {
        add { AddHandler(ref closedHandler, value); }
        remove { RemoveHandler(ref closedHandler, value); }
    }

    public static event AfterWriteHandler AfterWrite
    {
        add { AddHandler(ref afterWriteHandler, value); }
        remove { RemoveHandler(ref afterWriteHandler, value); }
    }

    public static event CommentHandler CommentWritten
    {
        add { AddHandler(ref commentWrittenHandler, value); }
        remove { RemoveHandler(ref commentWrittenHandler, value); }
    }

    public static event AllMessageCountsHandler TextWritten
    {
        add { AddHandler(ref textWrittenHandler, value); }
        remove { RemoveHandler(ref textWrittenHandler, value); }
    }

    public static event AttributeHandler AttributeWritten
    {
        add { AddHandler(ref attributeWrittenHandler, value); }
        remove { RemoveHandler(ref attributeWrittenHandler, value); }
    }

    public static event ElementEndHandler ElementEnded
    {
        add { AddHandler(ref elementEndedHandler, value); }
        remove { RemoveHandler(ref elementEndedHandler, value); }
    }

    public static event DocumentHandler StartDocument
    {
        add { AddHandler(ref startDocumentHandler, value); }
        remove { RemoveHandler(ref startDocumentHandler, value); }
    }

    public static event DocumentHandler EndDocument
    {
        add { AddHandler(ref endDocumentHandler, value); }
        remove { RemoveHandler(ref endDocumentHandler, value); }
    }

    public static event MessageStrHandler ValueSet
    {
        add { AddHandler(ref valueSetHandler, value); }
        remove { RemoveHandler(ref valueSetHandler, value); }
    }

    public static event NodeAddedHandler NodeAdded
    {
        add { AddHandler(ref nodeAddedHandler, value); }
        remove { RemoveHandler(ref nodeAddedHandler, value); }
    }

    public static event NodeAddedHandler NodeRemoved
    {
        add { AddHandler(ref nodeAddedHandlerB, value); }
        remove { RemoveHandler(ref nodeAddedHandlerB, value); }
    }
}
