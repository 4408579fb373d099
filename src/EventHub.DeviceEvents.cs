/*
 * Defines the static events of the partial EventHub class, each backed by its own delegate field
 * of the event's handler type. Every add and remove accessor follows one lock-free pattern: read
 * the field, build a new invocation list with Delegate.Combine or Delegate.Remove, and publish it
 * with Interlocked.CompareExchange. When another thread changed the field in between, the accessor
 * loops. Delegates are immutable, so a list is never edited in place, and each change replaces the
 * field's reference. The accessors share no state across events and need no particular call order.
 */
using System;
using System.Threading;

internal partial class EventHub {

    /// <summary>
    /// SyncTemplateQueueFailed keeps its subscribers in syncTemplateQueueFailedHandler. Its
    /// accessors replace that field with a compare-and-swap loop rather than a lock, so concurrent
    /// subscribers retry instead of blocking.
    /// </summary>
    public static event Callback SyncTemplateQueueFailed {
        // For an uncontended add, the field holds A and handler2 becomes A then value.
        // CompareExchange stores it and returns A, which equals handler1, so the loop ends after
        // one pass.
        add {
            Callback handler1;
            // Only this first read touches the field directly. Each later pass starts from the
            // value CompareExchange returned, which is what the field held at that swap attempt.
            Callback handler = syncTemplateQueueFailedHandler;
            do {
                // handler1 serves two roles: it is the base the new list is built from, and the
                // value CompareExchange expects to still find in the field.
                handler1 = handler;
                // Combine puts value's invocation list after handler1's. With handler1 null it
                // yields value itself, and with value null it yields handler1. Adding one method
                // twice makes it run twice.
                Callback handler2 = (Callback)System.Delegate.Combine(handler1, value);
                // CompareExchange writes handler2 only if the field still holds handler1, and
                // returns what the field held before the call. If another thread added C first,
                // turning A into A then C, the call returns A then C. The check then fails, and
                // the next pass appends value after C.
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref syncTemplateQueueFailedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        // Removal mirrors the add accessor; only the list operation differs.
        remove {
            Callback handler1;
            Callback handler = syncTemplateQueueFailedHandler;
            do {
                handler1 = handler;
                // Remove drops the last occurrence of value's invocation list, so removing A from
                // A, B, A leaves A, B. If value is not present the result equals handler1, and
                // removing the sole subscriber leaves null.
                Callback handler2 = (Callback)System.Delegate.Remove(handler1, value);
                // A thread that already copied the old delegate keeps that copy unchanged, since
                // the swap only replaces the field's reference.
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref syncTemplateQueueFailedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The delegate type differs from SyncTemplateQueueFailed, but the subscription rules are the same. The cast
    /// after Combine and Remove is required because both return the base Delegate type.
    /// </summary>
    public static event MyLocationHandler AircraftLocationDetailsReceived {
        add {
            MyLocationHandler handler1;
            // Reading a reference field is atomic, so handler is always a whole delegate. If the
            // value is already stale, CompareExchange fails and the loop retries with the current
            // value.
            MyLocationHandler handler = aircraftLocationDetailsHandler;
            do {
                handler1 = handler;
                // When value is null, Combine returns handler1 and the swap writes back the same
                // reference, so subscribing null leaves the list as it was.
                MyLocationHandler handler2 = (MyLocationHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MyLocationHandler>(ref aircraftLocationDetailsHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MyLocationHandler handler1;
            MyLocationHandler handler = aircraftLocationDetailsHandler;
            do {
                handler1 = handler;
                // Remove matches by delegate equality. A new delegate made from the same target
                // and method therefore removes an earlier subscription, even though it is a
                // different object.
                MyLocationHandler handler2 = (MyLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MyLocationHandler>(ref aircraftLocationDetailsHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// aircraftLocationDetailsFailedHandler is a separate field from
    /// aircraftLocationDetailsHandler, so subscribing to one of these two events does not put a
    /// method on the other's list.
    /// </summary>
    public static event Callback AircraftLocationDetailsFailed {
        add {
            Callback handler1;
            Callback handler = aircraftLocationDetailsFailedHandler;
            // On an uncontended call the first pass succeeds. Extra passes happen only when the
            // field changes between the read and the swap.
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref aircraftLocationDetailsFailedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            Callback handler1;
            Callback handler = aircraftLocationDetailsFailedHandler;
            do {
                handler1 = handler;
                // If the field is null because nobody subscribed, Remove returns null and the swap
                // writes null back, so an early unsubscribe has no effect.
                Callback handler2 = (Callback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref aircraftLocationDetailsFailedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The delegate types follow the event's payload, so FleetLocStructReceived and
    /// FleetLocStructArchiveReceived share AssetLocationHandler. Reusing one handler method for both events is
    /// therefore allowed by the compiler.
    /// </summary>
    public static event AssetLocationHandler FleetLocStructReceived {
        add {
            AssetLocationHandler handler1;
            // fleetLocStructHandler and fleetLocStructArchiveHandler hold the same delegate type
            // but are distinct fields, and each accessor pair swaps only its own.
            AssetLocationHandler handler = fleetLocStructHandler;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Combine(handler1, value);
                // The ref argument has to name the field itself. Swapping into a local copy would
                // succeed without changing which methods the event's list holds.
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref fleetLocStructHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            AssetLocationHandler handler1;
            AssetLocationHandler handler = fleetLocStructHandler;
            do {
                handler1 = handler;
                // A method subscribed to both fleet events stays on the other event's list until
                // it is removed from that event as well.
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref fleetLocStructHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event AssetLocationHandler FleetLocStructArchiveReceived {
        add {
            AssetLocationHandler handler1;
            // Both the initial read and the ref target must name fleetLocStructArchiveHandler.
            // Mixing in the other fleet field would build the new list from another event's
            // subscribers.
            AssetLocationHandler handler = fleetLocStructArchiveHandler;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref fleetLocStructArchiveHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            AssetLocationHandler handler1;
            AssetLocationHandler handler = fleetLocStructArchiveHandler;
            do {
                handler1 = handler;
                AssetLocationHandler handler2 = (AssetLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<AssetLocationHandler>(ref fleetLocStructArchiveHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// EmergencyResult, MarkPosResult, ImOKResult, FFOKResult, MarkPosMessageCreateResult and
    /// SetDimmerStatusResult all use BoolCallback but keep separate fields. Changing one list never touches the others.
    /// </summary>
    public static event BoolCallback EmergencyResult {
        add {
            BoolCallback handler1;
            // Each BoolCallback event reads and swaps only its own field, so contention on
            // emergencyResultHandler causes retries here and nowhere else.
            BoolCallback handler = emergencyResultHandler;
            do {
                handler1 = handler;
                // handler2 is built before the swap and dropped if the swap fails. Each retry
                // builds a fresh combined delegate from the newer snapshot.
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref emergencyResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = emergencyResultHandler;
            do {
                handler1 = handler;
                // Removing a delegate that was never added returns a list equal to handler1. The
                // swap then succeeds, and the field keeps all its subscribers.
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref emergencyResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback MarkPosResult {
        add {
            BoolCallback handler1;
            // markPosResultHandler is read and swapped only in these accessors. It is separate
            // from markPosTriggeredHandler and markPosMessageCreateResultHandler, which back
            // MarkPosTriggered and MarkPosMessageCreateResult.
            BoolCallback handler = markPosResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref markPosResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = markPosResultHandler;
            do {
                handler1 = handler;
                // Remove keeps the order of the remaining handlers, so removing Y from X, Y, Z
                // leaves X, Z.
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref markPosResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// Neither accessor invokes any subscriber. They only replace imOKResultHandler, and they run
    /// on the caller's thread without waiting on a lock.
    /// </summary>
    public static event BoolCallback ImOKResult {
        add {
            BoolCallback handler1;
            BoolCallback handler = imOKResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref imOKResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = imOKResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref imOKResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback FFOKResult {
        add {
            BoolCallback handler1;
            BoolCallback handler = ffOKResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                // Suppose two threads add X and Y at once onto an empty field. One swap lands
                // first, and the other retries from that list and appends after it. The final
                // order therefore follows swap order, not call order.
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref ffOKResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = ffOKResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                // Removing X from a list holding only X leaves null. A later add then starts from
                // null, and Combine returns the new handler itself.
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref ffOKResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event BoolCallback MarkPosMessageCreateResult {
        add {
            BoolCallback handler1;
            // The do-while body runs at least once, so even a null field goes through Combine and
            // CompareExchange before the check.
            BoolCallback handler = markPosMessageCreateResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref markPosMessageCreateResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = markPosMessageCreateResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                // A multicast value is removed only where its whole invocation list appears as a
                // contiguous run. Removing the list A, C from A, B, C therefore leaves A, B, C
                // unchanged.
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref markPosMessageCreateResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The loop always terminates for a given thread once no other thread changes markPosTriggeredHandler
    /// between its read and its swap. Under heavy contention, a thread may retry several times.
    /// </summary>
    public static event MarkPosLocationHandler MarkPosTriggered {
        add {
            MarkPosLocationHandler handler1;
            MarkPosLocationHandler handler = markPosTriggeredHandler;
            do {
                handler1 = handler;
                // Combine with a multicast value appends all of its handlers in order, so adding
                // the list P, Q to M gives M, P, Q.
                MarkPosLocationHandler handler2 = (MarkPosLocationHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MarkPosLocationHandler>(ref markPosTriggeredHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MarkPosLocationHandler handler1;
            MarkPosLocationHandler handler = markPosTriggeredHandler;
            do {
                handler1 = handler;
                // Removal leaves the loop the same way as adding: only when the swap finds
                // markPosTriggeredHandler still equal to handler1.
                MarkPosLocationHandler handler2 = (MarkPosLocationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MarkPosLocationHandler>(ref markPosTriggeredHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event MetarStationHandler SingleMetarStationReceived {
        add {
            MetarStationHandler handler1;
            // singleMetarStationHandler is separate from multipleMetarStationsHandler. A method
            // subscribed here is not on the multiple-station list unless it subscribes there too.
            MetarStationHandler handler = singleMetarStationHandler;
            do {
                handler1 = handler;
                MetarStationHandler handler2 = (MetarStationHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarStationHandler>(ref singleMetarStationHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MetarStationHandler handler1;
            MetarStationHandler handler = singleMetarStationHandler;
            do {
                handler1 = handler;
                MetarStationHandler handler2 = (MetarStationHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarStationHandler>(ref singleMetarStationHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// Subscribing a handler to MultipleMetarStationsReceived has no effect on who receives the other list-based events,
    /// since multipleMetarStationsHandler is only swapped here.
    /// </summary>
    public static event MetarStationListHandler MultipleMetarStationsReceived {
        add {
            MetarStationListHandler handler1;
            MetarStationListHandler handler = multipleMetarStationsHandler;
            do {
                handler1 = handler;
                MetarStationListHandler handler2 = (MetarStationListHandler)System.Delegate.Combine(handler1, value);
                // The generic CompareExchange works on any reference type, and delegate types
                // qualify. The swap therefore operates on MetarStationListHandler directly, with
                // no cast through object.
                handler = System.Threading.Interlocked.CompareExchange<MetarStationListHandler>(ref multipleMetarStationsHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MetarStationListHandler handler1;
            MetarStationListHandler handler = multipleMetarStationsHandler;
            do {
                handler1 = handler;
                MetarStationListHandler handler2 = (MetarStationListHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarStationListHandler>(ref multipleMetarStationsHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event MetarSlCallback MetarStationsHashReceived {
        add {
            MetarSlCallback handler1;
            // metarStationsHashHandler is the only field these accessors read or write.
            MetarSlCallback handler = metarStationsHashHandler;
            do {
                handler1 = handler;
                MetarSlCallback handler2 = (MetarSlCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarSlCallback>(ref metarStationsHashHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            MetarSlCallback handler1;
            MetarSlCallback handler = metarStationsHashHandler;
            do {
                handler1 = handler;
                MetarSlCallback handler2 = (MetarSlCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<MetarSlCallback>(ref metarStationsHashHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event IntCallback MetarStationsCountReceived {
        add {
            IntCallback handler1;
            // A subscriber added twice must be removed twice, because each remove drops only one
            // occurrence, the last one.
            IntCallback handler = metarStationsCountHandler;
            do {
                handler1 = handler;
                IntCallback handler2 = (IntCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<IntCallback>(ref metarStationsCountHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            IntCallback handler1;
            IntCallback handler = metarStationsCountHandler;
            do {
                handler1 = handler;
                IntCallback handler2 = (IntCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<IntCallback>(ref metarStationsCountHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event FlightCheckListSyncHandler FlightCheckListReceived {
        add {
            FlightCheckListSyncHandler handler1;
            // flightCheckListHandler and flightCheckListExHandler are updated independently, so a
            // retry on one never delays the other.
            FlightCheckListSyncHandler handler = flightCheckListHandler;
            do {
                handler1 = handler;
                FlightCheckListSyncHandler handler2 = (FlightCheckListSyncHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncHandler>(ref flightCheckListHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            FlightCheckListSyncHandler handler1;
            FlightCheckListSyncHandler handler = flightCheckListHandler;
            do {
                handler1 = handler;
                FlightCheckListSyncHandler handler2 = (FlightCheckListSyncHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncHandler>(ref flightCheckListHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The Ex handler type is separate from the one used by FlightCheckListReceived. A method written for one cannot
    /// subscribe to the other unless its signature fits both.
    /// </summary>
    public static event FlightCheckListSyncExHandler FlightCheckListExReceived {
        add {
            FlightCheckListSyncExHandler handler1;
            // The snapshot and the CompareExchange target both name flightCheckListExHandler.
            // Keeping them the same field is what lets a failed swap be detected and retried.
            FlightCheckListSyncExHandler handler = flightCheckListExHandler;
            do {
                handler1 = handler;
                FlightCheckListSyncExHandler handler2 = (FlightCheckListSyncExHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncExHandler>(ref flightCheckListExHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            FlightCheckListSyncExHandler handler1;
            FlightCheckListSyncExHandler handler = flightCheckListExHandler;
            do {
                handler1 = handler;
                FlightCheckListSyncExHandler handler2 = (FlightCheckListSyncExHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<FlightCheckListSyncExHandler>(ref flightCheckListExHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event LongHandler FlightChecklistHashReceived {
        add {
            LongHandler handler1;
            // The same snapshot-and-swap loop applies to flightChecklistHashHandler. Under
            // contention the number of passes grows with the number of competing writers, but each
            // pass that fails does so because another change was published.
            LongHandler handler = flightChecklistHashHandler;
            do {
                handler1 = handler;
                LongHandler handler2 = (LongHandler)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<LongHandler>(ref flightChecklistHashHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            LongHandler handler1;
            LongHandler handler = flightChecklistHashHandler;
            do {
                handler1 = handler;
                LongHandler handler2 = (LongHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<LongHandler>(ref flightChecklistHashHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// Any code that assigns dimmerStatusHandler directly skips this loop and can overwrite concurrent
    /// subscriptions.
    /// </summary>
    public static event DimmerHandler DimmerStatusReceived {
        add {
            DimmerHandler handler1;
            DimmerHandler handler = dimmerStatusHandler;
            do {
                handler1 = handler;
                DimmerHandler handler2 = (DimmerHandler)System.Delegate.Combine(handler1, value);
                // Through these accessors CompareExchange is the only write to
                // dimmerStatusHandler, so every change made here is based on the exact value it
                // replaces.
                handler = System.Threading.Interlocked.CompareExchange<DimmerHandler>(ref dimmerStatusHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            DimmerHandler handler1;
            DimmerHandler handler = dimmerStatusHandler;
            do {
                handler1 = handler;
                DimmerHandler handler2 = (DimmerHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<DimmerHandler>(ref dimmerStatusHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    /// <summary>
    /// The same caution applies to direct writes to setDimmerStatusResultHandler.
    /// </summary>
    public static event BoolCallback SetDimmerStatusResult {
        add {
            BoolCallback handler1;
            // setDimmerStatusResultHandler is distinct from dimmerStatusHandler even though both
            // events relate to the dimmer. Subscribing to the status event does not put a method
            // on this result list.
            BoolCallback handler = setDimmerStatusResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref setDimmerStatusResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            BoolCallback handler1;
            BoolCallback handler = setDimmerStatusResultHandler;
            do {
                handler1 = handler;
                BoolCallback handler2 = (BoolCallback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<BoolCallback>(ref setDimmerStatusResultHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event Callback TrackerNotReadyForRegistration {
        add {
            Callback handler1;
            // TrackerNotReadyForRegistration shares the Callback type with SyncTemplateQueueFailed
            // and AircraftLocationDetailsFailed. One method can therefore subscribe to all three,
            // and each subscription needs its own remove.
            Callback handler = trackerNotReadyForRegistrationHandler;
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Combine(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref trackerNotReadyForRegistrationHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            Callback handler1;
            Callback handler = trackerNotReadyForRegistrationHandler;
            do {
                handler1 = handler;
                Callback handler2 = (Callback)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<Callback>(ref trackerNotReadyForRegistrationHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }

    public static event ChecklistIDsHandler FlightChecklistsCompletedReceived {
        add {
            ChecklistIDsHandler handler1;
            ChecklistIDsHandler handler = flightChecklistsCompletedHandler;
            do {
                handler1 = handler;
                ChecklistIDsHandler handler2 = (ChecklistIDsHandler)System.Delegate.Combine(handler1, value);
                // Adding to flightChecklistsCompletedHandler publishes the combined list in a
                // single reference write. A thread that reads the field sees either the list
                // before or after the add, never a partly built one.
                handler = System.Threading.Interlocked.CompareExchange<ChecklistIDsHandler>(ref flightChecklistsCompletedHandler, handler2, handler1);
            } while (handler != handler1);
        }
        remove {
            ChecklistIDsHandler handler1;
            ChecklistIDsHandler handler = flightChecklistsCompletedHandler;
            do {
                handler1 = handler;
                // Unsubscribing here affects only flightChecklistsCompletedHandler; every other
                // event field in the class keeps its subscribers.
                ChecklistIDsHandler handler2 = (ChecklistIDsHandler)System.Delegate.Remove(handler1, value);
                handler = System.Threading.Interlocked.CompareExchange<ChecklistIDsHandler>(ref flightChecklistsCompletedHandler, handler2, handler1);
            } while (handler != handler1);
        }
    }
}
