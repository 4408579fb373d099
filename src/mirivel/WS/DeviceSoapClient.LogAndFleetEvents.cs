/*
 * Exposes thirteen completion events of the SOAP client, for log submission, fleet, asset
 * position, operator and Bluetooth device calls. Each event has explicit add and remove accessors
 * that do nothing but combine or remove the subscriber on a private delegate field of this partial
 * class. Each event writes its own field, so a handler attached to one event is never called for
 * another.
 */
namespace mirivel.WS {
    using System;

    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {

        public event EventHandler<SubmitGPSLogCompletedEventArgs> SubmitGPSLogCompleted {
            add {
                // Delegate += appends to the invocation list. Adding the same handler twice makes
                // it run twice per completion, and adding null leaves the list unchanged.
                this.submitGPSLogCompleted += value;
            }
            remove {
                // Delegate -= removes only the last matching occurrence. Removing a handler that
                // was never added changes nothing and does not throw, and removing the last one
                // leaves the field null.
                this.submitGPSLogCompleted -= value;
            }
        }

        public event EventHandler<SubmitByteLogCompletedEventArgs> SubmitByteLogCompleted {
            add {
                this.submitByteLogCompleted += value;
            }
            remove {
                this.submitByteLogCompleted -= value;
            }
        }

        public event EventHandler<SubmitMotionLogCompletedEventArgs> SubmitMotionLogCompleted {
            add {
                this.submitMotionLogCompleted += value;
            }
            remove {
                this.submitMotionLogCompleted -= value;
            }
        }

        /// <summary>
        /// This field is kept apart from submitMotionLogCompleted, so subscribers of the plain
        /// motion log call hear nothing about the compressed one.
        /// </summary>
        public event EventHandler<SubmitMotionLogCompressedCompletedEventArgs> SubmitMotionLogCompressedCompleted {
            add {
                this.submitMotionLogCompressedCompleted += value;
            }
            remove {
                this.submitMotionLogCompressedCompleted -= value;
            }
        }

        public event EventHandler<GetFleetCompletedEventArgs> GetFleetCompleted {
            add {
                this.getFleetCompleted += value;
            }
            remove {
                this.getFleetCompleted -= value;
            }
        }

        public event EventHandler<CheckFleetCompletedEventArgs> CheckFleetCompleted {
            add {
                // From this event on, the backing fields end in Handler rather than Completed.
                // This event writes checkFleetHandler, so any code that raises CheckFleetCompleted
                // must read that field.
                this.checkFleetHandler += value;
            }
            remove {
                this.checkFleetHandler -= value;
            }
        }

        public event EventHandler<GetFleetPositionsCompletedEventArgs> GetFleetPositionsCompleted {
            add {
                this.getFleetPositionsHandler += value;
            }
            remove {
                this.getFleetPositionsHandler -= value;
            }
        }

        public event EventHandler<GetAssetPositionCompletedEventArgs> GetAssetPositionCompleted {
            add {
                this.getAssetPositionHandler += value;
            }
            remove {
                this.getAssetPositionHandler -= value;
            }
        }

        public event EventHandler<GetAssetPositionSummaryCompletedEventArgs> GetAssetPositionSummaryCompleted {
            add {
                this.getAssetPositionSummaryHandler += value;
            }
            remove {
                this.getAssetPositionSummaryHandler -= value;
            }
        }

        public event EventHandler<GetOperatorsCompletedEventArgs> GetOperatorsCompleted {
            add {
                this.getOperatorsHandler += value;
            }
            remove {
                this.getOperatorsHandler -= value;
            }
        }

        public event EventHandler<CheckOperatorsCompletedEventArgs> CheckOperatorsCompleted {
            add {
                this.checkOperatorsHandler += value;
            }
            remove {
                this.checkOperatorsHandler -= value;
            }
        }

        public event EventHandler<GetBluetoothDevicesCompletedEventArgs> GetBluetoothDevicesCompleted {
            add {
                this.getBluetoothDevicesHandler += value;
            }
            remove {
                this.getBluetoothDevicesHandler -= value;
            }
        }

        public event EventHandler<CheckBluetoothDevicesFullCompletedEventArgs> CheckBluetoothDevicesFullCompleted {
            add {
                // This uses its own field, distinct from getBluetoothDevicesHandler, so the full
                // check and the plain device list are subscribed to separately.
                this.checkBluetoothDevicesFullHandler += value;
            }
            remove {
                this.checkBluetoothDevicesFullHandler -= value;
            }
        }
    }
}
