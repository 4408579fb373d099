using System;
using System.Threading;

internal partial class EventHub {

    /// <summary>
    /// Every accessor in this class uses the same lock-free pattern: read the field, build a new
    /// delegate list, and publish it only if the field still holds the list the new one was built
    /// from. No lock is taken, so subscribing from several threads at once cannot lose a
    /// subscription.
    /// </summary>
    public static event Callback Started3 {
        add {
            // Holds the list that the new delegate was built from. The swap below succeeds only if
            // the field still equals this value.
            Callback handler1;
            // This is the first read only. Later passes take their starting value from what
            // CompareExchange returns, so the field is never read a second time.
            Callback handler = startedHandler2;
            do {
                // The candidate is rebuilt on every pass. A list combined from an older snapshot
                // would drop handlers that another thread added in the meantime.
                handler1 = handler;
                // Delegate.Combine returns a new invocation list and leaves handler1 unchanged,
                // which is what lets a failed swap simply retry. If value is null, the result is
                // handler1 itself and the loop ends after one pass. Adding the same handler twice
                // puts it in the list twice, and it is then called twice.
                Callback handler2 = (Callback)System.Delegate.Combine(handler1, value);
                // CompareExchange returns whatever the field held just before the call. If that
                // equals handler1, handler2 has been stored. If not, another thread won the race,
                // and the returned value becomes the snapshot for the next pass.
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref startedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        // Removal follows the same retry loop, so an add and a remove running at the same time
        // both take effect.
        remove {
            Callback handler1;
            Callback handler = startedHandler2;
            do {
                handler1 = handler;
                // Delegate.Remove takes out only the last occurrence of value. A handler added
                // twice must be removed twice. Removing a handler that is not in the list returns
                // the same list. Removing the only handler returns null, so a null field means
                // nobody is subscribed.
                Callback handler2 = (Callback)System.Delegate.Remove(handler1, value);
                // A failed swap here means another subscriber changed the list. Retrying from the
                // returned value keeps their change and still takes this handler out.
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref startedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The delegate type differs from Started3, but the subscription rules are the same. The cast
    /// after Combine and Remove is required because both return the base Delegate type.
    /// </summary>
    public static event MyLocationHandler Stopped3 {
        add {
            MyLocationHandler handler1;
            MyLocationHandler handler = stoppedHandler2;
            do {
                handler1 = handler;
                MyLocationHandler handler2 = (MyLocationHandler)System.Delegate.Combine(handler1, value);
                // Each event swaps only its own backing field. Subscribers to different events
                // never contend with each other.
                handler = System.Threading.Interlocked.CompareExchange<MyLocationHandler>(ref stoppedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MyLocationHandler handler1;
            MyLocationHandler handler = stoppedHandler2;
            do {
                handler1 = handler;
                MyLocationHandler handler2 = (MyLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MyLocationHandler>(ref stoppedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// Because these events are static, the lists keep their subscribers reachable for the life of
    /// the process. An object that subscribes and never unsubscribes is never released.
    /// </summary>
    public static event Callback Connected3 {
        add {
            Callback handler1;
            Callback handler = connectedHandler2;
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref connectedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            Callback handler1;
            Callback handler = connectedHandler2;
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref connectedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The delegate types follow the event's payload rather than its name, so Disconnected3 and
    /// DataReceived share AssetLocationHandler. Reusing one handler method for both events is
    /// therefore allowed by the compiler.
    /// </summary>
    public static event AssetLocationHandler Disconnected3 {
        add {
            AssetLocationHandler handler1;
            AssetLocationHandler handler = disconnectedHandler2;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref disconnectedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            AssetLocationHandler handler1;
            AssetLocationHandler handler = disconnectedHandler2;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref disconnectedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// A handler that subscribes to several events appears independently in each list. Removing it
    /// from one event leaves the others unchanged.
    /// </summary>
    public static event AssetLocationHandler DataReceived {
        add {
            AssetLocationHandler handler1;
            // A raiser that copies this field into a local before invoking it always sees a
            // complete list, because lists are never changed in place, only replaced.
            AssetLocationHandler handler = dataReceivedHandler;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref dataReceivedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            AssetLocationHandler handler1;
            AssetLocationHandler handler = dataReceivedHandler;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref dataReceivedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// DataSent, ErrorRaised, ProgressChanged, Completed2, Cancelled3 and Updated2 all use
    /// BoolCallback but keep separate fields. Changing one list never touches the others.
    /// </summary>
    public static event BoolCallback DataSent {
        add {
            BoolCallback handler1;
            BoolCallback handler = dataSentHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref dataSentHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = dataSentHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref dataSentHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback ErrorRaised {
        add {
            BoolCallback handler1;
            BoolCallback handler = errorRaisedHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref errorRaisedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = errorRaisedHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref errorRaisedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback ProgressChanged {
        add {
            BoolCallback handler1;
            BoolCallback handler = progressHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref progressHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = progressHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref progressHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback Completed2 {
        add {
            BoolCallback handler1;
            BoolCallback handler = completedHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref completedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = completedHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref completedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback Cancelled3 {
        add {
            BoolCallback handler1;
            BoolCallback handler = cancelledHandler2;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref cancelledHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = cancelledHandler2;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref cancelledHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The loop always terminates for a given thread once no other thread changes pausedHandler2
    /// between its read and its swap. Under heavy contention, a thread may retry several times.
    /// </summary>
    public static event ErrorHandler Paused3 {
        add {
            ErrorHandler handler1;
            ErrorHandler handler = pausedHandler2;
            do {
                handler1 = handler;
                ErrorHandler handler2 = (ErrorHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<ErrorHandler>(ref pausedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            ErrorHandler handler1;
            ErrorHandler handler = pausedHandler2;
            do {
                handler1 = handler;
                ErrorHandler handler2 = (ErrorHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<ErrorHandler>(ref pausedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event DataHandler Resumed3 {
        add {
            DataHandler handler1;
            DataHandler handler = resumedHandler2;
            do {
                handler1 = handler;
                DataHandler handler2 = (DataHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<DataHandler>(ref resumedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            DataHandler handler1;
            DataHandler handler = resumedHandler2;
            do {
                handler1 = handler;
                DataHandler handler2 = (DataHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<DataHandler>(ref resumedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// Subscribing a handler to Reset3 has no effect on who receives the other list-based events,
    /// since resetHandler2 is only swapped here.
    /// </summary>
    public static event MetarStListHandler Reset3 {
        add {
            MetarStListHandler handler1;
            MetarStListHandler handler = resetHandler2;
            do {
                handler1 = handler;
                MetarStListHandler handler2 = (MetarStListHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarStListHandler>(ref resetHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MetarStListHandler handler1;
            MetarStListHandler handler = resetHandler2;
            do {
                handler1 = handler;
                MetarStListHandler handler2 = (MetarStListHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarStListHandler>(ref resetHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event ItemHandler Flushed3 {
        add {
            ItemHandler handler1;
            ItemHandler handler = flushedHandler3;
            do {
                handler1 = handler;
                ItemHandler handler2 = (ItemHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<ItemHandler>(ref flushedHandler3, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            ItemHandler handler1;
            ItemHandler handler = flushedHandler3;
            do {
                handler1 = handler;
                ItemHandler handler2 = (ItemHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<ItemHandler>(ref flushedHandler3, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event IntCallback Loaded3 {
        add {
            IntCallback handler1;
            IntCallback handler = loadedHandler2;
            do {
                handler1 = handler;
                IntCallback handler2 = (IntCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<IntCallback>(ref loadedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            IntCallback handler1;
            IntCallback handler = loadedHandler2;
            do {
                handler1 = handler;
                IntCallback handler2 = (IntCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<IntCallback>(ref loadedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event FlightCheckListSyncHandler Saved3 {
        add {
            FlightCheckListSyncHandler handler1;
            FlightCheckListSyncHandler handler = savedHandler2;
            do {
                handler1 = handler;
                FlightCheckListSyncHandler handler2 = (FlightCheckListSyncHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncHandler>(ref savedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            FlightCheckListSyncHandler handler1;
            FlightCheckListSyncHandler handler = savedHandler2;
            do {
                handler1 = handler;
                FlightCheckListSyncHandler handler2 = (FlightCheckListSyncHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncHandler>(ref savedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The Ex handler type is separate from the one used by Saved3. A method written for one cannot
    /// subscribe to the other unless its signature fits both.
    /// </summary>
    public static event FlightCheckListSyncExHandler Closed4 {
        add {
            FlightCheckListSyncExHandler handler1;
            FlightCheckListSyncExHandler handler = closedHandler3;
            do {
                handler1 = handler;
                FlightCheckListSyncExHandler handler2 = (FlightCheckListSyncExHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncExHandler>(ref closedHandler3, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            FlightCheckListSyncExHandler handler1;
            FlightCheckListSyncExHandler handler = closedHandler3;
            do {
                handler1 = handler;
                FlightCheckListSyncExHandler handler2 = (FlightCheckListSyncExHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncExHandler>(ref closedHandler3, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event LongHandler Opened3 {
        add {
            LongHandler handler1;
            LongHandler handler = openedHandler2;
            do {
                handler1 = handler;
                LongHandler handler2 = (LongHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<LongHandler>(ref openedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            LongHandler handler1;
            LongHandler handler = openedHandler2;
            do {
                handler1 = handler;
                LongHandler handler2 = (LongHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<LongHandler>(ref openedHandler2, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// This accessor pair swaps storedStateAi instead of a field named after the event. Any other
    /// code that assigns storedStateAi directly skips this loop and can overwrite concurrent
    /// subscriptions.
    /// </summary>
    public static event DimmerHandler Validated2 {
        add {
            DimmerHandler handler1;
            DimmerHandler handler = storedStateAi;
            do {
                handler1 = handler;
                DimmerHandler handler2 = (DimmerHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<DimmerHandler>(ref storedStateAi, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            DimmerHandler handler1;
            DimmerHandler handler = storedStateAi;
            do {
                handler1 = handler;
                DimmerHandler handler2 = (DimmerHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<DimmerHandler>(ref storedStateAi, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// This accessor pair uses storedStateAj in the same way, and the same caution applies to
    /// direct writes to that field.
    /// </summary>
    public static event BoolCallback Updated2 {
        add {
            BoolCallback handler1;
            BoolCallback handler = storedStateAj;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref storedStateAj, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = storedStateAj;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref storedStateAj, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event Callback Removed {
        add {
            Callback handler1;
            Callback handler = removedHandler;
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref removedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            Callback handler1;
            Callback handler = removedHandler;
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref removedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// Added is a subscription event like the others. Subscribing to it does not add anything
    /// beyond the handler itself to addedHandler.
    /// </summary>
    public static event StateHandlerAt Added {
        add {
            StateHandlerAt handler1;
            // The swap compares by reference. Two separately combined lists holding the same
            // handlers still count as different, and the loop retries.
            StateHandlerAt handler = addedHandler;
            do {
                handler1 = handler;
                StateHandlerAt handler2 = (StateHandlerAt)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<StateHandlerAt>(ref addedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            StateHandlerAt handler1;
            StateHandlerAt handler = addedHandler;
            do {
                handler1 = handler;
                StateHandlerAt handler2 = (StateHandlerAt)System.Delegate.Remove(handler1, value);
                // If value is not subscribed, the same list is written back. The comparison then
                // succeeds at once, so removing an unknown handler is a no-op that costs one pass.
                handler = System.Threading.Interlocked.CompareExchange<StateHandlerAt>(ref addedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }
}
