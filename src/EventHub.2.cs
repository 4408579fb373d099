using System;
using System.Threading;

internal partial class EventHub {
    /// <summary>
    /// Each event uses its own backing field, so subscribers to one event never see another's
    /// raises.
    /// </summary>
    public static event Callback Started2 {
        add { AddToHandler(ref startedHandler, value); }
        remove { RemoveFromHandler(ref startedHandler, value); }
    }
    public static event Callback Stopped2 {
        add { AddToHandler(ref stoppedHandler, value); }
        remove { RemoveFromHandler(ref stoppedHandler, value); }
    }
    public static event Callback Paused2 {
        add { AddToHandler(ref pausedHandler, value); }
        remove { RemoveFromHandler(ref pausedHandler, value); }
    }
    public static event Callback Resumed2 {
        add { AddToHandler(ref resumedHandler, value); }
        remove { RemoveFromHandler(ref resumedHandler, value); }
    }

    public static event Callback Cancelled2 {
        add { AddToHandler(ref cancelledHandler, value); }
        remove { RemoveFromHandler(ref cancelledHandler, value); }
    }
    public static event Callback Failed2 {
        add { AddToHandler(ref failedHandler, value); }
        remove { RemoveFromHandler(ref failedHandler, value); }
    }
    public static event Callback Succeeded {
        add { AddToHandler(ref storedHandlerJ, value); }
        remove { RemoveFromHandler(ref storedHandlerJ, value); }
    }

    public static event Callback Queued {
        add { AddToHandler(ref queuedHandler, value); }
        remove { RemoveFromHandler(ref queuedHandler, value); }
    }

    public static event Callback Dequeued {
        add { AddToHandler(ref dequeuedHandler, value); }
        remove { RemoveFromHandler(ref dequeuedHandler, value); }
    }
    public static event Callback Connected2 {
        add { AddToHandler(ref connectedHandler, value); }
        remove { RemoveFromHandler(ref connectedHandler, value); }
    }
    public static event Callback Disconnected2 {
        add { AddToHandler(ref disconnectedHandler, value); }
        remove { RemoveFromHandler(ref disconnectedHandler, value); }
    }

    public static event Callback Received {
        add { AddToHandler(ref receivedHandler, value); }
        remove { RemoveFromHandler(ref receivedHandler, value); }
    }
    public static event Callback Sent {
        add { AddToHandler(ref sentHandler, value); }
        remove { RemoveFromHandler(ref sentHandler, value); }
    }
    public static event Callback Closed3 {
        add { AddToHandler(ref closedHandler2, value); }
        remove { RemoveFromHandler(ref closedHandler2, value); }
    }

    public static event Callback Opened2 {
        add { AddToHandler(ref openedHandler, value); }
        remove { RemoveFromHandler(ref openedHandler, value); }
    }
    public static event Callback Saved2 {
        add { AddToHandler(ref savedHandler, value); }
        remove { RemoveFromHandler(ref savedHandler, value); }
    }
    public static event Callback Loaded2 {
        add { AddToHandler(ref loadedHandler, value); }
        remove { RemoveFromHandler(ref loadedHandler, value); }
    }

    /// <summary>
    /// Flushed2 is the only event typed CloseHandler rather than Callback; its field must have the
    /// same delegate type, or the cast after Combine gives null.
    /// </summary>
    public static event CloseHandler Flushed2 {
        add { AddToHandler(ref flushedHandler2, value); }
        remove { RemoveFromHandler(ref flushedHandler2, value); }
    }

    public static event Callback Resized {
        add { AddToHandler(ref resizedHandler, value); }
        remove { RemoveFromHandler(ref resizedHandler, value); }
    }
    public static event Callback Moved {
        add { AddToHandler(ref movedHandler, value); }
        remove { RemoveFromHandler(ref movedHandler, value); }
    }

    public static event Callback Renamed {
        add { AddToHandler(ref renamedHandler, value); }
        remove { RemoveFromHandler(ref renamedHandler, value); }
    }
    public static event Callback Reset2 {
        add { AddToHandler(ref resetHandler, value); }
        remove { RemoveFromHandler(ref resetHandler, value); }
    }

    public static event Callback Validated {
        add { AddToHandler(ref storedHandlerZ, value); }
        remove { RemoveFromHandler(ref storedHandlerZ, value); }
    }

    /// <summary>
    /// Lock-free add: reads the field, builds a new combined delegate and publishes it only if no
    /// other thread changed the field in between; otherwise retries with the value that thread
    /// wrote. Delegates are immutable, so a lost race never corrupts a list.
    /// </summary>
    private static void AddToHandler<T>(ref T field, T value) where T : class {
        T current = field;
        T seen;
        do {
            seen = current;
            // A null value leaves the list unchanged, and combining onto a null field yields just
            // value. Adding the same handler twice makes it run twice.
            T combined = Delegate.Combine(seen as Delegate, value as Delegate) as T;
            // CompareExchange returns the value it found; if that is not the one combined from,
            // another add or remove won the race and the loop starts over from it.
            current = Interlocked.CompareExchange(ref field, combined, seen);
        } while (!ReferenceEquals(current, seen));
    }

    /// <summary>
    /// Same retry pattern as AddToHandler. Removing a handler that was never added leaves the field
    /// unchanged, and removing the last handler sets the field to null.
    /// </summary>
    private static void RemoveFromHandler<T>(ref T field, T value) where T : class {
        T current = field;
        T seen;
        do {
            seen = current;
            // Delegate.Remove takes out only the last occurrence of value, so a handler added
            // twice needs two removals.
            T remaining = Delegate.Remove(seen as Delegate, value as Delegate) as T;
            current = Interlocked.CompareExchange(ref field, remaining, seen);
        } while (!ReferenceEquals(current, seen));
    }
}
