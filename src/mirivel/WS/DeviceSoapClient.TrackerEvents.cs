/*
 * Exposes the completion events of the DeviceSoapClient SOAP client for Bluetooth device lists,
 * tracker parameters and details, METAR stations and reports, and flight checklists. Each event
 * has explicit add and remove accessors that combine handlers into, or strip them from, a private
 * delegate field of this partial class, so code raising an event reads that field rather than the
 * event itself. Field names differ from event names in casing and suffix, so each pairing is kept
 * by hand.
 */
namespace mirivel.WS {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<mirivel.WS.DeviceSoap>, mirivel.WS.DeviceSoap {
        
        /// <summary>
        /// Delegate += appends to the invocation list, so subscribing the same handler twice makes
        /// it run twice, while -= removes only its last occurrence and leaves the list unchanged
        /// when the handler was never added.
        /// </summary>
        public event System.EventHandler<GetBluetoothDevicesFullCompletedEventArgs> GetBluetoothDevicesFullCompleted {
            add { getBluetoothDevicesFullHandler += value; }
            remove { getBluetoothDevicesFullHandler -= value; }
        }
        
        /// <summary>
        /// The hash variant has its own field, separate from the full-list event's field, so
        /// handlers on one never receive the other's results.
        /// </summary>
        public event System.EventHandler<GetBluetoothDevicesFullHashCompletedEventArgs> GetBluetoothDevicesFullHashCompleted {
            add { getBluetoothDevicesFullHashHandler += value; }
            remove { getBluetoothDevicesFullHashHandler -= value; }
        }
        
        /// <summary>
        /// The Comp and plain SyncTrackerParams events use distinct fields, so a subscriber to only
        /// one of them is not called through the other's field.
        /// </summary>
        public event System.EventHandler<SyncTrackerParamsCompCompletedEventArgs> SyncTrackerParamsCompCompleted {
            add { syncTrackerParamsCompCompletedHandler += value; }
            remove { syncTrackerParamsCompCompletedHandler -= value; }
        }
        
        public event System.EventHandler<SyncTrackerParamsCompletedEventArgs> SyncTrackerParamsCompleted {
            add { syncTrackerParamsCompletedHandler += value; }
            remove { syncTrackerParamsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetSyncTrackerParamsVersionCompletedEventArgs> GetSyncTrackerParamsVersionCompleted {
            add { getSyncTrackerParamsVersionCompletedHandler += value; }
            remove { getSyncTrackerParamsVersionCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetTrackerDisplayNameCompletedEventArgs> GetTrackerDisplayNameCompleted {
            add { getTrackerDisplayNameCompletedHandler += value; }
            remove { getTrackerDisplayNameCompletedHandler -= value; }
        }
        
        public event System.EventHandler<CheckTrackerDetailsCompletedEventArgs> CheckTrackerDetailsCompleted {
            add { checkTrackerDetailsCompletedHandler += value; }
            remove { checkTrackerDetailsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetTrackerDetailsCompletedEventArgs> GetTrackerDetailsCompleted {
            add { getTrackerDetailsCompletedHandler += value; }
            remove { getTrackerDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Both accessors name the Metar-cased field directly, so renaming that field means editing
        /// both accessors of each METAR event.
        /// </summary>
        public event System.EventHandler<GetMETARStationsCompletedEventArgs> GetMETARStationsCompleted {
            add { getMetarStationsCompletedHandler += value; }
            remove { getMetarStationsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<CheckMETARStationsCompletedEventArgs> CheckMETARStationsCompleted {
            add { checkMetarStationsCompletedHandler += value; }
            remove { checkMetarStationsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetMETARCompletedEventArgs> GetMETARCompleted {
            add { getMetarCompletedHandler += value; }
            remove { getMetarCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetFlightCheckListsCompletedEventArgs> GetFlightCheckListsCompleted {
            add { getFlightCheckListsCompletedHandler += value; }
            remove { getFlightCheckListsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Like the Get/Check pairs above, the checklist check event keeps a field apart from the
        /// get event's field.
        /// </summary>
        public event System.EventHandler<CheckFlightCheckListsCompletedEventArgs> CheckFlightCheckListsCompleted {
            add { checkFlightCheckListsCompletedHandler += value; }
            remove { checkFlightCheckListsCompletedHandler -= value; }
        }
    }
}
