namespace mirivel.WS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckMessageDevices;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate checkMessageDevicesEndDelegate;

        private System.Threading.SendOrPostCallback checkMessageDevicesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginMessageDevices;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endMessageDevices;

        private System.Threading.SendOrPostCallback messageDevicesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckPreProgrammedMessages;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate checkPreProgrammedMessagesEndDelegate;

        private System.Threading.SendOrPostCallback checkPreProgrammedMessagesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginPreprogrammedMessages;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endPreprogrammedMessages;

        private System.Threading.SendOrPostCallback onPreprogrammedMessagesCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckExpandedPreProgrammedMessages;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckExpandedPreProgrammedMessages;

        private System.Threading.SendOrPostCallback checkExpandedPreProgrammedMessagesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetExpandedPreprogrammedMessages;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetExpandedPreprogrammedMessages;

        private System.Threading.SendOrPostCallback getExpandedPreprogrammedMessagesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckCellularAPNList;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckCellularAPNList;

        private System.Threading.SendOrPostCallback checkCellularAPNListCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetCellularAPNList;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetCellularAPNList;

        private System.Threading.SendOrPostCallback getCellularAPNListCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckAirstrips;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckAirstrips;

        private System.Threading.SendOrPostCallback checkAirstripsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetAirstrips;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetAirstrips;

        private System.Threading.SendOrPostCallback getAirstripsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginUpdateAirstripsHash;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endUpdateAirstripsHash;

        private System.Threading.SendOrPostCallback updateAirstripsHashCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckAirstripsHash;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckAirstripsHash;

        private System.Threading.SendOrPostCallback checkAirstripsHashCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetAirstripsHashFast;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetAirstripsHashFast;

        private System.Threading.SendOrPostCallback getAirstripsHashFastCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate submitLogBeginDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate submitLogEndDelegate;

        private System.Threading.SendOrPostCallback submitLogCompletedCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate submitLogCompressedBeginDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate submitLogCompressedEndDelegate;

        private System.Threading.SendOrPostCallback submitLogCompressedCompletedCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate submitGPSLogBeginDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate submitGPSLogEndDelegate;

        private System.Threading.SendOrPostCallback submitGPSLogCompletedCallback;
        
        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate submitByteLogBeginDelegate;
        
        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate submitByteLogEndDelegate;
        
        private System.Threading.SendOrPostCallback submitByteLogCompletedCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate submitMotionLogBeginDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate submitMotionLogEndDelegate;

        private System.Threading.SendOrPostCallback submitMotionLogCompletedCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate submitMotionLogCompressedBeginDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate submitMotionLogCompressedEndDelegate;

        private System.Threading.SendOrPostCallback submitMotionLogCompressedCompletedCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetFleet;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetFleet;

        private System.Threading.SendOrPostCallback getFleetCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckFleet;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckFleet;

        private System.Threading.SendOrPostCallback checkFleetCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetFleetPositions;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetFleetPositions;

        private System.Threading.SendOrPostCallback getFleetPositionsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetAssetPosition;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetAssetPosition;

        private System.Threading.SendOrPostCallback getAssetPositionCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetAssetPositionSummary;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetAssetPositionSummary;

        private System.Threading.SendOrPostCallback getAssetPositionSummaryCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetOperators;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetOperators;

        private System.Threading.SendOrPostCallback getOperatorsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckOperators;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckOperators;

        private System.Threading.SendOrPostCallback checkOperatorsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetBluetoothDevices;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetBluetoothDevices;

        private System.Threading.SendOrPostCallback getBluetoothDevicesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckBluetoothDevicesFull;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckBluetoothDevicesFull;

        private System.Threading.SendOrPostCallback checkBluetoothDevicesFullCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetBluetoothDevicesFull;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetBluetoothDevicesFull;

        private System.Threading.SendOrPostCallback getBluetoothDevicesFullCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetBluetoothDevicesFullHash;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetBluetoothDevicesFullHash;

        private System.Threading.SendOrPostCallback getBluetoothDevicesFullHashCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginSyncTrackerParamsComp;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endSyncTrackerParamsComp;

        private System.Threading.SendOrPostCallback syncTrackerParamsCompCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginSyncTrackerParams;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endSyncTrackerParams;

        private System.Threading.SendOrPostCallback syncTrackerParamsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetSyncTrackerParamsVersion;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetSyncTrackerParamsVersion;

        private System.Threading.SendOrPostCallback getSyncTrackerParamsVersionCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetTrackerDisplayName;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetTrackerDisplayName;

        private System.Threading.SendOrPostCallback getTrackerDisplayNameCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckTrackerDetails;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckTrackerDetails;

        private System.Threading.SendOrPostCallback checkTrackerDetailsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetTrackerDetails;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetTrackerDetails;

        private System.Threading.SendOrPostCallback getTrackerDetailsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetMETARStations;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetMETARStations;

        private System.Threading.SendOrPostCallback getMETARStationsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckMETARStations;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckMETARStations;

        private System.Threading.SendOrPostCallback checkMETARStationsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetMETAR;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetMETAR;

        private System.Threading.SendOrPostCallback getMETARCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetFlightCheckLists;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetFlightCheckLists;

        private System.Threading.SendOrPostCallback getFlightCheckListsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckFlightCheckLists;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckFlightCheckLists;

        private System.Threading.SendOrPostCallback checkFlightCheckListsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetFlightCheckListsEx;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetFlightCheckListsEx;

        private System.Threading.SendOrPostCallback getFlightCheckListsExCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckFlightCheckListsEx;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckFlightCheckListsEx;

        private System.Threading.SendOrPostCallback checkFlightCheckListsExCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetGeoFenceList;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetGeoFenceList;

        private System.Threading.SendOrPostCallback getGeoFenceListCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginUploadTemplateResult;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endUploadTemplateResult;

        private System.Threading.SendOrPostCallback uploadTemplateResultCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetWeightAndBalanceTemplates;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetWeightAndBalanceTemplates;

        private System.Threading.SendOrPostCallback getWeightAndBalanceTemplatesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckWeightAndBalanceTemplates;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckWeightAndBalanceTemplates;

        private System.Threading.SendOrPostCallback checkWeightAndBalanceTemplatesCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetForms;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetForms;

        private System.Threading.SendOrPostCallback getFormsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckForms;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckForms;

        private System.Threading.SendOrPostCallback checkFormsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetAlertSubscribers;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetAlertSubscribers;

        private System.Threading.SendOrPostCallback getAlertSubscribersCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckAlertSubscribers;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckAlertSubscribers;

        private System.Threading.SendOrPostCallback checkAlertSubscribersCallback;
        
        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginSubmitBulkData;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endSubmitBulkData;

        private System.Threading.SendOrPostCallback submitBulkDataCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginUploadDeviceTestData;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endUploadDeviceTestData;

        private System.Threading.SendOrPostCallback uploadDeviceTestDataCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginUploadMessageAttachment;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endUploadMessageAttachment;

        private System.Threading.SendOrPostCallback uploadMessageAttachmentCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginProvisionNewDevice;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endProvisionNewDevice;

        private System.Threading.SendOrPostCallback provisionNewDeviceCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginRegisterNewCellularConnection;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endRegisterNewCellularConnection;

        private System.Threading.SendOrPostCallback registerNewCellularConnectionCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginGetWirelessBeacons;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endGetWirelessBeacons;

        private System.Threading.SendOrPostCallback getWirelessBeaconsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginCheckWirelessBeacons;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endCheckWirelessBeacons;

        private System.Threading.SendOrPostCallback checkWirelessBeaconsCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginUntypedOperationOne;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endUntypedOperationOne;

        private System.Threading.SendOrPostCallback untypedOperationOneCallback;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate beginUntypedOperationTwo;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate endUntypedOperationTwo;

        private System.Threading.SendOrPostCallback untypedOperationTwoCallback;
        
        public DeviceSoapClient() : 
                base(DeviceSoapClient.GetDefaultBinding(), DeviceSoapClient.GetDefaultEndpointAddress()) {
        }
        
        public DeviceSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(DeviceSoapClient.GetBindingForEndpoint(endpointConfiguration), DeviceSoapClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public DeviceSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(DeviceSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public DeviceSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(DeviceSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public DeviceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        ///   To add a new cookie to the cookie container
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException(StringResources.GetString(38906));
                }
            }
        }
        
        public event System.EventHandler<CheckMessageDevicesCompletedEventArgs> CheckMessageDevicesCompleted {
            add { this.checkMessageDevicesCompletedHandler += value; }
            remove { this.checkMessageDevicesCompletedHandler -= value; }
        }
        
        public event System.EventHandler<MessageDevicesCompletedEventArgs> MessageDevicesCompleted {
            add { this.messageDevicesCompletedHandler += value; }
            remove { this.messageDevicesCompletedHandler -= value; }
        }
    }
}
