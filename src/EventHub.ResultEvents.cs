/*
 * Exposes a set of static result events, each backed by a delegate field of the same type, so that
 * subscribers can be added and removed from any thread without a lock. Every add and remove
 * accessor passes its backing field by reference to one of two generic helpers. Each helper runs a
 * compare-and-swap loop that builds a new delegate from the value it read and publishes it only if
 * no other thread has changed the field in the meantime. Because each swap installs a new delegate
 * instead of changing the old one, code that has already read a field keeps a complete, stable
 * invocation list.
 */
using System;
using System.Threading;

internal partial class EventHub {
    /// <summary>
    /// Passing the field with ref lets the helper read, compare and replace this event's own
    /// storage. Adding a null handler leaves the field unchanged, because combining a delegate with
    /// null returns that delegate.
    /// </summary>
    public static event Callback QuickFleetLocationLookupNoData {
        add { AddToHandler(ref quickFleetLocationLookupNoDataHandler, value); }
        remove { RemoveFromHandler(ref quickFleetLocationLookupNoDataHandler, value); }
    }
    public static event Callback SetCurrentOperatorOK {
        add { AddToHandler(ref setCurrentOperatorOKHandler, value); }
        remove { RemoveFromHandler(ref setCurrentOperatorOKHandler, value); }
    }
    public static event Callback SetCurrentOperatorFailed {
        add { AddToHandler(ref setCurrentOperatorFailedHandler, value); }
        remove { RemoveFromHandler(ref setCurrentOperatorFailedHandler, value); }
    }
    public static event Callback ClearCurrentOperatorOK {
        add { AddToHandler(ref clearCurrentOperatorOKHandler, value); }
        remove { RemoveFromHandler(ref clearCurrentOperatorOKHandler, value); }
    }

    public static event Callback ClearCurrentOperatorFailed {
        add { AddToHandler(ref clearCurrentOperatorFailedHandler, value); }
        remove { RemoveFromHandler(ref clearCurrentOperatorFailedHandler, value); }
    }
    public static event Callback CurrentOperatorNotSet {
        add { AddToHandler(ref currentOperatorNotSetHandler, value); }
        remove { RemoveFromHandler(ref currentOperatorNotSetHandler, value); }
    }
    public static event Callback NewMessageCreated {
        add { AddToHandler(ref newMessageCreatedHandler, value); }
        remove { RemoveFromHandler(ref newMessageCreatedHandler, value); }
    }

    public static event Callback NewMessageCreateFailed {
        add { AddToHandler(ref newMessageCreateFailedHandler, value); }
        remove { RemoveFromHandler(ref newMessageCreateFailedHandler, value); }
    }

    public static event Callback FlightManifestMessageCreated {
        add { AddToHandler(ref flightManifestMessageCreatedHandler, value); }
        remove { RemoveFromHandler(ref flightManifestMessageCreatedHandler, value); }
    }
    public static event Callback FlightManifestMessageCreateFailed {
        add { AddToHandler(ref flightManifestMessageCreateFailedHandler, value); }
        remove { RemoveFromHandler(ref flightManifestMessageCreateFailedHandler, value); }
    }
    public static event Callback AssetLocationMessageCreated {
        add { AddToHandler(ref assetLocationMessageCreatedHandler, value); }
        remove { RemoveFromHandler(ref assetLocationMessageCreatedHandler, value); }
    }

    public static event Callback AssetLocationMessageCreateFailed {
        add { AddToHandler(ref assetLocationMessageCreateFailedHandler, value); }
        remove { RemoveFromHandler(ref assetLocationMessageCreateFailedHandler, value); }
    }
    public static event Callback MessageDismissed {
        add { AddToHandler(ref messageDismissedHandler, value); }
        remove { RemoveFromHandler(ref messageDismissedHandler, value); }
    }
    public static event Callback MessageDismissFailed {
        add { AddToHandler(ref messageDismissFailedHandler, value); }
        remove { RemoveFromHandler(ref messageDismissFailedHandler, value); }
    }

