using System;
using System.Threading;

internal partial class EventHub
{
    /// <summary>
    /// Every accessor below routes through AddHandler/RemoveHandler so all subscriptions share the
    /// thread-safe update path.
    /// </summary>
    public static event MessageStrHandler ValueChanged
    {
        add { AddHandler(ref storedStateA, value); }
        remove { RemoveHandler(ref storedStateA, value); }
    }

    public static event MessageStrHandler Refreshed
    {
        add { AddHandler(ref refreshedHandlers, value); }
        remove { RemoveHandler(ref refreshedHandlers, value); }
    }

    public static event MessageStrHandler Started
    {
        add { AddHandler(ref startedHandlers, value); }
        remove { RemoveHandler(ref startedHandlers, value); }
    }

    public static event MessageStrHandler Stopped
    {
        add { AddHandler(ref stoppedHandlers, value); }
        remove { RemoveHandler(ref stoppedHandlers, value); }
    }

    public static event FailedHandler Failed
    {
        add { AddHandler(ref failedHandlers, value); }
        remove { RemoveHandler(ref failedHandlers, value); }
    }

    public static event FailedHandler Faulted2
    {
        add { AddHandler(ref faultedHandlers, value); }
        remove { RemoveHandler(ref faultedHandlers, value); }
    }

    public static event LongHandler Progressed
    {
        add { AddHandler(ref progressedHandlers, value); }
        remove { RemoveHandler(ref progressedHandlers, value); }
    }

    public static event LongHandler Paused
    {
        add { AddHandler(ref pausedHandlers, value); }
        remove { RemoveHandler(ref pausedHandlers, value); }
    }

    public static event CompletedHandler Completed
    {
        add { AddHandler(ref completedHandlers, value); }
        remove { RemoveHandler(ref completedHandlers, value); }
    }

    public static event LongHandler Resumed
    {
        add { AddHandler(ref resumedHandlers, value); }
        remove { RemoveHandler(ref resumedHandlers, value); }
    }

    public static event IntCallback Saved
    {
        add { AddHandler(ref savedHandlers, value); }
        remove { RemoveHandler(ref savedHandlers, value); }
    }

    public static event LoadedHandler Loaded
    {
        add { AddHandler(ref loadedHandlers, value); }
        remove { RemoveHandler(ref loadedHandlers, value); }
    }

    public static event ResetHandler Reset
    {
        add { AddHandler(ref resetHandlers, value); }
        remove { RemoveHandler(ref resetHandlers, value); }
    }

    public static event BasicGPSLatLongHandler Updated
    {
        add { AddHandler(ref storedStateN, value); }
        remove { RemoveHandler(ref storedStateN, value); }
    }

    public static event ClosedHandler Closed2
    {
        add { AddHandler(ref closedHandlers, value); }
        remove { RemoveHandler(ref closedHandlers, value); }
    }

    public static event LongHandler Opened
    {
        add { AddHandler(ref openedHandlers, value); }
        remove { RemoveHandler(ref openedHandlers, value); }
    }

    public static event ConnectedHandler Connected
    {
        add { AddHandler(ref connectedHandlers, value); }
        remove { RemoveHandler(ref connectedHandlers, value); }
    }

    public static event DisconnectedHandler Disconnected
    {
        add { AddHandler(ref disconnectedHandlers, value); }
        remove { RemoveHandler(ref disconnectedHandlers, value); }
    }

    public static event CancelledHandler Cancelled
    {
        add { AddHandler(ref cancelledHandlers, value); }
        remove { RemoveHandler(ref cancelledHandlers, value); }
    }

    public static event Callback Notified
    {
        add { AddHandler(ref notifiedHandlers, value); }
        remove { RemoveHandler(ref notifiedHandlers, value); }
    }

    public static event CloseHandler Expired
    {
        add { AddHandler(ref expiredHandlers, value); }
        remove { RemoveHandler(ref expiredHandlers, value); }
    }

    public static event Callback Renewed
    {
        add { AddHandler(ref renewedHandlers, value); }
        remove { RemoveHandler(ref renewedHandlers, value); }
    }

    /// <summary>
    /// Lock-free subscribe: builds a new combined delegate from the last seen list and publishes it
    /// only if the field still holds that list; otherwise retries with the value another thread
    /// stored. Delegates are immutable, so a raiser holding the old list is never affected.
    /// </summary>
    private static void AddHandler<T>(ref T field, T value) where T : class
    {
        T current = field;
        T previous;
        do
        {
            previous = current;
            // Combine with a null list yields just the new handler, so the first subscriber needs
            // no special case; adding the same handler twice makes it run twice.
            T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
            // CompareExchange returns what was in the field; if it differs from previous, another
            // thread changed the list between the read and the swap, and the loop rebuilds from
            // that newer value.
            current = Interlocked.CompareExchange(ref field, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Same compare-and-swap retry as AddHandler, so concurrent removals and additions are never
    /// lost.
    /// </summary>
    private static void RemoveHandler<T>(ref T field, T value) where T : class
    {
        T current = field;
        T previous;
        do
        {
            previous = current;
            // Remove drops only the last occurrence of the handler, returns null once the list is
            // empty, and leaves the list unchanged when the handler was never subscribed.
            T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
            current = Interlocked.CompareExchange(ref field, remaining, previous);
        }
        while (current != previous);
    }
}
