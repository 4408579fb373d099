/*
 * Exposes a set of static events whose add and remove accessors update their backing delegate
 * fields without locks. Each accessor passes its own field by reference to one of two generic
 * helpers. The helper builds a new combined or reduced delegate and publishes it with a
 * compare-and-swap, retrying if another thread changed the field in between. Because delegates are
 * immutable, a reader that copies a field always sees a complete invocation list. Handlers run in
 * subscription order, and removing the last handler leaves the field null.
 */
using System;
using System.Threading;

internal partial class EventHub
{
    /// <summary>
    /// Every event below follows this pattern: add and remove forward to the shared helpers with
    /// the event's own field, so concurrent subscribe and unsubscribe calls on the same event
    /// cannot overwrite each other's update.
    /// </summary>
    public static event MessageStrHandler ValueChanged
    {
        add { AddHandler(ref valueChangedHandler, value); }
        remove { RemoveHandler(ref valueChangedHandler, value); }
    }

    public static event MessageStrHandler ArchiveMessageReceived
    {
        add { AddHandler(ref archiveMessageHandler, value); }
        remove { RemoveHandler(ref archiveMessageHandler, value); }
    }

    public static event MessageStrHandler ThreadMessageReceived
    {
        add { AddHandler(ref threadMessageHandler, value); }
        remove { RemoveHandler(ref threadMessageHandler, value); }
    }

    public static event MessageStrHandler ThreadMessageArchiveReceived
    {
        add { AddHandler(ref threadMessageArchiveHandler, value); }
        remove { RemoveHandler(ref threadMessageArchiveHandler, value); }
    }

    public static event MessageListHandler InboxMessagesReceived
    {
        add { AddHandler(ref inboxMessagesHandler, value); }
        remove { RemoveHandler(ref inboxMessagesHandler, value); }
    }

    public static event MessageListHandler ArchiveMessagesReceived
    {
        add { AddHandler(ref archiveMessagesHandler, value); }
        remove { RemoveHandler(ref archiveMessagesHandler, value); }
    }

    public static event LongHandler AddressBookHashReceived
    {
        add { AddHandler(ref addressBookHashHandler, value); }
        remove { RemoveHandler(ref addressBookHashHandler, value); }
    }

    public static event LongHandler PreprogrammedMessageHashReceived
    {
        add { AddHandler(ref preprogrammedMessageHashHandler, value); }
        remove { RemoveHandler(ref preprogrammedMessageHashHandler, value); }
    }

    public static event FleetAssetHashHandler StripRegisterHashReceived
    {
        add { AddHandler(ref stripRegisterHashHandler, value); }
        remove { RemoveHandler(ref stripRegisterHashHandler, value); }
    }

    public static event LongHandler OperatorsHashReceived
    {
        add { AddHandler(ref operatorsHashHandler, value); }
        remove { RemoveHandler(ref operatorsHashHandler, value); }
    }

    public static event IntCallback StripRegisterCountReceived
    {
        add { AddHandler(ref stripRegisterCountHandler, value); }
        remove { RemoveHandler(ref stripRegisterCountHandler, value); }
    }

    public static event StripDetailHandler StripRegisterReceived
    {
        add { AddHandler(ref stripRegisterHandler, value); }
        remove { RemoveHandler(ref stripRegisterHandler, value); }
    }

    public static event StripDetailListHandler MultipleStripRegisterReceived
    {
        add { AddHandler(ref multipleStripRegisterHandler, value); }
        remove { RemoveHandler(ref multipleStripRegisterHandler, value); }
    }

    public static event BasicGPSLatLongHandler BasicGPSCoordsReceived
    {
        add { AddHandler(ref basicGPSCoordsHandler, value); }
        remove { RemoveHandler(ref basicGPSCoordsHandler, value); }
    }

    public static event ExtSerialDataHandler CurrentWaypointReceived
    {
        add { AddHandler(ref currentWaypointHandler, value); }
        remove { RemoveHandler(ref currentWaypointHandler, value); }
    }

    public static event LongHandler FleetAssetsHashReceived
    {
        add { AddHandler(ref fleetAssetsHashHandler, value); }
        remove { RemoveHandler(ref fleetAssetsHashHandler, value); }
    }

    public static event FleetHandler FleetAssetsReceived
    {
        add { AddHandler(ref fleetAssetsHandler, value); }
        remove { RemoveHandler(ref fleetAssetsHandler, value); }
    }

    public static event OperatorsHandler OperatorsListReceived
    {
        add { AddHandler(ref operatorsListHandler, value); }
        remove { RemoveHandler(ref operatorsListHandler, value); }
    }

    public static event OperatorHandler CurrentOperatorReceived
    {
        add { AddHandler(ref currentOperatorHandler, value); }
        remove { RemoveHandler(ref currentOperatorHandler, value); }
    }

    public static event Callback QuickFleetLocationLookupPending
    {
        add { AddHandler(ref quickFleetLocationLookupPendingHandler, value); }
        remove { RemoveHandler(ref quickFleetLocationLookupPendingHandler, value); }
    }

    public static event MessageIDHandler QuickFleetLocationLookupOK
    {
        add { AddHandler(ref quickFleetLocationLookupOKHandler, value); }
        remove { RemoveHandler(ref quickFleetLocationLookupOKHandler, value); }
    }

    public static event Callback QuickFleetLocationLookupFailed
    {
        add { AddHandler(ref quickFleetLocationLookupFailedHandler, value); }
        remove { RemoveHandler(ref quickFleetLocationLookupFailedHandler, value); }
    }

    /// <summary>
    /// Loops until the field is replaced atomically. Example: thread A reads field value F while
    /// thread B stores F+h2. A's compare-exchange then finds F+h2 instead of F and returns it, so A
    /// recombines from F+h2 and B's handler is not dropped. Combining onto a null field yields just
    /// the new handler.
    /// </summary>
    private static void AddHandler<T>(ref T field, T value) where T : class
    {
        T current = field;
        T previous;
        do
        {
            previous = current;
            // The casts go through object because the compiler only knows T is a reference type,
            // not a delegate; a non-delegate T would throw an invalid cast here.
            T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
            // CompareExchange writes only if the field still holds previous, and returns whatever
            // it found. The loop ends when that equals previous, compared by reference since T is
            // only constrained to class.
            current = Interlocked.CompareExchange(ref field, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Same retry loop as AddHandler, but with Delegate.Remove. Removing a handler that is not in
    /// the list yields the same list, so the exchange succeeds on the first pass and nothing
    /// changes. If one handler was added twice, each call removes only its last occurrence.
    /// </summary>
    private static void RemoveHandler<T>(ref T field, T value) where T : class
    {
        T current = field;
        T previous;
        do
        {
            previous = current;
            // When value was the only handler, Remove returns null and that null is what gets
            // stored, so raisers must check the field for null before invoking.
            T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
            current = Interlocked.CompareExchange(ref field, remaining, previous);
        }
        while (current != previous);
    }
}