    public static event Callback MessageResponded {
        add { AddToHandler(ref messageRespondedHandler, value); }
        remove { RemoveFromHandler(ref messageRespondedHandler, value); }
    }
    public static event Callback MessageRespondFailed {
        add { AddToHandler(ref messageRespondFailedHandler, value); }
        remove { RemoveFromHandler(ref messageRespondFailedHandler, value); }
    }
    public static event Callback QuickMetarLookupPending {
        add { AddToHandler(ref quickMetarLookupPendingHandler, value); }
        remove { RemoveFromHandler(ref quickMetarLookupPendingHandler, value); }
    }

    /// <summary>
    /// QuickMetarLookupOK is the only event typed MessageIDHandler rather than Callback; its field must have the
    /// same delegate type, or the cast after Combine gives null.
    /// </summary>
    public static event MessageIDHandler QuickMetarLookupOK {
        // The generic helper infers T as the field's type here, so this accessor shares the same
        // lock-free path as the Callback events.
        add { AddToHandler(ref quickMetarLookupOKHandler, value); }
        remove { RemoveFromHandler(ref quickMetarLookupOKHandler, value); }
    }

    public static event Callback QuickMetarLookupFailed {
        add { AddToHandler(ref quickMetarLookupFailedHandler, value); }
        remove { RemoveFromHandler(ref quickMetarLookupFailedHandler, value); }
    }
    public static event Callback QuickMetarLookupNoData {
        add { AddToHandler(ref quickMetarLookupNoDataHandler, value); }
        remove { RemoveFromHandler(ref quickMetarLookupNoDataHandler, value); }
    }

    public static event Callback MetarLookupMessageCreated {
        add { AddToHandler(ref metarLookupMessageCreatedHandler, value); }
        remove { RemoveFromHandler(ref metarLookupMessageCreatedHandler, value); }
    }
    public static event Callback MetarMessageCreateFailed {
        add { AddToHandler(ref metarMessageCreateFailedHandler, value); }
        remove { RemoveFromHandler(ref metarMessageCreateFailedHandler, value); }
    }

    /// <summary>
    /// Removing a handler that was never added leaves the field as it was, because Delegate.Remove
    /// returns the original list when it finds no match.
    /// </summary>
    public static event Callback SyncTemplateQueued {
        add { AddToHandler(ref syncTemplateQueuedHandler, value); }
        remove { RemoveFromHandler(ref syncTemplateQueuedHandler, value); }
    }

    /// <summary>
    /// Retries until no other thread has changed the field between the read and the write. For
    /// example, this thread reads H1 while another installs H1+H2 first. CompareExchange then
    /// returns H1+H2, which differs from seen (H1), so the loop combines again from H1+H2 and ends
    /// with H1+H2+H3, and neither handler is lost.
    /// </summary>
    private static void AddToHandler<T>(ref T field, T value) where T : class {
        T current = field;
        T seen;
        do {
            seen = current;
            // Combine returns a new delegate and leaves seen untouched. If the field is null, the
            // result is just value.
            T combined = Delegate.Combine(seen as Delegate, value as Delegate) as T;
            // Writes combined only if the field still holds seen, and returns the field's prior
            // value either way. The loop compares that value with seen to tell success from a lost
            // race.
            current = Interlocked.CompareExchange(ref field, combined, seen);
        } while (!ReferenceEquals(current, seen));
    }

    /// <summary>
    /// Works like AddToHandler, but removes value instead of adding it.
    /// </summary>
    private static void RemoveFromHandler<T>(ref T field, T value) where T : class {
        T current = field;
        T seen;
        do {
            seen = current;
            // Remove takes out the last occurrence of value's invocation list. If that was the
            // only handler, the result is null and the field is cleared.
            T remaining = Delegate.Remove(seen as Delegate, value as Delegate) as T;
            current = Interlocked.CompareExchange(ref field, remaining, seen);
        } while (!ReferenceEquals(current, seen));
    }
}
